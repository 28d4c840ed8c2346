namespace padrao
{
    partial class Pa_23_00
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_23_00));
            this.ckMostrarCusto = new System.Windows.Forms.CheckBox();
            this.txtProduto = new Meus_Controles.TextBox_global();
            this.rbProduto = new System.Windows.Forms.RadioButton();
            this.cbMarca = new System.Windows.Forms.ComboBox();
            this.cbGrupo = new combtree.ComboTree();
            this.rbTodas = new System.Windows.Forms.RadioButton();
            this.rbGrupo = new System.Windows.Forms.RadioButton();
            this.rbMarca = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gpPedidoNota = new Meus_Controles.GroupBoxCustom();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.txtLimite = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.gpPedidoNota.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(488, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(686, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(282, 18);
            this.label_Controles.Text = "RELATÓRIO DE ESTRUTURA DE PRODUTOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(631, 10);
            this.checkBox_controles.Visible = false;
            // 
            // ckMostrarCusto
            // 
            this.ckMostrarCusto.AutoSize = true;
            this.ckMostrarCusto.BackColor = System.Drawing.Color.Transparent;
            this.ckMostrarCusto.Checked = true;
            this.ckMostrarCusto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckMostrarCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMostrarCusto.ForeColor = System.Drawing.Color.Maroon;
            this.ckMostrarCusto.Location = new System.Drawing.Point(258, 29);
            this.ckMostrarCusto.Name = "ckMostrarCusto";
            this.ckMostrarCusto.Size = new System.Drawing.Size(106, 17);
            this.ckMostrarCusto.TabIndex = 19;
            this.ckMostrarCusto.Text = "Mostrar Custo";
            this.ckMostrarCusto.UseVisualStyleBackColor = false;
            this.ckMostrarCusto.CheckedChanged += new System.EventHandler(this.ckMostrarCusto_CheckedChanged);
            // 
            // txtProduto
            // 
            this.txtProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtProduto.Enabled = false;
            this.txtProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ForeColor = System.Drawing.Color.Navy;
            this.txtProduto.Location = new System.Drawing.Point(82, 106);
            this.txtProduto.MaxLength = 400;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(349, 21);
            this.txtProduto.TabIndex = 10;
            // 
            // rbProduto
            // 
            this.rbProduto.AutoSize = true;
            this.rbProduto.BackColor = System.Drawing.Color.Transparent;
            this.rbProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbProduto.Location = new System.Drawing.Point(7, 110);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(69, 17);
            this.rbProduto.TabIndex = 9;
            this.rbProduto.Text = "Produto";
            this.rbProduto.UseVisualStyleBackColor = false;
            this.rbProduto.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            this.rbProduto.Click += new System.EventHandler(this.rbTodas_Click);
            // 
            // cbMarca
            // 
            this.cbMarca.DisplayMember = "dsMarcas.marca";
            this.cbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarca.Enabled = false;
            this.cbMarca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMarca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMarca.ForeColor = System.Drawing.Color.Navy;
            this.cbMarca.FormattingEnabled = true;
            this.cbMarca.Location = new System.Drawing.Point(82, 79);
            this.cbMarca.Name = "cbMarca";
            this.cbMarca.Size = new System.Drawing.Size(349, 21);
            this.cbMarca.TabIndex = 8;
            this.cbMarca.ValueMember = "dsMarcas.marca";
            // 
            // cbGrupo
            // 
            this.cbGrupo.CorLetra = System.Drawing.Color.RoyalBlue;
            this.cbGrupo.CorSelecionadaEnter = System.Drawing.Color.SkyBlue;
            this.cbGrupo.CorSelecionadaSair = System.Drawing.Color.White;
            this.cbGrupo.Enabled = false;
            this.cbGrupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGrupo.Location = new System.Drawing.Point(94, 96);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.Size = new System.Drawing.Size(349, 21);
            this.cbGrupo.TabIndex = 7;
            // 
            // rbTodas
            // 
            this.rbTodas.AutoSize = true;
            this.rbTodas.BackColor = System.Drawing.Color.Transparent;
            this.rbTodas.Checked = true;
            this.rbTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodas.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodas.Location = new System.Drawing.Point(8, 33);
            this.rbTodas.Name = "rbTodas";
            this.rbTodas.Size = new System.Drawing.Size(58, 17);
            this.rbTodas.TabIndex = 3;
            this.rbTodas.TabStop = true;
            this.rbTodas.Text = "Todas";
            this.rbTodas.UseVisualStyleBackColor = false;
            this.rbTodas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            this.rbTodas.Click += new System.EventHandler(this.rbTodas_Click);
            // 
            // rbGrupo
            // 
            this.rbGrupo.AutoSize = true;
            this.rbGrupo.BackColor = System.Drawing.Color.Transparent;
            this.rbGrupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGrupo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbGrupo.Location = new System.Drawing.Point(8, 56);
            this.rbGrupo.Name = "rbGrupo";
            this.rbGrupo.Size = new System.Drawing.Size(60, 17);
            this.rbGrupo.TabIndex = 4;
            this.rbGrupo.Text = "Grupo";
            this.rbGrupo.UseVisualStyleBackColor = false;
            this.rbGrupo.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            this.rbGrupo.Click += new System.EventHandler(this.rbTodas_Click);
            // 
            // rbMarca
            // 
            this.rbMarca.AutoSize = true;
            this.rbMarca.BackColor = System.Drawing.Color.Transparent;
            this.rbMarca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMarca.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbMarca.Location = new System.Drawing.Point(8, 83);
            this.rbMarca.Name = "rbMarca";
            this.rbMarca.Size = new System.Drawing.Size(59, 17);
            this.rbMarca.TabIndex = 6;
            this.rbMarca.Text = "Marca";
            this.rbMarca.UseVisualStyleBackColor = false;
            this.rbMarca.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            this.rbMarca.Click += new System.EventHandler(this.rbTodas_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(464, 21);
            this.label1.TabIndex = 20;
            this.label1.Text = "Filtrar por";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpPedidoNota
            // 
            this.gpPedidoNota.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpPedidoNota.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpPedidoNota.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpPedidoNota.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpPedidoNota.BorderThickness = 1F;
            this.gpPedidoNota.Controls.Add(this.txtLimite);
            this.gpPedidoNota.Controls.Add(this.label3);
            this.gpPedidoNota.Controls.Add(this.label2);
            this.gpPedidoNota.Controls.Add(this.cbMarca);
            this.gpPedidoNota.Controls.Add(this.txtProduto);
            this.gpPedidoNota.Controls.Add(this.label1);
            this.gpPedidoNota.Controls.Add(this.rbTodas);
            this.gpPedidoNota.Controls.Add(this.ckMostrarCusto);
            this.gpPedidoNota.Controls.Add(this.rbGrupo);
            this.gpPedidoNota.Controls.Add(this.rbProduto);
            this.gpPedidoNota.Controls.Add(this.rbMarca);
            this.gpPedidoNota.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpPedidoNota.GroupImage = null;
            this.gpPedidoNota.GroupTitle = "";
            this.gpPedidoNota.Location = new System.Drawing.Point(12, 44);
            this.gpPedidoNota.Name = "gpPedidoNota";
            this.gpPedidoNota.Padding = new System.Windows.Forms.Padding(20);
            this.gpPedidoNota.PaintGroupBox = false;
            this.gpPedidoNota.RoundCorners = 1;
            this.gpPedidoNota.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpPedidoNota.ShadowControl = false;
            this.gpPedidoNota.ShadowThickness = 3;
            this.gpPedidoNota.Size = new System.Drawing.Size(464, 203);
            this.gpPedidoNota.TabIndex = 238;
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
            this.btnRelatorio.Location = new System.Drawing.Point(161, 253);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 248;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // txtLimite
            // 
            this.txtLimite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLimite.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLimite.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimite.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLimite.Location = new System.Drawing.Point(181, 157);
            this.txtLimite.MaxLength = 400;
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Size = new System.Drawing.Size(83, 23);
            this.txtLimite.TabIndex = 249;
            this.txtLimite.Text = "0";
            this.txtLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(178, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 250;
            this.label2.Text = "Nº Camadas";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(158, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 12);
            this.label3.TabIndex = 251;
            this.label3.Text = "0 - Mostra todas as camadas";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pa_23_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 308);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.cbGrupo);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.gpPedidoNota);
            this.MaximizeBox = false;
            this.Name = "Pa_23_00";
            this.Shown += new System.EventHandler(this.Pa_23_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.gpPedidoNota, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.cbGrupo, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.gpPedidoNota.ResumeLayout(false);
            this.gpPedidoNota.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbTodas;
        private System.Windows.Forms.RadioButton rbGrupo;
        private System.Windows.Forms.RadioButton rbMarca;
        public combtree.ComboTree cbGrupo;
        public System.Windows.Forms.ComboBox cbMarca;
        private System.Windows.Forms.RadioButton rbProduto;
        public Meus_Controles.TextBox_global txtProduto;
        private System.Windows.Forms.CheckBox ckMostrarCusto;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.GroupBoxCustom gpPedidoNota;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        public Meus_Controles.TextBox_global txtLimite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
