namespace nota
{
    partial class Ge_79_22
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_79_22));
            this.btn_retrato = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_paisagem = new Meus_Controles.BotaoGrad2(this.components);
            this.cbOrigem = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btn_simplificado = new Meus_Controles.BotaoGrad2(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_bematech = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_elgin = new System.Windows.Forms.ToolStripMenuItem();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(244, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(155, 18);
            this.label_Controles.Text = "IMPRESSÃO DO DANFE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // btn_retrato
            // 
            this.btn_retrato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_retrato.BackgroundImage")));
            this.btn_retrato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_retrato.CorClique = System.Drawing.Color.LightYellow;
            this.btn_retrato.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_retrato.CorFocus = System.Drawing.Color.Bisque;
            this.btn_retrato.CorHover = System.Drawing.Color.LightCoral;
            this.btn_retrato.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_retrato.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_retrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_retrato.Degrade = true;
            this.btn_retrato.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_retrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_retrato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_retrato.ForeColor = System.Drawing.Color.White;
            this.btn_retrato.Image = ((System.Drawing.Image)(resources.GetObject("btn_retrato.Image")));
            this.btn_retrato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_retrato.Location = new System.Drawing.Point(12, 53);
            this.btn_retrato.Name = "btn_retrato";
            this.btn_retrato.Size = new System.Drawing.Size(219, 38);
            this.btn_retrato.TabIndex = 362;
            this.btn_retrato.Text = "Retrato";
            this.btn_retrato.UseVisualStyleBackColor = true;
            this.btn_retrato.Click += new System.EventHandler(this.btn_retrato_Click);
            // 
            // btn_paisagem
            // 
            this.btn_paisagem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_paisagem.BackgroundImage")));
            this.btn_paisagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_paisagem.CorClique = System.Drawing.Color.LightYellow;
            this.btn_paisagem.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_paisagem.CorFocus = System.Drawing.Color.Bisque;
            this.btn_paisagem.CorHover = System.Drawing.Color.LightCoral;
            this.btn_paisagem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_paisagem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_paisagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_paisagem.Degrade = true;
            this.btn_paisagem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_paisagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_paisagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_paisagem.ForeColor = System.Drawing.Color.White;
            this.btn_paisagem.Image = ((System.Drawing.Image)(resources.GetObject("btn_paisagem.Image")));
            this.btn_paisagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_paisagem.Location = new System.Drawing.Point(12, 97);
            this.btn_paisagem.Name = "btn_paisagem";
            this.btn_paisagem.Size = new System.Drawing.Size(219, 38);
            this.btn_paisagem.TabIndex = 363;
            this.btn_paisagem.Text = "Paisagem";
            this.btn_paisagem.UseVisualStyleBackColor = true;
            this.btn_paisagem.Click += new System.EventHandler(this.btn_paisagem_Click);
            // 
            // cbOrigem
            // 
            this.cbOrigem.BackColor = System.Drawing.Color.Gainsboro;
            this.cbOrigem.DisplayMember = "dtSenha.usuario";
            this.cbOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrigem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrigem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbOrigem.FormattingEnabled = true;
            this.cbOrigem.Items.AddRange(new object[] {
            "Banco de Dados",
            "XML"});
            this.cbOrigem.Location = new System.Drawing.Point(73, 186);
            this.cbOrigem.Name = "cbOrigem";
            this.cbOrigem.Size = new System.Drawing.Size(158, 21);
            this.cbOrigem.TabIndex = 366;
            this.cbOrigem.ValueMember = "dtSenha.senha";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(10, 189);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(54, 13);
            this.label25.TabIndex = 367;
            this.label25.Text = "Origem";
            // 
            // btn_simplificado
            // 
            this.btn_simplificado.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_simplificado.BackgroundImage")));
            this.btn_simplificado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_simplificado.CorClique = System.Drawing.Color.LightYellow;
            this.btn_simplificado.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_simplificado.CorFocus = System.Drawing.Color.Bisque;
            this.btn_simplificado.CorHover = System.Drawing.Color.LightCoral;
            this.btn_simplificado.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_simplificado.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_simplificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_simplificado.Degrade = true;
            this.btn_simplificado.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_simplificado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_simplificado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_simplificado.ForeColor = System.Drawing.Color.White;
            this.btn_simplificado.Image = ((System.Drawing.Image)(resources.GetObject("btn_simplificado.Image")));
            this.btn_simplificado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_simplificado.Location = new System.Drawing.Point(13, 141);
            this.btn_simplificado.Name = "btn_simplificado";
            this.btn_simplificado.Size = new System.Drawing.Size(219, 38);
            this.btn_simplificado.TabIndex = 368;
            this.btn_simplificado.Text = "Simplificado";
            this.btn_simplificado.UseVisualStyleBackColor = true;
            this.btn_simplificado.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_simplificado_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_bematech,
            this.btn_elgin});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);
            // 
            // btn_bematech
            // 
            this.btn_bematech.Name = "btn_bematech";
            this.btn_bematech.Size = new System.Drawing.Size(180, 22);
            this.btn_bematech.Text = "Bematech";
            this.btn_bematech.Click += new System.EventHandler(this.btn_bematech_Click);
            // 
            // btn_elgin
            // 
            this.btn_elgin.Name = "btn_elgin";
            this.btn_elgin.Size = new System.Drawing.Size(180, 22);
            this.btn_elgin.Text = "Elgin";
            this.btn_elgin.Click += new System.EventHandler(this.btn_elgin_Click);
            // 
            // Ge_79_22
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 236);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btn_simplificado);
            this.Controls.Add(this.cbOrigem);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btn_paisagem);
            this.Controls.Add(this.btn_retrato);
            this.MaximizeBox = false;
            this.Name = "Ge_79_22";
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btn_retrato, 0);
            this.Controls.SetChildIndex(this.btn_paisagem, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.cbOrigem, 0);
            this.Controls.SetChildIndex(this.btn_simplificado, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Meus_Controles.BotaoGrad2 btn_retrato;
        public Meus_Controles.BotaoGrad2 btn_paisagem;
        private System.Windows.Forms.ComboBox cbOrigem;
        private System.Windows.Forms.Label label25;
        public Meus_Controles.BotaoGrad2 btn_simplificado;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btn_bematech;
        private System.Windows.Forms.ToolStripMenuItem btn_elgin;
    }
}
