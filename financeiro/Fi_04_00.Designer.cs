namespace financeiro
{
    partial class Fi_04_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_baixas = new Meus_Controles.botao_bordas();
            this.btn_titulos = new Meus_Controles.botao_bordas();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.panel_baixas = new Meus_Controles.painel_com_bordas(this.components);
            this.lbl_centro_custo = new System.Windows.Forms.Label();
            this.lbl_centro_custo2 = new System.Windows.Forms.Label();
            this.ck_selecionar = new Meus_Controles.checkbox_padrao(this.components);
            this.lbl_bx_parcial = new System.Windows.Forms.Label();
            this.lbl_bx_parcial2 = new System.Windows.Forms.Label();
            this.panel_filtros = new Meus_Controles.painel_com_bordas(this.components);
            this.txt_numero_titulo = new Meus_Controles.txt_help();
            this.rbNumeroTitulo = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_complemento = new Meus_Controles.txt_help();
            this.panel_opcao_baixa = new Meus_Controles.painel_com_bordas(this.components);
            this.rb_compl_titulo = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_compl_baixa = new Meus_Controles.radiobutton_padrao(this.components);
            this.txt_valor = new Meus_Controles.txt_help_monetario();
            this.txt_cheque = new Meus_Controles.txt_help();
            this.txt_nota = new Meus_Controles.txt_help();
            this.txt_pedido = new Meus_Controles.txt_help();
            this.rb_valor = new System.Windows.Forms.RadioButton();
            this.rb_cheque = new System.Windows.Forms.RadioButton();
            this.rb_nota = new System.Windows.Forms.RadioButton();
            this.rb_pedido = new System.Windows.Forms.RadioButton();
            this.rb_complemento = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.rb_pagamentos = new System.Windows.Forms.RadioButton();
            this.rb_recebimento = new System.Windows.Forms.RadioButton();
            this.btn_pesquisar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel_titular = new Meus_Controles.painel_com_bordas(this.components);
            this.btn_pesquisa_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_clientes = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_add_titular = new Meus_Controles.BotaoGrad2(this.components);
            this.grid_titular = new Meus_Controles.Grid3();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.grid_estorno = new Meus_Controles.Grid3();
            this.selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_baixado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.juro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_pagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_paga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.erro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao_caixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centro_custo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_datas = new Meus_Controles.painel_com_bordas(this.components);
            this.rb_data_lanc = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_data_baixa = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_data_venc = new Meus_Controles.radiobutton_padrao(this.components);
            this.panel_periodo = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.data1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.data2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.painel_com_bordas3 = new Meus_Controles.painel_com_bordas(this.components);
            this.rb_titular = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_periodo = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_filtros = new Meus_Controles.radiobutton_padrao(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cb_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titularesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dts4 = new dataset.dts4();
            this.dts2 = new dataset.dts2();
            this.dts1 = new dataset.dts1();
            this.ds = new System.Data.DataSet();
            this.dstitulos = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.titulos_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_estornar = new System.Windows.Forms.ToolStripButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.btn_titulos.SuspendLayout();
            this.panel_baixas.SuspendLayout();
            this.panel_filtros.SuspendLayout();
            this.panel_opcao_baixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel_titular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_estorno)).BeginInit();
            this.panel_datas.SuspendLayout();
            this.panel_periodo.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.painel_com_bordas3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulos_BindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(784, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(957, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(2, 8);
            this.label_Controles.Size = new System.Drawing.Size(202, 18);
            this.label_Controles.Text = "ESTORNO DE BAIXAS/TÍTULOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(902, 10);
            this.checkBox_controles.Visible = false;
            // 
            // btn_baixas
            // 
            this.btn_baixas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_baixas.Arredondamento_borda = 5;
            this.btn_baixas.BackColor = System.Drawing.Color.Transparent;
            this.btn_baixas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.btn_baixas.cor_borda_mouse_hover = System.Drawing.Color.LightBlue;
            this.btn_baixas.cor_click = System.Drawing.Color.LightSkyBlue;
            this.btn_baixas.cor_fonte = System.Drawing.Color.White;
            this.btn_baixas.cor_fonte_click = System.Drawing.Color.Navy;
            this.btn_baixas.Cor_fundo = System.Drawing.Color.DodgerBlue;
            this.btn_baixas.Fonte_botao = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_baixas.largura_borda = 1;
            this.btn_baixas.Location = new System.Drawing.Point(257, 42);
            this.btn_baixas.Name = "btn_baixas";
            this.btn_baixas.Size = new System.Drawing.Size(118, 40);
            this.btn_baixas.TabIndex = 1;
            this.btn_baixas.Texto_botao = "BAIXAS";
            this.btn_baixas.Click += new System.EventHandler(this.botao_bordas1_Click);
            // 
            // btn_titulos
            // 
            this.btn_titulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_titulos.Arredondamento_borda = 5;
            this.btn_titulos.BackColor = System.Drawing.Color.Transparent;
            this.btn_titulos.Controls.Add(this.painel_com_bordas1);
            this.btn_titulos.Cor_borda = System.Drawing.Color.DarkGray;
            this.btn_titulos.cor_borda_mouse_hover = System.Drawing.Color.DimGray;
            this.btn_titulos.cor_click = System.Drawing.Color.LightSkyBlue;
            this.btn_titulos.cor_fonte = System.Drawing.Color.White;
            this.btn_titulos.cor_fonte_click = System.Drawing.Color.Navy;
            this.btn_titulos.Cor_fundo = System.Drawing.Color.DarkGray;
            this.btn_titulos.Fonte_botao = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_titulos.largura_borda = 1;
            this.btn_titulos.Location = new System.Drawing.Point(390, 42);
            this.btn_titulos.Name = "btn_titulos";
            this.btn_titulos.Size = new System.Drawing.Size(118, 38);
            this.btn_titulos.TabIndex = 2;
            this.btn_titulos.Texto_botao = "TÍTULOS";
            this.btn_titulos.Click += new System.EventHandler(this.btn_titulos_Click_1);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(0, 0);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(118, 38);
            this.painel_com_bordas1.TabIndex = 0;
            // 
            // panel_baixas
            // 
            this.panel_baixas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_baixas.Arredondamento_borda = 2;
            this.panel_baixas.BackColor = System.Drawing.Color.White;
            this.panel_baixas.Controls.Add(this.lbl_centro_custo);
            this.panel_baixas.Controls.Add(this.lbl_centro_custo2);
            this.panel_baixas.Controls.Add(this.ck_selecionar);
            this.panel_baixas.Controls.Add(this.lbl_bx_parcial);
            this.panel_baixas.Controls.Add(this.lbl_bx_parcial2);
            this.panel_baixas.Controls.Add(this.panel_filtros);
            this.panel_baixas.Controls.Add(this.pic_info);
            this.panel_baixas.Controls.Add(this.rb_pagamentos);
            this.panel_baixas.Controls.Add(this.rb_recebimento);
            this.panel_baixas.Controls.Add(this.btn_pesquisar);
            this.panel_baixas.Controls.Add(this.panel_titular);
            this.panel_baixas.Controls.Add(this.grid_estorno);
            this.panel_baixas.Controls.Add(this.panel_datas);
            this.panel_baixas.Controls.Add(this.panel_periodo);
            this.panel_baixas.Controls.Add(this.painel_com_bordas3);
            this.panel_baixas.Controls.Add(this.pictureBox1);
            this.panel_baixas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_baixas.Cor_fundo = System.Drawing.Color.White;
            this.panel_baixas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_baixas.ForeColor = System.Drawing.Color.Navy;
            this.panel_baixas.largura_borda = 2;
            this.panel_baixas.Location = new System.Drawing.Point(-2, 75);
            this.panel_baixas.Name = "panel_baixas";
            this.panel_baixas.Size = new System.Drawing.Size(793, 461);
            this.panel_baixas.TabIndex = 3;
            this.panel_baixas.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_baixas_Paint);
            // 
            // lbl_centro_custo
            // 
            this.lbl_centro_custo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_centro_custo.BackColor = System.Drawing.Color.LightSalmon;
            this.lbl_centro_custo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_centro_custo.ForeColor = System.Drawing.Color.Navy;
            this.lbl_centro_custo.Location = new System.Drawing.Point(383, 189);
            this.lbl_centro_custo.Name = "lbl_centro_custo";
            this.lbl_centro_custo.Size = new System.Drawing.Size(27, 25);
            this.lbl_centro_custo.TabIndex = 224;
            this.lbl_centro_custo.Text = "0";
            this.lbl_centro_custo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_centro_custo2
            // 
            this.lbl_centro_custo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_centro_custo2.AutoSize = true;
            this.lbl_centro_custo2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_centro_custo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_centro_custo2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_centro_custo2.Location = new System.Drawing.Point(414, 195);
            this.lbl_centro_custo2.Name = "lbl_centro_custo2";
            this.lbl_centro_custo2.Size = new System.Drawing.Size(163, 13);
            this.lbl_centro_custo2.TabIndex = 223;
            this.lbl_centro_custo2.Text = "Não pode ser estornado";
            this.lbl_centro_custo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ck_selecionar
            // 
            this.ck_selecionar.AutoSize = true;
            this.ck_selecionar.BackColor = System.Drawing.Color.Transparent;
            this.ck_selecionar.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.ck_selecionar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_selecionar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ck_selecionar.Location = new System.Drawing.Point(9, 208);
            this.ck_selecionar.Name = "ck_selecionar";
            this.ck_selecionar.Size = new System.Drawing.Size(138, 17);
            this.ck_selecionar.TabIndex = 222;
            this.ck_selecionar.Text = "Selecionar Todos";
            this.ck_selecionar.UseVisualStyleBackColor = false;
            this.ck_selecionar.Click += new System.EventHandler(this.ck_selecionar_Click);
            // 
            // lbl_bx_parcial
            // 
            this.lbl_bx_parcial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_bx_parcial.BackColor = System.Drawing.Color.LightBlue;
            this.lbl_bx_parcial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bx_parcial.ForeColor = System.Drawing.Color.Navy;
            this.lbl_bx_parcial.Location = new System.Drawing.Point(582, 189);
            this.lbl_bx_parcial.Name = "lbl_bx_parcial";
            this.lbl_bx_parcial.Size = new System.Drawing.Size(27, 25);
            this.lbl_bx_parcial.TabIndex = 221;
            this.lbl_bx_parcial.Text = "0";
            this.lbl_bx_parcial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_bx_parcial2
            // 
            this.lbl_bx_parcial2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_bx_parcial2.AutoSize = true;
            this.lbl_bx_parcial2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bx_parcial2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bx_parcial2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_bx_parcial2.Location = new System.Drawing.Point(613, 195);
            this.lbl_bx_parcial2.Name = "lbl_bx_parcial2";
            this.lbl_bx_parcial2.Size = new System.Drawing.Size(106, 13);
            this.lbl_bx_parcial2.TabIndex = 220;
            this.lbl_bx_parcial2.Text = "Baixas Parciais";
            this.lbl_bx_parcial2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_filtros
            // 
            this.panel_filtros.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_filtros.Arredondamento_borda = 10;
            this.panel_filtros.BackColor = System.Drawing.Color.White;
            this.panel_filtros.Controls.Add(this.txt_numero_titulo);
            this.panel_filtros.Controls.Add(this.rbNumeroTitulo);
            this.panel_filtros.Controls.Add(this.label4);
            this.panel_filtros.Controls.Add(this.txt_complemento);
            this.panel_filtros.Controls.Add(this.panel_opcao_baixa);
            this.panel_filtros.Controls.Add(this.txt_valor);
            this.panel_filtros.Controls.Add(this.txt_cheque);
            this.panel_filtros.Controls.Add(this.txt_nota);
            this.panel_filtros.Controls.Add(this.txt_pedido);
            this.panel_filtros.Controls.Add(this.rb_valor);
            this.panel_filtros.Controls.Add(this.rb_cheque);
            this.panel_filtros.Controls.Add(this.rb_nota);
            this.panel_filtros.Controls.Add(this.rb_pedido);
            this.panel_filtros.Controls.Add(this.rb_complemento);
            this.panel_filtros.Controls.Add(this.label11);
            this.panel_filtros.Controls.Add(this.label8);
            this.panel_filtros.Controls.Add(this.label7);
            this.panel_filtros.Controls.Add(this.label6);
            this.panel_filtros.Controls.Add(this.label5);
            this.panel_filtros.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_filtros.Cor_fundo = System.Drawing.Color.White;
            this.panel_filtros.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_filtros.ForeColor = System.Drawing.Color.Navy;
            this.panel_filtros.largura_borda = 1;
            this.panel_filtros.Location = new System.Drawing.Point(279, 30);
            this.panel_filtros.Name = "panel_filtros";
            this.panel_filtros.Size = new System.Drawing.Size(495, 139);
            this.panel_filtros.TabIndex = 218;
            this.panel_filtros.Visible = false;
            // 
            // txt_numero_titulo
            // 
            this.txt_numero_titulo.BackColor = System.Drawing.Color.White;
            this.txt_numero_titulo.Cor_fonte_txt = System.Drawing.Color.Navy;
            this.txt_numero_titulo.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero_titulo.Location = new System.Drawing.Point(398, 85);
            this.txt_numero_titulo.Name = "txt_numero_titulo";
            this.txt_numero_titulo.nome_pic = "pic_help";
            this.txt_numero_titulo.nome_txt = "textbox_help";
            this.txt_numero_titulo.pic_visible = false;
            this.txt_numero_titulo.Size = new System.Drawing.Size(85, 21);
            this.txt_numero_titulo.TabIndex = 249;
            this.txt_numero_titulo.tag_pic = "";
            this.txt_numero_titulo.tag_txt = "";
            this.toolTip1.SetToolTip(this.txt_numero_titulo, "Pesquisa por número de título");
            this.txt_numero_titulo.txt_enabled = false;
            this.txt_numero_titulo.txt_visivel = true;
            // 
            // rbNumeroTitulo
            // 
            this.rbNumeroTitulo.AutoSize = true;
            this.rbNumeroTitulo.BackColor = System.Drawing.Color.Transparent;
            this.rbNumeroTitulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNumeroTitulo.ForeColor = System.Drawing.Color.Navy;
            this.rbNumeroTitulo.Location = new System.Drawing.Point(376, 89);
            this.rbNumeroTitulo.Name = "rbNumeroTitulo";
            this.rbNumeroTitulo.Size = new System.Drawing.Size(14, 13);
            this.rbNumeroTitulo.TabIndex = 248;
            this.rbNumeroTitulo.UseVisualStyleBackColor = false;
            this.rbNumeroTitulo.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(395, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 247;
            this.label4.Text = "Nº Título";
            // 
            // txt_complemento
            // 
            this.txt_complemento.BackColor = System.Drawing.Color.Transparent;
            this.txt_complemento.Cor_fonte_txt = System.Drawing.Color.Navy;
            this.txt_complemento.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_complemento.Location = new System.Drawing.Point(38, 28);
            this.txt_complemento.Name = "txt_complemento";
            this.txt_complemento.nome_pic = "pic_help";
            this.txt_complemento.nome_txt = "textbox_help";
            this.txt_complemento.pic_visible = false;
            this.txt_complemento.Size = new System.Drawing.Size(448, 21);
            this.txt_complemento.TabIndex = 245;
            this.txt_complemento.tag_pic = "";
            this.txt_complemento.tag_txt = "";
            this.txt_complemento.txt_enabled = true;
            this.txt_complemento.txt_visivel = true;
            // 
            // panel_opcao_baixa
            // 
            this.panel_opcao_baixa.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_opcao_baixa.Arredondamento_borda = 10;
            this.panel_opcao_baixa.BackColor = System.Drawing.Color.White;
            this.panel_opcao_baixa.Controls.Add(this.rb_compl_titulo);
            this.panel_opcao_baixa.Controls.Add(this.rb_compl_baixa);
            this.panel_opcao_baixa.Cor_borda = System.Drawing.Color.White;
            this.panel_opcao_baixa.Cor_fundo = System.Drawing.Color.White;
            this.panel_opcao_baixa.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_opcao_baixa.ForeColor = System.Drawing.Color.Navy;
            this.panel_opcao_baixa.largura_borda = 1;
            this.panel_opcao_baixa.Location = new System.Drawing.Point(128, 8);
            this.panel_opcao_baixa.Name = "panel_opcao_baixa";
            this.panel_opcao_baixa.Size = new System.Drawing.Size(138, 24);
            this.panel_opcao_baixa.TabIndex = 246;
            // 
            // rb_compl_titulo
            // 
            this.rb_compl_titulo.AutoSize = true;
            this.rb_compl_titulo.BackColor = System.Drawing.Color.Transparent;
            this.rb_compl_titulo.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_compl_titulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_compl_titulo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_compl_titulo.Location = new System.Drawing.Point(73, 2);
            this.rb_compl_titulo.Name = "rb_compl_titulo";
            this.rb_compl_titulo.Size = new System.Drawing.Size(62, 17);
            this.rb_compl_titulo.TabIndex = 7;
            this.rb_compl_titulo.Text = "Título";
            this.rb_compl_titulo.UseVisualStyleBackColor = false;
            // 
            // rb_compl_baixa
            // 
            this.rb_compl_baixa.AutoSize = true;
            this.rb_compl_baixa.BackColor = System.Drawing.Color.Transparent;
            this.rb_compl_baixa.Checked = true;
            this.rb_compl_baixa.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_compl_baixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_compl_baixa.ForeColor = System.Drawing.Color.Firebrick;
            this.rb_compl_baixa.Location = new System.Drawing.Point(10, 3);
            this.rb_compl_baixa.Name = "rb_compl_baixa";
            this.rb_compl_baixa.Size = new System.Drawing.Size(61, 17);
            this.rb_compl_baixa.TabIndex = 4;
            this.rb_compl_baixa.TabStop = true;
            this.rb_compl_baixa.Text = "Baixa";
            this.rb_compl_baixa.UseVisualStyleBackColor = false;
            // 
            // txt_valor
            // 
            this.txt_valor.BackColor = System.Drawing.Color.White;
            this.txt_valor.Cor_fonte_txt = System.Drawing.Color.RoyalBlue;
            this.txt_valor.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.Location = new System.Drawing.Point(246, 109);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.nome_pic = "pic_help";
            this.txt_valor.nome_txt = "textbox_help";
            this.txt_valor.pic_visible = false;
            this.txt_valor.Size = new System.Drawing.Size(115, 21);
            this.txt_valor.TabIndex = 244;
            this.txt_valor.tag_pic = "";
            this.txt_valor.tag_txt = "";
            this.toolTip1.SetToolTip(this.txt_valor, "Pesquisa por saldo em aberto do título");
            this.txt_valor.txt_enabled = false;
            this.txt_valor.txt_visivel = true;
            // 
            // txt_cheque
            // 
            this.txt_cheque.BackColor = System.Drawing.Color.White;
            this.txt_cheque.Cor_fonte_txt = System.Drawing.Color.Navy;
            this.txt_cheque.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cheque.Location = new System.Drawing.Point(246, 67);
            this.txt_cheque.Name = "txt_cheque";
            this.txt_cheque.nome_pic = "pic_help";
            this.txt_cheque.nome_txt = "textbox_help";
            this.txt_cheque.pic_visible = false;
            this.txt_cheque.Size = new System.Drawing.Size(115, 21);
            this.txt_cheque.TabIndex = 243;
            this.txt_cheque.tag_pic = "";
            this.txt_cheque.tag_txt = "";
            this.toolTip1.SetToolTip(this.txt_cheque, "Pesquisa por número do cheque inserido na emissão do título");
            this.txt_cheque.txt_enabled = false;
            this.txt_cheque.txt_visivel = true;
            // 
            // txt_nota
            // 
            this.txt_nota.BackColor = System.Drawing.Color.White;
            this.txt_nota.Cor_fonte_txt = System.Drawing.Color.Navy;
            this.txt_nota.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nota.Location = new System.Drawing.Point(38, 109);
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.nome_pic = "pic_help";
            this.txt_nota.nome_txt = "textbox_help";
            this.txt_nota.pic_visible = false;
            this.txt_nota.Size = new System.Drawing.Size(115, 21);
            this.txt_nota.TabIndex = 242;
            this.txt_nota.tag_pic = "";
            this.txt_nota.tag_txt = "";
            this.toolTip1.SetToolTip(this.txt_nota, "Pesquisa pelo número de nota vinculado ao título");
            this.txt_nota.txt_enabled = false;
            this.txt_nota.txt_visivel = true;
            // 
            // txt_pedido
            // 
            this.txt_pedido.BackColor = System.Drawing.Color.White;
            this.txt_pedido.Cor_fonte_txt = System.Drawing.Color.Navy;
            this.txt_pedido.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pedido.Location = new System.Drawing.Point(38, 67);
            this.txt_pedido.Name = "txt_pedido";
            this.txt_pedido.nome_pic = "pic_help";
            this.txt_pedido.nome_txt = "textbox_help";
            this.txt_pedido.pic_visible = false;
            this.txt_pedido.Size = new System.Drawing.Size(115, 21);
            this.txt_pedido.TabIndex = 241;
            this.txt_pedido.tag_pic = "ssss";
            this.txt_pedido.tag_txt = "";
            this.toolTip1.SetToolTip(this.txt_pedido, "Pesquisa pelo número do pedido vinculado ao título");
            this.txt_pedido.txt_enabled = false;
            this.txt_pedido.txt_visivel = true;
            // 
            // rb_valor
            // 
            this.rb_valor.AutoSize = true;
            this.rb_valor.BackColor = System.Drawing.Color.Transparent;
            this.rb_valor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_valor.ForeColor = System.Drawing.Color.Navy;
            this.rb_valor.Location = new System.Drawing.Point(223, 111);
            this.rb_valor.Name = "rb_valor";
            this.rb_valor.Size = new System.Drawing.Size(14, 13);
            this.rb_valor.TabIndex = 240;
            this.rb_valor.UseVisualStyleBackColor = false;
            this.rb_valor.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // rb_cheque
            // 
            this.rb_cheque.AutoSize = true;
            this.rb_cheque.BackColor = System.Drawing.Color.Transparent;
            this.rb_cheque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_cheque.ForeColor = System.Drawing.Color.Navy;
            this.rb_cheque.Location = new System.Drawing.Point(223, 72);
            this.rb_cheque.Name = "rb_cheque";
            this.rb_cheque.Size = new System.Drawing.Size(14, 13);
            this.rb_cheque.TabIndex = 239;
            this.rb_cheque.UseVisualStyleBackColor = false;
            this.rb_cheque.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // rb_nota
            // 
            this.rb_nota.AutoSize = true;
            this.rb_nota.BackColor = System.Drawing.Color.Transparent;
            this.rb_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_nota.ForeColor = System.Drawing.Color.Navy;
            this.rb_nota.Location = new System.Drawing.Point(14, 111);
            this.rb_nota.Name = "rb_nota";
            this.rb_nota.Size = new System.Drawing.Size(14, 13);
            this.rb_nota.TabIndex = 238;
            this.rb_nota.UseVisualStyleBackColor = false;
            this.rb_nota.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // rb_pedido
            // 
            this.rb_pedido.AutoSize = true;
            this.rb_pedido.BackColor = System.Drawing.Color.Transparent;
            this.rb_pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_pedido.ForeColor = System.Drawing.Color.Navy;
            this.rb_pedido.Location = new System.Drawing.Point(14, 72);
            this.rb_pedido.Name = "rb_pedido";
            this.rb_pedido.Size = new System.Drawing.Size(14, 13);
            this.rb_pedido.TabIndex = 237;
            this.rb_pedido.UseVisualStyleBackColor = false;
            this.rb_pedido.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // rb_complemento
            // 
            this.rb_complemento.AutoSize = true;
            this.rb_complemento.BackColor = System.Drawing.Color.Transparent;
            this.rb_complemento.Checked = true;
            this.rb_complemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_complemento.ForeColor = System.Drawing.Color.Navy;
            this.rb_complemento.Location = new System.Drawing.Point(14, 32);
            this.rb_complemento.Name = "rb_complemento";
            this.rb_complemento.Size = new System.Drawing.Size(14, 13);
            this.rb_complemento.TabIndex = 236;
            this.rb_complemento.TabStop = true;
            this.rb_complemento.UseVisualStyleBackColor = false;
            this.rb_complemento.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(35, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 13);
            this.label11.TabIndex = 235;
            this.label11.Text = "Nº Nota/RPS/Nota Fatura";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(244, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 234;
            this.label8.Text = "Valor";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(244, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "Nº Cheque";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(35, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 232;
            this.label6.Text = "Nº Pedido";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(35, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 231;
            this.label5.Text = "Complemento";
            // 
            // pic_info
            // 
            this.pic_info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(184, 181);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 217;
            this.pic_info.TabStop = false;
            // 
            // rb_pagamentos
            // 
            this.rb_pagamentos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_pagamentos.AutoSize = true;
            this.rb_pagamentos.BackColor = System.Drawing.Color.DodgerBlue;
            this.rb_pagamentos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_pagamentos.ForeColor = System.Drawing.Color.White;
            this.rb_pagamentos.Location = new System.Drawing.Point(392, 2);
            this.rb_pagamentos.Name = "rb_pagamentos";
            this.rb_pagamentos.Size = new System.Drawing.Size(105, 17);
            this.rb_pagamentos.TabIndex = 215;
            this.rb_pagamentos.Text = "Pagamentos";
            this.rb_pagamentos.UseVisualStyleBackColor = false;
            this.rb_pagamentos.CheckedChanged += new System.EventHandler(this.rb_recebimento_CheckedChanged);
            // 
            // rb_recebimento
            // 
            this.rb_recebimento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_recebimento.AutoSize = true;
            this.rb_recebimento.BackColor = System.Drawing.Color.DodgerBlue;
            this.rb_recebimento.Checked = true;
            this.rb_recebimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_recebimento.ForeColor = System.Drawing.Color.Yellow;
            this.rb_recebimento.Location = new System.Drawing.Point(261, 2);
            this.rb_recebimento.Name = "rb_recebimento";
            this.rb_recebimento.Size = new System.Drawing.Size(116, 17);
            this.rb_recebimento.TabIndex = 214;
            this.rb_recebimento.TabStop = true;
            this.rb_recebimento.Text = "Recebimentos";
            this.rb_recebimento.UseVisualStyleBackColor = false;
            this.rb_recebimento.CheckedChanged += new System.EventHandler(this.rb_recebimento_CheckedChanged);
            // 
            // btn_pesquisar
            // 
            this.btn_pesquisar.Anchor = System.Windows.Forms.AnchorStyles.Top;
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
            this.btn_pesquisar.Location = new System.Drawing.Point(82, 164);
            this.btn_pesquisar.Name = "btn_pesquisar";
            this.btn_pesquisar.Size = new System.Drawing.Size(98, 34);
            this.btn_pesquisar.TabIndex = 213;
            this.btn_pesquisar.Text = "Pesquisar";
            this.btn_pesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_pesquisar.UseVisualStyleBackColor = true;
            this.btn_pesquisar.Click += new System.EventHandler(this.btn_pesquisar_Click);
            // 
            // panel_titular
            // 
            this.panel_titular.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_titular.Arredondamento_borda = 10;
            this.panel_titular.BackColor = System.Drawing.Color.White;
            this.panel_titular.Controls.Add(this.btn_pesquisa_cliente);
            this.panel_titular.Controls.Add(this.cb_clientes);
            this.panel_titular.Controls.Add(this.label2);
            this.panel_titular.Controls.Add(this.btn_add_titular);
            this.panel_titular.Controls.Add(this.grid_titular);
            this.panel_titular.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_titular.Cor_fundo = System.Drawing.Color.White;
            this.panel_titular.Enabled = false;
            this.panel_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_titular.ForeColor = System.Drawing.Color.Navy;
            this.panel_titular.largura_borda = 1;
            this.panel_titular.Location = new System.Drawing.Point(280, 31);
            this.panel_titular.Name = "panel_titular";
            this.panel_titular.Size = new System.Drawing.Size(494, 133);
            this.panel_titular.TabIndex = 212;
            // 
            // btn_pesquisa_cliente
            // 
            this.btn_pesquisa_cliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.BackgroundImage")));
            this.btn_pesquisa_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisa_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisa_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorHover = System.Drawing.Color.LightGreen;
            this.btn_pesquisa_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.Degrade = true;
            this.btn_pesquisa_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisa_cliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_pesquisa_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisa_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.Image")));
            this.btn_pesquisa_cliente.Location = new System.Drawing.Point(8, 23);
            this.btn_pesquisa_cliente.Name = "btn_pesquisa_cliente";
            this.btn_pesquisa_cliente.Size = new System.Drawing.Size(28, 23);
            this.btn_pesquisa_cliente.TabIndex = 226;
            this.btn_pesquisa_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_pesquisa_cliente, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_pesquisa_cliente.UseVisualStyleBackColor = false;
            this.btn_pesquisa_cliente.Click += new System.EventHandler(this.btn_pesquisa_cliente_Click);
            // 
            // cb_clientes
            // 
            this.cb_clientes.BackColor = System.Drawing.Color.White;
            this.cb_clientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_clientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_clientes.ForeColor = System.Drawing.Color.Navy;
            this.cb_clientes.FormattingEnabled = true;
            this.cb_clientes.Location = new System.Drawing.Point(42, 24);
            this.cb_clientes.Name = "cb_clientes";
            this.cb_clientes.Size = new System.Drawing.Size(311, 21);
            this.cb_clientes.TabIndex = 213;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(5, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 214;
            this.label2.Text = "Titulares";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btn_add_titular.Location = new System.Drawing.Point(359, 22);
            this.btn_add_titular.Name = "btn_add_titular";
            this.btn_add_titular.Size = new System.Drawing.Size(127, 23);
            this.btn_add_titular.TabIndex = 4;
            this.btn_add_titular.Text = "Adicionar Titular";
            this.btn_add_titular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_titular.UseVisualStyleBackColor = true;
            this.btn_add_titular.Click += new System.EventHandler(this.btn_add_titular_Click);
            // 
            // grid_titular
            // 
            this.grid_titular.AllowUserToAddRows = false;
            this.grid_titular.AllowUserToDeleteRows = false;
            this.grid_titular.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_titular.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_titular.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_titular.BackgroundColor = System.Drawing.Color.White;
            this.grid_titular.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_titular.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_titular.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_titular.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_titular.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_titular.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj_cpf,
            this.Nome,
            this.remover});
            this.grid_titular.colunas_decimais = null;
            this.grid_titular.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_titular.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_titular.EnableHeadersVisualStyles = false;
            this.grid_titular.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_titular.Location = new System.Drawing.Point(8, 52);
            this.grid_titular.Name = "grid_titular";
            this.grid_titular.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_titular.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_titular.RowHeadersVisible = false;
            this.grid_titular.RowHeadersWidth = 23;
            this.grid_titular.Size = new System.Drawing.Size(478, 73);
            this.grid_titular.TabIndex = 2;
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
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle5;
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
            // grid_estorno
            // 
            this.grid_estorno.AllowUserToAddRows = false;
            this.grid_estorno.AllowUserToDeleteRows = false;
            this.grid_estorno.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_estorno.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_estorno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_estorno.BackgroundColor = System.Drawing.Color.White;
            this.grid_estorno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_estorno.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_estorno.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_estorno.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_estorno.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_estorno.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_estorno.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionar,
            this.data,
            this.titular,
            this.valor_baixado,
            this.juro,
            this.desconto,
            this.total,
            this.complemento_baixa,
            this.forma_pagto,
            this.conta_baixa,
            this.emissao,
            this.vencimento,
            this.valor_titulo,
            this.parcela,
            this.complemento_titulo,
            this.pedido,
            this.nota,
            this.conta_paga,
            this.colHistorico,
            this.erro,
            this.situacao_caixa,
            this.centro_custo});
            this.grid_estorno.colunas_decimais = null;
            this.grid_estorno.colunas_numerico = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_estorno.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid_estorno.EnableHeadersVisualStyles = false;
            this.grid_estorno.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_estorno.Location = new System.Drawing.Point(4, 228);
            this.grid_estorno.Name = "grid_estorno";
            this.grid_estorno.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_estorno.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_estorno.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grid_estorno.RowHeadersWidth = 23;
            this.grid_estorno.Size = new System.Drawing.Size(780, 224);
            this.grid_estorno.TabIndex = 211;
            this.grid_estorno.texto_maiusculo = true;
            this.grid_estorno.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_estorno_CellContentClick);
            // 
            // selecionar
            // 
            this.selecionar.DataPropertyName = "selecionado";
            this.selecionar.HeaderText = "Estornar";
            this.selecionar.Name = "selecionar";
            this.selecionar.Width = 70;
            // 
            // data
            // 
            this.data.DataPropertyName = "data";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.data.DefaultCellStyle = dataGridViewCellStyle18;
            this.data.HeaderText = "Data baixa";
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.Width = 90;
            // 
            // titular
            // 
            this.titular.DataPropertyName = "nome_conta";
            this.titular.HeaderText = "Titular";
            this.titular.Name = "titular";
            this.titular.ReadOnly = true;
            this.titular.Width = 200;
            // 
            // valor_baixado
            // 
            this.valor_baixado.DataPropertyName = "valor_baixado";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.valor_baixado.DefaultCellStyle = dataGridViewCellStyle25;
            this.valor_baixado.HeaderText = "Valor Baixado";
            this.valor_baixado.Name = "valor_baixado";
            this.valor_baixado.ReadOnly = true;
            this.valor_baixado.Width = 110;
            // 
            // juro
            // 
            this.juro.DataPropertyName = "juro_demonstrativo";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.juro.DefaultCellStyle = dataGridViewCellStyle26;
            this.juro.HeaderText = "Juros";
            this.juro.Name = "juro";
            this.juro.ReadOnly = true;
            this.juro.Width = 80;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto_demonstrativo";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.desconto.DefaultCellStyle = dataGridViewCellStyle27;
            this.desconto.HeaderText = "Desconto";
            this.desconto.Name = "desconto";
            this.desconto.ReadOnly = true;
            this.desconto.Width = 80;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.total.DefaultCellStyle = dataGridViewCellStyle28;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            // 
            // complemento_baixa
            // 
            this.complemento_baixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.complemento_baixa.DataPropertyName = "complemento";
            this.complemento_baixa.HeaderText = "Complemento Baixa";
            this.complemento_baixa.Name = "complemento_baixa";
            this.complemento_baixa.ReadOnly = true;
            this.complemento_baixa.Width = 161;
            // 
            // forma_pagto
            // 
            this.forma_pagto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.forma_pagto.DataPropertyName = "forma_pagto";
            this.forma_pagto.HeaderText = "Forma de recebimento";
            this.forma_pagto.Name = "forma_pagto";
            this.forma_pagto.ReadOnly = true;
            this.forma_pagto.Width = 180;
            // 
            // conta_baixa
            // 
            this.conta_baixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.conta_baixa.DataPropertyName = "conta_baixa";
            this.conta_baixa.HeaderText = "Conta origem/destino";
            this.conta_baixa.Name = "conta_baixa";
            this.conta_baixa.ReadOnly = true;
            this.conta_baixa.Width = 175;
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "emissao";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "d";
            dataGridViewCellStyle29.NullValue = null;
            this.emissao.DefaultCellStyle = dataGridViewCellStyle29;
            this.emissao.HeaderText = "Emissão";
            this.emissao.Name = "emissao";
            this.emissao.ReadOnly = true;
            // 
            // vencimento
            // 
            this.vencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle30.Format = "d";
            dataGridViewCellStyle30.NullValue = null;
            this.vencimento.DefaultCellStyle = dataGridViewCellStyle30;
            this.vencimento.HeaderText = "Vencimento";
            this.vencimento.Name = "vencimento";
            this.vencimento.ReadOnly = true;
            // 
            // valor_titulo
            // 
            this.valor_titulo.DataPropertyName = "valor_titulo";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.valor_titulo.DefaultCellStyle = dataGridViewCellStyle31;
            this.valor_titulo.HeaderText = "Valor Título";
            this.valor_titulo.Name = "valor_titulo";
            this.valor_titulo.ReadOnly = true;
            // 
            // parcela
            // 
            this.parcela.DataPropertyName = "parcela";
            this.parcela.HeaderText = "Parcela";
            this.parcela.Name = "parcela";
            this.parcela.ReadOnly = true;
            this.parcela.Width = 80;
            // 
            // complemento_titulo
            // 
            this.complemento_titulo.DataPropertyName = "complemento_titulo";
            this.complemento_titulo.HeaderText = "Complemento Título";
            this.complemento_titulo.Name = "complemento_titulo";
            this.complemento_titulo.ReadOnly = true;
            this.complemento_titulo.Width = 200;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.NullValue = null;
            this.pedido.DefaultCellStyle = dataGridViewCellStyle32;
            this.pedido.HeaderText = "Pedido";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.NullValue = null;
            this.nota.DefaultCellStyle = dataGridViewCellStyle33;
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            this.nota.ReadOnly = true;
            // 
            // conta_paga
            // 
            this.conta_paga.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.conta_paga.DataPropertyName = "conta_paga";
            this.conta_paga.HeaderText = "Conta Paga/Recebida";
            this.conta_paga.Name = "conta_paga";
            this.conta_paga.ReadOnly = true;
            this.conta_paga.Width = 172;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "historico_id";
            this.colHistorico.HeaderText = "colHistorico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.Visible = false;
            // 
            // erro
            // 
            this.erro.DataPropertyName = "erro";
            this.erro.HeaderText = "erro";
            this.erro.Name = "erro";
            this.erro.ReadOnly = true;
            this.erro.Visible = false;
            // 
            // situacao_caixa
            // 
            this.situacao_caixa.DataPropertyName = "situacao_caixa";
            this.situacao_caixa.HeaderText = "situacao_caixa";
            this.situacao_caixa.Name = "situacao_caixa";
            this.situacao_caixa.Visible = false;
            // 
            // centro_custo
            // 
            this.centro_custo.DataPropertyName = "centro_custo";
            this.centro_custo.HeaderText = "centro_custo";
            this.centro_custo.Name = "centro_custo";
            this.centro_custo.Visible = false;
            // 
            // panel_datas
            // 
            this.panel_datas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_datas.Arredondamento_borda = 10;
            this.panel_datas.BackColor = System.Drawing.Color.White;
            this.panel_datas.Controls.Add(this.rb_data_lanc);
            this.panel_datas.Controls.Add(this.rb_data_baixa);
            this.panel_datas.Controls.Add(this.rb_data_venc);
            this.panel_datas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_datas.Cor_fundo = System.Drawing.Color.White;
            this.panel_datas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_datas.ForeColor = System.Drawing.Color.Navy;
            this.panel_datas.largura_borda = 1;
            this.panel_datas.Location = new System.Drawing.Point(116, 31);
            this.panel_datas.Name = "panel_datas";
            this.panel_datas.Size = new System.Drawing.Size(157, 75);
            this.panel_datas.TabIndex = 210;
            // 
            // rb_data_lanc
            // 
            this.rb_data_lanc.AutoSize = true;
            this.rb_data_lanc.BackColor = System.Drawing.Color.Transparent;
            this.rb_data_lanc.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.rb_data_lanc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_data_lanc.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_data_lanc.Location = new System.Drawing.Point(4, 30);
            this.rb_data_lanc.Name = "rb_data_lanc";
            this.rb_data_lanc.Size = new System.Drawing.Size(133, 17);
            this.rb_data_lanc.TabIndex = 7;
            this.rb_data_lanc.Text = "Data de emissão";
            this.rb_data_lanc.UseVisualStyleBackColor = false;
            // 
            // rb_data_baixa
            // 
            this.rb_data_baixa.AutoSize = true;
            this.rb_data_baixa.BackColor = System.Drawing.Color.Transparent;
            this.rb_data_baixa.Checked = true;
            this.rb_data_baixa.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.rb_data_baixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_data_baixa.ForeColor = System.Drawing.Color.Firebrick;
            this.rb_data_baixa.Location = new System.Drawing.Point(4, 7);
            this.rb_data_baixa.Name = "rb_data_baixa";
            this.rb_data_baixa.Size = new System.Drawing.Size(115, 17);
            this.rb_data_baixa.TabIndex = 4;
            this.rb_data_baixa.TabStop = true;
            this.rb_data_baixa.Text = "Data da baixa";
            this.rb_data_baixa.UseVisualStyleBackColor = false;
            // 
            // rb_data_venc
            // 
            this.rb_data_venc.AutoSize = true;
            this.rb_data_venc.BackColor = System.Drawing.Color.Transparent;
            this.rb_data_venc.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.rb_data_venc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_data_venc.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_data_venc.Location = new System.Drawing.Point(4, 53);
            this.rb_data_venc.Name = "rb_data_venc";
            this.rb_data_venc.Size = new System.Drawing.Size(155, 17);
            this.rb_data_venc.TabIndex = 5;
            this.rb_data_venc.Text = "Data de vencimento";
            this.rb_data_venc.UseVisualStyleBackColor = false;
            // 
            // panel_periodo
            // 
            this.panel_periodo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_periodo.Controls.Add(this.panel6);
            this.panel_periodo.Controls.Add(this.panel7);
            this.panel_periodo.Location = new System.Drawing.Point(27, 113);
            this.panel_periodo.Name = "panel_periodo";
            this.panel_periodo.Size = new System.Drawing.Size(217, 46);
            this.panel_periodo.TabIndex = 209;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.data1);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(97, 37);
            this.panel6.TabIndex = 207;
            // 
            // data1
            // 
            this.data1.CalendarForeColor = System.Drawing.Color.Navy;
            this.data1.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.data1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data1.Location = new System.Drawing.Point(0, 16);
            this.data1.Name = "data1";
            this.data1.Size = new System.Drawing.Size(97, 21);
            this.data1.TabIndex = 197;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 196;
            this.label3.Text = "Data inicial";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.data2);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Location = new System.Drawing.Point(117, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(97, 37);
            this.panel7.TabIndex = 208;
            // 
            // data2
            // 
            this.data2.CalendarForeColor = System.Drawing.Color.Navy;
            this.data2.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.data2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data2.Location = new System.Drawing.Point(0, 16);
            this.data2.Name = "data2";
            this.data2.Size = new System.Drawing.Size(97, 21);
            this.data2.TabIndex = 198;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 203;
            this.label1.Text = "Data final";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.painel_com_bordas3.Arredondamento_borda = 10;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.rb_titular);
            this.painel_com_bordas3.Controls.Add(this.rb_periodo);
            this.painel_com_bordas3.Controls.Add(this.rb_filtros);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(8, 31);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(101, 75);
            this.painel_com_bordas3.TabIndex = 3;
            // 
            // rb_titular
            // 
            this.rb_titular.AutoSize = true;
            this.rb_titular.BackColor = System.Drawing.Color.Transparent;
            this.rb_titular.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.rb_titular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titular.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_titular.Location = new System.Drawing.Point(4, 28);
            this.rb_titular.Name = "rb_titular";
            this.rb_titular.Size = new System.Drawing.Size(91, 17);
            this.rb_titular.TabIndex = 7;
            this.rb_titular.Text = "Por titular";
            this.rb_titular.UseVisualStyleBackColor = false;
            this.rb_titular.Click += new System.EventHandler(this.rb_periodo_Click);
            // 
            // rb_periodo
            // 
            this.rb_periodo.AutoSize = true;
            this.rb_periodo.BackColor = System.Drawing.Color.Transparent;
            this.rb_periodo.Checked = true;
            this.rb_periodo.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.rb_periodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_periodo.ForeColor = System.Drawing.Color.Firebrick;
            this.rb_periodo.Location = new System.Drawing.Point(4, 5);
            this.rb_periodo.Name = "rb_periodo";
            this.rb_periodo.Size = new System.Drawing.Size(101, 17);
            this.rb_periodo.TabIndex = 4;
            this.rb_periodo.TabStop = true;
            this.rb_periodo.Text = "Por período";
            this.rb_periodo.UseVisualStyleBackColor = false;
            this.rb_periodo.Click += new System.EventHandler(this.rb_periodo_Click);
            // 
            // rb_filtros
            // 
            this.rb_filtros.AutoSize = true;
            this.rb_filtros.BackColor = System.Drawing.Color.Transparent;
            this.rb_filtros.Cor_selecionado = System.Drawing.Color.Firebrick;
            this.rb_filtros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_filtros.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_filtros.Location = new System.Drawing.Point(4, 51);
            this.rb_filtros.Name = "rb_filtros";
            this.rb_filtros.Size = new System.Drawing.Size(97, 17);
            this.rb_filtros.TabIndex = 5;
            this.rb_filtros.Text = "Mais filtros";
            this.rb_filtros.UseVisualStyleBackColor = false;
            this.rb_filtros.Click += new System.EventHandler(this.rb_periodo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(793, 21);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dstitulos});
            // 
            // dstitulos
            // 
            this.dstitulos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dstitulos.TableName = "dstitulos";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "data";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "complemento";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "valortitulo";
            this.dataColumn17.DataType = typeof(double);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "status";
            this.dataColumn18.DataType = typeof(bool);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "record_id_titulo";
            this.dataColumn19.DataType = typeof(long);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "record_id_baixa";
            this.dataColumn20.DataType = typeof(long);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "nrocomum";
            this.dataColumn21.DataType = typeof(long);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "complemento_titulo";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "nome";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "juro";
            this.dataColumn1.DataType = typeof(double);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "desconto";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nrocomum_baixa";
            this.dataColumn3.DataType = typeof(long);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "pedido";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "erro";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "origem";
            this.dataColumn6.DataType = typeof(long);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "vencimento";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_estornar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 539);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_estornar
            // 
            this.btn_estornar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_estornar.ForeColor = System.Drawing.Color.White;
            this.btn_estornar.Image = ((System.Drawing.Image)(resources.GetObject("btn_estornar.Image")));
            this.btn_estornar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_estornar.Name = "btn_estornar";
            this.btn_estornar.Size = new System.Drawing.Size(83, 22);
            this.btn_estornar.Text = "Estornar";
            this.btn_estornar.Click += new System.EventHandler(this.btn_estornar_Click);
            // 
            // Fi_04_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel_baixas);
            this.Controls.Add(this.btn_baixas);
            this.Controls.Add(this.btn_titulos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fi_04_00";
            this.Shown += new System.EventHandler(this.Fi_04_00_Shown);
            this.Controls.SetChildIndex(this.btn_titulos, 0);
            this.Controls.SetChildIndex(this.btn_baixas, 0);
            this.Controls.SetChildIndex(this.panel_baixas, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.btn_titulos.ResumeLayout(false);
            this.panel_baixas.ResumeLayout(false);
            this.panel_baixas.PerformLayout();
            this.panel_filtros.ResumeLayout(false);
            this.panel_filtros.PerformLayout();
            this.panel_opcao_baixa.ResumeLayout(false);
            this.panel_opcao_baixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel_titular.ResumeLayout(false);
            this.panel_titular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_estorno)).EndInit();
            this.panel_datas.ResumeLayout(false);
            this.panel_datas.PerformLayout();
            this.panel_periodo.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulos_BindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    #endregion
    }
}
