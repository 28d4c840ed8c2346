namespace padrao
{
    partial class Pa_73_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_73_00));
            this.groupData = new Meus_Controles.GroupBoxCustom();
            this.rbEscolherProdutos = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.rbTodosProdutos = new System.Windows.Forms.RadioButton();
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.pnCliente = new Meus_Controles.PainelGradiente(this.components);
            this.txtDescricaoProduto = new System.Windows.Forms.TextBox();
            this.txtCodigo = new Meus_Controles.mascara_validar_campos();
            this.btn_busca = new Meus_Controles.BotaoGrad2(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.ckMostrarPreco = new System.Windows.Forms.CheckBox();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.ckMostrarEstoque = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupData.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.pnCliente.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(150, 18);
            this.label_Controles.Text = "GRADE DE PRODUTOS";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(612, 404);
            this.pic_info.Size = new System.Drawing.Size(222, 201);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(800, 45);
            // 
            // groupData
            // 
            this.groupData.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupData.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupData.BorderThickness = 1F;
            this.groupData.Controls.Add(this.rbEscolherProdutos);
            this.groupData.Controls.Add(this.label10);
            this.groupData.Controls.Add(this.rbTodosProdutos);
            this.groupData.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupData.GroupImage = null;
            this.groupData.GroupTitle = "";
            this.groupData.Location = new System.Drawing.Point(15, 67);
            this.groupData.Name = "groupData";
            this.groupData.Padding = new System.Windows.Forms.Padding(20);
            this.groupData.PaintGroupBox = false;
            this.groupData.RoundCorners = 1;
            this.groupData.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupData.ShadowControl = false;
            this.groupData.ShadowThickness = 3;
            this.groupData.Size = new System.Drawing.Size(133, 80);
            this.groupData.TabIndex = 259;
            // 
            // rbEscolherProdutos
            // 
            this.rbEscolherProdutos.AutoSize = true;
            this.rbEscolherProdutos.BackColor = System.Drawing.Color.Transparent;
            this.rbEscolherProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEscolherProdutos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEscolherProdutos.Location = new System.Drawing.Point(9, 49);
            this.rbEscolherProdutos.Name = "rbEscolherProdutos";
            this.rbEscolherProdutos.Size = new System.Drawing.Size(121, 17);
            this.rbEscolherProdutos.TabIndex = 238;
            this.rbEscolherProdutos.Text = "Escolher Produto";
            this.rbEscolherProdutos.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(-3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 23);
            this.label10.TabIndex = 237;
            this.label10.Text = " Filtrar Por";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbTodosProdutos
            // 
            this.rbTodosProdutos.AutoSize = true;
            this.rbTodosProdutos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodosProdutos.Checked = true;
            this.rbTodosProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodosProdutos.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodosProdutos.Location = new System.Drawing.Point(9, 26);
            this.rbTodosProdutos.Name = "rbTodosProdutos";
            this.rbTodosProdutos.Size = new System.Drawing.Size(112, 17);
            this.rbTodosProdutos.TabIndex = 12;
            this.rbTodosProdutos.TabStop = true;
            this.rbTodosProdutos.Text = "Todos Produtos";
            this.rbTodosProdutos.UseVisualStyleBackColor = false;
            this.rbTodosProdutos.CheckedChanged += new System.EventHandler(this.rbTodosProdutos_CheckedChanged);
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.label3);
            this.painelGradiente3.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.Location = new System.Drawing.Point(170, 67);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(595, 19);
            this.painelGradiente3.TabIndex = 258;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 19);
            this.label3.TabIndex = 238;
            this.label3.Text = "Selecionar Produto";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnCliente
            // 
            this.pnCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnCliente.BackgroundImage")));
            this.pnCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnCliente.Controls.Add(this.txtDescricaoProduto);
            this.pnCliente.Controls.Add(this.txtCodigo);
            this.pnCliente.Controls.Add(this.btn_busca);
            this.pnCliente.Controls.Add(this.label8);
            this.pnCliente.Controls.Add(this.label7);
            this.pnCliente.CorFim = System.Drawing.Color.Gainsboro;
            this.pnCliente.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnCliente.Enabled = false;
            this.pnCliente.Location = new System.Drawing.Point(170, 85);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Size = new System.Drawing.Size(595, 62);
            this.pnCliente.TabIndex = 257;
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.BackColor = System.Drawing.Color.White;
            this.txtDescricaoProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricaoProduto.Enabled = false;
            this.txtDescricaoProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricaoProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(155, 23);
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.ReadOnly = true;
            this.txtDescricaoProduto.Size = new System.Drawing.Size(422, 21);
            this.txtDescricaoProduto.TabIndex = 230;
            this.txtDescricaoProduto.TabStop = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCodigo.Location = new System.Drawing.Point(41, 23);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Prench_obrigatorio = false;
            this.txtCodigo.Size = new System.Drawing.Size(108, 21);
            this.txtCodigo.TabIndex = 232;
            this.txtCodigo.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Inteiro;
            this.txtCodigo.Valor = "A";
            // 
            // btn_busca
            // 
            this.btn_busca.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_busca.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_busca.BackgroundImage")));
            this.btn_busca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_busca.CorClique = System.Drawing.Color.LightYellow;
            this.btn_busca.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_busca.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_busca.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_busca.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_busca.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_busca.Degrade = false;
            this.btn_busca.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_busca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_busca.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_busca.ForeColor = System.Drawing.Color.White;
            this.btn_busca.Image = ((System.Drawing.Image)(resources.GetObject("btn_busca.Image")));
            this.btn_busca.Location = new System.Drawing.Point(8, 18);
            this.btn_busca.Name = "btn_busca";
            this.btn_busca.Size = new System.Drawing.Size(27, 24);
            this.btn_busca.TabIndex = 4018;
            this.btn_busca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_busca.UseVisualStyleBackColor = false;
            this.btn_busca.Click += new System.EventHandler(this.btn_busca_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(152, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 13);
            this.label8.TabIndex = 229;
            this.label8.Text = "Descrição do Produto";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(41, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "Código";
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(313, 276);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 256;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // ckMostrarPreco
            // 
            this.ckMostrarPreco.AutoSize = true;
            this.ckMostrarPreco.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckMostrarPreco.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarPreco.Location = new System.Drawing.Point(14, 35);
            this.ckMostrarPreco.Name = "ckMostrarPreco";
            this.ckMostrarPreco.Size = new System.Drawing.Size(105, 17);
            this.ckMostrarPreco.TabIndex = 260;
            this.ckMostrarPreco.Text = "Mostrar Preço";
            this.ckMostrarPreco.UseVisualStyleBackColor = true;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.ckMostrarEstoque);
            this.groupBoxCustom1.Controls.Add(this.label1);
            this.groupBoxCustom1.Controls.Add(this.ckMostrarPreco);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(325, 171);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(135, 90);
            this.groupBoxCustom1.TabIndex = 260;
            // 
            // ckMostrarEstoque
            // 
            this.ckMostrarEstoque.AutoSize = true;
            this.ckMostrarEstoque.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckMostrarEstoque.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarEstoque.Location = new System.Drawing.Point(14, 58);
            this.ckMostrarEstoque.Name = "ckMostrarEstoque";
            this.ckMostrarEstoque.Size = new System.Drawing.Size(118, 17);
            this.ckMostrarEstoque.TabIndex = 261;
            this.ckMostrarEstoque.Text = "Mostrar Estoque";
            this.ckMostrarEstoque.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 23);
            this.label1.TabIndex = 237;
            this.label1.Text = " Opções";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pa_73_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 341);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.painelGradiente3);
            this.Controls.Add(this.pnCliente);
            this.Controls.Add(this.btnRelatorio);
            this.Name = "Pa_73_00";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.pnCliente, 0);
            this.Controls.SetChildIndex(this.painelGradiente3, 0);
            this.Controls.SetChildIndex(this.groupData, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.painelGradiente3.ResumeLayout(false);
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Meus_Controles.GroupBoxCustom groupData;
        private System.Windows.Forms.RadioButton rbEscolherProdutos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rbTodosProdutos;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.PainelGradiente pnCliente;
        public System.Windows.Forms.TextBox txtDescricaoProduto;
        public Meus_Controles.mascara_validar_campos txtCodigo;
        public Meus_Controles.BotaoGrad2 btn_busca;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private System.Windows.Forms.CheckBox ckMostrarPreco;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.CheckBox ckMostrarEstoque;
        private System.Windows.Forms.Label label1;
    }
}
