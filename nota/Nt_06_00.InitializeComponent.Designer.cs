using System;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;

namespace nota
{
    public partial class Nt_06_00 : Form
    {
        #region ----------- Código Gerado pelo Designer --------------------
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_06_00));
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
            painelGradiente_Controles = new Panel();
            PnPesquisas = new Panel();
            btnLocalizaRPS = new BotaoGrad2(components);
            btnLocPedido = new BotaoGrad2(components);
            txtPesqContrato = new TextBox_global();
            picNFSeAnt = new PictureBox();
            picNFSeProx = new PictureBox();
            txtPesqPedido = new TextBox_global();
            txtPesqNF = new TextBox_global();
            label1 = new Label();
            picPedAnt = new PictureBox();
            picRPSAnt = new PictureBox();
            picPedProx = new PictureBox();
            picRPSProx = new PictureBox();
            label143 = new Label();
            label39 = new Label();
            imgAtalhos = new PictureBox();
            label_Controles = new Label();
            bsServicos = new BindingSource(components);
            ds = new System.Data.DataSet();
            dtErrosXML = new System.Data.DataTable();
            dataColumn55 = new System.Data.DataColumn();
            dataColumn56 = new System.Data.DataColumn();
            dataColumn210 = new System.Data.DataColumn();
            dataColumn211 = new System.Data.DataColumn();
            dataColumn225 = new System.Data.DataColumn();
            dataColumn226 = new System.Data.DataColumn();
            dataColumn227 = new System.Data.DataColumn();
            dtDiversos = new System.Data.DataTable();
            dtParametros = new System.Data.DataTable();
            dtRPS = new System.Data.DataTable();
            dtFinanceiro = new System.Data.DataTable();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn5 = new System.Data.DataColumn();
            dtServicos = new System.Data.DataTable();
            dtServAtividade = new System.Data.DataTable();
            dataColumn7 = new System.Data.DataColumn();
            dataColumn8 = new System.Data.DataColumn();
            dataColumn9 = new System.Data.DataColumn();
            dtCodigosServicos = new System.Data.DataTable();
            dtImpostos = new System.Data.DataTable();
            bsFinanceiro = new BindingSource(components);
            bsServAtividade = new BindingSource(components);
            imageList1 = new ImageList(components);
            toolStrip1 = new ToolStrip();
            tbrNovo = new ToolStripButton();
            tbrSalvarNF = new ToolStripButton();
            tbrEstornarNF = new ToolStripButton();
            tbrImprimir = new ToolStripButton();
            bsServAtivInt = new BindingSource(components);
            toolTip1 = new ToolTip(components);
            txtInfo = new TextBox_global();
            dtEmissao = new System.Windows.Forms.DateTimePicker();
            txtTotal = new TextBox_Monetario();
            dtDataSaida = new System.Windows.Forms.DateTimePicker();
            btnFinanceiro = new BotaoGrad2(components);
            btnSalvaConfig = new BotaoGrad2(components);
            btnPesquisaTomador = new BotaoGrad2(components);
            btnVendedor = new BotaoGrad2(components);
            btnLocServico = new BotaoGrad2(components);
            toolTip2 = new ToolTip(components);
            bsImpostos = new BindingSource(components);
            tabNF = new TabPage();
            pnTotalizadores = new Panel();
            label18 = new Label();
            pnServicos = new Panel();
            splitContainer1 = new SplitContainer();
            gridServicos = new Meus_Controles.Grid3();
            colExcluirProduto = new DataGridViewImageColumn();
            Column1 = new DataGridViewTextBoxColumn();
            colDescricao = new DataGridViewTextBoxColumn();
            colQtde = new DataGridViewTextBoxColumn();
            colUn = new DataGridViewTextBoxColumn();
            colValor = new DataGridViewTextBoxColumn();
            Colestoque_id = new DataGridViewTextBoxColumn();
            label35 = new Label();
            pnTopoServicos = new Panel();
            label5 = new Label();
            pnFinanceiro = new Panel();
            gridFaturamento = new Meus_Controles.Grid3();
            parcelaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            vencimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            Valor = new DataGridViewTextBoxColumn();
            colTpConta = new DataGridViewTextBoxColumn();
            nome_conta = new DataGridViewTextBoxColumn();
            pnTopoFinanceiro = new Panel();
            ckGerarFinanceiro = new CheckBox();
            label16 = new Label();
            pnDadosGerais = new Panel();
            label7 = new Label();
            txtNumeroVendedor = new MaskedTextBox();
            cbVendedores = new ComboBox();
            label4 = new Label();
            label6 = new Label();
            txtPedido = new TextBox_global();
            label40 = new Label();
            txtContrato = new TextBox_global();
            txtNF = new TextBox_global();
            label_numero_nota = new Label();
            label90 = new Label();
            label92 = new Label();
            lblSituacao = new Label();
            label93 = new Label();
            pnTopoDadosGerais = new Panel();
            lblDadosGerais = new Label();
            pnDadosTomador = new Panel();
            lblComplementoTomador = new Label();
            label9 = new Label();
            lblNroTomador = new Label();
            label27 = new Label();
            lblIMTomador = new Label();
            lblCNPJTomador = new Label();
            lblNomeTomador = new Label();
            lblCEPTomador = new Label();
            label73 = new Label();
            lblBairroTomador = new Label();
            lblUFTomador = new Label();
            lblCidadeTomador = new Label();
            lblEnderecoTomador = new Label();
            label83 = new Label();
            label84 = new Label();
            label85 = new Label();
            label86 = new Label();
            label87 = new Label();
            label88 = new Label();
            label89 = new Label();
            pnTopoDadosTomador = new Panel();
            label3 = new Label();
            label2 = new Label();
            pnEmitente = new Panel();
            lblComplementoEmitente = new Label();
            label48 = new Label();
            lblNumeroEmitente = new Label();
            label44 = new Label();
            lblIEEmitente = new Label();
            lblCNPJEmitente = new Label();
            lblRazaoEmitente = new Label();
            lblCEPEmitente = new Label();
            label28 = new Label();
            lblBairroEmitente = new Label();
            lblUFEmitente = new Label();
            lblCidadeEmitente = new Label();
            lblEnderecoEmitente = new Label();
            label14 = new Label();
            label12 = new Label();
            label21 = new Label();
            label10 = new Label();
            label_ = new Label();
            label11 = new Label();
            label50 = new Label();
            pnTopoEmitente = new Panel();
            lblDadosEmitente = new Label();
            tabConfig = new TabPage();
            ckMostrarVendedor = new CheckBox();
            groupBoxCustom1 = new GroupBoxCustom();
            label13 = new Label();
            txtInformacoesComp = new TextBox_global();
            groupBoxCustom2 = new GroupBoxCustom();
            label8 = new Label();
            txtFaturaBens = new TextBox_global();
            tabMae = new FlatTabControl();
            painelGradiente_Controles.SuspendLayout();
            PnPesquisas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picNFSeAnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picNFSeProx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picPedAnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picRPSAnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picPedProx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picRPSProx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgAtalhos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsServicos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtErrosXML).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDiversos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtParametros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtRPS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFinanceiro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtServicos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtServAtividade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCodigosServicos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtImpostos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsFinanceiro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsServAtividade).BeginInit();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsServAtivInt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsImpostos).BeginInit();
            tabNF.SuspendLayout();
            pnTotalizadores.SuspendLayout();
            pnServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridServicos).BeginInit();
            pnTopoServicos.SuspendLayout();
            pnFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridFaturamento).BeginInit();
            pnTopoFinanceiro.SuspendLayout();
            pnDadosGerais.SuspendLayout();
            pnTopoDadosGerais.SuspendLayout();
            pnDadosTomador.SuspendLayout();
            pnTopoDadosTomador.SuspendLayout();
            pnEmitente.SuspendLayout();
            pnTopoEmitente.SuspendLayout();
            tabConfig.SuspendLayout();
            groupBoxCustom1.SuspendLayout();
            groupBoxCustom2.SuspendLayout();
            tabMae.SuspendLayout();
            SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            painelGradiente_Controles.BackColor = Color.DodgerBlue;
            painelGradiente_Controles.Controls.Add(PnPesquisas);
            painelGradiente_Controles.Controls.Add(imgAtalhos);
            painelGradiente_Controles.Controls.Add(label_Controles);
            painelGradiente_Controles.Dock = DockStyle.Top;
            painelGradiente_Controles.Location = new Point(0, 0);
            painelGradiente_Controles.Name = "painelGradiente_Controles";
            painelGradiente_Controles.Size = new Size(898, 40);
            painelGradiente_Controles.TabIndex = 256;
            // 
            // PnPesquisas
            // 
            PnPesquisas.BackColor = Color.DodgerBlue;
            PnPesquisas.Controls.Add(btnLocalizaRPS);
            PnPesquisas.Controls.Add(btnLocPedido);
            PnPesquisas.Controls.Add(txtPesqContrato);
            PnPesquisas.Controls.Add(picNFSeAnt);
            PnPesquisas.Controls.Add(picNFSeProx);
            PnPesquisas.Controls.Add(txtPesqPedido);
            PnPesquisas.Controls.Add(txtPesqNF);
            PnPesquisas.Controls.Add(label1);
            PnPesquisas.Controls.Add(picPedAnt);
            PnPesquisas.Controls.Add(picRPSAnt);
            PnPesquisas.Controls.Add(picPedProx);
            PnPesquisas.Controls.Add(picRPSProx);
            PnPesquisas.Controls.Add(label143);
            PnPesquisas.Controls.Add(label39);
            PnPesquisas.Location = new Point(273, 0);
            PnPesquisas.Name = "PnPesquisas";
            PnPesquisas.Size = new Size(365, 40);
            PnPesquisas.TabIndex = 215;
            // 
            // btnLocalizaRPS
            // 
            btnLocalizaRPS.BackColor = Color.DodgerBlue;
            btnLocalizaRPS.BackgroundImage = (Image)resources.GetObject("btnLocalizaRPS.BackgroundImage");
            btnLocalizaRPS.BackgroundImageLayout = ImageLayout.Stretch;
            btnLocalizaRPS.CorClique = Color.LightYellow;
            btnLocalizaRPS.CorFim = Color.DodgerBlue;
            btnLocalizaRPS.CorFocus = Color.DodgerBlue;
            btnLocalizaRPS.CorHover = Color.LightSkyBlue;
            btnLocalizaRPS.CorInicio = Color.DodgerBlue;
            btnLocalizaRPS.CorPadrao = Color.DodgerBlue;
            btnLocalizaRPS.Degrade = false;
            btnLocalizaRPS.FlatAppearance.BorderColor = Color.White;
            btnLocalizaRPS.FlatStyle = FlatStyle.Flat;
            btnLocalizaRPS.Font = new Font("Verdana", 8.25F);
            btnLocalizaRPS.ForeColor = Color.White;
            btnLocalizaRPS.Image = (Image)resources.GetObject("btnLocalizaRPS.Image");
            btnLocalizaRPS.Location = new Point(132, 11);
            btnLocalizaRPS.Name = "btnLocalizaRPS";
            btnLocalizaRPS.Size = new Size(27, 23);
            btnLocalizaRPS.TabIndex = 4014;
            btnLocalizaRPS.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnLocalizaRPS, "Pesquisa Nota Fatura");
            btnLocalizaRPS.UseVisualStyleBackColor = false;
            btnLocalizaRPS.Click += btnLocalizaRPS_Click;
            // 
            // btnLocPedido
            // 
            btnLocPedido.BackColor = Color.DodgerBlue;
            btnLocPedido.BackgroundImage = (Image)resources.GetObject("btnLocPedido.BackgroundImage");
            btnLocPedido.BackgroundImageLayout = ImageLayout.Stretch;
            btnLocPedido.CorClique = Color.LightYellow;
            btnLocPedido.CorFim = Color.DodgerBlue;
            btnLocPedido.CorFocus = Color.DodgerBlue;
            btnLocPedido.CorHover = Color.LightSkyBlue;
            btnLocPedido.CorInicio = Color.DodgerBlue;
            btnLocPedido.CorPadrao = Color.DodgerBlue;
            btnLocPedido.Degrade = false;
            btnLocPedido.FlatAppearance.BorderColor = Color.White;
            btnLocPedido.FlatStyle = FlatStyle.Flat;
            btnLocPedido.Font = new Font("Verdana", 8.25F);
            btnLocPedido.ForeColor = Color.White;
            btnLocPedido.Image = (Image)resources.GetObject("btnLocPedido.Image");
            btnLocPedido.Location = new Point(3, 11);
            btnLocPedido.Name = "btnLocPedido";
            btnLocPedido.Size = new Size(27, 23);
            btnLocPedido.TabIndex = 4013;
            btnLocPedido.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnLocPedido, "Pesquisa Pedido");
            btnLocPedido.UseVisualStyleBackColor = false;
            btnLocPedido.Click += btnLocPedido_Click;
            // 
            // txtPesqContrato
            // 
            txtPesqContrato.BackColor = Color.White;
            txtPesqContrato.BorderStyle = BorderStyle.FixedSingle;
            txtPesqContrato.CharacterCasing = CharacterCasing.Upper;
            txtPesqContrato.Cor_padrao = SystemColors.Window;
            txtPesqContrato.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtPesqContrato.ForeColor = Color.Navy;
            txtPesqContrato.Location = new Point(275, 14);
            txtPesqContrato.MaxLength = 10;
            txtPesqContrato.Name = "txtPesqContrato";
            txtPesqContrato.Size = new Size(69, 21);
            txtPesqContrato.TabIndex = 0;
            txtPesqContrato.Tag = "2";
            txtPesqContrato.Tipo = TextBox_global.TipoValida.Nenhum;
            txtPesqContrato.PreviewKeyDown += txtPesqPedido_PreviewKeyDown;
            // 
            // picNFSeAnt
            // 
            picNFSeAnt.BackColor = Color.Transparent;
            picNFSeAnt.Cursor = Cursors.Hand;
            picNFSeAnt.Enabled = false;
            picNFSeAnt.Image = (Image)resources.GetObject("picNFSeAnt.Image");
            picNFSeAnt.Location = new Point(260, 12);
            picNFSeAnt.Name = "picNFSeAnt";
            picNFSeAnt.Size = new Size(13, 23);
            picNFSeAnt.SizeMode = PictureBoxSizeMode.StretchImage;
            picNFSeAnt.TabIndex = 470;
            picNFSeAnt.TabStop = false;
            toolTip1.SetToolTip(picNFSeAnt, "Volta uma NFS-e");
            picNFSeAnt.Click += picPedAnt_Click;
            // 
            // picNFSeProx
            // 
            picNFSeProx.Cursor = Cursors.Hand;
            picNFSeProx.Enabled = false;
            picNFSeProx.Image = (Image)resources.GetObject("picNFSeProx.Image");
            picNFSeProx.Location = new Point(346, 12);
            picNFSeProx.Name = "picNFSeProx";
            picNFSeProx.Size = new Size(13, 23);
            picNFSeProx.SizeMode = PictureBoxSizeMode.StretchImage;
            picNFSeProx.TabIndex = 471;
            picNFSeProx.TabStop = false;
            toolTip1.SetToolTip(picNFSeProx, "Vai para a Próxima NFS-e");
            picNFSeProx.Click += picPedAnt_Click;
            // 
            // txtPesqPedido
            // 
            txtPesqPedido.BackColor = Color.White;
            txtPesqPedido.BorderStyle = BorderStyle.FixedSingle;
            txtPesqPedido.CharacterCasing = CharacterCasing.Upper;
            txtPesqPedido.Cor_padrao = SystemColors.Window;
            txtPesqPedido.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtPesqPedido.ForeColor = Color.Navy;
            txtPesqPedido.Location = new Point(46, 14);
            txtPesqPedido.MaxLength = 10;
            txtPesqPedido.Name = "txtPesqPedido";
            txtPesqPedido.Size = new Size(69, 21);
            txtPesqPedido.TabIndex = 0;
            txtPesqPedido.Tag = "0";
            txtPesqPedido.Tipo = TextBox_global.TipoValida.Nenhum;
            txtPesqPedido.PreviewKeyDown += txtPesqPedido_PreviewKeyDown;
            // 
            // txtPesqNF
            // 
            txtPesqNF.BackColor = Color.White;
            txtPesqNF.BorderStyle = BorderStyle.FixedSingle;
            txtPesqNF.CharacterCasing = CharacterCasing.Upper;
            txtPesqNF.Cor_padrao = SystemColors.Window;
            txtPesqNF.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtPesqNF.ForeColor = Color.Navy;
            txtPesqNF.Location = new Point(174, 14);
            txtPesqNF.MaxLength = 10;
            txtPesqNF.Name = "txtPesqNF";
            txtPesqNF.Size = new Size(69, 21);
            txtPesqNF.TabIndex = 0;
            txtPesqNF.Tag = "1";
            txtPesqNF.Tipo = TextBox_global.TipoValida.Nenhum;
            txtPesqNF.PreviewKeyDown += txtPesqPedido_PreviewKeyDown;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(279, 0);
            label1.Name = "label1";
            label1.Size = new Size(63, 13);
            label1.TabIndex = 200;
            label1.Text = "Contrato";
            // 
            // picPedAnt
            // 
            picPedAnt.BackColor = Color.Transparent;
            picPedAnt.Cursor = Cursors.Hand;
            picPedAnt.Enabled = false;
            picPedAnt.Image = (Image)resources.GetObject("picPedAnt.Image");
            picPedAnt.Location = new Point(31, 12);
            picPedAnt.Name = "picPedAnt";
            picPedAnt.Size = new Size(13, 23);
            picPedAnt.SizeMode = PictureBoxSizeMode.StretchImage;
            picPedAnt.TabIndex = 470;
            picPedAnt.TabStop = false;
            toolTip1.SetToolTip(picPedAnt, "Volta um Pedido");
            picPedAnt.Click += picPedAnt_Click;
            // 
            // picRPSAnt
            // 
            picRPSAnt.BackColor = Color.Transparent;
            picRPSAnt.Cursor = Cursors.Hand;
            picRPSAnt.Enabled = false;
            picRPSAnt.Image = (Image)resources.GetObject("picRPSAnt.Image");
            picRPSAnt.Location = new Point(159, 12);
            picRPSAnt.Name = "picRPSAnt";
            picRPSAnt.Size = new Size(13, 23);
            picRPSAnt.SizeMode = PictureBoxSizeMode.StretchImage;
            picRPSAnt.TabIndex = 470;
            picRPSAnt.TabStop = false;
            toolTip1.SetToolTip(picRPSAnt, "Volta um RPS");
            picRPSAnt.Click += picPedAnt_Click;
            // 
            // picPedProx
            // 
            picPedProx.Cursor = Cursors.Hand;
            picPedProx.Enabled = false;
            picPedProx.Image = (Image)resources.GetObject("picPedProx.Image");
            picPedProx.Location = new Point(117, 12);
            picPedProx.Name = "picPedProx";
            picPedProx.Size = new Size(13, 23);
            picPedProx.SizeMode = PictureBoxSizeMode.StretchImage;
            picPedProx.TabIndex = 471;
            picPedProx.TabStop = false;
            toolTip1.SetToolTip(picPedProx, "Vai para o Próximo Pedido");
            picPedProx.Click += picPedAnt_Click;
            // 
            // picRPSProx
            // 
            picRPSProx.Cursor = Cursors.Hand;
            picRPSProx.Enabled = false;
            picRPSProx.Image = (Image)resources.GetObject("picRPSProx.Image");
            picRPSProx.Location = new Point(245, 12);
            picRPSProx.Name = "picRPSProx";
            picRPSProx.Size = new Size(13, 23);
            picRPSProx.SizeMode = PictureBoxSizeMode.StretchImage;
            picRPSProx.TabIndex = 471;
            picRPSProx.TabStop = false;
            toolTip1.SetToolTip(picRPSProx, "Vai para o Próximo RPS");
            picRPSProx.Click += picPedAnt_Click;
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label143.ForeColor = Color.White;
            label143.Location = new Point(171, 0);
            label143.Name = "label143";
            label143.Size = new Size(84, 13);
            label143.TabIndex = 200;
            label143.Text = "Nota Fatura";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label39.ForeColor = Color.White;
            label39.Location = new Point(58, 0);
            label39.Name = "label39";
            label39.Size = new Size(51, 13);
            label39.TabIndex = 200;
            label39.Text = "Pedido";
            // 
            // imgAtalhos
            // 
            imgAtalhos.BackColor = Color.Transparent;
            imgAtalhos.Cursor = Cursors.Hand;
            imgAtalhos.Dock = DockStyle.Right;
            imgAtalhos.Image = (Image)resources.GetObject("imgAtalhos.Image");
            imgAtalhos.Location = new Point(866, 0);
            imgAtalhos.Name = "imgAtalhos";
            imgAtalhos.Size = new Size(32, 40);
            imgAtalhos.SizeMode = PictureBoxSizeMode.CenterImage;
            imgAtalhos.TabIndex = 212;
            imgAtalhos.TabStop = false;
            imgAtalhos.Click += imgAtalhos_Click;
            // 
            // label_Controles
            // 
            label_Controles.AutoSize = true;
            label_Controles.BackColor = Color.Transparent;
            label_Controles.Font = new Font("Candara", 12F, FontStyle.Bold);
            label_Controles.ForeColor = Color.White;
            label_Controles.Location = new Point(4, 8);
            label_Controles.Name = "label_Controles";
            label_Controles.Size = new Size(109, 19);
            label_Controles.TabIndex = 24;
            label_Controles.Text = "NOTA FATURA";
            // 
            // bsServicos
            // 
            bsServicos.DataMember = "dtServicos";
            bsServicos.DataSource = ds;
            // 
            // ds
            // 
            ds.DataSetName = "ds";
            ds.EnforceConstraints = false;
            ds.Tables.AddRange(new System.Data.DataTable[] { dtErrosXML, dtDiversos, dtParametros, dtRPS, dtFinanceiro, dtServicos, dtServAtividade, dtCodigosServicos, dtImpostos });
            // 
            // dtErrosXML
            // 
            dtErrosXML.Columns.AddRange(new System.Data.DataColumn[] { dataColumn55, dataColumn56, dataColumn210, dataColumn211, dataColumn225, dataColumn226, dataColumn227 });
            dtErrosXML.TableName = "dtErrosXML";
            // 
            // dataColumn55
            // 
            dataColumn55.ColumnName = "linha";
            dataColumn55.DataType = typeof(int);
            // 
            // dataColumn56
            // 
            dataColumn56.ColumnName = "coluna";
            dataColumn56.DataType = typeof(int);
            // 
            // dataColumn210
            // 
            dataColumn210.ColumnName = "descricao";
            // 
            // dataColumn211
            // 
            dataColumn211.ColumnName = "nota";
            dataColumn211.DataType = typeof(int);
            // 
            // dataColumn225
            // 
            dataColumn225.ColumnName = "controle";
            dataColumn225.DataType = typeof(object);
            // 
            // dataColumn226
            // 
            dataColumn226.ColumnName = "tabSelected";
            dataColumn226.DataType = typeof(object);
            // 
            // dataColumn227
            // 
            dataColumn227.ColumnName = "tabSelected2";
            dataColumn227.DataType = typeof(object);
            // 
            // dtDiversos
            // 
            dtDiversos.TableName = "dtDiversos";
            // 
            // dtParametros
            // 
            dtParametros.TableName = "dtParametros";
            // 
            // dtRPS
            // 
            dtRPS.TableName = "dtRPS";
            // 
            // dtFinanceiro
            // 
            dtFinanceiro.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5 });
            dtFinanceiro.TableName = "dtFinanceiro";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "parcela";
            dataColumn1.DataType = typeof(short);
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "vencimento";
            dataColumn2.DataType = typeof(DateTime);
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "valor";
            dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "auxiliar";
            dataColumn4.DataType = typeof(long);
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "nome_conta";
            // 
            // dtServicos
            // 
            dtServicos.TableName = "dtServicos";
            // 
            // dtServAtividade
            // 
            dtServAtividade.Columns.AddRange(new System.Data.DataColumn[] { dataColumn7, dataColumn8, dataColumn9 });
            dtServAtividade.TableName = "dtServAtividade";
            // 
            // dataColumn7
            // 
            dataColumn7.ColumnName = "servico";
            // 
            // dataColumn8
            // 
            dataColumn8.ColumnName = "atividade";
            // 
            // dataColumn9
            // 
            dataColumn9.ColumnName = "valor_imposto";
            dataColumn9.DataType = typeof(double);
            // 
            // dtCodigosServicos
            // 
            dtCodigosServicos.TableName = "dtCodigosServicos";
            // 
            // dtImpostos
            // 
            dtImpostos.TableName = "dtImpostos";
            // 
            // bsFinanceiro
            // 
            bsFinanceiro.DataMember = "dtFinanceiro";
            bsFinanceiro.DataSource = ds;
            // 
            // bsServAtividade
            // 
            bsServAtividade.DataMember = "dtServAtividade";
            bsServAtividade.DataSource = ds;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "caminhao.png");
            imageList1.Images.SetKeyName(1, "aereo.png");
            imageList1.Images.SetKeyName(2, "importacao.gif");
            imageList1.Images.SetKeyName(3, "train.png");
            imageList1.Images.SetKeyName(4, "excluir__20x20.png");
            imageList1.Images.SetKeyName(5, "EditTask.png");
            imageList1.Images.SetKeyName(6, "novaconta.png");
            imageList1.Images.SetKeyName(7, "20.gif");
            imageList1.Images.SetKeyName(8, "configuracoes.gif");
            imageList1.Images.SetKeyName(9, "carta24.png");
            imageList1.Images.SetKeyName(10, "excluir__20x20.png");
            imageList1.Images.SetKeyName(11, "avisos.png");
            imageList1.Images.SetKeyName(12, "Xml-tool-icon2.png");
            imageList1.Images.SetKeyName(13, "relatorio16x19.gif");
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gainsboro;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { tbrNovo, tbrSalvarNF, tbrEstornarNF, tbrImprimir });
            toolStrip1.Location = new Point(0, 677);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(898, 25);
            toolStrip1.TabIndex = 257;
            toolStrip1.Text = "toolStrip1";
            toolStrip1.ItemClicked += toolStrip1_ItemClicked;
            // 
            // tbrNovo
            // 
            tbrNovo.BackColor = Color.Gainsboro;
            tbrNovo.Font = new Font("Verdana", 8.25F);
            tbrNovo.ForeColor = Color.RoyalBlue;
            tbrNovo.Image = (Image)resources.GetObject("tbrNovo.Image");
            tbrNovo.ImageTransparentColor = Color.Magenta;
            tbrNovo.Name = "tbrNovo";
            tbrNovo.Size = new Size(74, 22);
            tbrNovo.Text = "Nova NF";
            tbrNovo.Click += tbrNovo_Click;
            // 
            // tbrSalvarNF
            // 
            tbrSalvarNF.BackColor = Color.Gainsboro;
            tbrSalvarNF.Enabled = false;
            tbrSalvarNF.Font = new Font("Verdana", 8.25F);
            tbrSalvarNF.ForeColor = Color.RoyalBlue;
            tbrSalvarNF.Image = (Image)resources.GetObject("tbrSalvarNF.Image");
            tbrSalvarNF.ImageTransparentColor = Color.Magenta;
            tbrSalvarNF.Name = "tbrSalvarNF";
            tbrSalvarNF.Size = new Size(82, 22);
            tbrSalvarNF.Text = "Salvar NF";
            tbrSalvarNF.Click += tbrSalvarNF_Click;
            // 
            // tbrEstornarNF
            // 
            tbrEstornarNF.BackColor = Color.Gainsboro;
            tbrEstornarNF.Enabled = false;
            tbrEstornarNF.Font = new Font("Verdana", 8.25F);
            tbrEstornarNF.ForeColor = Color.RoyalBlue;
            tbrEstornarNF.Image = (Image)resources.GetObject("tbrEstornarNF.Image");
            tbrEstornarNF.ImageTransparentColor = Color.Magenta;
            tbrEstornarNF.Name = "tbrEstornarNF";
            tbrEstornarNF.Size = new Size(93, 22);
            tbrEstornarNF.Text = "Estornar NF";
            tbrEstornarNF.Click += tbrEstornarNF_Click;
            // 
            // tbrImprimir
            // 
            tbrImprimir.BackColor = Color.Gainsboro;
            tbrImprimir.Enabled = false;
            tbrImprimir.Font = new Font("Verdana", 8.25F);
            tbrImprimir.ForeColor = Color.RoyalBlue;
            tbrImprimir.Image = (Image)resources.GetObject("tbrImprimir.Image");
            tbrImprimir.ImageTransparentColor = Color.Magenta;
            tbrImprimir.Name = "tbrImprimir";
            tbrImprimir.Size = new Size(77, 22);
            tbrImprimir.Text = "Imprimir";
            tbrImprimir.Click += tbrImprimir_Click;
            // 
            // bsServAtivInt
            // 
            bsServAtivInt.DataMember = "dtCodigosServicos";
            bsServAtivInt.DataSource = ds;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.ToolTipTitle = "Informação";
            // 
            // txtInfo
            // 
            txtInfo.BorderStyle = BorderStyle.FixedSingle;
            txtInfo.CharacterCasing = CharacterCasing.Upper;
            txtInfo.Cor_padrao = SystemColors.Window;
            txtInfo.Font = new Font("Verdana", 8.25F);
            txtInfo.ForeColor = Color.Navy;
            txtInfo.Location = new Point(5, 19);
            txtInfo.MaxLength = 500;
            txtInfo.Multiline = true;
            txtInfo.Name = "txtInfo";
            txtInfo.ScrollBars = ScrollBars.Vertical;
            txtInfo.Size = new Size(373, 98);
            txtInfo.TabIndex = 240;
            toolTip1.SetToolTip(txtInfo, "Discriminação do Serviço da Prefeitura");
            // 
            // dtEmissao
            // 
            dtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtEmissao.Location = new Point(739, 44);
            dtEmissao.Name = "dtEmissao";
            dtEmissao.Size = new Size(115, 21);
            dtEmissao.TabIndex = 306;
            toolTip1.SetToolTip(dtEmissao, "Data de Emissão do RPS");
            // 
            // txtTotal
            // 
            txtTotal.BackColor = Color.White;
            txtTotal.BorderStyle = BorderStyle.FixedSingle;
            txtTotal.casas_decimais_manual = false;
            txtTotal.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtTotal.ForeColor = Color.Navy;
            txtTotal.Location = new Point(761, 0);
            txtTotal.Name = "txtTotal";
            txtTotal.numero_casas_decimais_manual = 2;
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(98, 21);
            txtTotal.TabIndex = 311;
            txtTotal.Text = "0,00";
            txtTotal.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtTotal, "Total a Receber");
            // 
            // dtDataSaida
            // 
            dtDataSaida.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtDataSaida.Location = new Point(739, 84);
            dtDataSaida.Name = "dtDataSaida";
            dtDataSaida.Size = new Size(115, 21);
            dtDataSaida.TabIndex = 328;
            toolTip1.SetToolTip(dtDataSaida, "Data de Emissão do RPS");
            // 
            // btnFinanceiro
            // 
            btnFinanceiro.Anchor = AnchorStyles.Top;
            btnFinanceiro.BackgroundImage = (Image)resources.GetObject("btnFinanceiro.BackgroundImage");
            btnFinanceiro.BackgroundImageLayout = ImageLayout.Stretch;
            btnFinanceiro.CorClique = Color.LightYellow;
            btnFinanceiro.CorFim = Color.DodgerBlue;
            btnFinanceiro.CorFocus = Color.Bisque;
            btnFinanceiro.CorHover = Color.LightCoral;
            btnFinanceiro.CorInicio = Color.DodgerBlue;
            btnFinanceiro.CorPadrao = Color.DodgerBlue;
            btnFinanceiro.Cursor = Cursors.Hand;
            btnFinanceiro.Degrade = true;
            btnFinanceiro.FlatAppearance.BorderColor = Color.White;
            btnFinanceiro.FlatStyle = FlatStyle.Flat;
            btnFinanceiro.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            btnFinanceiro.ForeColor = Color.White;
            btnFinanceiro.Image = (Image)resources.GetObject("btnFinanceiro.Image");
            btnFinanceiro.ImageAlign = ContentAlignment.MiddleLeft;
            btnFinanceiro.Location = new Point(778, 0);
            btnFinanceiro.Name = "btnFinanceiro";
            btnFinanceiro.Size = new Size(83, 23);
            btnFinanceiro.TabIndex = 361;
            btnFinanceiro.Text = "Definir";
            btnFinanceiro.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnFinanceiro, "Define o Financeiro da Nota Fatura");
            btnFinanceiro.UseVisualStyleBackColor = true;
            btnFinanceiro.Click += btnFinanceiro_Click;
            // 
            // btnSalvaConfig
            // 
            btnSalvaConfig.BackgroundImage = (Image)resources.GetObject("btnSalvaConfig.BackgroundImage");
            btnSalvaConfig.BackgroundImageLayout = ImageLayout.Stretch;
            btnSalvaConfig.CorClique = Color.LightYellow;
            btnSalvaConfig.CorFim = Color.DodgerBlue;
            btnSalvaConfig.CorFocus = Color.Bisque;
            btnSalvaConfig.CorHover = Color.LightCoral;
            btnSalvaConfig.CorInicio = Color.DodgerBlue;
            btnSalvaConfig.CorPadrao = Color.DodgerBlue;
            btnSalvaConfig.Degrade = true;
            btnSalvaConfig.FlatAppearance.BorderSize = 0;
            btnSalvaConfig.FlatStyle = FlatStyle.Flat;
            btnSalvaConfig.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            btnSalvaConfig.ForeColor = Color.White;
            btnSalvaConfig.Image = (Image)resources.GetObject("btnSalvaConfig.Image");
            btnSalvaConfig.ImageAlign = ContentAlignment.MiddleLeft;
            btnSalvaConfig.Location = new Point(696, 198);
            btnSalvaConfig.Name = "btnSalvaConfig";
            btnSalvaConfig.Size = new Size(183, 43);
            btnSalvaConfig.TabIndex = 358;
            btnSalvaConfig.Text = "Salvar Configurações";
            btnSalvaConfig.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnSalvaConfig, "Salvar Configurações no banco de dados");
            btnSalvaConfig.UseVisualStyleBackColor = true;
            btnSalvaConfig.Click += btnSalvaConfig_Click;
            // 
            // btnPesquisaTomador
            // 
            btnPesquisaTomador.BackColor = Color.DodgerBlue;
            btnPesquisaTomador.BackgroundImage = (Image)resources.GetObject("btnPesquisaTomador.BackgroundImage");
            btnPesquisaTomador.BackgroundImageLayout = ImageLayout.Stretch;
            btnPesquisaTomador.CorClique = Color.LightYellow;
            btnPesquisaTomador.CorFim = Color.DodgerBlue;
            btnPesquisaTomador.CorFocus = Color.DodgerBlue;
            btnPesquisaTomador.CorHover = Color.LightSkyBlue;
            btnPesquisaTomador.CorInicio = Color.DodgerBlue;
            btnPesquisaTomador.CorPadrao = Color.DodgerBlue;
            btnPesquisaTomador.Degrade = false;
            btnPesquisaTomador.FlatAppearance.BorderColor = Color.White;
            btnPesquisaTomador.FlatStyle = FlatStyle.Flat;
            btnPesquisaTomador.Font = new Font("Verdana", 8.25F);
            btnPesquisaTomador.ForeColor = Color.White;
            btnPesquisaTomador.Image = (Image)resources.GetObject("btnPesquisaTomador.Image");
            btnPesquisaTomador.Location = new Point(3, 0);
            btnPesquisaTomador.Name = "btnPesquisaTomador";
            btnPesquisaTomador.Size = new Size(27, 23);
            btnPesquisaTomador.TabIndex = 4015;
            btnPesquisaTomador.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnPesquisaTomador, "Pesquisa Destinatário");
            btnPesquisaTomador.UseVisualStyleBackColor = false;
            btnPesquisaTomador.Click += btnPesquisaTomador_Click;
            // 
            // btnVendedor
            // 
            btnVendedor.BackColor = Color.DodgerBlue;
            btnVendedor.BackgroundImage = (Image)resources.GetObject("btnVendedor.BackgroundImage");
            btnVendedor.BackgroundImageLayout = ImageLayout.Stretch;
            btnVendedor.CorClique = Color.LightYellow;
            btnVendedor.CorFim = Color.DodgerBlue;
            btnVendedor.CorFocus = Color.DodgerBlue;
            btnVendedor.CorHover = Color.LightSkyBlue;
            btnVendedor.CorInicio = Color.DodgerBlue;
            btnVendedor.CorPadrao = Color.DodgerBlue;
            btnVendedor.Degrade = false;
            btnVendedor.FlatAppearance.BorderColor = Color.White;
            btnVendedor.FlatStyle = FlatStyle.Flat;
            btnVendedor.Font = new Font("Verdana", 8.25F);
            btnVendedor.ForeColor = Color.White;
            btnVendedor.Image = (Image)resources.GetObject("btnVendedor.Image");
            btnVendedor.Location = new Point(16, 87);
            btnVendedor.Name = "btnVendedor";
            btnVendedor.Size = new Size(27, 23);
            btnVendedor.TabIndex = 4016;
            btnVendedor.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnVendedor, "Pesquisa Vendedor");
            btnVendedor.UseVisualStyleBackColor = false;
            btnVendedor.Click += btnVendedor_Click;
            // 
            // btnLocServico
            // 
            btnLocServico.BackColor = Color.DodgerBlue;
            btnLocServico.BackgroundImage = (Image)resources.GetObject("btnLocServico.BackgroundImage");
            btnLocServico.BackgroundImageLayout = ImageLayout.Stretch;
            btnLocServico.CorClique = Color.LightYellow;
            btnLocServico.CorFim = Color.DodgerBlue;
            btnLocServico.CorFocus = Color.DodgerBlue;
            btnLocServico.CorHover = Color.LightSkyBlue;
            btnLocServico.CorInicio = Color.DodgerBlue;
            btnLocServico.CorPadrao = Color.DodgerBlue;
            btnLocServico.Degrade = false;
            btnLocServico.FlatAppearance.BorderColor = Color.White;
            btnLocServico.FlatStyle = FlatStyle.Flat;
            btnLocServico.Font = new Font("Verdana", 8.25F);
            btnLocServico.ForeColor = Color.White;
            btnLocServico.Image = (Image)resources.GetObject("btnLocServico.Image");
            btnLocServico.Location = new Point(2, 0);
            btnLocServico.Name = "btnLocServico";
            btnLocServico.Size = new Size(27, 23);
            btnLocServico.TabIndex = 4017;
            btnLocServico.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnLocServico, "Pesquisa Dados dos Serviços");
            btnLocServico.UseVisualStyleBackColor = false;
            btnLocServico.Click += btnLocServico_Click;
            // 
            // toolTip2
            // 
            toolTip2.IsBalloon = true;
            toolTip2.ToolTipIcon = ToolTipIcon.Info;
            toolTip2.ToolTipTitle = "Informação";
            // 
            // bsImpostos
            // 
            bsImpostos.DataMember = "dtImpostos";
            bsImpostos.DataSource = ds;
            // 
            // tabNF
            // 
            tabNF.AutoScroll = true;
            tabNF.BackColor = Color.White;
            tabNF.BackgroundImageLayout = ImageLayout.Stretch;
            tabNF.Controls.Add(pnTotalizadores);
            tabNF.Controls.Add(pnServicos);
            tabNF.Controls.Add(pnFinanceiro);
            tabNF.Controls.Add(pnDadosGerais);
            tabNF.Controls.Add(pnDadosTomador);
            tabNF.Controls.Add(pnEmitente);
            tabNF.ForeColor = Color.DodgerBlue;
            tabNF.ImageIndex = 5;
            tabNF.Location = new Point(4, 25);
            tabNF.Name = "tabNF";
            tabNF.Padding = new Padding(3);
            tabNF.Size = new Size(887, 593);
            tabNF.TabIndex = 0;
            tabNF.Text = "Nota Fatura";
            // 
            // pnTotalizadores
            // 
            pnTotalizadores.BackColor = Color.DodgerBlue;
            pnTotalizadores.Controls.Add(label18);
            pnTotalizadores.Controls.Add(txtTotal);
            pnTotalizadores.Dock = DockStyle.Top;
            pnTotalizadores.Location = new Point(3, 649);
            pnTotalizadores.Name = "pnTotalizadores";
            pnTotalizadores.Size = new Size(864, 25);
            pnTotalizadores.TabIndex = 8;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label18.ForeColor = Color.White;
            label18.Location = new Point(639, 3);
            label18.Name = "label18";
            label18.Size = new Size(123, 13);
            label18.TabIndex = 312;
            label18.Text = "Valor Total  da NF";
            // 
            // pnServicos
            // 
            pnServicos.BackColor = Color.Transparent;
            pnServicos.Controls.Add(splitContainer1);
            pnServicos.Controls.Add(pnTopoServicos);
            pnServicos.Dock = DockStyle.Top;
            pnServicos.Location = new Point(3, 501);
            pnServicos.Name = "pnServicos";
            pnServicos.Size = new Size(864, 148);
            pnServicos.TabIndex = 7;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 25);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(gridServicos);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(txtInfo);
            splitContainer1.Panel2.Controls.Add(label35);
            splitContainer1.Size = new Size(864, 123);
            splitContainer1.SplitterDistance = 477;
            splitContainer1.TabIndex = 237;
            // 
            // gridServicos
            // 
            gridServicos.AllowUserToAddRows = false;
            gridServicos.AllowUserToDeleteRows = false;
            gridServicos.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            gridServicos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridServicos.AutoGenerateColumns = false;
            gridServicos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridServicos.BackgroundColor = Color.Gainsboro;
            gridServicos.BorderStyle = BorderStyle.None;
            gridServicos.ColumnHeaderCor_Final = Color.Lavender;
            gridServicos.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            gridServicos.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            gridServicos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridServicos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridServicos.Columns.AddRange(new DataGridViewColumn[] { colExcluirProduto, Column1, colDescricao, colQtde, colUn, colValor, Colestoque_id });
            gridServicos.colunas_decimais = null;
            gridServicos.colunas_numerico = null;
            gridServicos.DataSource = bsServicos;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            gridServicos.DefaultCellStyle = dataGridViewCellStyle3;
            gridServicos.Dock = DockStyle.Fill;
            gridServicos.EnableHeadersVisualStyles = false;
            gridServicos.GridColor = Color.DodgerBlue;
            gridServicos.Location = new Point(0, 0);
            gridServicos.Name = "gridServicos";
            gridServicos.RowHeaderCor_Final = Color.DodgerBlue;
            gridServicos.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            gridServicos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            gridServicos.RowHeadersWidth = 23;
            gridServicos.Size = new Size(477, 123);
            gridServicos.TabIndex = 237;
            gridServicos.texto_maiusculo = true;
            gridServicos.CellClick += gridServicos_CellClick;
            gridServicos.CellValidating += gridServicos_CellValidating;
            gridServicos.DataError += gridServicos_DataError;
            gridServicos.EditingControlShowing += gridControlShowing_EditingControlShowing;
            // 
            // colExcluirProduto
            // 
            colExcluirProduto.FillWeight = 25F;
            colExcluirProduto.HeaderText = "";
            colExcluirProduto.Image = (Image)resources.GetObject("colExcluirProduto.Image");
            colExcluirProduto.Name = "colExcluirProduto";
            colExcluirProduto.ReadOnly = true;
            // 
            // Column1
            // 
            Column1.DataPropertyName = "codigo_servico";
            Column1.HeaderText = "Código";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // colDescricao
            // 
            colDescricao.DataPropertyName = "produto";
            colDescricao.FillWeight = 150F;
            colDescricao.HeaderText = "Descrição";
            colDescricao.Name = "colDescricao";
            colDescricao.ReadOnly = true;
            // 
            // colQtde
            // 
            colQtde.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            colQtde.DefaultCellStyle = dataGridViewCellStyle5;
            colQtde.FillWeight = 70F;
            colQtde.HeaderText = "Qtde";
            colQtde.Name = "colQtde";
            // 
            // colUn
            // 
            colUn.DataPropertyName = "unidade";
            colUn.FillWeight = 30F;
            colUn.HeaderText = "Un.";
            colUn.Name = "colUn";
            colUn.ReadOnly = true;
            // 
            // colValor
            // 
            colValor.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            colValor.DefaultCellStyle = dataGridViewCellStyle6;
            colValor.HeaderText = "Valor";
            colValor.Name = "colValor";
            // 
            // Colestoque_id
            // 
            Colestoque_id.DataPropertyName = "estoque_id";
            Colestoque_id.HeaderText = "estoque_id";
            Colestoque_id.Name = "Colestoque_id";
            Colestoque_id.Visible = false;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label35.ForeColor = Color.DodgerBlue;
            label35.Location = new Point(6, 3);
            label35.Name = "label35";
            label35.Size = new Size(203, 13);
            label35.TabIndex = 307;
            label35.Text = "Informações complementares";
            // 
            // pnTopoServicos
            // 
            pnTopoServicos.BackColor = Color.DodgerBlue;
            pnTopoServicos.Controls.Add(btnLocServico);
            pnTopoServicos.Controls.Add(label5);
            pnTopoServicos.Dock = DockStyle.Top;
            pnTopoServicos.Location = new Point(0, 0);
            pnTopoServicos.Name = "pnTopoServicos";
            pnTopoServicos.Size = new Size(864, 25);
            pnTopoServicos.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label5.ForeColor = Color.White;
            label5.Location = new Point(34, 5);
            label5.Name = "label5";
            label5.Size = new Size(134, 13);
            label5.TabIndex = 0;
            label5.Text = "Dados dos Serviços";
            // 
            // pnFinanceiro
            // 
            pnFinanceiro.BackColor = Color.Transparent;
            pnFinanceiro.Controls.Add(gridFaturamento);
            pnFinanceiro.Controls.Add(pnTopoFinanceiro);
            pnFinanceiro.Dock = DockStyle.Top;
            pnFinanceiro.Location = new Point(3, 351);
            pnFinanceiro.Name = "pnFinanceiro";
            pnFinanceiro.Size = new Size(864, 150);
            pnFinanceiro.TabIndex = 6;
            // 
            // gridFaturamento
            // 
            gridFaturamento.AllowUserToAddRows = false;
            gridFaturamento.AllowUserToDeleteRows = false;
            gridFaturamento.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = Color.AliceBlue;
            gridFaturamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            gridFaturamento.AutoGenerateColumns = false;
            gridFaturamento.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridFaturamento.BackgroundColor = Color.White;
            gridFaturamento.BorderStyle = BorderStyle.None;
            gridFaturamento.ColumnHeaderCor_Final = Color.Lavender;
            gridFaturamento.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            gridFaturamento.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle8.ForeColor = Color.White;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            gridFaturamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            gridFaturamento.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridFaturamento.Columns.AddRange(new DataGridViewColumn[] { parcelaDataGridViewTextBoxColumn, vencimentoDataGridViewTextBoxColumn, Valor, colTpConta, nome_conta });
            gridFaturamento.colunas_decimais = null;
            gridFaturamento.colunas_numerico = null;
            gridFaturamento.DataSource = bsFinanceiro;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.White;
            dataGridViewCellStyle9.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle9.ForeColor = Color.DodgerBlue;
            dataGridViewCellStyle9.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = Color.White;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            gridFaturamento.DefaultCellStyle = dataGridViewCellStyle9;
            gridFaturamento.Dock = DockStyle.Fill;
            gridFaturamento.EnableHeadersVisualStyles = false;
            gridFaturamento.GridColor = Color.DodgerBlue;
            gridFaturamento.Location = new Point(0, 25);
            gridFaturamento.Name = "gridFaturamento";
            gridFaturamento.ReadOnly = true;
            gridFaturamento.RowHeaderCor_Final = Color.DodgerBlue;
            gridFaturamento.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            gridFaturamento.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            gridFaturamento.RowHeadersWidth = 23;
            gridFaturamento.Size = new Size(864, 125);
            gridFaturamento.TabIndex = 235;
            gridFaturamento.texto_maiusculo = true;
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Valor
            // 
            Valor.DataPropertyName = "valor";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            Valor.DefaultCellStyle = dataGridViewCellStyle11;
            Valor.HeaderText = "Valor";
            Valor.Name = "Valor";
            Valor.ReadOnly = true;
            // 
            // colTpConta
            // 
            colTpConta.DataPropertyName = "tipo_string";
            colTpConta.HeaderText = "Tipo";
            colTpConta.Name = "colTpConta";
            colTpConta.ReadOnly = true;
            // 
            // nome_conta
            // 
            nome_conta.DataPropertyName = "nome_conta";
            nome_conta.HeaderText = "Conta Financeira";
            nome_conta.Name = "nome_conta";
            nome_conta.ReadOnly = true;
            // 
            // pnTopoFinanceiro
            // 
            pnTopoFinanceiro.BackColor = Color.DodgerBlue;
            pnTopoFinanceiro.Controls.Add(btnFinanceiro);
            pnTopoFinanceiro.Controls.Add(ckGerarFinanceiro);
            pnTopoFinanceiro.Controls.Add(label16);
            pnTopoFinanceiro.Dock = DockStyle.Top;
            pnTopoFinanceiro.Location = new Point(0, 0);
            pnTopoFinanceiro.Name = "pnTopoFinanceiro";
            pnTopoFinanceiro.Size = new Size(864, 25);
            pnTopoFinanceiro.TabIndex = 1;
            // 
            // ckGerarFinanceiro
            // 
            ckGerarFinanceiro.AutoSize = true;
            ckGerarFinanceiro.BackColor = Color.Transparent;
            ckGerarFinanceiro.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            ckGerarFinanceiro.ForeColor = Color.White;
            ckGerarFinanceiro.Location = new Point(582, 3);
            ckGerarFinanceiro.Name = "ckGerarFinanceiro";
            ckGerarFinanceiro.Size = new Size(165, 17);
            ckGerarFinanceiro.TabIndex = 234;
            ckGerarFinanceiro.Text = "Não Gerar Financeiro";
            ckGerarFinanceiro.UseVisualStyleBackColor = false;
            ckGerarFinanceiro.CheckedChanged += ckGerarFinanceiro_CheckedChanged;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label16.ForeColor = Color.White;
            label16.Location = new Point(3, 6);
            label16.Name = "label16";
            label16.Size = new Size(91, 13);
            label16.TabIndex = 0;
            label16.Text = "Faturamento";
            // 
            // pnDadosGerais
            // 
            pnDadosGerais.BackColor = Color.Gainsboro;
            pnDadosGerais.Controls.Add(btnVendedor);
            pnDadosGerais.Controls.Add(dtDataSaida);
            pnDadosGerais.Controls.Add(label7);
            pnDadosGerais.Controls.Add(txtNumeroVendedor);
            pnDadosGerais.Controls.Add(cbVendedores);
            pnDadosGerais.Controls.Add(label4);
            pnDadosGerais.Controls.Add(label6);
            pnDadosGerais.Controls.Add(txtPedido);
            pnDadosGerais.Controls.Add(label40);
            pnDadosGerais.Controls.Add(txtContrato);
            pnDadosGerais.Controls.Add(txtNF);
            pnDadosGerais.Controls.Add(dtEmissao);
            pnDadosGerais.Controls.Add(label_numero_nota);
            pnDadosGerais.Controls.Add(label90);
            pnDadosGerais.Controls.Add(label92);
            pnDadosGerais.Controls.Add(lblSituacao);
            pnDadosGerais.Controls.Add(label93);
            pnDadosGerais.Controls.Add(pnTopoDadosGerais);
            pnDadosGerais.Dock = DockStyle.Top;
            pnDadosGerais.Location = new Point(3, 230);
            pnDadosGerais.Name = "pnDadosGerais";
            pnDadosGerais.Size = new Size(864, 121);
            pnDadosGerais.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label7.ForeColor = Color.DodgerBlue;
            label7.Location = new Point(736, 68);
            label7.Name = "label7";
            label7.Size = new Size(97, 13);
            label7.TabIndex = 327;
            label7.Text = "Data de Saída";
            // 
            // txtNumeroVendedor
            // 
            txtNumeroVendedor.BorderStyle = BorderStyle.FixedSingle;
            txtNumeroVendedor.Font = new Font("Verdana", 8.25F);
            txtNumeroVendedor.ForeColor = Color.RoyalBlue;
            txtNumeroVendedor.Location = new Point(49, 87);
            txtNumeroVendedor.Mask = "99999999";
            txtNumeroVendedor.Name = "txtNumeroVendedor";
            txtNumeroVendedor.Size = new Size(58, 21);
            txtNumeroVendedor.TabIndex = 322;
            txtNumeroVendedor.PreviewKeyDown += txtNumeroVendedor_PreviewKeyDown;
            // 
            // cbVendedores
            // 
            cbVendedores.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbVendedores.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbVendedores.ForeColor = Color.RoyalBlue;
            cbVendedores.FormattingEnabled = true;
            cbVendedores.Location = new Point(111, 87);
            cbVendedores.Name = "cbVendedores";
            cbVendedores.Size = new Size(366, 21);
            cbVendedores.TabIndex = 326;
            cbVendedores.SelectedIndexChanged += cbVendedores_SelectedIndexChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label4.ForeColor = Color.DodgerBlue;
            label4.Location = new Point(49, 71);
            label4.Name = "label4";
            label4.Size = new Size(63, 13);
            label4.TabIndex = 324;
            label4.Text = "Nº Vend.";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label6.ForeColor = Color.DodgerBlue;
            label6.Location = new Point(110, 71);
            label6.Name = "label6";
            label6.Size = new Size(157, 13);
            label6.TabIndex = 325;
            label6.Text = "Descrição do vendedor";
            // 
            // txtPedido
            // 
            txtPedido.BorderStyle = BorderStyle.FixedSingle;
            txtPedido.CharacterCasing = CharacterCasing.Upper;
            txtPedido.Cor_padrao = SystemColors.Window;
            txtPedido.Enabled = false;
            txtPedido.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtPedido.ForeColor = Color.RoyalBlue;
            txtPedido.Location = new Point(185, 44);
            txtPedido.MaxLength = 5;
            txtPedido.Name = "txtPedido";
            txtPedido.Size = new Size(65, 21);
            txtPedido.TabIndex = 321;
            txtPedido.TabStop = false;
            txtPedido.Text = "0";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.BackColor = Color.Transparent;
            label40.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label40.ForeColor = Color.DodgerBlue;
            label40.Location = new Point(182, 28);
            label40.Name = "label40";
            label40.Size = new Size(51, 13);
            label40.TabIndex = 320;
            label40.Text = "Pedido";
            // 
            // txtContrato
            // 
            txtContrato.BorderStyle = BorderStyle.FixedSingle;
            txtContrato.CharacterCasing = CharacterCasing.Upper;
            txtContrato.Cor_padrao = SystemColors.Window;
            txtContrato.Enabled = false;
            txtContrato.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtContrato.ForeColor = Color.RoyalBlue;
            txtContrato.Location = new Point(100, 44);
            txtContrato.MaxLength = 5;
            txtContrato.Name = "txtContrato";
            txtContrato.Size = new Size(79, 21);
            txtContrato.TabIndex = 309;
            txtContrato.TabStop = false;
            txtContrato.Text = "0";
            // 
            // txtNF
            // 
            txtNF.BorderStyle = BorderStyle.FixedSingle;
            txtNF.CharacterCasing = CharacterCasing.Upper;
            txtNF.Cor_padrao = SystemColors.Window;
            txtNF.Enabled = false;
            txtNF.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            txtNF.ForeColor = Color.RoyalBlue;
            txtNF.Location = new Point(15, 44);
            txtNF.MaxLength = 5;
            txtNF.Name = "txtNF";
            txtNF.Size = new Size(79, 21);
            txtNF.TabIndex = 308;
            txtNF.TabStop = false;
            txtNF.Text = "0";
            // 
            // label_numero_nota
            // 
            label_numero_nota.AutoSize = true;
            label_numero_nota.BackColor = Color.Transparent;
            label_numero_nota.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label_numero_nota.ForeColor = Color.DodgerBlue;
            label_numero_nota.Location = new Point(97, 28);
            label_numero_nota.Name = "label_numero_nota";
            label_numero_nota.Size = new Size(63, 13);
            label_numero_nota.TabIndex = 307;
            label_numero_nota.Text = "Contrato";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.BackColor = Color.Transparent;
            label90.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label90.ForeColor = Color.DodgerBlue;
            label90.Location = new Point(736, 28);
            label90.Name = "label90";
            label90.Size = new Size(95, 13);
            label90.TabIndex = 305;
            label90.Text = "Data Emissão";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.BackColor = Color.Transparent;
            label92.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label92.ForeColor = Color.DodgerBlue;
            label92.Location = new Point(15, 28);
            label92.Name = "label92";
            label92.Size = new Size(84, 13);
            label92.TabIndex = 300;
            label92.Text = "Nota Fatura";
            // 
            // lblSituacao
            // 
            lblSituacao.AutoSize = true;
            lblSituacao.BackColor = Color.Transparent;
            lblSituacao.Cursor = Cursors.Arrow;
            lblSituacao.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            lblSituacao.ForeColor = Color.Green;
            lblSituacao.Location = new Point(263, 46);
            lblSituacao.Name = "lblSituacao";
            lblSituacao.Size = new Size(59, 13);
            lblSituacao.TabIndex = 299;
            lblSituacao.Text = "NORMAL";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.BackColor = Color.Transparent;
            label93.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label93.ForeColor = Color.DodgerBlue;
            label93.Location = new Point(264, 28);
            label93.Name = "label93";
            label93.Size = new Size(63, 13);
            label93.TabIndex = 298;
            label93.Text = "Situação";
            // 
            // pnTopoDadosGerais
            // 
            pnTopoDadosGerais.BackColor = Color.DodgerBlue;
            pnTopoDadosGerais.Controls.Add(lblDadosGerais);
            pnTopoDadosGerais.Dock = DockStyle.Top;
            pnTopoDadosGerais.Location = new Point(0, 0);
            pnTopoDadosGerais.Name = "pnTopoDadosGerais";
            pnTopoDadosGerais.Size = new Size(864, 25);
            pnTopoDadosGerais.TabIndex = 1;
            // 
            // lblDadosGerais
            // 
            lblDadosGerais.AutoSize = true;
            lblDadosGerais.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            lblDadosGerais.ForeColor = Color.White;
            lblDadosGerais.Location = new Point(6, 6);
            lblDadosGerais.Name = "lblDadosGerais";
            lblDadosGerais.Size = new Size(93, 13);
            lblDadosGerais.TabIndex = 0;
            lblDadosGerais.Text = "Dados Gerais";
            // 
            // pnDadosTomador
            // 
            pnDadosTomador.BackColor = Color.White;
            pnDadosTomador.Controls.Add(lblComplementoTomador);
            pnDadosTomador.Controls.Add(label9);
            pnDadosTomador.Controls.Add(lblNroTomador);
            pnDadosTomador.Controls.Add(label27);
            pnDadosTomador.Controls.Add(lblIMTomador);
            pnDadosTomador.Controls.Add(lblCNPJTomador);
            pnDadosTomador.Controls.Add(lblNomeTomador);
            pnDadosTomador.Controls.Add(lblCEPTomador);
            pnDadosTomador.Controls.Add(label73);
            pnDadosTomador.Controls.Add(lblBairroTomador);
            pnDadosTomador.Controls.Add(lblUFTomador);
            pnDadosTomador.Controls.Add(lblCidadeTomador);
            pnDadosTomador.Controls.Add(lblEnderecoTomador);
            pnDadosTomador.Controls.Add(label83);
            pnDadosTomador.Controls.Add(label84);
            pnDadosTomador.Controls.Add(label85);
            pnDadosTomador.Controls.Add(label86);
            pnDadosTomador.Controls.Add(label87);
            pnDadosTomador.Controls.Add(label88);
            pnDadosTomador.Controls.Add(label89);
            pnDadosTomador.Controls.Add(pnTopoDadosTomador);
            pnDadosTomador.Dock = DockStyle.Top;
            pnDadosTomador.Location = new Point(3, 111);
            pnDadosTomador.Name = "pnDadosTomador";
            pnDadosTomador.Size = new Size(864, 119);
            pnDadosTomador.TabIndex = 4;
            // 
            // lblComplementoTomador
            // 
            lblComplementoTomador.BackColor = Color.Transparent;
            lblComplementoTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblComplementoTomador.ForeColor = Color.RoyalBlue;
            lblComplementoTomador.Location = new Point(326, 92);
            lblComplementoTomador.Name = "lblComplementoTomador";
            lblComplementoTomador.Size = new Size(137, 12);
            lblComplementoTomador.TabIndex = 73;
            lblComplementoTomador.Text = "Complemento DO EMITENTE";
            lblComplementoTomador.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label9.ForeColor = Color.DodgerBlue;
            label9.Location = new Point(326, 75);
            label9.Name = "label9";
            label9.Size = new Size(96, 13);
            label9.TabIndex = 72;
            label9.Text = "Complemento";
            // 
            // lblNroTomador
            // 
            lblNroTomador.BackColor = Color.Transparent;
            lblNroTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblNroTomador.ForeColor = Color.RoyalBlue;
            lblNroTomador.Location = new Point(235, 92);
            lblNroTomador.Name = "lblNroTomador";
            lblNroTomador.Size = new Size(73, 12);
            lblNroTomador.TabIndex = 71;
            lblNroTomador.Text = "Número DO EMITENTE";
            lblNroTomador.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = Color.Transparent;
            label27.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label27.ForeColor = Color.DodgerBlue;
            label27.Location = new Point(235, 75);
            label27.Name = "label27";
            label27.Size = new Size(73, 13);
            label27.TabIndex = 70;
            label27.Text = "Nº Imóvel";
            // 
            // lblIMTomador
            // 
            lblIMTomador.BackColor = Color.Transparent;
            lblIMTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblIMTomador.ForeColor = Color.RoyalBlue;
            lblIMTomador.Location = new Point(153, 54);
            lblIMTomador.Name = "lblIMTomador";
            lblIMTomador.Size = new Size(151, 15);
            lblIMTomador.TabIndex = 62;
            lblIMTomador.Text = "I.M DO EMITENTE";
            // 
            // lblCNPJTomador
            // 
            lblCNPJTomador.BackColor = Color.Transparent;
            lblCNPJTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblCNPJTomador.ForeColor = Color.RoyalBlue;
            lblCNPJTomador.Location = new Point(8, 54);
            lblCNPJTomador.Name = "lblCNPJTomador";
            lblCNPJTomador.Size = new Size(132, 15);
            lblCNPJTomador.TabIndex = 60;
            lblCNPJTomador.Text = "CNPJ/CPF DO EMITENTE";
            // 
            // lblNomeTomador
            // 
            lblNomeTomador.BackColor = Color.Transparent;
            lblNomeTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblNomeTomador.ForeColor = Color.RoyalBlue;
            lblNomeTomador.Location = new Point(314, 54);
            lblNomeTomador.Name = "lblNomeTomador";
            lblNomeTomador.Size = new Size(489, 15);
            lblNomeTomador.TabIndex = 54;
            lblNomeTomador.Text = "NOME DO EMITENTE";
            // 
            // lblCEPTomador
            // 
            lblCEPTomador.BackColor = Color.Transparent;
            lblCEPTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblCEPTomador.ForeColor = Color.RoyalBlue;
            lblCEPTomador.Location = new Point(8, 92);
            lblCEPTomador.Name = "lblCEPTomador";
            lblCEPTomador.Size = new Size(70, 12);
            lblCEPTomador.TabIndex = 69;
            lblCEPTomador.Text = "CEP";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.BackColor = Color.Transparent;
            label73.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label73.ForeColor = Color.DodgerBlue;
            label73.Location = new Point(8, 75);
            label73.Name = "label73";
            label73.Size = new Size(31, 13);
            label73.TabIndex = 68;
            label73.Text = "CEP";
            // 
            // lblBairroTomador
            // 
            lblBairroTomador.BackColor = Color.Transparent;
            lblBairroTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblBairroTomador.ForeColor = Color.RoyalBlue;
            lblBairroTomador.Location = new Point(479, 92);
            lblBairroTomador.Name = "lblBairroTomador";
            lblBairroTomador.Size = new Size(114, 12);
            lblBairroTomador.TabIndex = 67;
            lblBairroTomador.Text = "Bairro DO EMITENTE";
            lblBairroTomador.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUFTomador
            // 
            lblUFTomador.BackColor = Color.Transparent;
            lblUFTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblUFTomador.ForeColor = Color.RoyalBlue;
            lblUFTomador.Location = new Point(816, 92);
            lblUFTomador.Name = "lblUFTomador";
            lblUFTomador.Size = new Size(25, 12);
            lblUFTomador.TabIndex = 64;
            lblUFTomador.Text = "UF";
            lblUFTomador.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCidadeTomador
            // 
            lblCidadeTomador.BackColor = Color.Transparent;
            lblCidadeTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblCidadeTomador.ForeColor = Color.RoyalBlue;
            lblCidadeTomador.Location = new Point(604, 92);
            lblCidadeTomador.Name = "lblCidadeTomador";
            lblCidadeTomador.Size = new Size(204, 12);
            lblCidadeTomador.TabIndex = 58;
            lblCidadeTomador.Text = "CIDADE DO EMITENTE";
            lblCidadeTomador.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEnderecoTomador
            // 
            lblEnderecoTomador.BackColor = Color.Transparent;
            lblEnderecoTomador.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblEnderecoTomador.ForeColor = Color.RoyalBlue;
            lblEnderecoTomador.Location = new Point(89, 92);
            lblEnderecoTomador.Name = "lblEnderecoTomador";
            lblEnderecoTomador.Size = new Size(132, 12);
            lblEnderecoTomador.TabIndex = 56;
            lblEnderecoTomador.Text = "ENDEREÇO DO EMITENTE";
            lblEnderecoTomador.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.BackColor = Color.Transparent;
            label83.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label83.ForeColor = Color.DodgerBlue;
            label83.Location = new Point(478, 75);
            label83.Name = "label83";
            label83.Size = new Size(51, 13);
            label83.TabIndex = 66;
            label83.Text = "Bairro:";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.BackColor = Color.Transparent;
            label84.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label84.ForeColor = Color.DodgerBlue;
            label84.Location = new Point(314, 38);
            label84.Name = "label84";
            label84.Size = new Size(93, 13);
            label84.TabIndex = 65;
            label84.Text = "Razão Social:";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.BackColor = Color.Transparent;
            label85.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label85.ForeColor = Color.DodgerBlue;
            label85.Location = new Point(813, 75);
            label85.Name = "label85";
            label85.Size = new Size(28, 13);
            label85.TabIndex = 63;
            label85.Text = "UF:";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.BackColor = Color.Transparent;
            label86.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label86.ForeColor = Color.DodgerBlue;
            label86.Location = new Point(153, 38);
            label86.Name = "label86";
            label86.Size = new Size(27, 13);
            label86.TabIndex = 61;
            label86.Text = "I.M";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.BackColor = Color.Transparent;
            label87.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label87.ForeColor = Color.DodgerBlue;
            label87.Location = new Point(8, 38);
            label87.Name = "label87";
            label87.Size = new Size(70, 13);
            label87.TabIndex = 59;
            label87.Text = "CNPJ/CPF";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.BackColor = Color.Transparent;
            label88.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label88.ForeColor = Color.DodgerBlue;
            label88.Location = new Point(604, 75);
            label88.Name = "label88";
            label88.Size = new Size(55, 13);
            label88.TabIndex = 57;
            label88.Text = "Cidade:";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.BackColor = Color.Transparent;
            label89.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label89.ForeColor = Color.DodgerBlue;
            label89.Location = new Point(89, 75);
            label89.Name = "label89";
            label89.Size = new Size(72, 13);
            label89.TabIndex = 55;
            label89.Text = "Endereço:";
            // 
            // pnTopoDadosTomador
            // 
            pnTopoDadosTomador.BackColor = Color.DodgerBlue;
            pnTopoDadosTomador.Controls.Add(btnPesquisaTomador);
            pnTopoDadosTomador.Controls.Add(label3);
            pnTopoDadosTomador.Controls.Add(label2);
            pnTopoDadosTomador.Dock = DockStyle.Top;
            pnTopoDadosTomador.Location = new Point(0, 0);
            pnTopoDadosTomador.Name = "pnTopoDadosTomador";
            pnTopoDadosTomador.Size = new Size(864, 25);
            pnTopoDadosTomador.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label3.ForeColor = Color.White;
            label3.Location = new Point(35, 6);
            label3.Name = "label3";
            label3.Size = new Size(165, 13);
            label3.TabIndex = 2;
            label3.Text = "Destinatário/Remetente";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label2.ForeColor = Color.White;
            label2.Location = new Point(6, 3);
            label2.Name = "label2";
            label2.Size = new Size(0, 13);
            label2.TabIndex = 1;
            // 
            // pnEmitente
            // 
            pnEmitente.BackColor = Color.Gainsboro;
            pnEmitente.Controls.Add(lblComplementoEmitente);
            pnEmitente.Controls.Add(label48);
            pnEmitente.Controls.Add(lblNumeroEmitente);
            pnEmitente.Controls.Add(label44);
            pnEmitente.Controls.Add(lblIEEmitente);
            pnEmitente.Controls.Add(lblCNPJEmitente);
            pnEmitente.Controls.Add(lblRazaoEmitente);
            pnEmitente.Controls.Add(lblCEPEmitente);
            pnEmitente.Controls.Add(label28);
            pnEmitente.Controls.Add(lblBairroEmitente);
            pnEmitente.Controls.Add(lblUFEmitente);
            pnEmitente.Controls.Add(lblCidadeEmitente);
            pnEmitente.Controls.Add(lblEnderecoEmitente);
            pnEmitente.Controls.Add(label14);
            pnEmitente.Controls.Add(label12);
            pnEmitente.Controls.Add(label21);
            pnEmitente.Controls.Add(label10);
            pnEmitente.Controls.Add(label_);
            pnEmitente.Controls.Add(label11);
            pnEmitente.Controls.Add(label50);
            pnEmitente.Controls.Add(pnTopoEmitente);
            pnEmitente.Dock = DockStyle.Top;
            pnEmitente.Location = new Point(3, 3);
            pnEmitente.Name = "pnEmitente";
            pnEmitente.Size = new Size(864, 108);
            pnEmitente.TabIndex = 3;
            // 
            // lblComplementoEmitente
            // 
            lblComplementoEmitente.BackColor = Color.Transparent;
            lblComplementoEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblComplementoEmitente.ForeColor = Color.RoyalBlue;
            lblComplementoEmitente.Location = new Point(326, 82);
            lblComplementoEmitente.Name = "lblComplementoEmitente";
            lblComplementoEmitente.Size = new Size(137, 12);
            lblComplementoEmitente.TabIndex = 53;
            lblComplementoEmitente.Text = "Complemento DO EMITENTE";
            lblComplementoEmitente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.BackColor = Color.Transparent;
            label48.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label48.ForeColor = Color.DodgerBlue;
            label48.Location = new Point(326, 65);
            label48.Name = "label48";
            label48.Size = new Size(96, 13);
            label48.TabIndex = 52;
            label48.Text = "Complemento";
            // 
            // lblNumeroEmitente
            // 
            lblNumeroEmitente.BackColor = Color.Transparent;
            lblNumeroEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblNumeroEmitente.ForeColor = Color.RoyalBlue;
            lblNumeroEmitente.Location = new Point(235, 82);
            lblNumeroEmitente.Name = "lblNumeroEmitente";
            lblNumeroEmitente.Size = new Size(73, 12);
            lblNumeroEmitente.TabIndex = 51;
            lblNumeroEmitente.Text = "Número DO EMITENTE";
            lblNumeroEmitente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.BackColor = Color.Transparent;
            label44.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label44.ForeColor = Color.DodgerBlue;
            label44.Location = new Point(235, 65);
            label44.Name = "label44";
            label44.Size = new Size(73, 13);
            label44.TabIndex = 50;
            label44.Text = "Nº Imóvel";
            // 
            // lblIEEmitente
            // 
            lblIEEmitente.BackColor = Color.Transparent;
            lblIEEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblIEEmitente.ForeColor = Color.RoyalBlue;
            lblIEEmitente.Location = new Point(153, 44);
            lblIEEmitente.Name = "lblIEEmitente";
            lblIEEmitente.Size = new Size(151, 15);
            lblIEEmitente.TabIndex = 24;
            lblIEEmitente.Text = "I.E DO EMITENTE";
            // 
            // lblCNPJEmitente
            // 
            lblCNPJEmitente.BackColor = Color.Transparent;
            lblCNPJEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblCNPJEmitente.ForeColor = Color.RoyalBlue;
            lblCNPJEmitente.Location = new Point(8, 44);
            lblCNPJEmitente.Name = "lblCNPJEmitente";
            lblCNPJEmitente.Size = new Size(132, 15);
            lblCNPJEmitente.TabIndex = 22;
            lblCNPJEmitente.Text = "CNPJ/CPF DO EMITENTE";
            // 
            // lblRazaoEmitente
            // 
            lblRazaoEmitente.BackColor = Color.Transparent;
            lblRazaoEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblRazaoEmitente.ForeColor = Color.RoyalBlue;
            lblRazaoEmitente.Location = new Point(314, 44);
            lblRazaoEmitente.Name = "lblRazaoEmitente";
            lblRazaoEmitente.Size = new Size(489, 15);
            lblRazaoEmitente.TabIndex = 16;
            lblRazaoEmitente.Text = "NOME DO EMITENTE";
            // 
            // lblCEPEmitente
            // 
            lblCEPEmitente.BackColor = Color.Transparent;
            lblCEPEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblCEPEmitente.ForeColor = Color.RoyalBlue;
            lblCEPEmitente.Location = new Point(8, 82);
            lblCEPEmitente.Name = "lblCEPEmitente";
            lblCEPEmitente.Size = new Size(70, 12);
            lblCEPEmitente.TabIndex = 49;
            lblCEPEmitente.Text = "CEP";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label28.ForeColor = Color.DodgerBlue;
            label28.Location = new Point(8, 65);
            label28.Name = "label28";
            label28.Size = new Size(31, 13);
            label28.TabIndex = 48;
            label28.Text = "CEP";
            // 
            // lblBairroEmitente
            // 
            lblBairroEmitente.BackColor = Color.Transparent;
            lblBairroEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblBairroEmitente.ForeColor = Color.RoyalBlue;
            lblBairroEmitente.Location = new Point(479, 82);
            lblBairroEmitente.Name = "lblBairroEmitente";
            lblBairroEmitente.Size = new Size(114, 12);
            lblBairroEmitente.TabIndex = 30;
            lblBairroEmitente.Text = "Bairro DO EMITENTE";
            lblBairroEmitente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUFEmitente
            // 
            lblUFEmitente.BackColor = Color.Transparent;
            lblUFEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblUFEmitente.ForeColor = Color.RoyalBlue;
            lblUFEmitente.Location = new Point(816, 82);
            lblUFEmitente.Name = "lblUFEmitente";
            lblUFEmitente.Size = new Size(25, 12);
            lblUFEmitente.TabIndex = 26;
            lblUFEmitente.Text = "UF";
            lblUFEmitente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCidadeEmitente
            // 
            lblCidadeEmitente.BackColor = Color.Transparent;
            lblCidadeEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblCidadeEmitente.ForeColor = Color.RoyalBlue;
            lblCidadeEmitente.Location = new Point(604, 82);
            lblCidadeEmitente.Name = "lblCidadeEmitente";
            lblCidadeEmitente.Size = new Size(204, 12);
            lblCidadeEmitente.TabIndex = 20;
            lblCidadeEmitente.Text = "CIDADE DO EMITENTE";
            lblCidadeEmitente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEnderecoEmitente
            // 
            lblEnderecoEmitente.BackColor = Color.Transparent;
            lblEnderecoEmitente.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            lblEnderecoEmitente.ForeColor = Color.RoyalBlue;
            lblEnderecoEmitente.Location = new Point(89, 82);
            lblEnderecoEmitente.Name = "lblEnderecoEmitente";
            lblEnderecoEmitente.Size = new Size(132, 12);
            lblEnderecoEmitente.TabIndex = 18;
            lblEnderecoEmitente.Text = "ENDEREÇO DO EMITENTE";
            lblEnderecoEmitente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label14.ForeColor = Color.DodgerBlue;
            label14.Location = new Point(478, 65);
            label14.Name = "label14";
            label14.Size = new Size(51, 13);
            label14.TabIndex = 29;
            label14.Text = "Bairro:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label12.ForeColor = Color.DodgerBlue;
            label12.Location = new Point(314, 28);
            label12.Name = "label12";
            label12.Size = new Size(93, 13);
            label12.TabIndex = 28;
            label12.Text = "Razão Social:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label21.ForeColor = Color.DodgerBlue;
            label21.Location = new Point(813, 65);
            label21.Name = "label21";
            label21.Size = new Size(28, 13);
            label21.TabIndex = 25;
            label21.Text = "UF:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label10.ForeColor = Color.DodgerBlue;
            label10.Location = new Point(153, 28);
            label10.Name = "label10";
            label10.Size = new Size(27, 13);
            label10.TabIndex = 23;
            label10.Text = "I.M";
            // 
            // label_
            // 
            label_.AutoSize = true;
            label_.BackColor = Color.Transparent;
            label_.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label_.ForeColor = Color.DodgerBlue;
            label_.Location = new Point(8, 28);
            label_.Name = "label_";
            label_.Size = new Size(70, 13);
            label_.TabIndex = 21;
            label_.Text = "CNPJ/CPF";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label11.ForeColor = Color.DodgerBlue;
            label11.Location = new Point(604, 65);
            label11.Name = "label11";
            label11.Size = new Size(55, 13);
            label11.TabIndex = 19;
            label11.Text = "Cidade:";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.BackColor = Color.Transparent;
            label50.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label50.ForeColor = Color.DodgerBlue;
            label50.Location = new Point(89, 65);
            label50.Name = "label50";
            label50.Size = new Size(72, 13);
            label50.TabIndex = 17;
            label50.Text = "Endereço:";
            // 
            // pnTopoEmitente
            // 
            pnTopoEmitente.BackColor = Color.DodgerBlue;
            pnTopoEmitente.Controls.Add(lblDadosEmitente);
            pnTopoEmitente.Dock = DockStyle.Top;
            pnTopoEmitente.Location = new Point(0, 0);
            pnTopoEmitente.Name = "pnTopoEmitente";
            pnTopoEmitente.Size = new Size(864, 25);
            pnTopoEmitente.TabIndex = 1;
            // 
            // lblDadosEmitente
            // 
            lblDadosEmitente.AutoSize = true;
            lblDadosEmitente.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            lblDadosEmitente.ForeColor = Color.White;
            lblDadosEmitente.Location = new Point(3, 6);
            lblDadosEmitente.Name = "lblDadosEmitente";
            lblDadosEmitente.Size = new Size(128, 13);
            lblDadosEmitente.TabIndex = 0;
            lblDadosEmitente.Text = "Dados da Empresa";
            // 
            // tabConfig
            // 
            tabConfig.BackColor = Color.Gainsboro;
            tabConfig.Controls.Add(btnSalvaConfig);
            tabConfig.Controls.Add(ckMostrarVendedor);
            tabConfig.Controls.Add(groupBoxCustom1);
            tabConfig.Controls.Add(groupBoxCustom2);
            tabConfig.ForeColor = Color.DodgerBlue;
            tabConfig.ImageIndex = 8;
            tabConfig.Location = new Point(4, 25);
            tabConfig.Name = "tabConfig";
            tabConfig.Size = new Size(887, 593);
            tabConfig.TabIndex = 1;
            tabConfig.Text = "Configurações";
            tabConfig.Visible = false;
            // 
            // ckMostrarVendedor
            // 
            ckMostrarVendedor.AutoSize = true;
            ckMostrarVendedor.BackColor = Color.Transparent;
            ckMostrarVendedor.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            ckMostrarVendedor.ForeColor = Color.RoyalBlue;
            ckMostrarVendedor.Location = new Point(729, 15);
            ckMostrarVendedor.Name = "ckMostrarVendedor";
            ckMostrarVendedor.Size = new Size(150, 17);
            ckMostrarVendedor.TabIndex = 268;
            ckMostrarVendedor.Text = "Monstrar Vendedor";
            ckMostrarVendedor.UseVisualStyleBackColor = false;
            ckMostrarVendedor.CheckedChanged += ckMostrarVendedor_CheckedChanged;
            // 
            // groupBoxCustom1
            // 
            groupBoxCustom1.BackgroundColor = Color.Gainsboro;
            groupBoxCustom1.BackgroundGradientColor = Color.Gainsboro;
            groupBoxCustom1.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            groupBoxCustom1.BorderColor = Color.DodgerBlue;
            groupBoxCustom1.BorderThickness = 1F;
            groupBoxCustom1.Controls.Add(label13);
            groupBoxCustom1.Controls.Add(txtInformacoesComp);
            groupBoxCustom1.CustomGroupBoxColor = Color.White;
            groupBoxCustom1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxCustom1.ForeColor = Color.Navy;
            groupBoxCustom1.GroupImage = null;
            groupBoxCustom1.GroupTitle = "";
            groupBoxCustom1.Location = new Point(25, 96);
            groupBoxCustom1.Name = "groupBoxCustom1";
            groupBoxCustom1.Padding = new Padding(27, 20, 27, 20);
            groupBoxCustom1.PaintGroupBox = false;
            groupBoxCustom1.RoundCorners = 1;
            groupBoxCustom1.ShadowColor = Color.DarkGray;
            groupBoxCustom1.ShadowControl = false;
            groupBoxCustom1.ShadowThickness = 5;
            groupBoxCustom1.Size = new Size(429, 145);
            groupBoxCustom1.TabIndex = 267;
            // 
            // label13
            // 
            label13.BackColor = Color.DodgerBlue;
            label13.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label13.ForeColor = Color.White;
            label13.Location = new Point(-2, 0);
            label13.Name = "label13";
            label13.Size = new Size(432, 18);
            label13.TabIndex = 493;
            label13.Text = "Informações complementares";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtInformacoesComp
            // 
            txtInformacoesComp.AutoCompleteCustomSource.AddRange(new string[] { "FATURA DE LOCAÇÃO DE BENS MÓVEIS", "FATURA DE LOCAÇÃO DE BENS IMÓVEIS" });
            txtInformacoesComp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtInformacoesComp.BorderStyle = BorderStyle.FixedSingle;
            txtInformacoesComp.CharacterCasing = CharacterCasing.Upper;
            txtInformacoesComp.Cor_padrao = SystemColors.Window;
            txtInformacoesComp.Font = new Font("Verdana", 8.25F);
            txtInformacoesComp.ForeColor = Color.RoyalBlue;
            txtInformacoesComp.Location = new Point(10, 33);
            txtInformacoesComp.MaxLength = 1000;
            txtInformacoesComp.Multiline = true;
            txtInformacoesComp.Name = "txtInformacoesComp";
            txtInformacoesComp.ScrollBars = ScrollBars.Vertical;
            txtInformacoesComp.Size = new Size(403, 98);
            txtInformacoesComp.TabIndex = 346;
            // 
            // groupBoxCustom2
            // 
            groupBoxCustom2.BackgroundColor = Color.Gainsboro;
            groupBoxCustom2.BackgroundGradientColor = Color.Gainsboro;
            groupBoxCustom2.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            groupBoxCustom2.BorderColor = Color.DodgerBlue;
            groupBoxCustom2.BorderThickness = 1F;
            groupBoxCustom2.Controls.Add(label8);
            groupBoxCustom2.Controls.Add(txtFaturaBens);
            groupBoxCustom2.CustomGroupBoxColor = Color.White;
            groupBoxCustom2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxCustom2.ForeColor = Color.Navy;
            groupBoxCustom2.GroupImage = null;
            groupBoxCustom2.GroupTitle = "";
            groupBoxCustom2.Location = new Point(25, 13);
            groupBoxCustom2.Name = "groupBoxCustom2";
            groupBoxCustom2.Padding = new Padding(27, 20, 27, 20);
            groupBoxCustom2.PaintGroupBox = false;
            groupBoxCustom2.RoundCorners = 1;
            groupBoxCustom2.ShadowColor = Color.DarkGray;
            groupBoxCustom2.ShadowControl = false;
            groupBoxCustom2.ShadowThickness = 5;
            groupBoxCustom2.Size = new Size(429, 77);
            groupBoxCustom2.TabIndex = 266;
            // 
            // label8
            // 
            label8.BackColor = Color.DodgerBlue;
            label8.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label8.ForeColor = Color.White;
            label8.Location = new Point(-3, 0);
            label8.Name = "label8";
            label8.Size = new Size(432, 18);
            label8.TabIndex = 492;
            label8.Text = "Fatura de bens";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtFaturaBens
            // 
            txtFaturaBens.AutoCompleteCustomSource.AddRange(new string[] { "FATURA DE LOCAÇÃO DE BENS MÓVEIS", "FATURA DE LOCAÇÃO DE BENS IMÓVEIS" });
            txtFaturaBens.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtFaturaBens.BackColor = Color.SkyBlue;
            txtFaturaBens.BorderStyle = BorderStyle.FixedSingle;
            txtFaturaBens.CharacterCasing = CharacterCasing.Upper;
            txtFaturaBens.Cor_padrao = SystemColors.Window;
            txtFaturaBens.Font = new Font("Verdana", 8.25F);
            txtFaturaBens.ForeColor = Color.RoyalBlue;
            txtFaturaBens.Location = new Point(10, 33);
            txtFaturaBens.MaxLength = 50;
            txtFaturaBens.Name = "txtFaturaBens";
            txtFaturaBens.Size = new Size(405, 21);
            txtFaturaBens.TabIndex = 346;
            txtFaturaBens.Text = "FATURA DE LOCAÇÃO DE BENS MÓVEIS";
            // 
            // tabMae
            // 
            tabMae.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tabMae.Controls.Add(tabNF);
            tabMae.Controls.Add(tabConfig);
            tabMae.Font = new Font("Verdana", 8.25F);
            tabMae.ImageList = imageList1;
            tabMae.Location = new Point(0, 46);
            tabMae.myBackColor = Color.White;
            tabMae.Name = "tabMae";
            tabMae.SelectedIndex = 0;
            tabMae.Size = new Size(895, 622);
            tabMae.TabIndex = 494;
            tabMae.Selected += tabPedido_Selected;
            tabMae.Deselected += tabPedido_Deselected;
            // 
            // Nt_06_00
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(898, 702);
            Controls.Add(tabMae);
            Controls.Add(toolStrip1);
            Controls.Add(painelGradiente_Controles);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Nt_06_00";
            StartPosition = FormStartPosition.Manual;
            Shown += Nt_06_00_Shown;
            Resize += Nt_06_00_Resize;

            painelGradiente_Controles.ResumeLayout(false);
            painelGradiente_Controles.PerformLayout();
            PnPesquisas.ResumeLayout(false);
            PnPesquisas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picNFSeAnt).EndInit();
            ((System.ComponentModel.ISupportInitialize)picNFSeProx).EndInit();
            ((System.ComponentModel.ISupportInitialize)picPedAnt).EndInit();
            ((System.ComponentModel.ISupportInitialize)picRPSAnt).EndInit();
            ((System.ComponentModel.ISupportInitialize)picPedProx).EndInit();
            ((System.ComponentModel.ISupportInitialize)picRPSProx).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgAtalhos).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsServicos).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtErrosXML).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDiversos).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtParametros).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtRPS).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFinanceiro).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtServicos).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtServAtividade).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCodigosServicos).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtImpostos).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsFinanceiro).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsServAtividade).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bsServAtivInt).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsImpostos).EndInit();
            tabNF.ResumeLayout(false);
            pnTotalizadores.ResumeLayout(false);
            pnTotalizadores.PerformLayout();
            pnServicos.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridServicos).EndInit();
            pnTopoServicos.ResumeLayout(false);
            pnTopoServicos.PerformLayout();
            pnFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridFaturamento).EndInit();
            pnTopoFinanceiro.ResumeLayout(false);
            pnTopoFinanceiro.PerformLayout();
            pnDadosGerais.ResumeLayout(false);
            pnDadosGerais.PerformLayout();
            pnTopoDadosGerais.ResumeLayout(false);
            pnTopoDadosGerais.PerformLayout();
            pnDadosTomador.ResumeLayout(false);
            pnDadosTomador.PerformLayout();
            pnTopoDadosTomador.ResumeLayout(false);
            pnTopoDadosTomador.PerformLayout();
            pnEmitente.ResumeLayout(false);
            pnEmitente.PerformLayout();
            pnTopoEmitente.ResumeLayout(false);
            pnTopoEmitente.PerformLayout();
            tabConfig.ResumeLayout(false);
            tabConfig.PerformLayout();
            groupBoxCustom1.ResumeLayout(false);
            groupBoxCustom1.PerformLayout();
            groupBoxCustom2.ResumeLayout(false);
            groupBoxCustom2.PerformLayout();
            tabMae.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
