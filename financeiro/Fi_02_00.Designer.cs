namespace financeiro
{
    partial class Fi_02_00
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the screen's controls (the layout file of this screen is not in the tree): every control the
        /// code declares, in declaration order, each inside the last container declared before it; the top level
        /// flows in fluxo. Handlers named control_Event are attached to that control's event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radioReceber = new global::System.Windows.Forms.RadioButton();
            this.radioPagar = new global::System.Windows.Forms.RadioButton();
            this.groupBoxCustom2 = new global::Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom3 = new global::Meus_Controles.GroupBoxCustom();
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.dataInicial = new global::System.Windows.Forms.DateTimePicker();
            this.label10 = new global::System.Windows.Forms.Label();
            this.panel5 = new global::System.Windows.Forms.Panel();
            this.dataFinal = new global::System.Windows.Forms.DateTimePicker();
            this.label9 = new global::System.Windows.Forms.Label();
            this.groupBoxCustom1 = new global::Meus_Controles.GroupBoxCustom();
            this.rb_todos_titular = new global::System.Windows.Forms.RadioButton();
            this.rb_titular = new global::System.Windows.Forms.RadioButton();
            this.group_titular = new global::Meus_Controles.GroupBoxCustom();
            this.lblDescricao = new global::System.Windows.Forms.Label();
            this.lblCnpj = new global::System.Windows.Forms.Label();
            this.txtCnpjCpf = new global::Meus_Controles.mascara_validar_campos();
            this.lbl_vencidos = new global::System.Windows.Forms.Label();
            this.lbl_titulos_vencidos = new global::System.Windows.Forms.Label();
            this.vencidos_receberBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.label2 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.lbl_receber = new global::System.Windows.Forms.Label();
            this.lbl_pagar = new global::System.Windows.Forms.Label();
            this.dts1 = new global::dataset.dts1();
            this.vencidos_pagarBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.grid_titulos = new global::Meus_Controles.Grid3();
            this.grid_tipo_pagto = new global::Meus_Controles.Grid3();
            this.titulos_gridBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.panel_vencidos = new global::System.Windows.Forms.Panel();
            this.groupBoxCustom4 = new global::Meus_Controles.GroupBoxCustom();
            this.label4 = new global::System.Windows.Forms.Label();
            this.dts2 = new global::dataset.dts2();
            this.lbl_fecha_filtros = new global::System.Windows.Forms.Label();
            this.rb_sem_filtro = new global::System.Windows.Forms.RadioButton();
            this.rb_valor = new global::System.Windows.Forms.RadioButton();
            this.rb_cheque = new global::System.Windows.Forms.RadioButton();
            this.rb_nota = new global::System.Windows.Forms.RadioButton();
            this.rb_pedido = new global::System.Windows.Forms.RadioButton();
            this.rb_complemento = new global::System.Windows.Forms.RadioButton();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.pic_info = new global::System.Windows.Forms.PictureBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.tipo_pagtoBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new global::dataset.dts3();
            this.imageList1 = new global::System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker = new global::System.ComponentModel.BackgroundWorker();
            this.lbl_filtro = new global::System.Windows.Forms.Label();
            this.lbl_encontrados = new global::System.Windows.Forms.Label();
            this.ck_selecionar_todos = new global::System.Windows.Forms.CheckBox();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.cb_titulares = new global::Meus_Controles.combo_help();
            this.cb_clientes = new global::Meus_Controles.combo_help();
            this.cb_clientesBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.pic_sem_filtros = new global::System.Windows.Forms.PictureBox();
            this.cb_ordem = new global::System.Windows.Forms.ComboBox();
            this.cb_tipo_ordem = new global::System.Windows.Forms.ComboBox();
            this.panel_ordem = new global::Meus_Controles.painel_com_bordas();
            this.lbl_fecha_ordem = new global::System.Windows.Forms.Label();
            this.label20 = new global::System.Windows.Forms.Label();
            this.label19 = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.radioVencimento = new global::System.Windows.Forms.RadioButton();
            this.radioEmissao = new global::System.Windows.Forms.RadioButton();
            this.titular = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editar = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.total = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selecionado = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cheque = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.pedido = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.nota = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.juros = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.Desconto = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.emissao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_cheque = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.editado = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpj_cpf = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.descricao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.item = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFiltrar = new global::Meus_Controles.BotaoGrad2();
            this.btn_filtros = new global::Meus_Controles.BotaoGrad2();
            this.btnPesquisa = new global::Meus_Controles.BotaoGrad2();
            this.btn_ordem = new global::Meus_Controles.BotaoGrad2();
            this.label17 = new global::System.Windows.Forms.Label();
            this.btn_baixar = new global::Meus_Controles.BotaoGrad2();
            this.botaoGrad21 = new global::Meus_Controles.BotaoGrad2();
            this.painel_com_bordas1 = new global::Meus_Controles.painel_com_bordas();
            this.label21 = new global::System.Windows.Forms.Label();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.painel_com_bordas2 = new global::Meus_Controles.painel_com_bordas();
            this.lbl_editado = new global::System.Windows.Forms.Label();
            this.label16 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.label15 = new global::System.Windows.Forms.Label();
            this.label14 = new global::System.Windows.Forms.Label();
            this.lblTotal = new global::System.Windows.Forms.Label();
            this.lblTotSel = new global::System.Windows.Forms.Label();
            this.lbl_count_selecionados = new global::System.Windows.Forms.Label();
            this.label18 = new global::System.Windows.Forms.Label();
            this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
            this.btn_config = new global::Meus_Controles.BotaoGrad2();
            this.ds = new global::System.Data.DataSet();
            this.dtEmpresaSenhas = new global::System.Data.DataTable();
            this.dataColumn1 = new global::System.Data.DataColumn();
            this.dataColumn2 = new global::System.Data.DataColumn();
            this.dataColumn3 = new global::System.Data.DataColumn();
            this.dataColumn4 = new global::System.Data.DataColumn();
            this.dataColumn5 = new global::System.Data.DataColumn();
            this.dataColumn6 = new global::System.Data.DataColumn();
            this.dataColumn7 = new global::System.Data.DataColumn();
            this.dtContaContabilDesconto = new global::System.Data.DataTable();
            this.dtContaContabilJuros = new global::System.Data.DataTable();
            this.txt_valor = new global::Meus_Controles.TextBox_global();
            this.txt_nota = new global::Meus_Controles.TextBox_global();
            this.txt_cheque = new global::Meus_Controles.TextBox_global();
            this.txt_pedido = new global::Meus_Controles.TextBox_global();
            this.txt_complemento = new global::Meus_Controles.TextBox_global();
            this.dtOperadora = new global::System.Data.DataTable();
            this.dataColumn8 = new global::System.Data.DataColumn();
            this.dataColumn9 = new global::System.Data.DataColumn();
            this.dataColumn10 = new global::System.Data.DataColumn();
            this.dataColumn11 = new global::System.Data.DataColumn();
            this.dataColumn12 = new global::System.Data.DataColumn();
            this.dataColumn13 = new global::System.Data.DataColumn();
            this.dataColumn14 = new global::System.Data.DataColumn();
            this.dtContaContabilDescontoOperadora = new global::System.Data.DataTable();
            this.dataColumn15 = new global::System.Data.DataColumn();
            this.rbNumeroTitulo = new global::System.Windows.Forms.RadioButton();
            this.label22 = new global::System.Windows.Forms.Label();
            this.txtNumeroTitulo = new global::Meus_Controles.TextBox_global();
            this.group_filtros = new global::Meus_Controles.GroupBoxCustom();
            this.fluxo = new global::System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.group_titular.SuspendLayout();
            this.panel_vencidos.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.cb_titulares.SuspendLayout();
            this.cb_clientes.SuspendLayout();
            this.panel_ordem.SuspendLayout();
            this.panel1.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            this.painel_com_bordas2.SuspendLayout();
            this.group_filtros.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.vencidos_receberBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.vencidos_pagarBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid_titulos)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid_tipo_pagto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.titulos_gridBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tipo_pagtoBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pic_sem_filtros)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtEmpresaSenhas)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabilDesconto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabilJuros)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtOperadora)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabilDescontoOperadora)).BeginInit();
            this.fluxo.SuspendLayout();
            this.SuspendLayout();
            // 
            // fluxo
            // 
            this.fluxo.AutoScroll = true;
            this.fluxo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.fluxo.Name = "fluxo";
            this.fluxo.Padding = new global::System.Windows.Forms.Padding(6, 50, 6, 6);
            this.fluxo.Controls.Add(this.radioReceber);
            this.fluxo.Controls.Add(this.radioPagar);
            this.fluxo.Controls.Add(this.groupBoxCustom2);
            this.fluxo.Controls.Add(this.groupBoxCustom3);
            this.fluxo.Controls.Add(this.panel4);
            this.fluxo.Controls.Add(this.panel5);
            this.fluxo.Controls.Add(this.groupBoxCustom1);
            this.fluxo.Controls.Add(this.group_titular);
            this.fluxo.Controls.Add(this.panel_vencidos);
            this.fluxo.Controls.Add(this.groupBoxCustom4);
            this.fluxo.Controls.Add(this.cb_titulares);
            this.fluxo.Controls.Add(this.cb_clientes);
            this.fluxo.Controls.Add(this.panel_ordem);
            this.fluxo.Controls.Add(this.panel1);
            this.fluxo.Controls.Add(this.painel_com_bordas1);
            this.fluxo.Controls.Add(this.painel_com_bordas2);
            this.fluxo.Controls.Add(this.group_filtros);
            // 
            // groupBoxCustom2
            // 
            // 
            // groupBoxCustom3
            // 
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataInicial);
            this.panel4.Controls.Add(this.label10);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataFinal);
            this.panel5.Controls.Add(this.label9);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.Controls.Add(this.rb_todos_titular);
            this.groupBoxCustom1.Controls.Add(this.rb_titular);
            // 
            // group_titular
            // 
            this.group_titular.Controls.Add(this.lblDescricao);
            this.group_titular.Controls.Add(this.lblCnpj);
            this.group_titular.Controls.Add(this.txtCnpjCpf);
            this.group_titular.Controls.Add(this.lbl_vencidos);
            this.group_titular.Controls.Add(this.lbl_titulos_vencidos);
            this.group_titular.Controls.Add(this.label2);
            this.group_titular.Controls.Add(this.label3);
            this.group_titular.Controls.Add(this.lbl_receber);
            this.group_titular.Controls.Add(this.lbl_pagar);
            this.group_titular.Controls.Add(this.grid_titulos);
            this.group_titular.Controls.Add(this.grid_tipo_pagto);
            // 
            // panel_vencidos
            // 
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.Controls.Add(this.label4);
            this.groupBoxCustom4.Controls.Add(this.lbl_fecha_filtros);
            this.groupBoxCustom4.Controls.Add(this.rb_sem_filtro);
            this.groupBoxCustom4.Controls.Add(this.rb_valor);
            this.groupBoxCustom4.Controls.Add(this.rb_cheque);
            this.groupBoxCustom4.Controls.Add(this.rb_nota);
            this.groupBoxCustom4.Controls.Add(this.rb_pedido);
            this.groupBoxCustom4.Controls.Add(this.rb_complemento);
            this.groupBoxCustom4.Controls.Add(this.label11);
            this.groupBoxCustom4.Controls.Add(this.label8);
            this.groupBoxCustom4.Controls.Add(this.label7);
            this.groupBoxCustom4.Controls.Add(this.label6);
            this.groupBoxCustom4.Controls.Add(this.label5);
            this.groupBoxCustom4.Controls.Add(this.label12);
            this.groupBoxCustom4.Controls.Add(this.pic_info);
            this.groupBoxCustom4.Controls.Add(this.label1);
            this.groupBoxCustom4.Controls.Add(this.lbl_filtro);
            this.groupBoxCustom4.Controls.Add(this.lbl_encontrados);
            this.groupBoxCustom4.Controls.Add(this.ck_selecionar_todos);
            // 
            // cb_titulares
            // 
            // 
            // cb_clientes
            // 
            this.cb_clientes.Controls.Add(this.pic_sem_filtros);
            this.cb_clientes.Controls.Add(this.cb_ordem);
            this.cb_clientes.Controls.Add(this.cb_tipo_ordem);
            // 
            // panel_ordem
            // 
            this.panel_ordem.Controls.Add(this.lbl_fecha_ordem);
            this.panel_ordem.Controls.Add(this.label20);
            this.panel_ordem.Controls.Add(this.label19);
            this.panel_ordem.Controls.Add(this.pictureBox1);
            this.panel_ordem.Controls.Add(this.radioVencimento);
            this.panel_ordem.Controls.Add(this.radioEmissao);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.btn_filtros);
            this.panel1.Controls.Add(this.btnPesquisa);
            this.panel1.Controls.Add(this.btn_ordem);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.btn_baixar);
            this.panel1.Controls.Add(this.botaoGrad21);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Controls.Add(this.label21);
            this.painel_com_bordas1.Controls.Add(this.pictureBox2);
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Controls.Add(this.lbl_editado);
            this.painel_com_bordas2.Controls.Add(this.label16);
            this.painel_com_bordas2.Controls.Add(this.label13);
            this.painel_com_bordas2.Controls.Add(this.label15);
            this.painel_com_bordas2.Controls.Add(this.label14);
            this.painel_com_bordas2.Controls.Add(this.lblTotal);
            this.painel_com_bordas2.Controls.Add(this.lblTotSel);
            this.painel_com_bordas2.Controls.Add(this.lbl_count_selecionados);
            this.painel_com_bordas2.Controls.Add(this.label18);
            this.painel_com_bordas2.Controls.Add(this.pictureBox3);
            this.painel_com_bordas2.Controls.Add(this.btn_config);
            this.painel_com_bordas2.Controls.Add(this.txt_valor);
            this.painel_com_bordas2.Controls.Add(this.txt_nota);
            this.painel_com_bordas2.Controls.Add(this.txt_cheque);
            this.painel_com_bordas2.Controls.Add(this.txt_pedido);
            this.painel_com_bordas2.Controls.Add(this.txt_complemento);
            this.painel_com_bordas2.Controls.Add(this.rbNumeroTitulo);
            this.painel_com_bordas2.Controls.Add(this.label22);
            this.painel_com_bordas2.Controls.Add(this.txtNumeroTitulo);
            // 
            // group_filtros
            // 
            this.dataInicial.Location = new global::System.Drawing.Point(6, 18);
            this.label10.Location = new global::System.Drawing.Point(122, 18);
            this.dataFinal.Location = new global::System.Drawing.Point(6, 18);
            this.label9.Location = new global::System.Drawing.Point(122, 18);
            this.rb_todos_titular.Location = new global::System.Drawing.Point(6, 18);
            this.rb_titular.Location = new global::System.Drawing.Point(127, 18);
            this.lblDescricao.Location = new global::System.Drawing.Point(6, 18);
            this.lblCnpj.Location = new global::System.Drawing.Point(75, 18);
            this.txtCnpjCpf.Location = new global::System.Drawing.Point(111, 18);
            this.lbl_vencidos.Location = new global::System.Drawing.Point(247, 18);
            this.lbl_titulos_vencidos.Location = new global::System.Drawing.Point(6, 44);
            this.label2.Location = new global::System.Drawing.Point(124, 44);
            this.label3.Location = new global::System.Drawing.Point(172, 44);
            this.lbl_receber.Location = new global::System.Drawing.Point(220, 44);
            this.lbl_pagar.Location = new global::System.Drawing.Point(275, 44);
            this.grid_titulos.Location = new global::System.Drawing.Point(6, 65);
            this.grid_tipo_pagto.Location = new global::System.Drawing.Point(6, 291);
            this.label4.Location = new global::System.Drawing.Point(6, 18);
            this.lbl_fecha_filtros.Location = new global::System.Drawing.Point(54, 18);
            this.rb_sem_filtro.Location = new global::System.Drawing.Point(151, 18);
            this.rb_valor.Location = new global::System.Drawing.Point(251, 18);
            this.rb_cheque.Location = new global::System.Drawing.Point(6, 44);
            this.rb_nota.Location = new global::System.Drawing.Point(78, 44);
            this.rb_pedido.Location = new global::System.Drawing.Point(144, 44);
            this.rb_complemento.Location = new global::System.Drawing.Point(216, 44);
            this.label11.Location = new global::System.Drawing.Point(323, 44);
            this.label8.Location = new global::System.Drawing.Point(6, 70);
            this.label7.Location = new global::System.Drawing.Point(54, 70);
            this.label6.Location = new global::System.Drawing.Point(102, 70);
            this.label5.Location = new global::System.Drawing.Point(150, 70);
            this.label12.Location = new global::System.Drawing.Point(198, 70);
            this.pic_info.Location = new global::System.Drawing.Point(253, 70);
            this.label1.Location = new global::System.Drawing.Point(283, 70);
            this.lbl_filtro.Location = new global::System.Drawing.Point(331, 70);
            this.lbl_encontrados.Location = new global::System.Drawing.Point(6, 100);
            this.ck_selecionar_todos.Location = new global::System.Drawing.Point(89, 100);
            this.pic_sem_filtros.Location = new global::System.Drawing.Point(6, 18);
            this.cb_ordem.Location = new global::System.Drawing.Point(36, 18);
            this.cb_tipo_ordem.Location = new global::System.Drawing.Point(6, 48);
            this.lbl_fecha_ordem.Location = new global::System.Drawing.Point(6, 18);
            this.label20.Location = new global::System.Drawing.Point(89, 18);
            this.label19.Location = new global::System.Drawing.Point(144, 18);
            this.pictureBox1.Location = new global::System.Drawing.Point(199, 18);
            this.radioVencimento.Location = new global::System.Drawing.Point(229, 18);
            this.radioEmissao.Location = new global::System.Drawing.Point(6, 48);
            this.btnFiltrar.Location = new global::System.Drawing.Point(6, 18);
            this.btn_filtros.Location = new global::System.Drawing.Point(122, 18);
            this.btnPesquisa.Location = new global::System.Drawing.Point(238, 18);
            this.btn_ordem.Location = new global::System.Drawing.Point(6, 51);
            this.label17.Location = new global::System.Drawing.Point(122, 51);
            this.btn_baixar.Location = new global::System.Drawing.Point(177, 51);
            this.botaoGrad21.Location = new global::System.Drawing.Point(6, 84);
            this.label21.Location = new global::System.Drawing.Point(6, 18);
            this.pictureBox2.Location = new global::System.Drawing.Point(61, 18);
            this.lbl_editado.Location = new global::System.Drawing.Point(6, 18);
            this.label16.Location = new global::System.Drawing.Point(61, 18);
            this.label13.Location = new global::System.Drawing.Point(116, 18);
            this.label15.Location = new global::System.Drawing.Point(171, 18);
            this.label14.Location = new global::System.Drawing.Point(226, 18);
            this.lblTotal.Location = new global::System.Drawing.Point(281, 18);
            this.lblTotSel.Location = new global::System.Drawing.Point(322, 18);
            this.lbl_count_selecionados.Location = new global::System.Drawing.Point(6, 39);
            this.label18.Location = new global::System.Drawing.Point(138, 39);
            this.pictureBox3.Location = new global::System.Drawing.Point(193, 39);
            this.btn_config.Location = new global::System.Drawing.Point(223, 39);
            this.txt_valor.Location = new global::System.Drawing.Point(6, 72);
            this.txt_nota.Location = new global::System.Drawing.Point(142, 72);
            this.txt_cheque.Location = new global::System.Drawing.Point(6, 98);
            this.txt_pedido.Location = new global::System.Drawing.Point(142, 98);
            this.txt_complemento.Location = new global::System.Drawing.Point(6, 124);
            this.rbNumeroTitulo.Location = new global::System.Drawing.Point(142, 124);
            this.label22.Location = new global::System.Drawing.Point(263, 124);
            this.txtNumeroTitulo.Location = new global::System.Drawing.Point(6, 150);
            // 
            // radioReceber
            // 
            this.radioReceber.Name = "radioReceber";
            this.radioReceber.AutoSize = true;
            this.radioReceber.Text = "Receber";
            // 
            // radioPagar
            // 
            this.radioPagar.Name = "radioPagar";
            this.radioPagar.AutoSize = true;
            this.radioPagar.Text = "Pagar";
            this.radioPagar.Click += new System.EventHandler(this.radioPagar_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Size = new global::System.Drawing.Size(200, 60);
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Size = new global::System.Drawing.Size(200, 60);
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            this.panel4.Size = new global::System.Drawing.Size(183, 48);
            // 
            // dataInicial
            // 
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new global::System.Drawing.Size(110, 20);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Label10";
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            this.panel5.Size = new global::System.Drawing.Size(176, 48);
            // 
            // dataFinal
            // 
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new global::System.Drawing.Size(110, 20);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Label9";
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new global::System.Drawing.Size(212, 48);
            // 
            // rb_todos_titular
            // 
            this.rb_todos_titular.Name = "rb_todos_titular";
            this.rb_todos_titular.AutoSize = true;
            this.rb_todos_titular.Text = "Todos os titulares";
            this.rb_todos_titular.Click += new System.EventHandler(this.rb_todos_titular_Click);
            // 
            // rb_titular
            // 
            this.rb_titular.Name = "rb_titular";
            this.rb_titular.AutoSize = true;
            this.rb_titular.Text = "Titular";
            // 
            // group_titular
            // 
            this.group_titular.Name = "group_titular";
            this.group_titular.Size = new global::System.Drawing.Size(778, 521);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Text = "Descricao";
            // 
            // lblCnpj
            // 
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.AutoSize = true;
            this.lblCnpj.Text = "Cnpj";
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new global::System.Drawing.Size(130, 20);
            this.txtCnpjCpf.Validating += new System.ComponentModel.CancelEventHandler(this.txtCnpjCpf_Validating);
            // 
            // lbl_vencidos
            // 
            this.lbl_vencidos.Name = "lbl_vencidos";
            this.lbl_vencidos.AutoSize = true;
            this.lbl_vencidos.Text = "Vencidos";
            // 
            // lbl_titulos_vencidos
            // 
            this.lbl_titulos_vencidos.Name = "lbl_titulos_vencidos";
            this.lbl_titulos_vencidos.AutoSize = true;
            this.lbl_titulos_vencidos.Text = "Titulos vencidos";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Label2";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Label3";
            // 
            // lbl_receber
            // 
            this.lbl_receber.Name = "lbl_receber";
            this.lbl_receber.AutoSize = true;
            this.lbl_receber.Text = "Receber";
            this.lbl_receber.Click += new System.EventHandler(this.lbl_receber_Click);
            // 
            // lbl_pagar
            // 
            this.lbl_pagar.Name = "lbl_pagar";
            this.lbl_pagar.AutoSize = true;
            this.lbl_pagar.Text = "Pagar";
            this.lbl_pagar.Click += new System.EventHandler(this.lbl_pagar_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            // 
            // grid_titulos
            // 
            this.grid_titulos.Name = "grid_titulos";
            this.grid_titulos.Size = new global::System.Drawing.Size(760, 220);
            this.grid_titulos.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.titular, this.complemento, this.editar, this.total, this.valor, this.selecionado, this.cheque, this.pedido, this.nota, this.juros, this.Desconto, this.emissao, this.vencimento, this.tipo, this.titulo, this.numero, this.p_cheque, this.editado, this.cnpj_cpf });
            this.grid_titulos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_titulos_CellContentClick);
            this.grid_titulos.Click += new System.EventHandler(this.grid_titulos_Click);
            this.grid_titulos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_titulos_ColumnHeaderMouseClick);
            this.grid_titulos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_titulos_DataError);
            this.grid_titulos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_titulos_CellFormatting);
            // 
            // grid_tipo_pagto
            // 
            this.grid_tipo_pagto.Name = "grid_tipo_pagto";
            this.grid_tipo_pagto.Size = new global::System.Drawing.Size(760, 220);
            this.grid_tipo_pagto.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.descricao, this.st, this.item });
            this.grid_tipo_pagto.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_tipo_pagto_CellContentClick);
            // 
            // panel_vencidos
            // 
            this.panel_vencidos.Name = "panel_vencidos";
            this.panel_vencidos.Size = new global::System.Drawing.Size(200, 60);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Size = new global::System.Drawing.Size(385, 130);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Label4";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            // 
            // lbl_fecha_filtros
            // 
            this.lbl_fecha_filtros.Name = "lbl_fecha_filtros";
            this.lbl_fecha_filtros.AutoSize = true;
            this.lbl_fecha_filtros.Text = "Fecha filtros";
            this.lbl_fecha_filtros.Click += new System.EventHandler(this.lbl_fecha_filtros_Click);
            // 
            // rb_sem_filtro
            // 
            this.rb_sem_filtro.Name = "rb_sem_filtro";
            this.rb_sem_filtro.AutoSize = true;
            this.rb_sem_filtro.Text = "Sem filtro";
            this.rb_sem_filtro.Enter += new System.EventHandler(this.rb_sem_filtro_Enter);
            this.rb_sem_filtro.Leave += new System.EventHandler(this.rb_sem_filtro_Leave);
            // 
            // rb_valor
            // 
            this.rb_valor.Name = "rb_valor";
            this.rb_valor.AutoSize = true;
            this.rb_valor.Text = "Valor";
            // 
            // rb_cheque
            // 
            this.rb_cheque.Name = "rb_cheque";
            this.rb_cheque.AutoSize = true;
            this.rb_cheque.Text = "Cheque";
            // 
            // rb_nota
            // 
            this.rb_nota.Name = "rb_nota";
            this.rb_nota.AutoSize = true;
            this.rb_nota.Text = "Nota";
            // 
            // rb_pedido
            // 
            this.rb_pedido.Name = "rb_pedido";
            this.rb_pedido.AutoSize = true;
            this.rb_pedido.Text = "Pedido";
            // 
            // rb_complemento
            // 
            this.rb_complemento.Name = "rb_complemento";
            this.rb_complemento.AutoSize = true;
            this.rb_complemento.Text = "Complemento";
            this.rb_complemento.Click += new System.EventHandler(this.rb_complemento_Click);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Label11";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "Label8";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Label7";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Label6";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Label5";
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Text = "Label12";
            // 
            // pic_info
            // 
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new global::System.Drawing.Size(24, 24);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Label1";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // lbl_filtro
            // 
            this.lbl_filtro.Name = "lbl_filtro";
            this.lbl_filtro.AutoSize = true;
            this.lbl_filtro.Text = "";
            // 
            // lbl_encontrados
            // 
            this.lbl_encontrados.Name = "lbl_encontrados";
            this.lbl_encontrados.AutoSize = true;
            this.lbl_encontrados.Text = "0";
            // 
            // ck_selecionar_todos
            // 
            this.ck_selecionar_todos.Name = "ck_selecionar_todos";
            this.ck_selecionar_todos.AutoSize = true;
            this.ck_selecionar_todos.Text = "Selecionar todos";
            this.ck_selecionar_todos.CheckedChanged += new System.EventHandler(this.ck_selecionar_todos_CheckedChanged);
            // 
            // cb_titulares
            // 
            this.cb_titulares.Name = "cb_titulares";
            this.cb_titulares.Size = new global::System.Drawing.Size(200, 60);
            // 
            // cb_clientes
            // 
            this.cb_clientes.Name = "cb_clientes";
            this.cb_clientes.Size = new global::System.Drawing.Size(228, 79);
            // 
            // pic_sem_filtros
            // 
            this.pic_sem_filtros.Name = "pic_sem_filtros";
            this.pic_sem_filtros.Size = new global::System.Drawing.Size(24, 24);
            // 
            // cb_ordem
            // 
            this.cb_ordem.Name = "cb_ordem";
            this.cb_ordem.Size = new global::System.Drawing.Size(180, 21);
            // 
            // cb_tipo_ordem
            // 
            this.cb_tipo_ordem.Name = "cb_tipo_ordem";
            this.cb_tipo_ordem.Size = new global::System.Drawing.Size(180, 21);
            // 
            // panel_ordem
            // 
            this.panel_ordem.Name = "panel_ordem";
            this.panel_ordem.Size = new global::System.Drawing.Size(335, 78);
            // 
            // lbl_fecha_ordem
            // 
            this.lbl_fecha_ordem.Name = "lbl_fecha_ordem";
            this.lbl_fecha_ordem.AutoSize = true;
            this.lbl_fecha_ordem.Text = "Fecha ordem";
            this.lbl_fecha_ordem.Click += new System.EventHandler(this.lbl_fecha_ordem_Click);
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.AutoSize = true;
            this.label20.Text = "Label20";
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.AutoSize = true;
            this.label19.Text = "Label19";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(24, 24);
            // 
            // radioVencimento
            // 
            this.radioVencimento.Name = "radioVencimento";
            this.radioVencimento.AutoSize = true;
            this.radioVencimento.Text = "Vencimento";
            // 
            // radioEmissao
            // 
            this.radioEmissao.Name = "radioEmissao";
            this.radioEmissao.AutoSize = true;
            this.radioEmissao.Text = "Emissão";
            this.radioEmissao.Click += new System.EventHandler(this.radioEmissao_Click);
            // 
            // titular
            // 
            this.titular.DataPropertyName = "titular";
            this.titular.HeaderText = "Titular";
            this.titular.Name = "titular";
            // 
            // complemento
            // 
            this.complemento.DataPropertyName = "complemento";
            this.complemento.HeaderText = "Complemento";
            this.complemento.Name = "complemento";
            // 
            // editar
            // 
            this.editar.DataPropertyName = "editar";
            this.editar.HeaderText = "Editar";
            this.editar.Name = "editar";
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valortitulo";
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            // 
            // selecionado
            // 
            this.selecionado.DataPropertyName = "opcao";
            this.selecionado.HeaderText = "Selecionado";
            this.selecionado.Name = "selecionado";
            // 
            // cheque
            // 
            this.cheque.DataPropertyName = "cheque";
            this.cheque.HeaderText = "Cheque";
            this.cheque.Name = "cheque";
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            this.pedido.HeaderText = "Pedido";
            this.pedido.Name = "pedido";
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            // 
            // juros
            // 
            this.juros.DataPropertyName = "juro";
            this.juros.HeaderText = "Juros";
            this.juros.Name = "juros";
            // 
            // Desconto
            // 
            this.Desconto.DataPropertyName = "Desconto";
            this.Desconto.HeaderText = "Desconto";
            this.Desconto.Name = "Desconto";
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "data";
            this.emissao.HeaderText = "Emissão";
            this.emissao.Name = "emissao";
            // 
            // vencimento
            // 
            this.vencimento.DataPropertyName = "vencimento";
            this.vencimento.HeaderText = "Vencimento";
            this.vencimento.Name = "vencimento";
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            // 
            // titulo
            // 
            this.titulo.DataPropertyName = "titulo";
            this.titulo.HeaderText = "Título";
            this.titulo.Name = "titulo";
            // 
            // numero
            // 
            this.numero.DataPropertyName = "numero";
            this.numero.HeaderText = "Número";
            this.numero.Name = "numero";
            // 
            // p_cheque
            // 
            this.p_cheque.DataPropertyName = "p_cheque";
            this.p_cheque.HeaderText = "P cheque";
            this.p_cheque.Name = "p_cheque";
            // 
            // editado
            // 
            this.editado.DataPropertyName = "editado";
            this.editado.HeaderText = "Editado";
            this.editado.Name = "editado";
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.DataPropertyName = "cgc_cic";
            this.cnpj_cpf.HeaderText = "CNPJ/CPF";
            this.cnpj_cpf.Name = "cnpj_cpf";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(360, 121);
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            // 
            // st
            // 
            this.st.DataPropertyName = "st";
            this.st.HeaderText = "St";
            this.st.Name = "st";
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.HeaderText = "Item";
            this.item.Name = "item";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new global::System.Drawing.Size(110, 27);
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // btn_filtros
            // 
            this.btn_filtros.Name = "btn_filtros";
            this.btn_filtros.Size = new global::System.Drawing.Size(110, 27);
            this.btn_filtros.Text = "Filtros";
            this.btn_filtros.Click += new System.EventHandler(this.btn_filtros_Click);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new global::System.Drawing.Size(110, 27);
            this.btnPesquisa.Text = "Pesquisa";
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // btn_ordem
            // 
            this.btn_ordem.Name = "btn_ordem";
            this.btn_ordem.Size = new global::System.Drawing.Size(110, 27);
            this.btn_ordem.Text = "Ordem";
            this.btn_ordem.Click += new System.EventHandler(this.btn_ordem_Click);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label17.Text = "Label17";
            // 
            // btn_baixar
            // 
            this.btn_baixar.Name = "btn_baixar";
            this.btn_baixar.Size = new global::System.Drawing.Size(110, 27);
            this.btn_baixar.Text = "Baixar";
            this.btn_baixar.Click += new System.EventHandler(this.btn_baixar_Click);
            // 
            // botaoGrad21
            // 
            this.botaoGrad21.Name = "botaoGrad21";
            this.botaoGrad21.Size = new global::System.Drawing.Size(110, 27);
            this.botaoGrad21.Text = "Para o caixa";
            this.botaoGrad21.Click += new System.EventHandler(this.btn_para_caixa_Click);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new global::System.Drawing.Size(120, 52);
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.AutoSize = true;
            this.label21.Text = "Label21";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(24, 24);
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new global::System.Drawing.Size(383, 180);
            // 
            // lbl_editado
            // 
            this.lbl_editado.Name = "lbl_editado";
            this.lbl_editado.AutoSize = true;
            this.lbl_editado.Text = "0,00";
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label16.Text = "Label16";
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Text = "Label13";
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.Text = "Label15";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Text = "Label14";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "0,00";
            // 
            // lblTotSel
            // 
            this.lblTotSel.Name = "lblTotSel";
            this.lblTotSel.AutoSize = true;
            this.lblTotSel.Text = "0,00";
            // 
            // lbl_count_selecionados
            // 
            this.lbl_count_selecionados.Name = "lbl_count_selecionados";
            this.lbl_count_selecionados.AutoSize = true;
            this.lbl_count_selecionados.Text = "0";
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.AutoSize = true;
            this.label18.Text = "Label18";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new global::System.Drawing.Size(24, 24);
            // 
            // btn_config
            // 
            this.btn_config.Name = "btn_config";
            this.btn_config.Size = new global::System.Drawing.Size(110, 27);
            this.btn_config.Text = "Config";
            this.btn_config.Click += new System.EventHandler(this.btn_config_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new global::System.Data.DataTable[] { this.dtEmpresaSenhas, this.dtContaContabilDesconto, this.dtContaContabilJuros, this.dtOperadora, this.dtContaContabilDescontoOperadora });
            // 
            // dtEmpresaSenhas
            // 
            this.dtEmpresaSenhas.TableName = "dtEmpresaSenhas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "dataColumn1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "dataColumn2";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "dataColumn3";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dataColumn4";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "dataColumn5";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "dataColumn6";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "dataColumn7";
            // 
            // dtContaContabilDesconto
            // 
            this.dtContaContabilDesconto.TableName = "dtContaContabilDesconto";
            // 
            // dtContaContabilJuros
            // 
            this.dtContaContabilJuros.TableName = "dtContaContabilJuros";
            // 
            // txt_valor
            // 
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new global::System.Drawing.Size(130, 20);
            this.txt_valor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_valor_KeyPress);
            // 
            // txt_nota
            // 
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.Size = new global::System.Drawing.Size(130, 20);
            // 
            // txt_cheque
            // 
            this.txt_cheque.Name = "txt_cheque";
            this.txt_cheque.Size = new global::System.Drawing.Size(130, 20);
            // 
            // txt_pedido
            // 
            this.txt_pedido.Name = "txt_pedido";
            this.txt_pedido.Size = new global::System.Drawing.Size(130, 20);
            // 
            // txt_complemento
            // 
            this.txt_complemento.Name = "txt_complemento";
            this.txt_complemento.Size = new global::System.Drawing.Size(130, 20);
            // 
            // dtOperadora
            // 
            this.dtOperadora.TableName = "dtOperadora";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "dataColumn8";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "dataColumn9";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "dataColumn10";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "dataColumn11";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "dataColumn12";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "dataColumn13";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "dataColumn14";
            // 
            // dtContaContabilDescontoOperadora
            // 
            this.dtContaContabilDescontoOperadora.TableName = "dtContaContabilDescontoOperadora";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "dataColumn15";
            // 
            // rbNumeroTitulo
            // 
            this.rbNumeroTitulo.Name = "rbNumeroTitulo";
            this.rbNumeroTitulo.AutoSize = true;
            this.rbNumeroTitulo.Text = "Número do título";
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.AutoSize = true;
            this.label22.Text = "Label22";
            // 
            // txtNumeroTitulo
            // 
            this.txtNumeroTitulo.Name = "txtNumeroTitulo";
            this.txtNumeroTitulo.Size = new global::System.Drawing.Size(130, 20);
            // 
            // group_filtros
            // 
            this.group_filtros.Name = "group_filtros";
            this.group_filtros.Size = new global::System.Drawing.Size(200, 60);
            // 
            // Fi_02_00
            // 
            this.ClientSize = new global::System.Drawing.Size(900, 600);
            this.Controls.Add(this.fluxo);
            this.fluxo.SendToBack();
            this.Name = "Fi_02_00";
            this.Text = "BAIXA DE TÍTULOS";
            this.Load += new System.EventHandler(this.Fi_02_00_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.vencidos_receberBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.vencidos_pagarBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid_titulos)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid_tipo_pagto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.titulos_gridBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tipo_pagtoBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pic_sem_filtros)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtEmpresaSenhas)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabilDesconto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabilJuros)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtOperadora)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabilDescontoOperadora)).EndInit();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.group_titular.ResumeLayout(false);
            this.group_titular.PerformLayout();
            this.panel_vencidos.ResumeLayout(false);
            this.panel_vencidos.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.cb_titulares.ResumeLayout(false);
            this.cb_titulares.PerformLayout();
            this.cb_clientes.ResumeLayout(false);
            this.cb_clientes.PerformLayout();
            this.panel_ordem.ResumeLayout(false);
            this.panel_ordem.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            this.group_filtros.ResumeLayout(false);
            this.group_filtros.PerformLayout();
            this.fluxo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.FlowLayoutPanel fluxo;
    }
}
