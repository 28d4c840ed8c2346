using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Meus_Controles;

namespace financeiro
{
    public partial class Fa_10_10 : Form_pai2
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_10_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ds = new DataSet();
            this.dsPagamento = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.cartao = new DataColumn();
            this.TipoPagamentos = new DataTable();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dsConta = new DataTable();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dsPagtoImp = new DataTable();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dtEmpresaSenhas = new DataTable();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dsPlanos = new DataTable();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.txt_cupom = new Meus_Controles.TextBox_global();
            this.txt_nota = new Meus_Controles.TextBox_global();
            this.txt_pedido = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_pesquisar = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label5 = new System.Windows.Forms.Label();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_vendedores = new Meus_Controles.painel_com_bordas(this.components);
            this.ckComissao = new System.Windows.Forms.CheckBox();
            this.grid_vendedores = new Meus_Controles.Grid3();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comissao_porcento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comissao_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_comissao = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_maximiza_vendedor = new System.Windows.Forms.Label();
            this.btn_minimiza_vendedor = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFrete = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblValorLancado = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblValorDiferenca = new System.Windows.Forms.Label();
            this.pagamentos_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.data_emissao = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_vizualizar = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.data_entrega = new System.Windows.Forms.DateTimePicker();
            this.lbl_itens = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl_bloqueio = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.data_ultima = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.lbl_obs = new System.Windows.Forms.Label();
            this.lbl_dados = new System.Windows.Forms.Label();
            this.btn_situacao = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_fecha_pedido = new Meus_Controles.BotaoGrad2(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.btn_trocar_caixa = new Meus_Controles.BotaoGrad2(this.components);
            this.group_caixas = new Meus_Controles.GroupBoxCustom();
            this.panel2 = new System.Windows.Forms.Panel();
            this.date_caixa = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label_controles2 = new System.Windows.Forms.Label();
            this.btn_desconto = new Meus_Controles.BotaoGrad2(this.components);
            this.grid_pagamentos = new Meus_Controles.Grid3();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coluna_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.saldo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lanca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cartao_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_pagto = new System.Windows.Forms.DataGridViewImageColumn();
            this.movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel_troco = new System.Windows.Forms.Panel();
            this.txt_dinheiro = new Meus_Controles.TextBox_Monetario();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.lbl_troco = new System.Windows.Forms.Label();
            this.btn_cupom = new Meus_Controles.BotaoGrad2(this.components);
            this.txt_consumidor_endereco = new System.Windows.Forms.TextBox();
            this.txt_consumidor_cnpj_cpf = new Meus_Controles.mascara_validar_campos();
            this.txt_consumidor_nome = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel_dados_consumidor = new Meus_Controles.painel_com_bordas(this.components);
            this.btnNaoEnvia = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_fecha_cupom = new System.Windows.Forms.Label();
            this.btn_consumidor_continuar = new Meus_Controles.BotaoGrad2(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel_financeiro = new System.Windows.Forms.Panel();
            this.lbl_orc = new System.Windows.Forms.Label();
            this.btn_imprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.ck_imprimir = new System.Windows.Forms.CheckBox();
            this.dts4 = new dataset.dts4();
            this.dts1 = new dataset.dts1();
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.painelDadosCliente = new System.Windows.Forms.Panel();
            this.panelUserSenha = new System.Windows.Forms.Panel();
            this.btnOk = new Meus_Controles.Button_2();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.comboUsuario = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnFecharGerente = new System.Windows.Forms.PictureBox();
            this.btnLiberar = new Meus_Controles.Button_2();
            this.cbPlano = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtMotivoBloqueio = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.ckBloqueio = new System.Windows.Forms.CheckBox();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.txtLimite_credito = new Meus_Controles.TextBox_Monetario();
            this.label28 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagtoImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresaSenhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlanos)).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_vendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_vendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamentos_bindingSource)).BeginInit();
            this.painel_com_bordas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentoBindingSource)).BeginInit();
            this.panel_troco.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel_dados_consumidor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel_financeiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.painelDadosCliente.SuspendLayout();
            this.panelUserSenha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharGerente)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.label_controles2);
            this.painelGradiente_Controles.Controls.Add(this.btn_situacao);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(784, 31);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.btn_situacao, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_controles2, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(877, 1);           
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(10, 7);
            this.label_Controles.Size = new System.Drawing.Size(163, 18);
            this.label_Controles.Text = "FINANCEIRO DO PEDIDO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(822, 10);
            this.checkBox_controles.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsPagamento,
            this.TipoPagamentos,
            this.dsConta,
            this.dsPagtoImp,
            this.dtEmpresaSenhas,
            this.dsPlanos});
            // 
            // dsPagamento
            // 
            this.dsPagamento.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn12,
            this.cartao});
            this.dsPagamento.TableName = "dsPagamentos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "tipo";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "valor";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "saldo";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "auxiliar";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "lanca";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nome_conta";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "atalho";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "descricao";
            // 
            // cartao
            // 
            this.cartao.ColumnName = "cartao";
            // 
            // TipoPagamentos
            // 
            this.TipoPagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5});
            this.TipoPagamentos.TableName = "TipoPagamentos";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "item";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "descricao";
            // 
            // dsConta
            // 
            this.dsConta.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.dsConta.TableName = "dsConta";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "item";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "descricao";
            // 
            // dsPagtoImp
            // 
            this.dsPagtoImp.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17});
            this.dsPagtoImp.TableName = "dsPagtoImp";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "item";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "valor";
            // 
            // dtEmpresaSenhas
            // 
            this.dtEmpresaSenhas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20});
            this.dtEmpresaSenhas.TableName = "dtEmpresaSenhas";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "record_id";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "usuario";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "senhas";
            // 
            // dsPlanos
            // 
            this.dsPlanos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15});
            this.dsPlanos.TableName = "dsPlanos";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "planos";
            this.dataColumn13.DataType = typeof(short);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "parcelas";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "record_id";
            this.dataColumn15.DataType = typeof(int);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 2;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.txt_cupom);
            this.painel_com_bordas1.Controls.Add(this.txt_nota);
            this.painel_com_bordas1.Controls.Add(this.txt_pedido);
            this.painel_com_bordas1.Controls.Add(this.label1);
            this.painel_com_bordas1.Controls.Add(this.label30);
            this.painel_com_bordas1.Controls.Add(this.pictureBox1);
            this.painel_com_bordas1.Controls.Add(this.label4);
            this.painel_com_bordas1.Controls.Add(this.label3);
            this.painel_com_bordas1.Controls.Add(this.label2);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(94, 89);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(366, 62);
            this.painel_com_bordas1.TabIndex = 21;
            // 
            // txt_cupom
            // 
            this.txt_cupom.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_cupom.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_cupom.ForeColor = System.Drawing.Color.Navy;
            this.txt_cupom.Location = new System.Drawing.Point(258, 34);
            this.txt_cupom.Name = "txt_cupom";
            this.txt_cupom.Size = new System.Drawing.Size(100, 22);
            this.txt_cupom.TabIndex = 225;
            this.txt_cupom.Text = "0";
            this.txt_cupom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cupom.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txt_cupom_PreviewKeyDown);
            this.txt_cupom.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cupom_Validating);
            // 
            // txt_nota
            // 
            this.txt_nota.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_nota.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_nota.ForeColor = System.Drawing.Color.Navy;
            this.txt_nota.Location = new System.Drawing.Point(133, 34);
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.Size = new System.Drawing.Size(100, 22);
            this.txt_nota.TabIndex = 4;
            this.txt_nota.Text = "0";
            this.txt_nota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_nota.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txt_nota.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txt_nota_PreviewKeyDown);
            this.txt_nota.Validating += new System.ComponentModel.CancelEventHandler(this.txt_nota_Validating);
            // 
            // txt_pedido
            // 
            this.txt_pedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_pedido.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_pedido.ForeColor = System.Drawing.Color.Navy;
            this.txt_pedido.Location = new System.Drawing.Point(8, 34);
            this.txt_pedido.Name = "txt_pedido";
            this.txt_pedido.Size = new System.Drawing.Size(100, 22);
            this.txt_pedido.TabIndex = 2;
            this.txt_pedido.Text = "0";
            this.txt_pedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txt_pedido.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txt_pedido_PreviewKeyDown);
            this.txt_pedido.Validating += new System.ComponentModel.CancelEventHandler(this.txt_pedido_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(123, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Pesquisa pedido";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.DodgerBlue;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(156, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Dados do CONSUMIDOR";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(366, 17);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(262, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 226;
            this.label4.Text = "nº Cupom Fiscal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(135, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "nº Nota";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "nº Pedido";
            // 
            // btn_pesquisar
            // 
            this.btn_pesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisar.BackgroundImage")));
            this.btn_pesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_pesquisar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.Degrade = true;
            this.btn_pesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_pesquisar.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisar.Image")));
            this.btn_pesquisar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_pesquisar.Location = new System.Drawing.Point(10, 88);
            this.btn_pesquisar.Name = "btn_pesquisar";
            this.btn_pesquisar.Size = new System.Drawing.Size(81, 62);
            this.btn_pesquisar.TabIndex = 224;
            this.btn_pesquisar.Text = "Pesquisar";
            this.btn_pesquisar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_pesquisar.UseVisualStyleBackColor = true;
            this.btn_pesquisar.Click += new System.EventHandler(this.btn_pesquisar_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(12, 180);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.ReadOnly = true;
            this.txtCgcCic.Size = new System.Drawing.Size(127, 21);
            this.txtCgcCic.TabIndex = 20;
            this.txtCgcCic.Valor = "A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(9, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "CNPJ/CPF Cliente";
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BackColor = System.Drawing.Color.White;
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(147, 180);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(382, 21);
            this.txtClienteNome.TabIndex = 24;
            this.txtClienteNome.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(144, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 13);
            this.label6.TabIndex = 225;
            this.label6.Text = "Descrição do Cliente";
            // 
            // panel_vendedores
            // 
            this.panel_vendedores.Arredondamento_borda = 2;
            this.panel_vendedores.BackColor = System.Drawing.Color.White;
            this.panel_vendedores.Controls.Add(this.ckComissao);
            this.panel_vendedores.Controls.Add(this.grid_vendedores);
            this.panel_vendedores.Controls.Add(this.btn_comissao);
            this.panel_vendedores.Controls.Add(this.btn_maximiza_vendedor);
            this.panel_vendedores.Controls.Add(this.btn_minimiza_vendedor);
            this.panel_vendedores.Controls.Add(this.label7);
            this.panel_vendedores.Controls.Add(this.pictureBox2);
            this.panel_vendedores.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_vendedores.Cor_fundo = System.Drawing.Color.White;
            this.panel_vendedores.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_vendedores.ForeColor = System.Drawing.Color.Navy;
            this.panel_vendedores.largura_borda = 1;
            this.panel_vendedores.Location = new System.Drawing.Point(10, 206);
            this.panel_vendedores.Name = "panel_vendedores";
            this.panel_vendedores.Size = new System.Drawing.Size(642, 70);
            this.panel_vendedores.TabIndex = 226;
            // 
            // ckComissao
            // 
            this.ckComissao.AutoSize = true;
            this.ckComissao.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckComissao.Checked = true;
            this.ckComissao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckComissao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckComissao.ForeColor = System.Drawing.Color.White;
            this.ckComissao.Location = new System.Drawing.Point(4, 1);
            this.ckComissao.Name = "ckComissao";
            this.ckComissao.Size = new System.Drawing.Size(214, 17);
            this.ckComissao.TabIndex = 228;
            this.ckComissao.Text = "Gerar títulos a pagar(comissões)";
            this.ckComissao.UseVisualStyleBackColor = false;
            this.ckComissao.Visible = false;
            // 
            // grid_vendedores
            // 
            this.grid_vendedores.AllowUserToAddRows = false;
            this.grid_vendedores.AllowUserToDeleteRows = false;
            this.grid_vendedores.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_vendedores.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.grid_vendedores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grid_vendedores.BackgroundColor = System.Drawing.Color.White;
            this.grid_vendedores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_vendedores.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_vendedores.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_vendedores.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_vendedores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.grid_vendedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_vendedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.remover,
            this.numero,
            this.descricao,
            this.comissao_porcento,
            this.comissao_valor});
            this.grid_vendedores.colunas_decimais = null;
            this.grid_vendedores.colunas_numerico = null;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_vendedores.DefaultCellStyle = dataGridViewCellStyle28;
            this.grid_vendedores.EnableHeadersVisualStyles = false;
            this.grid_vendedores.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_vendedores.Location = new System.Drawing.Point(7, 23);
            this.grid_vendedores.Name = "grid_vendedores";
            this.grid_vendedores.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_vendedores.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_vendedores.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.grid_vendedores.RowHeadersWidth = 23;
            this.grid_vendedores.Size = new System.Drawing.Size(527, 43);
            this.grid_vendedores.TabIndex = 2;
            this.grid_vendedores.texto_maiusculo = true;
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Visible = false;
            this.remover.Width = 70;
            // 
            // numero
            // 
            this.numero.DataPropertyName = "numero";
            this.numero.HeaderText = "nº Vend.";
            this.numero.Name = "numero";
            this.numero.ReadOnly = true;
            this.numero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numero.Width = 75;
            // 
            // descricao
            // 
            this.descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricao.DataPropertyName = "nome";
            this.descricao.HeaderText = "Descrição do vendedor";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // comissao_porcento
            // 
            this.comissao_porcento.DataPropertyName = "comissao";
            this.comissao_porcento.HeaderText = "Com.(%)";
            this.comissao_porcento.Name = "comissao_porcento";
            this.comissao_porcento.ReadOnly = true;
            this.comissao_porcento.Width = 65;
            // 
            // comissao_valor
            // 
            this.comissao_valor.HeaderText = "Com.(R$)";
            this.comissao_valor.Name = "comissao_valor";
            this.comissao_valor.ReadOnly = true;
            this.comissao_valor.Visible = false;
            this.comissao_valor.Width = 65;
            // 
            // btn_comissao
            // 
            this.btn_comissao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_comissao.BackgroundImage")));
            this.btn_comissao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_comissao.CorClique = System.Drawing.Color.LightYellow;
            this.btn_comissao.CorFim = System.Drawing.Color.White;
            this.btn_comissao.CorFocus = System.Drawing.Color.White;
            this.btn_comissao.CorHover = System.Drawing.Color.LightGreen;
            this.btn_comissao.CorInicio = System.Drawing.Color.White;
            this.btn_comissao.CorPadrao = System.Drawing.Color.White;
            this.btn_comissao.Degrade = true;
            this.btn_comissao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_comissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_comissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_comissao.Image = ((System.Drawing.Image)(resources.GetObject("btn_comissao.Image")));
            this.btn_comissao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_comissao.Location = new System.Drawing.Point(540, 21);
            this.btn_comissao.Name = "btn_comissao";
            this.btn_comissao.Size = new System.Drawing.Size(98, 46);
            this.btn_comissao.TabIndex = 227;
            this.btn_comissao.Text = "Comissões";
            this.btn_comissao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_comissao.UseVisualStyleBackColor = true;
            this.btn_comissao.Click += new System.EventHandler(this.btn_comissao_Click);
            // 
            // btn_maximiza_vendedor
            // 
            this.btn_maximiza_vendedor.AutoSize = true;
            this.btn_maximiza_vendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_maximiza_vendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_maximiza_vendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_maximiza_vendedor.ForeColor = System.Drawing.Color.White;
            this.btn_maximiza_vendedor.Location = new System.Drawing.Point(620, 0);
            this.btn_maximiza_vendedor.Name = "btn_maximiza_vendedor";
            this.btn_maximiza_vendedor.Size = new System.Drawing.Size(16, 13);
            this.btn_maximiza_vendedor.TabIndex = 4;
            this.btn_maximiza_vendedor.Text = "+";
            this.btn_maximiza_vendedor.Click += new System.EventHandler(this.label9_Click);
            // 
            // btn_minimiza_vendedor
            // 
            this.btn_minimiza_vendedor.AutoSize = true;
            this.btn_minimiza_vendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_minimiza_vendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_minimiza_vendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_minimiza_vendedor.ForeColor = System.Drawing.Color.White;
            this.btn_minimiza_vendedor.Location = new System.Drawing.Point(601, 0);
            this.btn_minimiza_vendedor.Name = "btn_minimiza_vendedor";
            this.btn_minimiza_vendedor.Size = new System.Drawing.Size(13, 13);
            this.btn_minimiza_vendedor.TabIndex = 3;
            this.btn_minimiza_vendedor.Text = "-";
            this.btn_minimiza_vendedor.Click += new System.EventHandler(this.btn_minimiza_vendedor_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(258, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Vendedores";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(642, 20);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.DodgerBlue;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(203, 282);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 13);
            this.label21.TabIndex = 204;
            this.label21.Text = "FRETE";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFrete
            // 
            this.lblFrete.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblFrete.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblFrete.ForeColor = System.Drawing.Color.White;
            this.lblFrete.Location = new System.Drawing.Point(203, 296);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.Size = new System.Drawing.Size(113, 17);
            this.lblFrete.TabIndex = 203;
            this.lblFrete.Text = "0,00";
            this.lblFrete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.DodgerBlue;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(77, 282);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 13);
            this.label12.TabIndex = 175;
            this.label12.Text = "PRODUTOS";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDesconto
            // 
            this.lblDesconto.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblDesconto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDesconto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDesconto.ForeColor = System.Drawing.Color.White;
            this.lblDesconto.Location = new System.Drawing.Point(317, 296);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(107, 17);
            this.lblDesconto.TabIndex = 173;
            this.lblDesconto.Text = "0,00";
            this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDesconto.Click += new System.EventHandler(this.btn_desconto_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(317, 282);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 13);
            this.label14.TabIndex = 176;
            this.label14.Text = "DESCONTO";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.Click += new System.EventHandler(this.btn_desconto_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Location = new System.Drawing.Point(425, 296);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(125, 17);
            this.lblTotal.TabIndex = 174;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblValorTotal.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblValorTotal.ForeColor = System.Drawing.Color.White;
            this.lblValorTotal.Location = new System.Drawing.Point(77, 296);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(125, 17);
            this.lblValorTotal.TabIndex = 170;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DodgerBlue;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(425, 282);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 13);
            this.label17.TabIndex = 177;
            this.label17.Text = "LÍQUIDO";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.DodgerBlue;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(219, 320);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(165, 13);
            this.label18.TabIndex = 178;
            this.label18.Text = "LANÇADO";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValorLancado
            // 
            this.lblValorLancado.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblValorLancado.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblValorLancado.ForeColor = System.Drawing.Color.White;
            this.lblValorLancado.Location = new System.Drawing.Point(219, 334);
            this.lblValorLancado.Name = "lblValorLancado";
            this.lblValorLancado.Size = new System.Drawing.Size(165, 17);
            this.lblValorLancado.TabIndex = 171;
            this.lblValorLancado.Text = "0,00";
            this.lblValorLancado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.DodgerBlue;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(385, 320);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(165, 13);
            this.label20.TabIndex = 179;
            this.label20.Text = "DIFERENÇA";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValorDiferenca
            // 
            this.lblValorDiferenca.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblValorDiferenca.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.White;
            this.lblValorDiferenca.Location = new System.Drawing.Point(385, 334);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.Size = new System.Drawing.Size(165, 17);
            this.lblValorDiferenca.TabIndex = 172;
            this.lblValorDiferenca.Text = "0,00";
            this.lblValorDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pagamentos_bindingSource
            // 
            this.pagamentos_bindingSource.DataMember = "dsPagamentos";
            this.pagamentos_bindingSource.DataSource = this.ds;
            // 
            // data_emissao
            // 
            this.data_emissao.Enabled = false;
            this.data_emissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_emissao.Location = new System.Drawing.Point(93, 37);
            this.data_emissao.Name = "data_emissao";
            this.data_emissao.Size = new System.Drawing.Size(89, 21);
            this.data_emissao.TabIndex = 228;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(90, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 230;
            this.label8.Text = "Emissão";
            // 
            // btn_vizualizar
            // 
            this.btn_vizualizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_vizualizar.BackgroundImage")));
            this.btn_vizualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_vizualizar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_vizualizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_vizualizar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_vizualizar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_vizualizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_vizualizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_vizualizar.Degrade = true;
            this.btn_vizualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vizualizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_vizualizar.ForeColor = System.Drawing.Color.White;
            this.btn_vizualizar.Image = ((System.Drawing.Image)(resources.GetObject("btn_vizualizar.Image")));
            this.btn_vizualizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_vizualizar.Location = new System.Drawing.Point(656, 205);
            this.btn_vizualizar.Name = "btn_vizualizar";
            this.btn_vizualizar.Size = new System.Drawing.Size(108, 61);
            this.btn_vizualizar.TabIndex = 231;
            this.btn_vizualizar.Text = "Visualizar pedido";
            this.btn_vizualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_vizualizar.UseVisualStyleBackColor = true;
            this.btn_vizualizar.Visible = false;
            this.btn_vizualizar.Click += new System.EventHandler(this.btn_vizualizar_Click);
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 2;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.data_entrega);
            this.painel_com_bordas2.Controls.Add(this.data_emissao);
            this.painel_com_bordas2.Controls.Add(this.lbl_itens);
            this.painel_com_bordas2.Controls.Add(this.label10);
            this.painel_com_bordas2.Controls.Add(this.label9);
            this.painel_com_bordas2.Controls.Add(this.pictureBox4);
            this.painel_com_bordas2.Controls.Add(this.label8);
            this.painel_com_bordas2.Controls.Add(this.label13);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(464, 89);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(298, 62);
            this.painel_com_bordas2.TabIndex = 232;
            // 
            // data_entrega
            // 
            this.data_entrega.Enabled = false;
            this.data_entrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_entrega.Location = new System.Drawing.Point(199, 37);
            this.data_entrega.Name = "data_entrega";
            this.data_entrega.Size = new System.Drawing.Size(89, 21);
            this.data_entrega.TabIndex = 231;
            // 
            // lbl_itens
            // 
            this.lbl_itens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_itens.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_itens.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_itens.Location = new System.Drawing.Point(8, 37);
            this.lbl_itens.Name = "lbl_itens";
            this.lbl_itens.Size = new System.Drawing.Size(70, 21);
            this.lbl_itens.TabIndex = 233;
            this.lbl_itens.Text = "0";
            this.lbl_itens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_itens.Click += new System.EventHandler(this.lbl_itens_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(196, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 232;
            this.label10.Text = "Entrega";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(99, -1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Dados do  pedido";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(298, 17);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Itens";
            // 
            // lbl_bloqueio
            // 
            this.lbl_bloqueio.BackColor = System.Drawing.Color.White;
            this.lbl_bloqueio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_bloqueio.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_bloqueio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_bloqueio.Location = new System.Drawing.Point(546, 173);
            this.lbl_bloqueio.Name = "lbl_bloqueio";
            this.lbl_bloqueio.Size = new System.Drawing.Size(52, 21);
            this.lbl_bloqueio.TabIndex = 235;
            this.lbl_bloqueio.Text = "Não";
            this.lbl_bloqueio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_bloqueio.Click += new System.EventHandler(this.lbl_dados_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(544, 157);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 234;
            this.label16.Text = "Bloqueado";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(617, 157);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 236;
            this.label19.Text = "Ultima compra";
            // 
            // data_ultima
            // 
            this.data_ultima.Enabled = false;
            this.data_ultima.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_ultima.Location = new System.Drawing.Point(610, 174);
            this.data_ultima.Name = "data_ultima";
            this.data_ultima.Size = new System.Drawing.Size(89, 20);
            this.data_ultima.TabIndex = 237;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(714, 157);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 13);
            this.label22.TabIndex = 238;
            this.label22.Text = "OBS";
            // 
            // lbl_obs
            // 
            this.lbl_obs.BackColor = System.Drawing.Color.White;
            this.lbl_obs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_obs.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_obs.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_obs.Location = new System.Drawing.Point(705, 173);
            this.lbl_obs.Name = "lbl_obs";
            this.lbl_obs.Size = new System.Drawing.Size(48, 21);
            this.lbl_obs.TabIndex = 239;
            this.lbl_obs.Text = "Não";
            this.lbl_obs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_obs.Click += new System.EventHandler(this.lbl_dados_Click);
            // 
            // lbl_dados
            // 
            this.lbl_dados.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_dados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_dados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_dados.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_dados.Location = new System.Drawing.Point(342, 164);
            this.lbl_dados.Name = "lbl_dados";
            this.lbl_dados.Size = new System.Drawing.Size(187, 30);
            this.lbl_dados.TabIndex = 240;
            this.lbl_dados.Text = "Visualizar dados do cliente";
            this.lbl_dados.Click += new System.EventHandler(this.lbl_dados_Click);
            this.lbl_dados.MouseEnter += new System.EventHandler(this.label11_MouseEnter);
            this.lbl_dados.MouseLeave += new System.EventHandler(this.lbl_dados_MouseLeave);
            // 
            // btn_situacao
            // 
            this.btn_situacao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_situacao.BackgroundImage")));
            this.btn_situacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_situacao.CorClique = System.Drawing.Color.LightYellow;
            this.btn_situacao.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_situacao.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_situacao.CorHover = System.Drawing.Color.LightGreen;
            this.btn_situacao.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_situacao.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_situacao.Degrade = true;
            this.btn_situacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_situacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_situacao.ForeColor = System.Drawing.Color.White;
            this.btn_situacao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_situacao.Location = new System.Drawing.Point(183, 3);
            this.btn_situacao.Name = "btn_situacao";
            this.btn_situacao.Size = new System.Drawing.Size(186, 24);
            this.btn_situacao.TabIndex = 232;
            this.btn_situacao.Text = "Situação do pedido";
            this.btn_situacao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_situacao.UseVisualStyleBackColor = true;
            this.btn_situacao.Visible = false;
            this.btn_situacao.Click += new System.EventHandler(this.btn_situacao_Click);
            // 
            // btn_fecha_pedido
            // 
            this.btn_fecha_pedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_fecha_pedido.BackgroundImage")));
            this.btn_fecha_pedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_fecha_pedido.CorClique = System.Drawing.Color.LightYellow;
            this.btn_fecha_pedido.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_fecha_pedido.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_fecha_pedido.CorHover = System.Drawing.Color.LightGreen;
            this.btn_fecha_pedido.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_fecha_pedido.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_fecha_pedido.Degrade = true;
            this.btn_fecha_pedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fecha_pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_fecha_pedido.ForeColor = System.Drawing.Color.White;
            this.btn_fecha_pedido.Image = ((System.Drawing.Image)(resources.GetObject("btn_fecha_pedido.Image")));
            this.btn_fecha_pedido.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_fecha_pedido.Location = new System.Drawing.Point(656, 413);
            this.btn_fecha_pedido.Name = "btn_fecha_pedido";
            this.btn_fecha_pedido.Size = new System.Drawing.Size(108, 71);
            this.btn_fecha_pedido.TabIndex = 247;
            this.btn_fecha_pedido.Text = "Fechar financeiro";
            this.btn_fecha_pedido.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_fecha_pedido.UseVisualStyleBackColor = true;
            this.btn_fecha_pedido.Click += new System.EventHandler(this.btn_fecha_pedido_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(133, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 13);
            this.label11.TabIndex = 317;
            this.label11.Text = "Selecione o caixa";
            // 
            // pic_info
            // 
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(246, -1);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 319;
            this.pic_info.TabStop = false;
            // 
            // btn_trocar_caixa
            // 
            this.btn_trocar_caixa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_trocar_caixa.BackgroundImage")));
            this.btn_trocar_caixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_trocar_caixa.CorClique = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btn_trocar_caixa.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_trocar_caixa.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_trocar_caixa.CorHover = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_trocar_caixa.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_trocar_caixa.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_trocar_caixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_trocar_caixa.Degrade = true;
            this.btn_trocar_caixa.Enabled = false;
            this.btn_trocar_caixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_trocar_caixa.ForeColor = System.Drawing.Color.White;
            this.btn_trocar_caixa.Image = ((System.Drawing.Image)(resources.GetObject("btn_trocar_caixa.Image")));
            this.btn_trocar_caixa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_trocar_caixa.Location = new System.Drawing.Point(10, 6);
            this.btn_trocar_caixa.Name = "btn_trocar_caixa";
            this.btn_trocar_caixa.Size = new System.Drawing.Size(114, 26);
            this.btn_trocar_caixa.TabIndex = 320;
            this.btn_trocar_caixa.Text = "Trocar caixa";
            this.btn_trocar_caixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_trocar_caixa.UseVisualStyleBackColor = true;
            this.btn_trocar_caixa.Click += new System.EventHandler(this.btn_trocar_caixa_Click);
            // 
            // group_caixas
            // 
            this.group_caixas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_caixas.BackgroundColor = System.Drawing.Color.White;
            this.group_caixas.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_caixas.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_caixas.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_caixas.BorderThickness = 1F;
            this.group_caixas.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_caixas.GroupImage = null;
            this.group_caixas.GroupTitle = "";
            this.group_caixas.Location = new System.Drawing.Point(136, 8);
            this.group_caixas.Name = "group_caixas";
            this.group_caixas.Padding = new System.Windows.Forms.Padding(20);
            this.group_caixas.PaintGroupBox = false;
            this.group_caixas.RoundCorners = 2;
            this.group_caixas.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_caixas.ShadowControl = false;
            this.group_caixas.ShadowThickness = 3;
            this.group_caixas.Size = new System.Drawing.Size(628, 76);
            this.group_caixas.TabIndex = 316;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.date_caixa);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Location = new System.Drawing.Point(16, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(96, 37);
            this.panel2.TabIndex = 318;
            // 
            // date_caixa
            // 
            this.date_caixa.Enabled = false;
            this.date_caixa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_caixa.Location = new System.Drawing.Point(0, 17);
            this.date_caixa.Name = "date_caixa";
            this.date_caixa.Size = new System.Drawing.Size(96, 20);
            this.date_caixa.TabIndex = 167;
            this.date_caixa.ValueChanged += new System.EventHandler(this.date_caixa_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 13);
            this.label15.TabIndex = 168;
            this.label15.Text = "Data do caixa";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cash-register-202912.png");
            // 
            // label_controles2
            // 
            this.label_controles2.AutoSize = true;
            this.label_controles2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label_controles2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label_controles2.ForeColor = System.Drawing.Color.White;
            this.label_controles2.Location = new System.Drawing.Point(399, 9);
            this.label_controles2.Name = "label_controles2";
            this.label_controles2.Size = new System.Drawing.Size(0, 14);
            this.label_controles2.TabIndex = 233;
            // 
            // btn_desconto
            // 
            this.btn_desconto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_desconto.BackgroundImage")));
            this.btn_desconto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_desconto.CorClique = System.Drawing.Color.LightYellow;
            this.btn_desconto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_desconto.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_desconto.CorHover = System.Drawing.Color.LightGreen;
            this.btn_desconto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_desconto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_desconto.Degrade = true;
            this.btn_desconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_desconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_desconto.ForeColor = System.Drawing.Color.White;
            this.btn_desconto.Image = ((System.Drawing.Image)(resources.GetObject("btn_desconto.Image")));
            this.btn_desconto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_desconto.Location = new System.Drawing.Point(656, 269);
            this.btn_desconto.Name = "btn_desconto";
            this.btn_desconto.Size = new System.Drawing.Size(108, 28);
            this.btn_desconto.TabIndex = 321;
            this.btn_desconto.Text = "Desconto";
            this.btn_desconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_desconto.UseVisualStyleBackColor = true;
            this.btn_desconto.Visible = false;
            this.btn_desconto.Click += new System.EventHandler(this.btn_desconto_Click);
            // 
            // grid_pagamentos
            // 
            this.grid_pagamentos.AllowUserToAddRows = false;
            this.grid_pagamentos.AllowUserToDeleteRows = false;
            this.grid_pagamentos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_pagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.grid_pagamentos.AutoGenerateColumns = false;
            this.grid_pagamentos.BackgroundColor = System.Drawing.Color.White;
            this.grid_pagamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_pagamentos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_pagamentos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_pagamentos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_pagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.grid_pagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_pagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipo,
            this.coluna_descricao,
            this.valor,
            this.saldo_,
            this.auxiliar,
            this.lanca,
            this.nome_conta,
            this.cartao_,
            this.remover_pagto});
            this.grid_pagamentos.colunas_decimais = null;
            this.grid_pagamentos.colunas_numerico = null;
            this.grid_pagamentos.DataMember = "dsPagamentos";
            this.grid_pagamentos.DataSource = this.ds;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_pagamentos.DefaultCellStyle = dataGridViewCellStyle32;
            this.grid_pagamentos.EnableHeadersVisualStyles = false;
            this.grid_pagamentos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_pagamentos.Location = new System.Drawing.Point(10, 356);
            this.grid_pagamentos.Max_de_linhas = 6;
            this.grid_pagamentos.Name = "grid_pagamentos";
            this.grid_pagamentos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_pagamentos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_pagamentos.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.grid_pagamentos.RowHeadersWidth = 23;
            this.grid_pagamentos.Size = new System.Drawing.Size(642, 183);
            this.grid_pagamentos.TabIndex = 227;
            this.grid_pagamentos.texto_maiusculo = true;
            this.grid_pagamentos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_pagamentos_CellContentClick);
            this.grid_pagamentos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_pagamentos_DataError);
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.Visible = false;
            // 
            // coluna_descricao
            // 
            this.coluna_descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.coluna_descricao.DataPropertyName = "descricao";
            this.coluna_descricao.HeaderText = "Descricao";
            this.coluna_descricao.Name = "coluna_descricao";
            this.coluna_descricao.ReadOnly = true;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.valor.DefaultCellStyle = dataGridViewCellStyle34;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // saldo_
            // 
            this.saldo_.DataPropertyName = "saldo";
            this.saldo_.HeaderText = "saldo";
            this.saldo_.Name = "saldo_";
            this.saldo_.Visible = false;
            // 
            // auxiliar
            // 
            this.auxiliar.DataPropertyName = "auxiliar";
            this.auxiliar.HeaderText = "auxiliar";
            this.auxiliar.Name = "auxiliar";
            this.auxiliar.Visible = false;
            // 
            // lanca
            // 
            this.lanca.DataPropertyName = "lanca";
            this.lanca.HeaderText = "lanca";
            this.lanca.Name = "lanca";
            this.lanca.Visible = false;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "nome_conta";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.Visible = false;
            // 
            // cartao_
            // 
            this.cartao_.DataPropertyName = "cartao";
            this.cartao_.HeaderText = "cartao";
            this.cartao_.Name = "cartao_";
            this.cartao_.Visible = false;
            // 
            // remover_pagto
            // 
            this.remover_pagto.HeaderText = "Zerar";
            this.remover_pagto.Image = ((System.Drawing.Image)(resources.GetObject("remover_pagto.Image")));
            this.remover_pagto.Name = "remover_pagto";
            this.remover_pagto.Width = 60;
            // 
            // panel_troco
            // 
            this.panel_troco.BackColor = System.Drawing.Color.White;
            this.panel_troco.Controls.Add(this.txt_dinheiro);
            this.panel_troco.Controls.Add(this.panel12);
            this.panel_troco.Controls.Add(this.lbl_troco);
            this.panel_troco.Location = new System.Drawing.Point(656, 301);
            this.panel_troco.Name = "panel_troco";
            this.panel_troco.Size = new System.Drawing.Size(108, 73);
            this.panel_troco.TabIndex = 322;
            this.panel_troco.Visible = false;
            // 
            // txt_dinheiro
            // 
            this.txt_dinheiro.casas_decimais_manual = false;
            this.txt_dinheiro.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.txt_dinheiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_dinheiro.Location = new System.Drawing.Point(4, 25);
            this.txt_dinheiro.Name = "txt_dinheiro";
            this.txt_dinheiro.numero_casas_decimais_manual = 2;
            this.txt_dinheiro.Size = new System.Drawing.Size(100, 18);
            this.txt_dinheiro.TabIndex = 206;
            this.txt_dinheiro.Text = "0,00";
            this.txt_dinheiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dinheiro.TextChanged += new System.EventHandler(this.txt_dinheiro_TextChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel12.Controls.Add(this.label24);
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(148, 20);
            this.panel12.TabIndex = 205;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(3, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(103, 12);
            this.label24.TabIndex = 205;
            this.label24.Text = "TROCO PARA R$:";
            // 
            // lbl_troco
            // 
            this.lbl_troco.BackColor = System.Drawing.Color.Transparent;
            this.lbl_troco.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_troco.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_troco.Location = new System.Drawing.Point(5, 49);
            this.lbl_troco.Name = "lbl_troco";
            this.lbl_troco.Size = new System.Drawing.Size(99, 17);
            this.lbl_troco.TabIndex = 204;
            this.lbl_troco.Text = "0,00";
            this.lbl_troco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cupom
            // 
            this.btn_cupom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cupom.BackgroundImage")));
            this.btn_cupom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cupom.CorClique = System.Drawing.Color.LightYellow;
            this.btn_cupom.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_cupom.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_cupom.CorHover = System.Drawing.Color.LightGreen;
            this.btn_cupom.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_cupom.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_cupom.Degrade = true;
            this.btn_cupom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cupom.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Bold);
            this.btn_cupom.ForeColor = System.Drawing.Color.White;
            this.btn_cupom.Image = ((System.Drawing.Image)(resources.GetObject("btn_cupom.Image")));
            this.btn_cupom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cupom.Location = new System.Drawing.Point(656, 379);
            this.btn_cupom.Name = "btn_cupom";
            this.btn_cupom.Size = new System.Drawing.Size(108, 31);
            this.btn_cupom.TabIndex = 323;
            this.btn_cupom.Text = "Cupom Fiscal";
            this.btn_cupom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cupom.UseVisualStyleBackColor = true;
            this.btn_cupom.Visible = false;
            this.btn_cupom.Click += new System.EventHandler(this.btn_cupom_Click);
            // 
            // txt_consumidor_endereco
            // 
            this.txt_consumidor_endereco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_consumidor_endereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_consumidor_endereco.ForeColor = System.Drawing.Color.Navy;
            this.txt_consumidor_endereco.Location = new System.Drawing.Point(19, 137);
            this.txt_consumidor_endereco.MaxLength = 48;
            this.txt_consumidor_endereco.Name = "txt_consumidor_endereco";
            this.txt_consumidor_endereco.Size = new System.Drawing.Size(367, 20);
            this.txt_consumidor_endereco.TabIndex = 23;
            // 
            // txt_consumidor_cnpj_cpf
            // 
            this.txt_consumidor_cnpj_cpf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_consumidor_cnpj_cpf.Culture = new CultureInfo("en-US");
            this.txt_consumidor_cnpj_cpf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_consumidor_cnpj_cpf.ForeColor = System.Drawing.Color.Navy;
            this.txt_consumidor_cnpj_cpf.Location = new System.Drawing.Point(18, 44);
            this.txt_consumidor_cnpj_cpf.Name = "txt_consumidor_cnpj_cpf";
            this.txt_consumidor_cnpj_cpf.Prench_obrigatorio = false;
            this.txt_consumidor_cnpj_cpf.Size = new System.Drawing.Size(191, 21);
            this.txt_consumidor_cnpj_cpf.TabIndex = 26;
            this.txt_consumidor_cnpj_cpf.Valor = "A";
            // 
            // txt_consumidor_nome
            // 
            this.txt_consumidor_nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_consumidor_nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_consumidor_nome.ForeColor = System.Drawing.Color.Navy;
            this.txt_consumidor_nome.Location = new System.Drawing.Point(18, 91);
            this.txt_consumidor_nome.MaxLength = 30;
            this.txt_consumidor_nome.Name = "txt_consumidor_nome";
            this.txt_consumidor_nome.Size = new System.Drawing.Size(367, 20);
            this.txt_consumidor_nome.TabIndex = 20;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label23.Location = new System.Drawing.Point(16, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "CNPJ/CPF";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(16, 73);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 22;
            this.label25.Text = "Nome";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label26.Location = new System.Drawing.Point(16, 120);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 13);
            this.label26.TabIndex = 24;
            this.label26.Text = "Endereço";
            // 
            // panel_dados_consumidor
            // 
            this.panel_dados_consumidor.Arredondamento_borda = 2;
            this.panel_dados_consumidor.BackColor = System.Drawing.Color.White;
            this.panel_dados_consumidor.Controls.Add(this.btnNaoEnvia);
            this.panel_dados_consumidor.Controls.Add(this.lbl_fecha_cupom);
            this.panel_dados_consumidor.Controls.Add(this.btn_consumidor_continuar);
            this.panel_dados_consumidor.Controls.Add(this.txt_consumidor_endereco);
            this.panel_dados_consumidor.Controls.Add(this.txt_consumidor_cnpj_cpf);
            this.panel_dados_consumidor.Controls.Add(this.pictureBox3);
            this.panel_dados_consumidor.Controls.Add(this.txt_consumidor_nome);
            this.panel_dados_consumidor.Controls.Add(this.label23);
            this.panel_dados_consumidor.Controls.Add(this.label25);
            this.panel_dados_consumidor.Controls.Add(this.label26);
            this.panel_dados_consumidor.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_dados_consumidor.Cor_fundo = System.Drawing.Color.White;
            this.panel_dados_consumidor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_dados_consumidor.ForeColor = System.Drawing.Color.Navy;
            this.panel_dados_consumidor.largura_borda = 1;
            this.panel_dados_consumidor.Location = new System.Drawing.Point(184, 95);
            this.panel_dados_consumidor.Name = "panel_dados_consumidor";
            this.panel_dados_consumidor.Size = new System.Drawing.Size(405, 212);
            this.panel_dados_consumidor.TabIndex = 325;
            this.panel_dados_consumidor.Visible = false;
            // 
            // btnNaoEnvia
            // 
            this.btnNaoEnvia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNaoEnvia.BackgroundImage")));
            this.btnNaoEnvia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNaoEnvia.CorClique = System.Drawing.Color.LightYellow;
            this.btnNaoEnvia.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNaoEnvia.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnNaoEnvia.CorHover = System.Drawing.Color.LightGreen;
            this.btnNaoEnvia.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNaoEnvia.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNaoEnvia.Degrade = true;
            this.btnNaoEnvia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNaoEnvia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNaoEnvia.ForeColor = System.Drawing.Color.White;
            this.btnNaoEnvia.Image = ((System.Drawing.Image)(resources.GetObject("btnNaoEnvia.Image")));
            this.btnNaoEnvia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNaoEnvia.Location = new System.Drawing.Point(74, 164);
            this.btnNaoEnvia.Name = "btnNaoEnvia";
            this.btnNaoEnvia.Size = new System.Drawing.Size(113, 31);
            this.btnNaoEnvia.TabIndex = 324;
            this.btnNaoEnvia.Text = "Não enviar";
            this.btnNaoEnvia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNaoEnvia.UseVisualStyleBackColor = true;
            this.btnNaoEnvia.Click += new System.EventHandler(this.btnNaoEnvia_Click);
            // 
            // lbl_fecha_cupom
            // 
            this.lbl_fecha_cupom.AutoSize = true;
            this.lbl_fecha_cupom.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_fecha_cupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_fecha_cupom.ForeColor = System.Drawing.Color.White;
            this.lbl_fecha_cupom.Location = new System.Drawing.Point(389, 2);
            this.lbl_fecha_cupom.Name = "lbl_fecha_cupom";
            this.lbl_fecha_cupom.Size = new System.Drawing.Size(15, 13);
            this.lbl_fecha_cupom.TabIndex = 326;
            this.lbl_fecha_cupom.Text = "X";
            this.lbl_fecha_cupom.Click += new System.EventHandler(this.lbl_fecha_cupom_Click);
            // 
            // btn_consumidor_continuar
            // 
            this.btn_consumidor_continuar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_consumidor_continuar.BackgroundImage")));
            this.btn_consumidor_continuar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_consumidor_continuar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_consumidor_continuar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_consumidor_continuar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_consumidor_continuar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_consumidor_continuar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_consumidor_continuar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_consumidor_continuar.Degrade = true;
            this.btn_consumidor_continuar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_consumidor_continuar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_consumidor_continuar.ForeColor = System.Drawing.Color.White;
            this.btn_consumidor_continuar.Image = ((System.Drawing.Image)(resources.GetObject("btn_consumidor_continuar.Image")));
            this.btn_consumidor_continuar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_consumidor_continuar.Location = new System.Drawing.Point(219, 164);
            this.btn_consumidor_continuar.Name = "btn_consumidor_continuar";
            this.btn_consumidor_continuar.Size = new System.Drawing.Size(112, 31);
            this.btn_consumidor_continuar.TabIndex = 325;
            this.btn_consumidor_continuar.Text = "Enviar";
            this.btn_consumidor_continuar.UseVisualStyleBackColor = true;
            this.btn_consumidor_continuar.Click += new System.EventHandler(this.btn_consumidor_continuar_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(405, 21);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // panel_financeiro
            // 
            this.panel_financeiro.BackColor = System.Drawing.Color.White;
            this.panel_financeiro.Controls.Add(this.lbl_orc);
            this.panel_financeiro.Controls.Add(this.panel_vendedores);
            this.panel_financeiro.Controls.Add(this.btn_imprimir);
            this.panel_financeiro.Controls.Add(this.ck_imprimir);
            this.panel_financeiro.Controls.Add(this.txtCgcCic);
            this.panel_financeiro.Controls.Add(this.txtClienteNome);
            this.panel_financeiro.Controls.Add(this.btn_trocar_caixa);
            this.panel_financeiro.Controls.Add(this.label20);
            this.panel_financeiro.Controls.Add(this.btn_cupom);
            this.panel_financeiro.Controls.Add(this.panel_troco);
            this.panel_financeiro.Controls.Add(this.label18);
            this.panel_financeiro.Controls.Add(this.btn_desconto);
            this.panel_financeiro.Controls.Add(this.painel_com_bordas1);
            this.panel_financeiro.Controls.Add(this.label11);
            this.panel_financeiro.Controls.Add(this.label17);
            this.panel_financeiro.Controls.Add(this.btn_pesquisar);
            this.panel_financeiro.Controls.Add(this.btn_fecha_pedido);
            this.panel_financeiro.Controls.Add(this.lblValorTotal);
            this.panel_financeiro.Controls.Add(this.pic_info);
            this.panel_financeiro.Controls.Add(this.lblTotal);
            this.panel_financeiro.Controls.Add(this.label5);
            this.panel_financeiro.Controls.Add(this.group_caixas);
            this.panel_financeiro.Controls.Add(this.label14);
            this.panel_financeiro.Controls.Add(this.lblDesconto);
            this.panel_financeiro.Controls.Add(this.panel2);
            this.panel_financeiro.Controls.Add(this.label6);
            this.panel_financeiro.Controls.Add(this.label12);
            this.panel_financeiro.Controls.Add(this.lblFrete);
            this.panel_financeiro.Controls.Add(this.label21);
            this.panel_financeiro.Controls.Add(this.btn_vizualizar);
            this.panel_financeiro.Controls.Add(this.lbl_dados);
            this.panel_financeiro.Controls.Add(this.painel_com_bordas2);
            this.panel_financeiro.Controls.Add(this.lbl_obs);
            this.panel_financeiro.Controls.Add(this.label16);
            this.panel_financeiro.Controls.Add(this.label22);
            this.panel_financeiro.Controls.Add(this.lbl_bloqueio);
            this.panel_financeiro.Controls.Add(this.data_ultima);
            this.panel_financeiro.Controls.Add(this.label19);
            this.panel_financeiro.Controls.Add(this.lblValorLancado);
            this.panel_financeiro.Controls.Add(this.lblValorDiferenca);
            this.panel_financeiro.Controls.Add(this.grid_pagamentos);
            this.panel_financeiro.Location = new System.Drawing.Point(12, 34);
            this.panel_financeiro.Name = "panel_financeiro";
            this.panel_financeiro.Size = new System.Drawing.Size(770, 560);
            this.panel_financeiro.TabIndex = 326;
            // 
            // lbl_orc
            // 
            this.lbl_orc.AutoSize = true;
            this.lbl_orc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_orc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_orc.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_orc.Location = new System.Drawing.Point(5, 542);
            this.lbl_orc.Name = "lbl_orc";
            this.lbl_orc.Size = new System.Drawing.Size(379, 13);
            this.lbl_orc.TabIndex = 326;
            this.lbl_orc.Text = "Forma de pagamento exibida é importada do orçamento!";
            this.lbl_orc.Visible = false;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.BackgroundImage")));
            this.btn_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_imprimir.CorClique = System.Drawing.Color.LightYellow;
            this.btn_imprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_imprimir.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_imprimir.CorHover = System.Drawing.Color.LightGreen;
            this.btn_imprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_imprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_imprimir.Degrade = true;
            this.btn_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_imprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_imprimir.ForeColor = System.Drawing.Color.White;
            this.btn_imprimir.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.Image")));
            this.btn_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_imprimir.Location = new System.Drawing.Point(656, 486);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(108, 29);
            this.btn_imprimir.TabIndex = 325;
            this.btn_imprimir.Text = "Imprimir";
            this.btn_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_imprimir.UseVisualStyleBackColor = true;
            this.btn_imprimir.Visible = false;
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            // 
            // ck_imprimir
            // 
            this.ck_imprimir.AutoSize = true;
            this.ck_imprimir.BackColor = System.Drawing.Color.White;
            this.ck_imprimir.Checked = true;
            this.ck_imprimir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_imprimir.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_imprimir.ForeColor = System.Drawing.Color.Navy;
            this.ck_imprimir.Location = new System.Drawing.Point(672, 489);
            this.ck_imprimir.Name = "ck_imprimir";
            this.ck_imprimir.Size = new System.Drawing.Size(76, 17);
            this.ck_imprimir.TabIndex = 324;
            this.ck_imprimir.Text = "Imprimir";
            this.ck_imprimir.UseVisualStyleBackColor = false;
            this.ck_imprimir.Visible = false;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // painelDadosCliente
            // 
            this.painelDadosCliente.BackColor = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelDadosCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelDadosCliente.Controls.Add(this.panelUserSenha);
            this.painelDadosCliente.Controls.Add(this.btnLiberar);
            this.painelDadosCliente.Controls.Add(this.cbPlano);
            this.painelDadosCliente.Controls.Add(this.label27);
            this.painelDadosCliente.Controls.Add(this.txtMotivoBloqueio);
            this.painelDadosCliente.Controls.Add(this.label29);
            this.painelDadosCliente.Controls.Add(this.ckBloqueio);
            this.painelDadosCliente.Controls.Add(this.btnSalvar);
            this.painelDadosCliente.Controls.Add(this.txtLimite_credito);
            this.painelDadosCliente.Controls.Add(this.label28);
            this.painelDadosCliente.Controls.Add(this.panel1);
            this.painelDadosCliente.Location = new System.Drawing.Point(195, 123);
            this.painelDadosCliente.Name = "painelDadosCliente";
            this.painelDadosCliente.Size = new System.Drawing.Size(398, 199);
            this.painelDadosCliente.TabIndex = 328;
            this.painelDadosCliente.Visible = false;
            // 
            // panelUserSenha
            // 
            this.panelUserSenha.BackColor = System.Drawing.Color.Gainsboro;
            this.panelUserSenha.Controls.Add(this.btnOk);
            this.panelUserSenha.Controls.Add(this.txtSenha);
            this.panelUserSenha.Controls.Add(this.comboUsuario);
            this.panelUserSenha.Controls.Add(this.label32);
            this.panelUserSenha.Controls.Add(this.label33);
            this.panelUserSenha.Controls.Add(this.btnFecharGerente);
            this.panelUserSenha.Location = new System.Drawing.Point(62, 36);
            this.panelUserSenha.Name = "panelUserSenha";
            this.panelUserSenha.Size = new System.Drawing.Size(253, 145);
            this.panelUserSenha.TabIndex = 329;
            this.panelUserSenha.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.Navy;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(97, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.PressedButton = false;
            this.btnOk.Size = new System.Drawing.Size(58, 25);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(22, 80);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(210, 21);
            this.txtSenha.TabIndex = 5;
            // 
            // comboUsuario
            // 
            this.comboUsuario.DataSource = this.ds;
            this.comboUsuario.DisplayMember = "dtEmpresaSenhas.usuario";
            this.comboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboUsuario.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboUsuario.FormattingEnabled = true;
            this.comboUsuario.Location = new System.Drawing.Point(26, 26);
            this.comboUsuario.Name = "comboUsuario";
            this.comboUsuario.Size = new System.Drawing.Size(200, 21);
            this.comboUsuario.TabIndex = 0;
            this.comboUsuario.ValueMember = "dtEmpresaSenhas.record_id";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.Location = new System.Drawing.Point(23, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Senha";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label33.Location = new System.Drawing.Point(23, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(57, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Usuário";
            // 
            // btnFecharGerente
            // 
            this.btnFecharGerente.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharGerente.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharGerente.Image")));
            this.btnFecharGerente.Location = new System.Drawing.Point(236, 3);
            this.btnFecharGerente.Name = "btnFecharGerente";
            this.btnFecharGerente.Size = new System.Drawing.Size(14, 15);
            this.btnFecharGerente.TabIndex = 201;
            this.btnFecharGerente.TabStop = false;
            this.btnFecharGerente.Click += new System.EventHandler(this.btnFecharGerente_Click_1);
            // 
            // btnLiberar
            // 
            this.btnLiberar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLiberar.BackColor = System.Drawing.Color.Transparent;
            this.btnLiberar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLiberar.ForeColor = System.Drawing.Color.Navy;
            this.btnLiberar.Image = ((System.Drawing.Image)(resources.GetObject("btnLiberar.Image")));
            this.btnLiberar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiberar.Location = new System.Drawing.Point(101, 153);
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.PressedButton = false;
            this.btnLiberar.Size = new System.Drawing.Size(78, 35);
            this.btnLiberar.TabIndex = 214;
            this.btnLiberar.Text = "Liberar";
            this.btnLiberar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLiberar.Click += new System.EventHandler(this.btnLiberar_Click_1);
            // 
            // cbPlano
            // 
            this.cbPlano.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ds, "dsPlanos.record_id", true));
            this.cbPlano.DataSource = this.ds;
            this.cbPlano.DisplayMember = "dsPlanos.parcelas";
            this.cbPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlano.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbPlano.ForeColor = System.Drawing.Color.Navy;
            this.cbPlano.FormattingEnabled = true;
            this.cbPlano.Location = new System.Drawing.Point(21, 55);
            this.cbPlano.Name = "cbPlano";
            this.cbPlano.Size = new System.Drawing.Size(155, 21);
            this.cbPlano.TabIndex = 210;
            this.cbPlano.ValueMember = "dsPlanos.record_id";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(26, 37);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(144, 13);
            this.label27.TabIndex = 209;
            this.label27.Text = "Plano de pagamento ";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtMotivoBloqueio
            // 
            this.txtMotivoBloqueio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotivoBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMotivoBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.txtMotivoBloqueio.Location = new System.Drawing.Point(217, 85);
            this.txtMotivoBloqueio.Multiline = true;
            this.txtMotivoBloqueio.Name = "txtMotivoBloqueio";
            this.txtMotivoBloqueio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoBloqueio.Size = new System.Drawing.Size(164, 102);
            this.txtMotivoBloqueio.TabIndex = 216;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(244, 68);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 13);
            this.label29.TabIndex = 217;
            this.label29.Text = "Motivo bloqueio";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ckBloqueio
            // 
            this.ckBloqueio.AutoSize = true;
            this.ckBloqueio.BackColor = System.Drawing.Color.Transparent;
            this.ckBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.ckBloqueio.Location = new System.Drawing.Point(249, 38);
            this.ckBloqueio.Name = "ckBloqueio";
            this.ckBloqueio.Size = new System.Drawing.Size(86, 17);
            this.ckBloqueio.TabIndex = 215;
            this.ckBloqueio.Text = "Bloqueado";
            this.ckBloqueio.UseVisualStyleBackColor = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvar.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(14, 153);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.PressedButton = false;
            this.btnSalvar.Size = new System.Drawing.Size(78, 35);
            this.btnSalvar.TabIndex = 213;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click_1);
            // 
            // txtLimite_credito
            // 
            this.txtLimite_credito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimite_credito.casas_decimais_manual = false;
            this.txtLimite_credito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtLimite_credito.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLimite_credito.Location = new System.Drawing.Point(38, 117);
            this.txtLimite_credito.Name = "txtLimite_credito";
            this.txtLimite_credito.numero_casas_decimais_manual = 2;
            this.txtLimite_credito.Size = new System.Drawing.Size(100, 21);
            this.txtLimite_credito.TabIndex = 212;
            this.txtLimite_credito.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(35, 100);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 13);
            this.label28.TabIndex = 211;
            this.label28.Text = "Limite de Crédito";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.btnFechar);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 21);
            this.panel1.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(378, 2);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 329;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(141, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 13);
            this.label31.TabIndex = 328;
            this.label31.Text = "Dados do cliente";
            // 
            // Fa_10_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 598);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painelDadosCliente);
            this.Controls.Add(this.panel_dados_consumidor);
            this.Controls.Add(this.panel_financeiro);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fa_10_10";
            this.FormClosing += new FormClosingEventHandler(this.Fa_10_10_FormClosing);
            this.Load += new System.EventHandler(this.Fa_10_10_Load);
            this.Shown += new System.EventHandler(this.Fa_10_10_Shown);
            this.Controls.SetChildIndex(this.panel_financeiro, 0);
            this.Controls.SetChildIndex(this.panel_dados_consumidor, 0);
            this.Controls.SetChildIndex(this.painelDadosCliente, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagtoImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresaSenhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlanos)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_vendedores.ResumeLayout(false);
            this.panel_vendedores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_vendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamentos_bindingSource)).EndInit();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentoBindingSource)).EndInit();
            this.panel_troco.ResumeLayout(false);
            this.panel_troco.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel_dados_consumidor.ResumeLayout(false);
            this.panel_dados_consumidor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel_financeiro.ResumeLayout(false);
            this.panel_financeiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.painelDadosCliente.ResumeLayout(false);
            this.painelDadosCliente.PerformLayout();
            this.panelUserSenha.ResumeLayout(false);
            this.panelUserSenha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharGerente)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.pagamentos_bindingSource.DataMember = "dsPagamentos";
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.cbPlano.DataBindings.Clear();
            this.cbPlano.DataSource = this.ds.Tables["dsPlanos"];
            this.cbPlano.DisplayMember = "parcelas";
            this.cbPlano.ValueMember = "record_id";
            this.comboUsuario.DataSource = this.ds.Tables["dtEmpresaSenhas"];
            this.comboUsuario.DisplayMember = "usuario";
            this.comboUsuario.ValueMember = "record_id";
        }

    }
}
