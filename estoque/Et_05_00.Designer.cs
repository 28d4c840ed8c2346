namespace estoque
{
    partial class Et_05_00
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_05_00));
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
            this.txtCodigo = new Meus_Controles.TextBox_global();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.data_final = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.data_inicial = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel_acerto_custo_medio = new System.Windows.Forms.Panel();
            this.lbl_acerto_custo_medio = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel_acerto_estoque = new System.Windows.Forms.Panel();
            this.lbl_acerto_estoque = new System.Windows.Forms.Label();
            this.panel_saida = new System.Windows.Forms.Panel();
            this.lbl_saidas = new System.Windows.Forms.Label();
            this.panel_entrada = new System.Windows.Forms.Panel();
            this.lbl_entradas = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_movimentacao = new System.Windows.Forms.Panel();
            this.lbl_count_s_mov = new System.Windows.Forms.Label();
            this.lbl_movimentacao = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.botaoGrad23 = new Meus_Controles.BotaoGrad2(this.components);
            this.botaoGrad24 = new Meus_Controles.BotaoGrad2(this.components);
            this.btnPesquisa = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_salvar_cores = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_cores_padrao = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_atualiza_alinhamento = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_colunas = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_alinhar = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_imprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btn_txt = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_exporta_excel = new Meus_Controles.BotaoGrad2(this.components);
            this.txt_atualiza_mov = new System.Windows.Forms.TextBox();
            this.txt_atualiza_estoque = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.lbl_alinhamento_mov = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl_alinhamento_estoque = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rb_estoque_correto = new System.Windows.Forms.RadioButton();
            this.rb_mov_correta = new System.Windows.Forms.RadioButton();
            this.panel_form = new System.Windows.Forms.Panel();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.group_produto = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.rb_sem_movimentacao = new System.Windows.Forms.RadioButton();
            this.rb_movimentacao = new System.Windows.Forms.RadioButton();
            this.rb_tudo = new System.Windows.Forms.RadioButton();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.ck_cfop = new System.Windows.Forms.CheckBox();
            this.ck_nota = new System.Windows.Forms.CheckBox();
            this.ckhora = new System.Windows.Forms.CheckBox();
            this.lbl_fechar_colunas = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ckobservacao = new System.Windows.Forms.CheckBox();
            this.ckcusto_medio = new System.Windows.Forms.CheckBox();
            this.cktipo_movimentacao = new System.Windows.Forms.CheckBox();
            this.ckvalor = new System.Windows.Forms.CheckBox();
            this.ckqtde_atual = new System.Windows.Forms.CheckBox();
            this.ckquantidade_pedido = new System.Windows.Forms.CheckBox();
            this.ckcliente_nome = new System.Windows.Forms.CheckBox();
            this.ckpedido = new System.Windows.Forms.CheckBox();
            this.cklancamento = new System.Windows.Forms.CheckBox();
            this.grid31 = new Meus_Controles.Grid3();
            this.lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.quantidade_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_atual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliente_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_medio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.uso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.atualizou_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecebido = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimentacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.group_cores = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.group_alinhar = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelColunas = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnAlinharCusto = new Meus_Controles.BotaoGrad2(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.unidadesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts5 = new dataset.dts5();
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_acerto_custo_medio.SuspendLayout();
            this.panel_acerto_estoque.SuspendLayout();
            this.panel_saida.SuspendLayout();
            this.panel_entrada.SuspendLayout();
            this.panel_movimentacao.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.panel_form.SuspendLayout();
            this.group_produto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentacaoBindingSource)).BeginInit();
            this.group_cores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.group_alinhar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelColunas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unidadesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1055, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(767, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(30, 10);
            this.label_Controles.Size = new System.Drawing.Size(217, 18);
            this.label_Controles.Text = "MOVIMENTAÇÃO POR PRODUTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(712, 12);
            this.checkBox_controles.Visible = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCodigo.Location = new System.Drawing.Point(31, 19);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(341, 22);
            this.txtCodigo.TabIndex = 35;
            this.txtCodigo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodigo_PreviewKeyDown);
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescricao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDescricao.Location = new System.Drawing.Point(385, 23);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(494, 14);
            this.txtDescricao.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(28, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Código do produto";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(382, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Descrição do produto";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.data_final);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(523, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(97, 40);
            this.panel2.TabIndex = 34;
            // 
            // data_final
            // 
            this.data_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_final.Location = new System.Drawing.Point(0, 20);
            this.data_final.Name = "data_final";
            this.data_final.Size = new System.Drawing.Size(97, 20);
            this.data_final.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Data Final";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.data_inicial);
            this.panel1.Controls.Add(this.label3);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(408, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 40);
            this.panel1.TabIndex = 33;
            // 
            // data_inicial
            // 
            this.data_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_inicial.Location = new System.Drawing.Point(0, 20);
            this.data_inicial.Name = "data_inicial";
            this.data_inicial.Size = new System.Drawing.Size(97, 20);
            this.data_inicial.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Data Inicial";
            // 
            // lblEstoque
            // 
            this.lblEstoque.BackColor = System.Drawing.Color.Transparent;
            this.lblEstoque.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblEstoque.ForeColor = System.Drawing.Color.Maroon;
            this.lblEstoque.Location = new System.Drawing.Point(889, 24);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(145, 13);
            this.lblEstoque.TabIndex = 212;
            this.lblEstoque.Text = "0";
            this.lblEstoque.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(889, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(145, 12);
            this.label16.TabIndex = 211;
            this.label16.Text = "Quantidade em estoque:";
            // 
            // panel_acerto_custo_medio
            // 
            this.panel_acerto_custo_medio.BackColor = System.Drawing.Color.LightGray;
            this.panel_acerto_custo_medio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_acerto_custo_medio.Controls.Add(this.lbl_acerto_custo_medio);
            this.panel_acerto_custo_medio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_acerto_custo_medio.Location = new System.Drawing.Point(515, 10);
            this.panel_acerto_custo_medio.Name = "panel_acerto_custo_medio";
            this.panel_acerto_custo_medio.Size = new System.Drawing.Size(76, 21);
            this.panel_acerto_custo_medio.TabIndex = 42;
            this.panel_acerto_custo_medio.Click += new System.EventHandler(this.panel_acerto_custo_medio_Click);
            // 
            // lbl_acerto_custo_medio
            // 
            this.lbl_acerto_custo_medio.BackColor = System.Drawing.Color.Transparent;
            this.lbl_acerto_custo_medio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_acerto_custo_medio.ForeColor = System.Drawing.Color.Navy;
            this.lbl_acerto_custo_medio.Location = new System.Drawing.Point(2, 3);
            this.lbl_acerto_custo_medio.Name = "lbl_acerto_custo_medio";
            this.lbl_acerto_custo_medio.Size = new System.Drawing.Size(71, 13);
            this.lbl_acerto_custo_medio.TabIndex = 35;
            this.lbl_acerto_custo_medio.Text = "0";
            this.lbl_acerto_custo_medio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_acerto_custo_medio.Click += new System.EventHandler(this.panel_acerto_custo_medio_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(381, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "-Ac. de estoque";
            // 
            // panel_acerto_estoque
            // 
            this.panel_acerto_estoque.BackColor = System.Drawing.Color.LightBlue;
            this.panel_acerto_estoque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_acerto_estoque.Controls.Add(this.lbl_acerto_estoque);
            this.panel_acerto_estoque.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_acerto_estoque.Location = new System.Drawing.Point(305, 10);
            this.panel_acerto_estoque.Name = "panel_acerto_estoque";
            this.panel_acerto_estoque.Size = new System.Drawing.Size(76, 21);
            this.panel_acerto_estoque.TabIndex = 32;
            this.panel_acerto_estoque.Click += new System.EventHandler(this.panel_acerto_estoque_Click);
            // 
            // lbl_acerto_estoque
            // 
            this.lbl_acerto_estoque.BackColor = System.Drawing.Color.Transparent;
            this.lbl_acerto_estoque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_acerto_estoque.ForeColor = System.Drawing.Color.Navy;
            this.lbl_acerto_estoque.Location = new System.Drawing.Point(2, 3);
            this.lbl_acerto_estoque.Name = "lbl_acerto_estoque";
            this.lbl_acerto_estoque.Size = new System.Drawing.Size(71, 13);
            this.lbl_acerto_estoque.TabIndex = 35;
            this.lbl_acerto_estoque.Text = "0";
            this.lbl_acerto_estoque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_acerto_estoque.Click += new System.EventHandler(this.panel_acerto_estoque_Click);
            // 
            // panel_saida
            // 
            this.panel_saida.BackColor = System.Drawing.Color.LightGreen;
            this.panel_saida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_saida.Controls.Add(this.lbl_saidas);
            this.panel_saida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_saida.Location = new System.Drawing.Point(5, 10);
            this.panel_saida.Name = "panel_saida";
            this.panel_saida.Size = new System.Drawing.Size(76, 21);
            this.panel_saida.TabIndex = 31;
            this.panel_saida.Click += new System.EventHandler(this.panel_saida_Click);
            // 
            // lbl_saidas
            // 
            this.lbl_saidas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_saidas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_saidas.ForeColor = System.Drawing.Color.Navy;
            this.lbl_saidas.Location = new System.Drawing.Point(1, 3);
            this.lbl_saidas.Name = "lbl_saidas";
            this.lbl_saidas.Size = new System.Drawing.Size(72, 13);
            this.lbl_saidas.TabIndex = 34;
            this.lbl_saidas.Text = "0";
            this.lbl_saidas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_saidas.Click += new System.EventHandler(this.panel_saida_Click);
            // 
            // panel_entrada
            // 
            this.panel_entrada.BackColor = System.Drawing.Color.LightSalmon;
            this.panel_entrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_entrada.Controls.Add(this.lbl_entradas);
            this.panel_entrada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_entrada.Location = new System.Drawing.Point(145, 10);
            this.panel_entrada.Name = "panel_entrada";
            this.panel_entrada.Size = new System.Drawing.Size(76, 21);
            this.panel_entrada.TabIndex = 32;
            this.panel_entrada.Click += new System.EventHandler(this.panel_entrada_Click);
            // 
            // lbl_entradas
            // 
            this.lbl_entradas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_entradas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_entradas.ForeColor = System.Drawing.Color.Navy;
            this.lbl_entradas.Location = new System.Drawing.Point(2, 3);
            this.lbl_entradas.Name = "lbl_entradas";
            this.lbl_entradas.Size = new System.Drawing.Size(70, 13);
            this.lbl_entradas.TabIndex = 215;
            this.lbl_entradas.Text = "0";
            this.lbl_entradas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_entradas.Click += new System.EventHandler(this.panel_entrada_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(220, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "-Entrada";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(82, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "-Saída";
            // 
            // panel_movimentacao
            // 
            this.panel_movimentacao.BackColor = System.Drawing.Color.Moccasin;
            this.panel_movimentacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_movimentacao.Controls.Add(this.lbl_count_s_mov);
            this.panel_movimentacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_movimentacao.Location = new System.Drawing.Point(737, 10);
            this.panel_movimentacao.Name = "panel_movimentacao";
            this.panel_movimentacao.Size = new System.Drawing.Size(76, 21);
            this.panel_movimentacao.TabIndex = 250;
            this.panel_movimentacao.Visible = false;
            this.panel_movimentacao.Click += new System.EventHandler(this.panel_movimentacao_Click);
            // 
            // lbl_count_s_mov
            // 
            this.lbl_count_s_mov.BackColor = System.Drawing.Color.Transparent;
            this.lbl_count_s_mov.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_count_s_mov.ForeColor = System.Drawing.Color.Navy;
            this.lbl_count_s_mov.Location = new System.Drawing.Point(3, 3);
            this.lbl_count_s_mov.Name = "lbl_count_s_mov";
            this.lbl_count_s_mov.Size = new System.Drawing.Size(71, 13);
            this.lbl_count_s_mov.TabIndex = 35;
            this.lbl_count_s_mov.Text = "0";
            this.lbl_count_s_mov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_count_s_mov.Click += new System.EventHandler(this.panel_movimentacao_Click);
            // 
            // lbl_movimentacao
            // 
            this.lbl_movimentacao.AutoSize = true;
            this.lbl_movimentacao.BackColor = System.Drawing.Color.Transparent;
            this.lbl_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_movimentacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_movimentacao.Location = new System.Drawing.Point(813, 14);
            this.lbl_movimentacao.Name = "lbl_movimentacao";
            this.lbl_movimentacao.Size = new System.Drawing.Size(129, 13);
            this.lbl_movimentacao.TabIndex = 251;
            this.lbl_movimentacao.Text = "-S/ movimentação";
            this.lbl_movimentacao.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "reload_page.png");
            this.imageList1.Images.SetKeyName(1, "relatorio.gif");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(592, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "-Ac. de custo médio";
            // 
            // botaoGrad23
            // 
            this.botaoGrad23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad23.BackgroundImage")));
            this.botaoGrad23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad23.CorClique = System.Drawing.Color.Gold;
            this.botaoGrad23.CorFim = System.Drawing.Color.White;
            this.botaoGrad23.CorFocus = System.Drawing.Color.Bisque;
            this.botaoGrad23.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.botaoGrad23.CorInicio = System.Drawing.Color.White;
            this.botaoGrad23.CorPadrao = System.Drawing.Color.White;
            this.botaoGrad23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botaoGrad23.Degrade = true;
            this.botaoGrad23.ImageIndex = 0;
            this.botaoGrad23.ImageList = this.imageList1;
            this.botaoGrad23.Location = new System.Drawing.Point(7416, 16);
            this.botaoGrad23.Name = "botaoGrad23";
            this.botaoGrad23.Size = new System.Drawing.Size(255, 26);
            this.botaoGrad23.TabIndex = 248;
            this.toolTip1.SetToolTip(this.botaoGrad23, "Restaurar padrão de cores");
            this.botaoGrad23.UseVisualStyleBackColor = true;
            // 
            // botaoGrad24
            // 
            this.botaoGrad24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad24.BackgroundImage")));
            this.botaoGrad24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad24.CorClique = System.Drawing.Color.Gold;
            this.botaoGrad24.CorFim = System.Drawing.Color.White;
            this.botaoGrad24.CorFocus = System.Drawing.Color.Bisque;
            this.botaoGrad24.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.botaoGrad24.CorInicio = System.Drawing.Color.White;
            this.botaoGrad24.CorPadrao = System.Drawing.Color.White;
            this.botaoGrad24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botaoGrad24.Degrade = true;
            this.botaoGrad24.Image = ((System.Drawing.Image)(resources.GetObject("botaoGrad24.Image")));
            this.botaoGrad24.Location = new System.Drawing.Point(7111, 16);
            this.botaoGrad24.Name = "botaoGrad24";
            this.botaoGrad24.Size = new System.Drawing.Size(255, 26);
            this.botaoGrad24.TabIndex = 249;
            this.toolTip1.SetToolTip(this.botaoGrad24, "Salvar cores");
            this.botaoGrad24.UseVisualStyleBackColor = true;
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
            this.btnPesquisa.Degrade = false;
            this.btnPesquisa.FlatAppearance.BorderSize = 0;
            this.btnPesquisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisa.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisa.ForeColor = System.Drawing.Color.White;
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.Location = new System.Drawing.Point(5, 19);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(26, 22);
            this.btnPesquisa.TabIndex = 4015;
            this.btnPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnPesquisa, "Pesquisar produto");
            this.btnPesquisa.UseVisualStyleBackColor = false;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // btn_salvar_cores
            // 
            this.btn_salvar_cores.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_cores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salvar_cores.BackgroundImage")));
            this.btn_salvar_cores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_salvar_cores.CorClique = System.Drawing.Color.LightYellow;
            this.btn_salvar_cores.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_cores.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_cores.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_salvar_cores.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_cores.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_cores.Degrade = true;
            this.btn_salvar_cores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salvar_cores.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_salvar_cores.ForeColor = System.Drawing.Color.White;
            this.btn_salvar_cores.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar_cores.Image")));
            this.btn_salvar_cores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salvar_cores.Location = new System.Drawing.Point(973, 6);
            this.btn_salvar_cores.Name = "btn_salvar_cores";
            this.btn_salvar_cores.Size = new System.Drawing.Size(28, 29);
            this.btn_salvar_cores.TabIndex = 4022;
            this.btn_salvar_cores.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_salvar_cores, "Atualiza os dados no banco de dados");
            this.btn_salvar_cores.UseVisualStyleBackColor = false;
            this.btn_salvar_cores.Click += new System.EventHandler(this.btn_salvar_cores_Click);
            // 
            // btn_cores_padrao
            // 
            this.btn_cores_padrao.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_cores_padrao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cores_padrao.BackgroundImage")));
            this.btn_cores_padrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cores_padrao.CorClique = System.Drawing.Color.LightYellow;
            this.btn_cores_padrao.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_cores_padrao.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_cores_padrao.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_cores_padrao.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_cores_padrao.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_cores_padrao.Degrade = true;
            this.btn_cores_padrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cores_padrao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_cores_padrao.ForeColor = System.Drawing.Color.White;
            this.btn_cores_padrao.Image = ((System.Drawing.Image)(resources.GetObject("btn_cores_padrao.Image")));
            this.btn_cores_padrao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cores_padrao.Location = new System.Drawing.Point(1007, 6);
            this.btn_cores_padrao.Name = "btn_cores_padrao";
            this.btn_cores_padrao.Size = new System.Drawing.Size(28, 29);
            this.btn_cores_padrao.TabIndex = 4023;
            this.btn_cores_padrao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_cores_padrao, "Retornar  as cores padrão");
            this.btn_cores_padrao.UseVisualStyleBackColor = false;
            this.btn_cores_padrao.Click += new System.EventHandler(this.btn_cores_padrao_Click);
            // 
            // btn_atualiza_alinhamento
            // 
            this.btn_atualiza_alinhamento.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_atualiza_alinhamento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_atualiza_alinhamento.BackgroundImage")));
            this.btn_atualiza_alinhamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_atualiza_alinhamento.CorClique = System.Drawing.Color.LightYellow;
            this.btn_atualiza_alinhamento.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_atualiza_alinhamento.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_atualiza_alinhamento.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_atualiza_alinhamento.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_atualiza_alinhamento.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_atualiza_alinhamento.Degrade = true;
            this.btn_atualiza_alinhamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_atualiza_alinhamento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_atualiza_alinhamento.ForeColor = System.Drawing.Color.White;
            this.btn_atualiza_alinhamento.Image = ((System.Drawing.Image)(resources.GetObject("btn_atualiza_alinhamento.Image")));
            this.btn_atualiza_alinhamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_atualiza_alinhamento.Location = new System.Drawing.Point(486, 107);
            this.btn_atualiza_alinhamento.Name = "btn_atualiza_alinhamento";
            this.btn_atualiza_alinhamento.Size = new System.Drawing.Size(82, 29);
            this.btn_atualiza_alinhamento.TabIndex = 4022;
            this.btn_atualiza_alinhamento.Text = "Salvar";
            this.btn_atualiza_alinhamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_atualiza_alinhamento, "Atualiza os dados no banco de dados");
            this.btn_atualiza_alinhamento.UseVisualStyleBackColor = false;
            this.btn_atualiza_alinhamento.Click += new System.EventHandler(this.btn_atualiza_alinhamento_Click);
            // 
            // btn_colunas
            // 
            this.btn_colunas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.btn_colunas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_colunas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.Image = ((System.Drawing.Image)(resources.GetObject("btn_colunas.Image")));
            this.btn_colunas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_colunas.Location = new System.Drawing.Point(367, 502);
            this.btn_colunas.Name = "btn_colunas";
            this.btn_colunas.Size = new System.Drawing.Size(165, 29);
            this.btn_colunas.TabIndex = 281;
            this.btn_colunas.Text = "Selecionar colunas";
            this.btn_colunas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_colunas.UseVisualStyleBackColor = false;
            this.btn_colunas.Click += new System.EventHandler(this.btn_colunas_Click);
            // 
            // btn_alinhar
            // 
            this.btn_alinhar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_alinhar.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_alinhar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_alinhar.BackgroundImage")));
            this.btn_alinhar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_alinhar.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btn_alinhar.CorFim = System.Drawing.Color.White;
            this.btn_alinhar.CorFocus = System.Drawing.Color.White;
            this.btn_alinhar.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_alinhar.CorInicio = System.Drawing.Color.White;
            this.btn_alinhar.CorPadrao = System.Drawing.Color.White;
            this.btn_alinhar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_alinhar.Degrade = true;
            this.btn_alinhar.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_alinhar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_alinhar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_alinhar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_alinhar.Image = ((System.Drawing.Image)(resources.GetObject("btn_alinhar.Image")));
            this.btn_alinhar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_alinhar.Location = new System.Drawing.Point(541, 502);
            this.btn_alinhar.Name = "btn_alinhar";
            this.btn_alinhar.Size = new System.Drawing.Size(281, 29);
            this.btn_alinhar.TabIndex = 280;
            this.btn_alinhar.Text = "Alinhar movimentação com estoque";
            this.btn_alinhar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_alinhar.UseVisualStyleBackColor = false;
            this.btn_alinhar.Visible = false;
            this.btn_alinhar.Click += new System.EventHandler(this.btn_alinhar_Click);
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_imprimir.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_imprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.BackgroundImage")));
            this.btn_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_imprimir.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btn_imprimir.CorFim = System.Drawing.Color.White;
            this.btn_imprimir.CorFocus = System.Drawing.Color.White;
            this.btn_imprimir.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_imprimir.CorInicio = System.Drawing.Color.White;
            this.btn_imprimir.CorPadrao = System.Drawing.Color.White;
            this.btn_imprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_imprimir.Degrade = true;
            this.btn_imprimir.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_imprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_imprimir.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_imprimir.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.Image")));
            this.btn_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_imprimir.Location = new System.Drawing.Point(252, 502);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(106, 29);
            this.btn_imprimir.TabIndex = 279;
            this.btn_imprimir.Text = "Relatório";
            this.btn_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_imprimir.UseVisualStyleBackColor = false;
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "reload_page.png");
            this.imageList2.Images.SetKeyName(1, "relatorio.gif");
            this.imageList2.Images.SetKeyName(2, "Excel-icon.png");
            // 
            // btn_txt
            // 
            this.btn_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_txt.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_txt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_txt.BackgroundImage")));
            this.btn_txt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_txt.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btn_txt.CorFim = System.Drawing.Color.White;
            this.btn_txt.CorFocus = System.Drawing.Color.White;
            this.btn_txt.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_txt.CorInicio = System.Drawing.Color.White;
            this.btn_txt.CorPadrao = System.Drawing.Color.White;
            this.btn_txt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_txt.Degrade = true;
            this.btn_txt.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_txt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_txt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_txt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_txt.Image = ((System.Drawing.Image)(resources.GetObject("btn_txt.Image")));
            this.btn_txt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_txt.Location = new System.Drawing.Point(866, 502);
            this.btn_txt.Name = "btn_txt";
            this.btn_txt.Size = new System.Drawing.Size(184, 29);
            this.btn_txt.TabIndex = 278;
            this.btn_txt.Text = "Gerar txt Integração";
            this.btn_txt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_txt.UseVisualStyleBackColor = false;
            this.btn_txt.Visible = false;
            this.btn_txt.Click += new System.EventHandler(this.btn_txt_Click_1);
            // 
            // btn_exporta_excel
            // 
            this.btn_exporta_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_exporta_excel.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_exporta_excel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_exporta_excel.BackgroundImage")));
            this.btn_exporta_excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_exporta_excel.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btn_exporta_excel.CorFim = System.Drawing.Color.White;
            this.btn_exporta_excel.CorFocus = System.Drawing.Color.White;
            this.btn_exporta_excel.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_exporta_excel.CorInicio = System.Drawing.Color.White;
            this.btn_exporta_excel.CorPadrao = System.Drawing.Color.White;
            this.btn_exporta_excel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exporta_excel.Degrade = true;
            this.btn_exporta_excel.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_exporta_excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_exporta_excel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exporta_excel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_exporta_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_exporta_excel.Image")));
            this.btn_exporta_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exporta_excel.Location = new System.Drawing.Point(15, 502);
            this.btn_exporta_excel.Name = "btn_exporta_excel";
            this.btn_exporta_excel.Size = new System.Drawing.Size(228, 29);
            this.btn_exporta_excel.TabIndex = 277;
            this.btn_exporta_excel.Text = "Exportar movimentação(xls)";
            this.btn_exporta_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_exporta_excel.UseVisualStyleBackColor = false;
            this.btn_exporta_excel.Click += new System.EventHandler(this.btn_exporta_excel_Click);
            // 
            // txt_atualiza_mov
            // 
            this.txt_atualiza_mov.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_atualiza_mov.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_atualiza_mov.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_atualiza_mov.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_atualiza_mov.Location = new System.Drawing.Point(34, 68);
            this.txt_atualiza_mov.Multiline = true;
            this.txt_atualiza_mov.Name = "txt_atualiza_mov";
            this.txt_atualiza_mov.Size = new System.Drawing.Size(655, 35);
            this.txt_atualiza_mov.TabIndex = 218;
            this.txt_atualiza_mov.Text = "Caso o valor contido no estoque do produto esteja correto, então, a coluna \"Qtde Atual" +
    "\" receberá o mesmo valor contido no estoque do produto";
            this.txt_atualiza_mov.Click += new System.EventHandler(this.txt_atualiza_mov_Click);
            // 
            // txt_atualiza_estoque
            // 
            this.txt_atualiza_estoque.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_atualiza_estoque.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_atualiza_estoque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_atualiza_estoque.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_atualiza_estoque.Location = new System.Drawing.Point(33, 19);
            this.txt_atualiza_estoque.Multiline = true;
            this.txt_atualiza_estoque.Name = "txt_atualiza_estoque";
            this.txt_atualiza_estoque.Size = new System.Drawing.Size(578, 35);
            this.txt_atualiza_estoque.TabIndex = 217;
            this.txt_atualiza_estoque.Text = "Caso o último valor da coluna \"Qtde Atual\" esteja correto, então, o estoque do prod" +
    "uto receberá o último valor contido na coluna \"Qtde Atual\"";
            this.txt_atualiza_estoque.Click += new System.EventHandler(this.txt_atualiza_estoque_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(31, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 13);
            this.label12.TabIndex = 216;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(1031, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 14);
            this.label8.TabIndex = 212;
            this.label8.Text = "X";
            this.label8.Click += new System.EventHandler(this.lbl_fechar_alinhamento_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.lbl_alinhamento_mov);
            this.groupBoxCustom2.Controls.Add(this.label13);
            this.groupBoxCustom2.Controls.Add(this.lbl_alinhamento_estoque);
            this.groupBoxCustom2.Controls.Add(this.label11);
            this.groupBoxCustom2.Controls.Add(this.botaoGrad23);
            this.groupBoxCustom2.Controls.Add(this.botaoGrad24);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(785, 11);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 2;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(209, 104);
            this.groupBoxCustom2.TabIndex = 215;
            // 
            // lbl_alinhamento_mov
            // 
            this.lbl_alinhamento_mov.BackColor = System.Drawing.Color.Transparent;
            this.lbl_alinhamento_mov.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lbl_alinhamento_mov.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_alinhamento_mov.Location = new System.Drawing.Point(141, 74);
            this.lbl_alinhamento_mov.Name = "lbl_alinhamento_mov";
            this.lbl_alinhamento_mov.Size = new System.Drawing.Size(1255, 13);
            this.lbl_alinhamento_mov.TabIndex = 253;
            this.lbl_alinhamento_mov.Text = "0";
            this.lbl_alinhamento_mov.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(171, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(161, 12);
            this.label13.TabIndex = 252;
            this.label13.Text = "Quantidade Movimentação:";
            // 
            // lbl_alinhamento_estoque
            // 
            this.lbl_alinhamento_estoque.BackColor = System.Drawing.Color.Transparent;
            this.lbl_alinhamento_estoque.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lbl_alinhamento_estoque.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_alinhamento_estoque.Location = new System.Drawing.Point(104, 35);
            this.lbl_alinhamento_estoque.Name = "lbl_alinhamento_estoque";
            this.lbl_alinhamento_estoque.Size = new System.Drawing.Size(1322, 13);
            this.lbl_alinhamento_estoque.TabIndex = 251;
            this.lbl_alinhamento_estoque.Text = "0";
            this.lbl_alinhamento_estoque.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(232, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 12);
            this.label11.TabIndex = 250;
            this.label11.Text = "Quantidade em estoque:";
            // 
            // rb_estoque_correto
            // 
            this.rb_estoque_correto.AutoSize = true;
            this.rb_estoque_correto.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_estoque_correto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_estoque_correto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_estoque_correto.Location = new System.Drawing.Point(13, 79);
            this.rb_estoque_correto.Name = "rb_estoque_correto";
            this.rb_estoque_correto.Size = new System.Drawing.Size(14, 13);
            this.rb_estoque_correto.TabIndex = 1;
            this.rb_estoque_correto.TabStop = true;
            this.rb_estoque_correto.UseVisualStyleBackColor = false;
            this.rb_estoque_correto.Click += new System.EventHandler(this.rb_mov_correta_Click);
            // 
            // rb_mov_correta
            // 
            this.rb_mov_correta.AutoSize = true;
            this.rb_mov_correta.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_mov_correta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_mov_correta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_mov_correta.Location = new System.Drawing.Point(13, 30);
            this.rb_mov_correta.Name = "rb_mov_correta";
            this.rb_mov_correta.Size = new System.Drawing.Size(14, 13);
            this.rb_mov_correta.TabIndex = 0;
            this.rb_mov_correta.TabStop = true;
            this.rb_mov_correta.UseVisualStyleBackColor = false;
            this.rb_mov_correta.Click += new System.EventHandler(this.rb_mov_correta_Click);
            // 
            // panel_form
            // 
            this.panel_form.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_form.BackColor = System.Drawing.Color.White;
            this.panel_form.Controls.Add(this.btnFiltrar);
            this.panel_form.Controls.Add(this.group_produto);
            this.panel_form.Controls.Add(this.rb_sem_movimentacao);
            this.panel_form.Controls.Add(this.rb_movimentacao);
            this.panel_form.Controls.Add(this.rb_tudo);
            this.panel_form.Controls.Add(this.pic_info);
            this.panel_form.Controls.Add(this.panel1);
            this.panel_form.Controls.Add(this.panel2);
            this.panel_form.Location = new System.Drawing.Point(3, 40);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(1049, 144);
            this.panel_form.TabIndex = 253;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightGreen;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFiltrar.FlatAppearance.BorderSize = 0;
            this.btnFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(467, 108);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(118, 29);
            this.btnFiltrar.TabIndex = 4012;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // group_produto
            // 
            this.group_produto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group_produto.Arredondamento_borda = 5;
            this.group_produto.BackColor = System.Drawing.Color.White;
            this.group_produto.Controls.Add(this.txtCodigo);
            this.group_produto.Controls.Add(this.btnPesquisa);
            this.group_produto.Controls.Add(this.lblEstoque);
            this.group_produto.Controls.Add(this.pictureBox5);
            this.group_produto.Controls.Add(this.label16);
            this.group_produto.Controls.Add(this.label1);
            this.group_produto.Controls.Add(this.txtDescricao);
            this.group_produto.Controls.Add(this.label2);
            this.group_produto.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_produto.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.group_produto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_produto.ForeColor = System.Drawing.Color.Navy;
            this.group_produto.largura_borda = 1;
            this.group_produto.Location = new System.Drawing.Point(5, 5);
            this.group_produto.Name = "group_produto";
            this.group_produto.Size = new System.Drawing.Size(1040, 52);
            this.group_produto.TabIndex = 4011;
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
            this.rb_sem_movimentacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_sem_movimentacao.AutoSize = true;
            this.rb_sem_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_sem_movimentacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_sem_movimentacao.Location = new System.Drawing.Point(40, 89);
            this.rb_sem_movimentacao.Name = "rb_sem_movimentacao";
            this.rb_sem_movimentacao.Size = new System.Drawing.Size(347, 17);
            this.rb_sem_movimentacao.TabIndex = 216;
            this.rb_sem_movimentacao.Text = "Visualizar apenas sem movimentação no Estoque";
            this.rb_sem_movimentacao.UseVisualStyleBackColor = true;
            this.rb_sem_movimentacao.Click += new System.EventHandler(this.rb_situacao_Click);
            // 
            // rb_movimentacao
            // 
            this.rb_movimentacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_movimentacao.AutoSize = true;
            this.rb_movimentacao.Checked = true;
            this.rb_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_movimentacao.ForeColor = System.Drawing.Color.Maroon;
            this.rb_movimentacao.Location = new System.Drawing.Point(40, 68);
            this.rb_movimentacao.Name = "rb_movimentacao";
            this.rb_movimentacao.Size = new System.Drawing.Size(316, 17);
            this.rb_movimentacao.TabIndex = 215;
            this.rb_movimentacao.TabStop = true;
            this.rb_movimentacao.Text = "Visualizar apenas movimentação no Estoque";
            this.rb_movimentacao.UseVisualStyleBackColor = true;
            this.rb_movimentacao.Click += new System.EventHandler(this.rb_situacao_Click);
            // 
            // rb_tudo
            // 
            this.rb_tudo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_tudo.AutoSize = true;
            this.rb_tudo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_tudo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_tudo.Location = new System.Drawing.Point(40, 112);
            this.rb_tudo.Name = "rb_tudo";
            this.rb_tudo.Size = new System.Drawing.Size(122, 17);
            this.rb_tudo.TabIndex = 214;
            this.rb_tudo.Text = "Visualizar tudo";
            this.rb_tudo.UseVisualStyleBackColor = true;
            this.rb_tudo.Click += new System.EventHandler(this.rb_situacao_Click);
            // 
            // pic_info
            // 
            this.pic_info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(443, 120);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 213;
            this.pic_info.TabStop = false;
            // 
            // ck_cfop
            // 
            this.ck_cfop.AutoSize = true;
            this.ck_cfop.BackColor = System.Drawing.Color.Gainsboro;
            this.ck_cfop.Checked = true;
            this.ck_cfop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_cfop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cfop.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_cfop.Location = new System.Drawing.Point(134, 36);
            this.ck_cfop.Name = "ck_cfop";
            this.ck_cfop.Size = new System.Drawing.Size(59, 17);
            this.ck_cfop.TabIndex = 42;
            this.ck_cfop.Text = "CFOP";
            this.ck_cfop.UseVisualStyleBackColor = false;
            this.ck_cfop.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ck_nota
            // 
            this.ck_nota.AutoSize = true;
            this.ck_nota.BackColor = System.Drawing.Color.Gainsboro;
            this.ck_nota.Checked = true;
            this.ck_nota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_nota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_nota.Location = new System.Drawing.Point(16, 106);
            this.ck_nota.Name = "ck_nota";
            this.ck_nota.Size = new System.Drawing.Size(56, 17);
            this.ck_nota.TabIndex = 41;
            this.ck_nota.Text = "Nota";
            this.ck_nota.UseVisualStyleBackColor = false;
            this.ck_nota.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckhora
            // 
            this.ckhora.AutoSize = true;
            this.ckhora.BackColor = System.Drawing.Color.Gainsboro;
            this.ckhora.Checked = true;
            this.ckhora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckhora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckhora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckhora.Location = new System.Drawing.Point(16, 59);
            this.ckhora.Name = "ckhora";
            this.ckhora.Size = new System.Drawing.Size(57, 17);
            this.ckhora.TabIndex = 40;
            this.ckhora.Text = "Hora";
            this.ckhora.UseVisualStyleBackColor = false;
            this.ckhora.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // lbl_fechar_colunas
            // 
            this.lbl_fechar_colunas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_fechar_colunas.AutoSize = true;
            this.lbl_fechar_colunas.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_fechar_colunas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_fechar_colunas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fechar_colunas.ForeColor = System.Drawing.Color.White;
            this.lbl_fechar_colunas.Location = new System.Drawing.Point(372, 3);
            this.lbl_fechar_colunas.Name = "lbl_fechar_colunas";
            this.lbl_fechar_colunas.Size = new System.Drawing.Size(15, 13);
            this.lbl_fechar_colunas.TabIndex = 28;
            this.lbl_fechar_colunas.Text = "X";
            this.lbl_fechar_colunas.Click += new System.EventHandler(this.lbl_fechar_colunas_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(390, 22);
            this.label10.TabIndex = 27;
            this.label10.Text = "Colunas A serem exibidas no formulário";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ckobservacao
            // 
            this.ckobservacao.AutoSize = true;
            this.ckobservacao.BackColor = System.Drawing.Color.Gainsboro;
            this.ckobservacao.Checked = true;
            this.ckobservacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckobservacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckobservacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckobservacao.Location = new System.Drawing.Point(269, 106);
            this.ckobservacao.Name = "ckobservacao";
            this.ckobservacao.Size = new System.Drawing.Size(103, 17);
            this.ckobservacao.TabIndex = 8;
            this.ckobservacao.Text = "Observação";
            this.ckobservacao.UseVisualStyleBackColor = false;
            this.ckobservacao.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckcusto_medio
            // 
            this.ckcusto_medio.AutoSize = true;
            this.ckcusto_medio.BackColor = System.Drawing.Color.Gainsboro;
            this.ckcusto_medio.Checked = true;
            this.ckcusto_medio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckcusto_medio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckcusto_medio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckcusto_medio.Location = new System.Drawing.Point(269, 83);
            this.ckcusto_medio.Name = "ckcusto_medio";
            this.ckcusto_medio.Size = new System.Drawing.Size(104, 17);
            this.ckcusto_medio.TabIndex = 7;
            this.ckcusto_medio.Text = "Custo Médio";
            this.ckcusto_medio.UseVisualStyleBackColor = false;
            this.ckcusto_medio.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // cktipo_movimentacao
            // 
            this.cktipo_movimentacao.AutoSize = true;
            this.cktipo_movimentacao.BackColor = System.Drawing.Color.Gainsboro;
            this.cktipo_movimentacao.Checked = true;
            this.cktipo_movimentacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cktipo_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cktipo_movimentacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cktipo_movimentacao.Location = new System.Drawing.Point(134, 60);
            this.cktipo_movimentacao.Name = "cktipo_movimentacao";
            this.cktipo_movimentacao.Size = new System.Drawing.Size(120, 17);
            this.cktipo_movimentacao.TabIndex = 6;
            this.cktipo_movimentacao.Text = "Movimentação";
            this.cktipo_movimentacao.UseVisualStyleBackColor = false;
            this.cktipo_movimentacao.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckvalor
            // 
            this.ckvalor.AutoSize = true;
            this.ckvalor.BackColor = System.Drawing.Color.Gainsboro;
            this.ckvalor.Checked = true;
            this.ckvalor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckvalor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckvalor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckvalor.Location = new System.Drawing.Point(269, 36);
            this.ckvalor.Name = "ckvalor";
            this.ckvalor.Size = new System.Drawing.Size(88, 17);
            this.ckvalor.TabIndex = 5;
            this.ckvalor.Text = "Valor C/V";
            this.ckvalor.UseVisualStyleBackColor = false;
            this.ckvalor.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckqtde_atual
            // 
            this.ckqtde_atual.AutoSize = true;
            this.ckqtde_atual.BackColor = System.Drawing.Color.Gainsboro;
            this.ckqtde_atual.Checked = true;
            this.ckqtde_atual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckqtde_atual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckqtde_atual.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckqtde_atual.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckqtde_atual.Location = new System.Drawing.Point(134, 106);
            this.ckqtde_atual.Name = "ckqtde_atual";
            this.ckqtde_atual.Size = new System.Drawing.Size(98, 17);
            this.ckqtde_atual.TabIndex = 4;
            this.ckqtde_atual.Text = "Qtde_Atual";
            this.ckqtde_atual.UseVisualStyleBackColor = false;
            this.ckqtde_atual.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckquantidade_pedido
            // 
            this.ckquantidade_pedido.AutoSize = true;
            this.ckquantidade_pedido.BackColor = System.Drawing.Color.Gainsboro;
            this.ckquantidade_pedido.Checked = true;
            this.ckquantidade_pedido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckquantidade_pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckquantidade_pedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckquantidade_pedido.Location = new System.Drawing.Point(134, 83);
            this.ckquantidade_pedido.Name = "ckquantidade_pedido";
            this.ckquantidade_pedido.Size = new System.Drawing.Size(100, 17);
            this.ckquantidade_pedido.TabIndex = 3;
            this.ckquantidade_pedido.Text = "Quantidade";
            this.ckquantidade_pedido.UseVisualStyleBackColor = false;
            this.ckquantidade_pedido.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckcliente_nome
            // 
            this.ckcliente_nome.AutoSize = true;
            this.ckcliente_nome.BackColor = System.Drawing.Color.Gainsboro;
            this.ckcliente_nome.Checked = true;
            this.ckcliente_nome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckcliente_nome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckcliente_nome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckcliente_nome.Location = new System.Drawing.Point(269, 59);
            this.ckcliente_nome.Name = "ckcliente_nome";
            this.ckcliente_nome.Size = new System.Drawing.Size(109, 17);
            this.ckcliente_nome.TabIndex = 2;
            this.ckcliente_nome.Text = "Cliente/Forn";
            this.ckcliente_nome.UseVisualStyleBackColor = false;
            this.ckcliente_nome.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // ckpedido
            // 
            this.ckpedido.AutoSize = true;
            this.ckpedido.BackColor = System.Drawing.Color.Gainsboro;
            this.ckpedido.Checked = true;
            this.ckpedido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckpedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckpedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckpedido.Location = new System.Drawing.Point(16, 83);
            this.ckpedido.Name = "ckpedido";
            this.ckpedido.Size = new System.Drawing.Size(70, 17);
            this.ckpedido.TabIndex = 1;
            this.ckpedido.Text = "Pedido";
            this.ckpedido.UseVisualStyleBackColor = false;
            this.ckpedido.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // cklancamento
            // 
            this.cklancamento.AutoSize = true;
            this.cklancamento.BackColor = System.Drawing.Color.Gainsboro;
            this.cklancamento.Checked = true;
            this.cklancamento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cklancamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cklancamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cklancamento.Location = new System.Drawing.Point(16, 36);
            this.cklancamento.Name = "cklancamento";
            this.cklancamento.Size = new System.Drawing.Size(105, 17);
            this.cklancamento.TabIndex = 0;
            this.cklancamento.Text = "Lançamento";
            this.cklancamento.UseVisualStyleBackColor = false;
            this.cklancamento.Click += new System.EventHandler(this.cklancamento_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lancamento,
            this.pedido,
            this.hora,
            this.nota,
            this.cfop,
            this.tipo_movimentacao,
            this.unidade,
            this.quantidade_pedido,
            this.qtde_atual,
            this.valor,
            this.cliente_nome,
            this.custo_medio,
            this.observacao,
            this.operacao,
            this.uso,
            this.atualizou_estoque,
            this.colRecebido,
            this.colLote});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.movimentacaoBindingSource;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle9;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(0, 229);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(1055, 265);
            this.grid31.TabIndex = 210;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // lancamento
            // 
            this.lancamento.DataPropertyName = "lancamento";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.lancamento.DefaultCellStyle = dataGridViewCellStyle2;
            this.lancamento.HeaderText = "Lançamento";
            this.lancamento.Name = "lancamento";
            this.lancamento.ReadOnly = true;
            this.lancamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lancamento.Width = 85;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pedido.DefaultCellStyle = dataGridViewCellStyle3;
            this.pedido.HeaderText = "Pedido";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            this.pedido.Width = 78;
            // 
            // hora
            // 
            this.hora.DataPropertyName = "hora";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.hora.DefaultCellStyle = dataGridViewCellStyle4;
            this.hora.HeaderText = "Hora";
            this.hora.Name = "hora";
            this.hora.ReadOnly = true;
            this.hora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hora.Width = 55;
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            this.nota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            this.nota.ReadOnly = true;
            this.nota.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nota.Width = 78;
            // 
            // cfop
            // 
            this.cfop.DataPropertyName = "cfop";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cfop.DefaultCellStyle = dataGridViewCellStyle6;
            this.cfop.HeaderText = "CFOP";
            this.cfop.Name = "cfop";
            this.cfop.ReadOnly = true;
            this.cfop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cfop.Width = 45;
            // 
            // tipo_movimentacao
            // 
            this.tipo_movimentacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipo_movimentacao.DataPropertyName = "tipo_movimentacao";
            this.tipo_movimentacao.HeaderText = "Movimentação";
            this.tipo_movimentacao.Name = "tipo_movimentacao";
            this.tipo_movimentacao.ReadOnly = true;
            this.tipo_movimentacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // unidade
            // 
            this.unidade.DataPropertyName = "unidade";
            this.unidade.DataSource = this.unidadesBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.unidade.DisplayMember = "abreviado";
            this.unidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.unidade.HeaderText = "Un";
            this.unidade.Name = "unidade";
            this.unidade.ReadOnly = true;
            this.unidade.ValueMember = "abreviado";
            this.unidade.Width = 50;
            // 
            // quantidade_pedido
            // 
            this.quantidade_pedido.DataPropertyName = "quantidade_pedido";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = null;
            this.quantidade_pedido.DefaultCellStyle = dataGridViewCellStyle10;
            this.quantidade_pedido.HeaderText = "Qtde";
            this.quantidade_pedido.Name = "quantidade_pedido";
            this.quantidade_pedido.ReadOnly = true;
            this.quantidade_pedido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.quantidade_pedido.Width = 70;
            // 
            // qtde_atual
            // 
            this.qtde_atual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.qtde_atual.DataPropertyName = "qtde_atual";
            this.qtde_atual.HeaderText = "Qtde atual";
            this.qtde_atual.Name = "qtde_atual";
            this.qtde_atual.ReadOnly = true;
            this.qtde_atual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qtde_atual.Width = 80;
            // 
            // valor
            // 
            this.valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle12;
            this.valor.HeaderText = "V. C/V";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.valor.Width = 53;
            // 
            // cliente_nome
            // 
            this.cliente_nome.DataPropertyName = "cliente_nome";
            this.cliente_nome.HeaderText = "Cliente/Fornecedor";
            this.cliente_nome.Name = "cliente_nome";
            this.cliente_nome.ReadOnly = true;
            this.cliente_nome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cliente_nome.Width = 200;
            // 
            // custo_medio
            // 
            this.custo_medio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.custo_medio.DataPropertyName = "custo_medio";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = null;
            this.custo_medio.DefaultCellStyle = dataGridViewCellStyle13;
            this.custo_medio.HeaderText = "C. Médio";
            this.custo_medio.Name = "custo_medio";
            this.custo_medio.ReadOnly = true;
            this.custo_medio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.custo_medio.Width = 67;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.observacao.Width = 200;
            // 
            // operacao
            // 
            this.operacao.DataPropertyName = "operacao";
            this.operacao.HeaderText = "operacao";
            this.operacao.Name = "operacao";
            this.operacao.ReadOnly = true;
            this.operacao.Visible = false;
            // 
            // uso
            // 
            this.uso.DataPropertyName = "uso";
            this.uso.HeaderText = "uso";
            this.uso.Name = "uso";
            this.uso.ReadOnly = true;
            this.uso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.uso.Visible = false;
            // 
            // atualizou_estoque
            // 
            this.atualizou_estoque.DataPropertyName = "atualizou_estoque";
            this.atualizou_estoque.HeaderText = "atualizou_estoque";
            this.atualizou_estoque.Name = "atualizou_estoque";
            this.atualizou_estoque.ReadOnly = true;
            this.atualizou_estoque.Visible = false;
            // 
            // colRecebido
            // 
            this.colRecebido.DataPropertyName = "recebido";
            this.colRecebido.HeaderText = "Recebido";
            this.colRecebido.Name = "colRecebido";
            this.colRecebido.ReadOnly = true;
            // 
            // colLote
            // 
            this.colLote.DataPropertyName = "lotes";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.ReadOnly = true;
            this.colLote.Width = 200;
            // 
            // group_cores
            // 
            this.group_cores.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group_cores.Arredondamento_borda = 5;
            this.group_cores.BackColor = System.Drawing.Color.White;
            this.group_cores.Controls.Add(this.btn_salvar_cores);
            this.group_cores.Controls.Add(this.btn_cores_padrao);
            this.group_cores.Controls.Add(this.panel_movimentacao);
            this.group_cores.Controls.Add(this.pictureBox1);
            this.group_cores.Controls.Add(this.lbl_movimentacao);
            this.group_cores.Controls.Add(this.panel_saida);
            this.group_cores.Controls.Add(this.panel_acerto_custo_medio);
            this.group_cores.Controls.Add(this.label5);
            this.group_cores.Controls.Add(this.panel_entrada);
            this.group_cores.Controls.Add(this.label9);
            this.group_cores.Controls.Add(this.label6);
            this.group_cores.Controls.Add(this.panel_acerto_estoque);
            this.group_cores.Controls.Add(this.label7);
            this.group_cores.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_cores.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.group_cores.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_cores.ForeColor = System.Drawing.Color.Navy;
            this.group_cores.largura_borda = 1;
            this.group_cores.Location = new System.Drawing.Point(3, 188);
            this.group_cores.Name = "group_cores";
            this.group_cores.Size = new System.Drawing.Size(1049, 52);
            this.group_cores.TabIndex = 4012;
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
            // group_alinhar
            // 
            this.group_alinhar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group_alinhar.Arredondamento_borda = 5;
            this.group_alinhar.BackColor = System.Drawing.Color.White;
            this.group_alinhar.Controls.Add(this.btn_atualiza_alinhamento);
            this.group_alinhar.Controls.Add(this.label8);
            this.group_alinhar.Controls.Add(this.txt_atualiza_mov);
            this.group_alinhar.Controls.Add(this.pictureBox2);
            this.group_alinhar.Controls.Add(this.txt_atualiza_estoque);
            this.group_alinhar.Controls.Add(this.rb_mov_correta);
            this.group_alinhar.Controls.Add(this.label12);
            this.group_alinhar.Controls.Add(this.rb_estoque_correto);
            this.group_alinhar.Controls.Add(this.groupBoxCustom2);
            this.group_alinhar.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_alinhar.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.group_alinhar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_alinhar.ForeColor = System.Drawing.Color.Navy;
            this.group_alinhar.largura_borda = 1;
            this.group_alinhar.Location = new System.Drawing.Point(3, 40);
            this.group_alinhar.Name = "group_alinhar";
            this.group_alinhar.Size = new System.Drawing.Size(1049, 142);
            this.group_alinhar.TabIndex = 4012;
            this.group_alinhar.Visible = false;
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
            // panelColunas
            // 
            this.panelColunas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelColunas.Arredondamento_borda = 5;
            this.panelColunas.BackColor = System.Drawing.Color.White;
            this.panelColunas.Controls.Add(this.lbl_fechar_colunas);
            this.panelColunas.Controls.Add(this.ck_cfop);
            this.panelColunas.Controls.Add(this.label10);
            this.panelColunas.Controls.Add(this.pictureBox3);
            this.panelColunas.Controls.Add(this.ck_nota);
            this.panelColunas.Controls.Add(this.ckhora);
            this.panelColunas.Controls.Add(this.cklancamento);
            this.panelColunas.Controls.Add(this.ckobservacao);
            this.panelColunas.Controls.Add(this.ckpedido);
            this.panelColunas.Controls.Add(this.ckcusto_medio);
            this.panelColunas.Controls.Add(this.ckcliente_nome);
            this.panelColunas.Controls.Add(this.cktipo_movimentacao);
            this.panelColunas.Controls.Add(this.ckquantidade_pedido);
            this.panelColunas.Controls.Add(this.ckvalor);
            this.panelColunas.Controls.Add(this.ckqtde_atual);
            this.panelColunas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panelColunas.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.panelColunas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panelColunas.ForeColor = System.Drawing.Color.Navy;
            this.panelColunas.largura_borda = 1;
            this.panelColunas.Location = new System.Drawing.Point(16, 44);
            this.panelColunas.Name = "panelColunas";
            this.panelColunas.Size = new System.Drawing.Size(390, 142);
            this.panelColunas.TabIndex = 4013;
            this.panelColunas.Visible = false;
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
            // btnAlinharCusto
            // 
            this.btnAlinharCusto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAlinharCusto.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAlinharCusto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlinharCusto.BackgroundImage")));
            this.btnAlinharCusto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAlinharCusto.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnAlinharCusto.CorFim = System.Drawing.Color.White;
            this.btnAlinharCusto.CorFocus = System.Drawing.Color.White;
            this.btnAlinharCusto.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAlinharCusto.CorInicio = System.Drawing.Color.White;
            this.btnAlinharCusto.CorPadrao = System.Drawing.Color.White;
            this.btnAlinharCusto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlinharCusto.Degrade = true;
            this.btnAlinharCusto.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnAlinharCusto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlinharCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlinharCusto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnAlinharCusto.Image = ((System.Drawing.Image)(resources.GetObject("btnAlinharCusto.Image")));
            this.btnAlinharCusto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlinharCusto.Location = new System.Drawing.Point(826, 502);
            this.btnAlinharCusto.Name = "btnAlinharCusto";
            this.btnAlinharCusto.Size = new System.Drawing.Size(34, 29);
            this.btnAlinharCusto.TabIndex = 4014;
            this.btnAlinharCusto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.btnAlinharCusto, "Alinhar Custo de Produto");
            this.btnAlinharCusto.UseVisualStyleBackColor = false;
            this.btnAlinharCusto.Click += new System.EventHandler(this.btnAlinharCusto_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip2.ToolTipTitle = "Informação:";
            // 
            // unidadesBindingSource
            // 
            this.unidadesBindingSource.DataSource = this.dts5;
            this.unidadesBindingSource.DataMember = "unidade";
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataSource = this.dts4;
            this.pedidoBindingSource.DataMember = "pedido";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataSource = this.dts4;
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            // 
            // Et_05_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 543);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnAlinharCusto);
            this.Controls.Add(this.panel_form);
            this.Controls.Add(this.group_alinhar);
            this.Controls.Add(this.panelColunas);
            this.Controls.Add(this.btn_colunas);
            this.Controls.Add(this.btn_alinhar);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.btn_exporta_excel);
            this.Controls.Add(this.btn_imprimir);
            this.Controls.Add(this.group_cores);
            this.Controls.Add(this.btn_txt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Et_05_00";
            this.Shown += new System.EventHandler(this.Et_05_00_Shown);
            this.Controls.SetChildIndex(this.btn_txt, 0);
            this.Controls.SetChildIndex(this.group_cores, 0);
            this.Controls.SetChildIndex(this.btn_imprimir, 0);
            this.Controls.SetChildIndex(this.btn_exporta_excel, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.btn_alinhar, 0);
            this.Controls.SetChildIndex(this.btn_colunas, 0);
            this.Controls.SetChildIndex(this.panelColunas, 0);
            this.Controls.SetChildIndex(this.group_alinhar, 0);
            this.Controls.SetChildIndex(this.panel_form, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btnAlinharCusto, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_acerto_custo_medio.ResumeLayout(false);
            this.panel_acerto_estoque.ResumeLayout(false);
            this.panel_saida.ResumeLayout(false);
            this.panel_entrada.ResumeLayout(false);
            this.panel_movimentacao.ResumeLayout(false);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.panel_form.ResumeLayout(false);
            this.panel_form.PerformLayout();
            this.group_produto.ResumeLayout(false);
            this.group_produto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentacaoBindingSource)).EndInit();
            this.group_cores.ResumeLayout(false);
            this.group_cores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.group_alinhar.ResumeLayout(false);
            this.group_alinhar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelColunas.ResumeLayout(false);
            this.panelColunas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unidadesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
