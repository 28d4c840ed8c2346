namespace padrao
{
    partial class Ge_04_00
    {
        #region Código gerado pelo Designer de Formulários do Windows

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label26.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(449, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 13);
            this.label26.TabIndex = 259;
            this.label26.Text = "CNAE Fiscal";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(672, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 13);
            this.label27.TabIndex = 258;
            this.label27.Text = "Porte  Empresa";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPesquisaSuframa
            // 
            this.btnPesquisaSuframa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisaSuframa.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisaSuframa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaSuframa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaSuframa.Image")));
            this.btnPesquisaSuframa.Location = new System.Drawing.Point(636, 35);
            this.btnPesquisaSuframa.Name = "btnPesquisaSuframa";
            this.btnPesquisaSuframa.PressedButton = false;
            this.btnPesquisaSuframa.Size = new System.Drawing.Size(30, 25);
            this.btnPesquisaSuframa.TabIndex = 1002;
            this.btnPesquisaSuframa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnPesquisaSuframa, "Vai para o site para pesquisar o SUFRAMA, caso o cliente tenha.");
            this.btnPesquisaSuframa.Click += new System.EventHandler(this.btnPesquisaSuframa_Click);
            // 
            // lblClienteDesde
            // 
            this.lblClienteDesde.BackColor = System.Drawing.Color.Gainsboro;
            this.lblClienteDesde.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteDesde.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblClienteDesde.Location = new System.Drawing.Point(1, 25);
            this.lblClienteDesde.Name = "lblClienteDesde";
            this.lblClienteDesde.Size = new System.Drawing.Size(178, 32);
            this.lblClienteDesde.TabIndex = 202;
            this.lblClienteDesde.Text = "00/00/0000";
            this.lblClienteDesde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação";
            // 
            // btnInserirImagem
            // 
            this.btnInserirImagem.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInserirImagem.BackgroundImage")));
            this.btnInserirImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInserirImagem.CorClique = System.Drawing.Color.LightYellow;
            this.btnInserirImagem.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnInserirImagem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.Degrade = true;
            this.btnInserirImagem.Enabled = false;
            this.btnInserirImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserirImagem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnInserirImagem.ForeColor = System.Drawing.Color.White;
            this.btnInserirImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnInserirImagem.Image")));
            this.btnInserirImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserirImagem.Location = new System.Drawing.Point(829, 547);
            this.btnInserirImagem.Name = "btnInserirImagem";
            this.btnInserirImagem.Size = new System.Drawing.Size(82, 29);
            this.btnInserirImagem.TabIndex = 4003;
            this.btnInserirImagem.Text = "Inserir";
            this.btnInserirImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnInserirImagem, "Inserir nova imagem");
            this.btnInserirImagem.UseVisualStyleBackColor = false;
            this.btnInserirImagem.Click += new System.EventHandler(this.btnInserirImagem_Click);
            // 
            // btnExcluirImagem
            // 
            this.btnExcluirImagem.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExcluirImagem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcluirImagem.BackgroundImage")));
            this.btnExcluirImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcluirImagem.CorClique = System.Drawing.Color.LightYellow;
            this.btnExcluirImagem.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnExcluirImagem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnExcluirImagem.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnExcluirImagem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnExcluirImagem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnExcluirImagem.Degrade = true;
            this.btnExcluirImagem.Enabled = false;
            this.btnExcluirImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluirImagem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExcluirImagem.ForeColor = System.Drawing.Color.White;
            this.btnExcluirImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirImagem.Image")));
            this.btnExcluirImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcluirImagem.Location = new System.Drawing.Point(922, 547);
            this.btnExcluirImagem.Name = "btnExcluirImagem";
            this.btnExcluirImagem.Size = new System.Drawing.Size(82, 29);
            this.btnExcluirImagem.TabIndex = 4005;
            this.btnExcluirImagem.Text = "Excluir";
            this.btnExcluirImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnExcluirImagem, "Excluir imagem");
            this.btnExcluirImagem.UseVisualStyleBackColor = false;
            this.btnExcluirImagem.Click += new System.EventHandler(this.btnExcluirImagem_Click);
            // 
            // lblSolicitaAlteração
            // 
            this.lblSolicitaAlteração.BackColor = System.Drawing.Color.Gainsboro;
            this.lblSolicitaAlteração.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblSolicitaAlteração.BackgroundImage")));
            this.lblSolicitaAlteração.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblSolicitaAlteração.CorClique = System.Drawing.Color.LightYellow;
            this.lblSolicitaAlteração.CorFim = System.Drawing.Color.White;
            this.lblSolicitaAlteração.CorFocus = System.Drawing.Color.White;
            this.lblSolicitaAlteração.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblSolicitaAlteração.CorInicio = System.Drawing.Color.White;
            this.lblSolicitaAlteração.CorPadrao = System.Drawing.Color.White;
            this.lblSolicitaAlteração.Degrade = true;
            this.lblSolicitaAlteração.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSolicitaAlteração.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblSolicitaAlteração.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblSolicitaAlteração.Location = new System.Drawing.Point(823, 86);
            this.lblSolicitaAlteração.Name = "lblSolicitaAlteração";
            this.lblSolicitaAlteração.Size = new System.Drawing.Size(181, 26);
            this.lblSolicitaAlteração.TabIndex = 4002;
            this.lblSolicitaAlteração.Text = "Solicitar alteração de cadastro";
            this.toolTip1.SetToolTip(this.lblSolicitaAlteração, "Pesquisa cliente");
            this.lblSolicitaAlteração.UseVisualStyleBackColor = false;
            this.lblSolicitaAlteração.Visible = false;
            // 
            // btnFichaFinanceira
            // 
            this.btnFichaFinanceira.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFichaFinanceira.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFichaFinanceira.BackgroundImage")));
            this.btnFichaFinanceira.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFichaFinanceira.CorClique = System.Drawing.Color.LightYellow;
            this.btnFichaFinanceira.CorFim = System.Drawing.Color.White;
            this.btnFichaFinanceira.CorFocus = System.Drawing.Color.White;
            this.btnFichaFinanceira.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnFichaFinanceira.CorInicio = System.Drawing.Color.White;
            this.btnFichaFinanceira.CorPadrao = System.Drawing.Color.White;
            this.btnFichaFinanceira.Degrade = false;
            this.btnFichaFinanceira.Enabled = false;
            this.btnFichaFinanceira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFichaFinanceira.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFichaFinanceira.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnFichaFinanceira.Location = new System.Drawing.Point(834, 195);
            this.btnFichaFinanceira.Name = "btnFichaFinanceira";
            this.btnFichaFinanceira.Size = new System.Drawing.Size(162, 27);
            this.btnFichaFinanceira.TabIndex = 4003;
            this.btnFichaFinanceira.Text = "Ficha financeira";
            this.toolTip1.SetToolTip(this.btnFichaFinanceira, "Veja a ficha financeira do cliente");
            this.btnFichaFinanceira.UseVisualStyleBackColor = false;
            this.btnFichaFinanceira.Click += new System.EventHandler(this.btnTOP10_Click);
            // 
            // btnPedidos
            // 
            this.btnPedidos.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPedidos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPedidos.BackgroundImage")));
            this.btnPedidos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPedidos.CorClique = System.Drawing.Color.LightYellow;
            this.btnPedidos.CorFim = System.Drawing.Color.White;
            this.btnPedidos.CorFocus = System.Drawing.Color.White;
            this.btnPedidos.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnPedidos.CorInicio = System.Drawing.Color.White;
            this.btnPedidos.CorPadrao = System.Drawing.Color.White;
            this.btnPedidos.Degrade = false;
            this.btnPedidos.Enabled = false;
            this.btnPedidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedidos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedidos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnPedidos.Location = new System.Drawing.Point(834, 223);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(162, 27);
            this.btnPedidos.TabIndex = 4004;
            this.btnPedidos.Text = "Pedidos";
            this.toolTip1.SetToolTip(this.btnPedidos, "Veja os pedidos do cliente");
            this.btnPedidos.UseVisualStyleBackColor = false;
            this.btnPedidos.Click += new System.EventHandler(this.btnTOP10_Click);
            // 
            // btnContratos
            // 
            this.btnContratos.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnContratos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnContratos.BackgroundImage")));
            this.btnContratos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContratos.CorClique = System.Drawing.Color.LightYellow;
            this.btnContratos.CorFim = System.Drawing.Color.White;
            this.btnContratos.CorFocus = System.Drawing.Color.White;
            this.btnContratos.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnContratos.CorInicio = System.Drawing.Color.White;
            this.btnContratos.CorPadrao = System.Drawing.Color.White;
            this.btnContratos.Degrade = false;
            this.btnContratos.Enabled = false;
            this.btnContratos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContratos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContratos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnContratos.Location = new System.Drawing.Point(834, 251);
            this.btnContratos.Name = "btnContratos";
            this.btnContratos.Size = new System.Drawing.Size(162, 27);
            this.btnContratos.TabIndex = 4005;
            this.btnContratos.Text = "Contratos";
            this.toolTip1.SetToolTip(this.btnContratos, "Visualizar os contratos");
            this.btnContratos.UseVisualStyleBackColor = false;
            this.btnContratos.Click += new System.EventHandler(this.btnTOP10_Click);
            // 
            // btnTOP10
            // 
            this.btnTOP10.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnTOP10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTOP10.BackgroundImage")));
            this.btnTOP10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTOP10.CorClique = System.Drawing.Color.LightYellow;
            this.btnTOP10.CorFim = System.Drawing.Color.White;
            this.btnTOP10.CorFocus = System.Drawing.Color.White;
            this.btnTOP10.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnTOP10.CorInicio = System.Drawing.Color.White;
            this.btnTOP10.CorPadrao = System.Drawing.Color.White;
            this.btnTOP10.Degrade = false;
            this.btnTOP10.Enabled = false;
            this.btnTOP10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTOP10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTOP10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnTOP10.Location = new System.Drawing.Point(834, 279);
            this.btnTOP10.Name = "btnTOP10";
            this.btnTOP10.Size = new System.Drawing.Size(162, 27);
            this.btnTOP10.TabIndex = 4006;
            this.btnTOP10.Text = "TOP 10";
            this.toolTip1.SetToolTip(this.btnTOP10, "Top 10 de produtos");
            this.btnTOP10.UseVisualStyleBackColor = false;
            this.btnTOP10.Click += new System.EventHandler(this.btnTOP10_Click);
            // 
            // btnTrocaNumeroVendedor
            // 
            this.btnTrocaNumeroVendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnTrocaNumeroVendedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTrocaNumeroVendedor.BackgroundImage")));
            this.btnTrocaNumeroVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrocaNumeroVendedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnTrocaNumeroVendedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnTrocaNumeroVendedor.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnTrocaNumeroVendedor.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnTrocaNumeroVendedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnTrocaNumeroVendedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnTrocaNumeroVendedor.Degrade = true;
            this.btnTrocaNumeroVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrocaNumeroVendedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnTrocaNumeroVendedor.ForeColor = System.Drawing.Color.White;
            this.btnTrocaNumeroVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnTrocaNumeroVendedor.Image")));
            this.btnTrocaNumeroVendedor.Location = new System.Drawing.Point(778, 36);
            this.btnTrocaNumeroVendedor.Name = "btnTrocaNumeroVendedor";
            this.btnTrocaNumeroVendedor.Size = new System.Drawing.Size(28, 27);
            this.btnTrocaNumeroVendedor.TabIndex = 4008;
            this.btnTrocaNumeroVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnTrocaNumeroVendedor, "Trocar vendedor");
            this.btnTrocaNumeroVendedor.UseVisualStyleBackColor = false;
            this.btnTrocaNumeroVendedor.Click += new System.EventHandler(this.btnTrocaNumeroVendedor_Click);
            // 
            // tbrSalvarDados
            // 
            this.tbrSalvarDados.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarDados.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrSalvarDados.BackgroundImage")));
            this.tbrSalvarDados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrSalvarDados.CorClique = System.Drawing.Color.LightYellow;
            this.tbrSalvarDados.CorFim = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarDados.CorFocus = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarDados.CorHover = System.Drawing.Color.LightSkyBlue;
            this.tbrSalvarDados.CorInicio = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarDados.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarDados.Degrade = true;
            this.tbrSalvarDados.Enabled = false;
            this.tbrSalvarDados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrSalvarDados.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbrSalvarDados.ForeColor = System.Drawing.Color.White;
            this.tbrSalvarDados.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvarDados.Image")));
            this.tbrSalvarDados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrSalvarDados.Location = new System.Drawing.Point(519, 590);
            this.tbrSalvarDados.Name = "tbrSalvarDados";
            this.tbrSalvarDados.Size = new System.Drawing.Size(82, 29);
            this.tbrSalvarDados.TabIndex = 4007;
            this.tbrSalvarDados.Text = "Salvar";
            this.tbrSalvarDados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.tbrSalvarDados, "Atualiza os dados no banco de dados");
            this.tbrSalvarDados.UseVisualStyleBackColor = false;
            this.tbrSalvarDados.Click += new System.EventHandler(this.btnAtualizaBanco_Click);
            // 
            // tbrImportaXML
            // 
            this.tbrImportaXML.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrImportaXML.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrImportaXML.BackgroundImage")));
            this.tbrImportaXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrImportaXML.CorClique = System.Drawing.Color.LightYellow;
            this.tbrImportaXML.CorFim = System.Drawing.Color.DodgerBlue;
            this.tbrImportaXML.CorFocus = System.Drawing.Color.DodgerBlue;
            this.tbrImportaXML.CorHover = System.Drawing.Color.LightSkyBlue;
            this.tbrImportaXML.CorInicio = System.Drawing.Color.DodgerBlue;
            this.tbrImportaXML.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.tbrImportaXML.Degrade = true;
            this.tbrImportaXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrImportaXML.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbrImportaXML.ForeColor = System.Drawing.Color.White;
            this.tbrImportaXML.Image = ((System.Drawing.Image)(resources.GetObject("tbrImportaXML.Image")));
            this.tbrImportaXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrImportaXML.Location = new System.Drawing.Point(347, 590);
            this.tbrImportaXML.Name = "tbrImportaXML";
            this.tbrImportaXML.Size = new System.Drawing.Size(149, 29);
            this.tbrImportaXML.TabIndex = 4008;
            this.tbrImportaXML.Text = "Importar de XML";
            this.tbrImportaXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.tbrImportaXML, "Importar dados de um arquivo XML");
            this.tbrImportaXML.UseVisualStyleBackColor = false;
            this.tbrImportaXML.Click += new System.EventHandler(this.tbrImportaXML_Click);
            // 
            // tbrMapa
            // 
            this.tbrMapa.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrMapa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrMapa.BackgroundImage")));
            this.tbrMapa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrMapa.CorClique = System.Drawing.Color.LightYellow;
            this.tbrMapa.CorFim = System.Drawing.Color.White;
            this.tbrMapa.CorFocus = System.Drawing.Color.White;
            this.tbrMapa.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tbrMapa.CorInicio = System.Drawing.Color.White;
            this.tbrMapa.CorPadrao = System.Drawing.Color.White;
            this.tbrMapa.Degrade = false;
            this.tbrMapa.Enabled = false;
            this.tbrMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrMapa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrMapa.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tbrMapa.Image = ((System.Drawing.Image)(resources.GetObject("tbrMapa.Image")));
            this.tbrMapa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrMapa.Location = new System.Drawing.Point(877, 585);
            this.tbrMapa.Name = "tbrMapa";
            this.tbrMapa.Size = new System.Drawing.Size(79, 30);
            this.tbrMapa.TabIndex = 4010;
            this.tbrMapa.Text = "Mapa";
            this.tbrMapa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.tbrMapa, "Localização");
            this.tbrMapa.UseVisualStyleBackColor = false;
            this.tbrMapa.Click += new System.EventHandler(this.btnMapa_Click);
            // 
            // btnTutorial
            // 
            this.btnTutorial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTutorial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTutorial.BackgroundImage")));
            this.btnTutorial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTutorial.CorClique = System.Drawing.Color.LightYellow;
            this.btnTutorial.CorFim = System.Drawing.Color.White;
            this.btnTutorial.CorFocus = System.Drawing.Color.Bisque;
            this.btnTutorial.CorHover = System.Drawing.Color.LightCoral;
            this.btnTutorial.CorInicio = System.Drawing.Color.White;
            this.btnTutorial.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnTutorial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTutorial.Degrade = true;
            this.btnTutorial.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTutorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTutorial.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTutorial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnTutorial.Image = ((System.Drawing.Image)(resources.GetObject("btnTutorial.Image")));
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(809, 1);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Size = new System.Drawing.Size(118, 30);
            this.btnTutorial.TabIndex = 364;
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnTutorial, "Faz um teste de envio ao aparelho SAT, mas nada será salvo nem gerado");
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // btnSalvarEFrete
            // 
            this.btnSalvarEFrete.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnSalvarEFrete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvarEFrete.BackgroundImage")));
            this.btnSalvarEFrete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvarEFrete.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvarEFrete.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvarEFrete.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnSalvarEFrete.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnSalvarEFrete.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvarEFrete.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvarEFrete.Degrade = true;
            this.btnSalvarEFrete.Enabled = false;
            this.btnSalvarEFrete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarEFrete.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSalvarEFrete.ForeColor = System.Drawing.Color.White;
            this.btnSalvarEFrete.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarEFrete.Image")));
            this.btnSalvarEFrete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvarEFrete.Location = new System.Drawing.Point(704, 590);
            this.btnSalvarEFrete.Name = "btnSalvarEFrete";
            this.btnSalvarEFrete.Size = new System.Drawing.Size(117, 29);
            this.btnSalvarEFrete.TabIndex = 4011;
            this.btnSalvarEFrete.Text = "Salvar E-Frete";
            this.btnSalvarEFrete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSalvarEFrete, "Atualiza os dados no banco de dados");
            this.btnSalvarEFrete.UseVisualStyleBackColor = false;
            this.btnSalvarEFrete.Click += new System.EventHandler(this.btnSalvarEFrete_Click);
            // 
            // btnClonar
            // 
            this.btnClonar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnClonar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClonar.BackgroundImage")));
            this.btnClonar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClonar.CorClique = System.Drawing.Color.LightYellow;
            this.btnClonar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnClonar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnClonar.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnClonar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnClonar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnClonar.Degrade = true;
            this.btnClonar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClonar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClonar.ForeColor = System.Drawing.Color.White;
            this.btnClonar.Image = ((System.Drawing.Image)(resources.GetObject("btnClonar.Image")));
            this.btnClonar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonar.Location = new System.Drawing.Point(607, 590);
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Size = new System.Drawing.Size(37, 29);
            this.btnClonar.TabIndex = 4012;
            this.btnClonar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnClonar, "Clonar os dados de um cliente para outros");
            this.btnClonar.UseVisualStyleBackColor = false;
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // txtNomePaiMilitar
            // 
            this.txtNomePaiMilitar.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePaiMilitar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomePaiMilitar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomePaiMilitar.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomePaiMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomePaiMilitar.ForeColor = System.Drawing.Color.Navy;
            this.txtNomePaiMilitar.Location = new System.Drawing.Point(172, 111);
            this.txtNomePaiMilitar.MaxLength = 50;
            this.txtNomePaiMilitar.Name = "txtNomePaiMilitar";
            this.txtNomePaiMilitar.Size = new System.Drawing.Size(608, 21);
            this.txtNomePaiMilitar.TabIndex = 58;
            this.toolTip1.SetToolTip(this.txtNomePaiMilitar, "Nome do Pai do Militar");
            // 
            // txtNomeMaeMilitar
            // 
            this.txtNomeMaeMilitar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeMaeMilitar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeMaeMilitar.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomeMaeMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeMaeMilitar.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeMaeMilitar.Location = new System.Drawing.Point(174, 156);
            this.txtNomeMaeMilitar.MaxLength = 50;
            this.txtNomeMaeMilitar.Name = "txtNomeMaeMilitar";
            this.txtNomeMaeMilitar.Size = new System.Drawing.Size(608, 21);
            this.txtNomeMaeMilitar.TabIndex = 60;
            this.toolTip1.SetToolTip(this.txtNomeMaeMilitar, "Nome da Mâe do Militar");
            // 
            // txtNumeroCNSMilitar
            // 
            this.txtNumeroCNSMilitar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroCNSMilitar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroCNSMilitar.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumeroCNSMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCNSMilitar.ForeColor = System.Drawing.Color.Navy;
            this.txtNumeroCNSMilitar.Location = new System.Drawing.Point(477, 65);
            this.txtNumeroCNSMilitar.MaxLength = 20;
            this.txtNumeroCNSMilitar.Name = "txtNumeroCNSMilitar";
            this.txtNumeroCNSMilitar.Size = new System.Drawing.Size(144, 21);
            this.txtNumeroCNSMilitar.TabIndex = 62;
            this.txtNumeroCNSMilitar.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtNumeroCNSMilitar, "Número do Cartão Nacional de Saúde");
            // 
            // txtREMilitar
            // 
            this.txtREMilitar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtREMilitar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtREMilitar.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtREMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtREMilitar.ForeColor = System.Drawing.Color.Navy;
            this.txtREMilitar.Location = new System.Drawing.Point(314, 65);
            this.txtREMilitar.MaxLength = 10;
            this.txtREMilitar.Name = "txtREMilitar";
            this.txtREMilitar.Size = new System.Drawing.Size(144, 21);
            this.txtREMilitar.TabIndex = 68;
            this.toolTip1.SetToolTip(this.txtREMilitar, "Registro Estatístico do Militar");
            // 
            // txtNumSPPREVMilitar
            // 
            this.txtNumSPPREVMilitar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumSPPREVMilitar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumSPPREVMilitar.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumSPPREVMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumSPPREVMilitar.ForeColor = System.Drawing.Color.Navy;
            this.txtNumSPPREVMilitar.Location = new System.Drawing.Point(641, 65);
            this.txtNumSPPREVMilitar.MaxLength = 20;
            this.txtNumSPPREVMilitar.Name = "txtNumSPPREVMilitar";
            this.txtNumSPPREVMilitar.Size = new System.Drawing.Size(144, 21);
            this.txtNumSPPREVMilitar.TabIndex = 74;
            this.txtNumSPPREVMilitar.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtNumSPPREVMilitar, "Número da Previdência Paulista");
            // 
            // txtMatricPensionista
            // 
            this.txtMatricPensionista.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMatricPensionista.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMatricPensionista.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtMatricPensionista.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatricPensionista.ForeColor = System.Drawing.Color.Navy;
            this.txtMatricPensionista.Location = new System.Drawing.Point(12, 46);
            this.txtMatricPensionista.MaxLength = 15;
            this.txtMatricPensionista.Name = "txtMatricPensionista";
            this.txtMatricPensionista.Size = new System.Drawing.Size(144, 21);
            this.txtMatricPensionista.TabIndex = 76;
            this.txtMatricPensionista.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtMatricPensionista, "Número de Matrícula do Pensionista");
            // 
            // txtNomePensionista
            // 
            this.txtNomePensionista.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePensionista.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomePensionista.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomePensionista.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomePensionista.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomePensionista.ForeColor = System.Drawing.Color.Navy;
            this.txtNomePensionista.Location = new System.Drawing.Point(266, 46);
            this.txtNomePensionista.MaxLength = 50;
            this.txtNomePensionista.Name = "txtNomePensionista";
            this.txtNomePensionista.Size = new System.Drawing.Size(342, 21);
            this.txtNomePensionista.TabIndex = 82;
            this.toolTip1.SetToolTip(this.txtNomePensionista, "Nome do Pensionista do PM");
            // 
            // cbGrupoAssoMilitar
            // 
            this.cbGrupoAssoMilitar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupoAssoMilitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGrupoAssoMilitar.ForeColor = System.Drawing.Color.Navy;
            this.cbGrupoAssoMilitar.FormattingEnabled = true;
            this.cbGrupoAssoMilitar.Items.AddRange(new object[] {
            "",
            "PM",
            "Pensionista",
            "Civil",
            "Agregado"});
            this.cbGrupoAssoMilitar.Location = new System.Drawing.Point(10, 65);
            this.cbGrupoAssoMilitar.Name = "cbGrupoAssoMilitar";
            this.cbGrupoAssoMilitar.Size = new System.Drawing.Size(144, 21);
            this.cbGrupoAssoMilitar.TabIndex = 78;
            this.toolTip1.SetToolTip(this.cbGrupoAssoMilitar, "Grupo de Associação do Cliente");
            // 
            // cbGraduacaoMilitar
            // 
            this.cbGraduacaoMilitar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGraduacaoMilitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGraduacaoMilitar.ForeColor = System.Drawing.Color.Navy;
            this.cbGraduacaoMilitar.FormattingEnabled = true;
            this.cbGraduacaoMilitar.Items.AddRange(new object[] {
            "",
            "Soldado",
            "Cabo",
            "1º Sargento",
            "2º Sargento",
            "3º Sargento",
            "Subtenente",
            "1º Tenente",
            "2º Tenente",
            "Capitão",
            "Coronel",
            "Ten. Coronel",
            "Major"});
            this.cbGraduacaoMilitar.Location = new System.Drawing.Point(175, 65);
            this.cbGraduacaoMilitar.Name = "cbGraduacaoMilitar";
            this.cbGraduacaoMilitar.Size = new System.Drawing.Size(121, 21);
            this.cbGraduacaoMilitar.TabIndex = 70;
            this.toolTip1.SetToolTip(this.cbGraduacaoMilitar, "Graduação do Militar");
            // 
            // cbSituacaoMilitar
            // 
            this.cbSituacaoMilitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSituacaoMilitar.ForeColor = System.Drawing.Color.Navy;
            this.cbSituacaoMilitar.FormattingEnabled = true;
            this.cbSituacaoMilitar.Items.AddRange(new object[] {
            "Ativo",
            "Inativo"});
            this.cbSituacaoMilitar.Location = new System.Drawing.Point(405, 44);
            this.cbSituacaoMilitar.Name = "cbSituacaoMilitar";
            this.cbSituacaoMilitar.Size = new System.Drawing.Size(121, 21);
            this.cbSituacaoMilitar.TabIndex = 4021;
            this.toolTip1.SetToolTip(this.cbSituacaoMilitar, "Situação na Empresa");
            // 
            // gridTitulos
            // 
            this.gridTitulos.AllowUserToAddRows = false;
            this.gridTitulos.AllowUserToDeleteRows = false;
            this.gridTitulos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.AliceBlue;
            this.gridTitulos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle45;
            this.gridTitulos.AutoGenerateColumns = false;
            this.gridTitulos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTitulos.BackgroundColor = System.Drawing.Color.White;
            this.gridTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTitulos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridTitulos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTitulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.gridTitulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTitulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tituloDataGridViewTextBoxColumn,
            this.emissao,
            this.vencimento,
            this.valorDataGridViewTextBoxColumn,
            this.complemento,
            this.dataGridViewTextBoxColumn1});
            this.gridTitulos.colunas_decimais = null;
            this.gridTitulos.colunas_numerico = null;
            this.gridTitulos.DataSource = this.ds;
            this.gridTitulos.DataMember = "dtTitulos";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTitulos.DefaultCellStyle = dataGridViewCellStyle47;
            this.gridTitulos.EnableHeadersVisualStyles = false;
            this.gridTitulos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.Location = new System.Drawing.Point(3, 188);
            this.gridTitulos.Max_de_linhas = 3;
            this.gridTitulos.Name = "gridTitulos";
            this.gridTitulos.ReadOnly = true;
            this.gridTitulos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle48.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTitulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.gridTitulos.RowHeadersWidth = 23;
            this.gridTitulos.Size = new System.Drawing.Size(805, 179);
            this.gridTitulos.TabIndex = 195;
            this.gridTitulos.texto_maiusculo = true;
            // 
            // tituloDataGridViewTextBoxColumn
            // 
            this.tituloDataGridViewTextBoxColumn.DataPropertyName = "titulo";
            this.tituloDataGridViewTextBoxColumn.FillWeight = 50F;
            this.tituloDataGridViewTextBoxColumn.HeaderText = "Título";
            this.tituloDataGridViewTextBoxColumn.Name = "tituloDataGridViewTextBoxColumn";
            this.tituloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "emissao";
            this.emissao.FillWeight = 70F;
            this.emissao.HeaderText = "Emissão";
            this.emissao.Name = "emissao";
            this.emissao.ReadOnly = true;
            // 
            // vencimento
            // 
            this.vencimento.DataPropertyName = "vencimento";
            this.vencimento.FillWeight = 70F;
            this.vencimento.HeaderText = "Vencimento";
            this.vencimento.Name = "vencimento";
            this.vencimento.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle49.Format = "N2";
            dataGridViewCellStyle49.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle49;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // complemento
            // 
            this.complemento.DataPropertyName = "complemento";
            this.complemento.HeaderText = "Complemento";
            this.complemento.Name = "complemento";
            this.complemento.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "tipo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.DodgerBlue;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(4, 171);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(804, 19);
            this.label36.TabIndex = 20;
            this.label36.Text = "Títulos em Aberto";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridEstatisticasGerais
            // 
            this.gridEstatisticasGerais.AllowUserToAddRows = false;
            this.gridEstatisticasGerais.AllowUserToDeleteRows = false;
            this.gridEstatisticasGerais.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.AliceBlue;
            this.gridEstatisticasGerais.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle50;
            this.gridEstatisticasGerais.AutoGenerateColumns = false;
            this.gridEstatisticasGerais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEstatisticasGerais.BackgroundColor = System.Drawing.Color.White;
            this.gridEstatisticasGerais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridEstatisticasGerais.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridEstatisticasGerais.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridEstatisticasGerais.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle51.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEstatisticasGerais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.gridEstatisticasGerais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEstatisticasGerais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.campoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn});
            this.gridEstatisticasGerais.colunas_decimais = null;
            this.gridEstatisticasGerais.colunas_numerico = null;
            this.gridEstatisticasGerais.DataSource = this.ds;
            this.gridEstatisticasGerais.DataMember = "dtEstatisticas";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEstatisticasGerais.DefaultCellStyle = dataGridViewCellStyle52;
            this.gridEstatisticasGerais.EnableHeadersVisualStyles = false;
            this.gridEstatisticasGerais.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridEstatisticasGerais.Location = new System.Drawing.Point(4, 27);
            this.gridEstatisticasGerais.Max_de_linhas = 3;
            this.gridEstatisticasGerais.Name = "gridEstatisticasGerais";
            this.gridEstatisticasGerais.ReadOnly = true;
            this.gridEstatisticasGerais.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridEstatisticasGerais.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle53.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEstatisticasGerais.RowHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.gridEstatisticasGerais.RowHeadersWidth = 23;
            this.gridEstatisticasGerais.Size = new System.Drawing.Size(804, 128);
            this.gridEstatisticasGerais.TabIndex = 193;
            this.gridEstatisticasGerais.texto_maiusculo = true;
            // 
            // campoDataGridViewTextBoxColumn
            // 
            this.campoDataGridViewTextBoxColumn.DataPropertyName = "campo";
            this.campoDataGridViewTextBoxColumn.HeaderText = "Campo";
            this.campoDataGridViewTextBoxColumn.Name = "campoDataGridViewTextBoxColumn";
            this.campoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.tabDadosPrincipais);
            this.tabPrincipal.Controls.Add(this.tabSecundarios);
            this.tabPrincipal.Controls.Add(this.tabContas);
            this.tabPrincipal.Controls.Add(this.tabEstat);
            this.tabPrincipal.Controls.Add(this.tabMilitar);
            this.tabPrincipal.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabPrincipal.ImageList = this.imageList2;
            this.tabPrincipal.Location = new System.Drawing.Point(4, 88);
            this.tabPrincipal.myBackColor = System.Drawing.Color.White;
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedIndex = 0;
            this.tabPrincipal.Size = new System.Drawing.Size(817, 426);
            this.tabPrincipal.TabIndex = 4001;
            this.tabPrincipal.SelectedIndexChanged += new System.EventHandler(this.tabPrincipal_SelectedIndexChanged);
            this.tabPrincipal.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabPrincipal_Selected_1);
            this.tabPrincipal.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabPrincipal_Deselected_1);
            // 
            // tabDadosPrincipais
            // 
            this.tabDadosPrincipais.BackColor = System.Drawing.Color.White;
            this.tabDadosPrincipais.Controls.Add(this.pnCPF);
            this.tabDadosPrincipais.Controls.Add(this.pnCNPJ);
            this.tabDadosPrincipais.Controls.Add(this.label19);
            this.tabDadosPrincipais.Controls.Add(this.label11);
            this.tabDadosPrincipais.Controls.Add(this.tabControl2);
            this.tabDadosPrincipais.Controls.Add(this.tabControl1);
            this.tabDadosPrincipais.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabDadosPrincipais.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabDadosPrincipais.ImageIndex = 0;
            this.tabDadosPrincipais.Location = new System.Drawing.Point(4, 25);
            this.tabDadosPrincipais.Name = "tabDadosPrincipais";
            this.tabDadosPrincipais.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosPrincipais.Size = new System.Drawing.Size(809, 397);
            this.tabDadosPrincipais.TabIndex = 0;
            this.tabDadosPrincipais.Text = "Dados principais";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.DodgerBlue;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
        }

        #endregion
    }
}
