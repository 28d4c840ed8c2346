namespace welnozo
{
    partial class Pr_14_00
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pr_14_00));
            this.cb_planilha = new System.Windows.Forms.ComboBox();
            this.lbl_planilha = new System.Windows.Forms.Label();
            this.btn_importar_excel = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_importar = new Meus_Controles.BotaoGrad2(this.components);
            this.txtNovoCodigo = new Meus_Controles.TextBox_global();
            this.txtCodigoOriginal = new Meus_Controles.TextBox_global();
            this.label27 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_linha = new Meus_Controles.TextBox_global();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCgcCic = new Meus_Controles.TextBox_global();
            this.btnLocalizarCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCliente = new Meus_Controles.TextBox_global();
            this.lblRazaoNome = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(256, 18);
            this.label_Controles.Text = "ALTERAÇÃO DE CÓDIGO DE PRODUTOS";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(503, 45);
            // 
            // cb_planilha
            // 
            this.cb_planilha.BackColor = System.Drawing.Color.White;
            this.cb_planilha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_planilha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_planilha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_planilha.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cb_planilha.FormattingEnabled = true;
            this.cb_planilha.Location = new System.Drawing.Point(172, 135);
            this.cb_planilha.Name = "cb_planilha";
            this.cb_planilha.Size = new System.Drawing.Size(201, 21);
            this.cb_planilha.TabIndex = 495;
            // 
            // lbl_planilha
            // 
            this.lbl_planilha.AutoSize = true;
            this.lbl_planilha.BackColor = System.Drawing.Color.Transparent;
            this.lbl_planilha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_planilha.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_planilha.Location = new System.Drawing.Point(169, 118);
            this.lbl_planilha.Name = "lbl_planilha";
            this.lbl_planilha.Size = new System.Drawing.Size(106, 13);
            this.lbl_planilha.TabIndex = 494;
            this.lbl_planilha.Text = "Noma da planilha";
            // 
            // btn_importar_excel
            // 
            this.btn_importar_excel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_importar_excel.BackgroundImage")));
            this.btn_importar_excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_importar_excel.CorClique = System.Drawing.Color.LightYellow;
            this.btn_importar_excel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.CorHover = System.Drawing.Color.LightGreen;
            this.btn_importar_excel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.Degrade = true;
            this.btn_importar_excel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_importar_excel.ForeColor = System.Drawing.Color.White;
            this.btn_importar_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_importar_excel.Image")));
            this.btn_importar_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_importar_excel.Location = new System.Drawing.Point(34, 130);
            this.btn_importar_excel.Name = "btn_importar_excel";
            this.btn_importar_excel.Size = new System.Drawing.Size(126, 29);
            this.btn_importar_excel.TabIndex = 493;
            this.btn_importar_excel.Text = "Importar Excel";
            this.btn_importar_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_importar_excel.UseVisualStyleBackColor = true;
            this.btn_importar_excel.Click += new System.EventHandler(this.btn_importar_excel_Click);
            // 
            // btn_importar
            // 
            this.btn_importar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_importar.BackgroundImage")));
            this.btn_importar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_importar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_importar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_importar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_importar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_importar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_importar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_importar.Degrade = true;
            this.btn_importar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_importar.ForeColor = System.Drawing.Color.White;
            this.btn_importar.Image = ((System.Drawing.Image)(resources.GetObject("btn_importar.Image")));
            this.btn_importar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_importar.Location = new System.Drawing.Point(365, 186);
            this.btn_importar.Name = "btn_importar";
            this.btn_importar.Size = new System.Drawing.Size(93, 29);
            this.btn_importar.TabIndex = 496;
            this.btn_importar.Text = "Importar";
            this.btn_importar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_importar.UseVisualStyleBackColor = true;
            this.btn_importar.Click += new System.EventHandler(this.btn_importar_Click);
            // 
            // txtNovoCodigo
            // 
            this.txtNovoCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNovoCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNovoCodigo.ForeColor = System.Drawing.Color.Navy;
            this.txtNovoCodigo.Location = new System.Drawing.Point(212, 191);
            this.txtNovoCodigo.Name = "txtNovoCodigo";
            this.txtNovoCodigo.Size = new System.Drawing.Size(81, 21);
            this.txtNovoCodigo.TabIndex = 499;
            this.txtNovoCodigo.Text = "2";
            this.txtNovoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCodigoOriginal
            // 
            this.txtCodigoOriginal.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigoOriginal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoOriginal.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigoOriginal.Location = new System.Drawing.Point(97, 191);
            this.txtCodigoOriginal.Name = "txtCodigoOriginal";
            this.txtCodigoOriginal.Size = new System.Drawing.Size(81, 21);
            this.txtCodigoOriginal.TabIndex = 498;
            this.txtCodigoOriginal.Text = "1";
            this.txtCodigoOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label27.Location = new System.Drawing.Point(95, 176);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(95, 13);
            this.label27.TabIndex = 497;
            this.label27.Text = "Código Original";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(209, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 500;
            this.label1.Text = "Novo Código";
            // 
            // txt_linha
            // 
            this.txt_linha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_linha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linha.ForeColor = System.Drawing.Color.Navy;
            this.txt_linha.Location = new System.Drawing.Point(391, 135);
            this.txt_linha.Name = "txt_linha";
            this.txt_linha.Size = new System.Drawing.Size(67, 21);
            this.txt_linha.TabIndex = 506;
            this.txt_linha.Text = "2";
            this.txt_linha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label18.Location = new System.Drawing.Point(388, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 13);
            this.label18.TabIndex = 507;
            this.label18.Text = "Iniciar linha";
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCgcCic.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(45, 83);
            this.txtCgcCic.MaxLength = 14;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.ReadOnly = true;
            this.txtCgcCic.Size = new System.Drawing.Size(115, 18);
            this.txtCgcCic.TabIndex = 4015;
            // 
            // btnLocalizarCliente
            // 
            this.btnLocalizarCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizarCliente.BackgroundImage")));
            this.btnLocalizarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizarCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizarCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocalizarCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarCliente.Degrade = false;
            this.btnLocalizarCliente.FlatAppearance.BorderSize = 0;
            this.btnLocalizarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizarCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocalizarCliente.ForeColor = System.Drawing.Color.White;
            this.btnLocalizarCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizarCliente.Image")));
            this.btnLocalizarCliente.Location = new System.Drawing.Point(13, 79);
            this.btnLocalizarCliente.Name = "btnLocalizarCliente";
            this.btnLocalizarCliente.Size = new System.Drawing.Size(26, 22);
            this.btnLocalizarCliente.TabIndex = 4019;
            this.btnLocalizarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocalizarCliente.UseVisualStyleBackColor = false;
            this.btnLocalizarCliente.Click += new System.EventHandler(this.btnLocalizarCliente_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCliente.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCliente.Enabled = false;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.Navy;
            this.txtCliente.Location = new System.Drawing.Point(168, 83);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(290, 18);
            this.txtCliente.TabIndex = 4016;
            // 
            // lblRazaoNome
            // 
            this.lblRazaoNome.AutoSize = true;
            this.lblRazaoNome.BackColor = System.Drawing.Color.Transparent;
            this.lblRazaoNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazaoNome.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRazaoNome.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblRazaoNome.Location = new System.Drawing.Point(165, 66);
            this.lblRazaoNome.Name = "lblRazaoNome";
            this.lblRazaoNome.Size = new System.Drawing.Size(113, 13);
            this.lblRazaoNome.TabIndex = 4018;
            this.lblRazaoNome.Text = "Nome do Cliente";
            this.lblRazaoNome.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label43.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label43.Location = new System.Drawing.Point(63, 66);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 13);
            this.label43.TabIndex = 4017;
            this.label43.Text = "CNPJ/CPF";
            this.label43.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Pr_14_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 237);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.btnLocalizarCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblRazaoNome);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.txt_linha);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtNovoCodigo);
            this.Controls.Add(this.txtCodigoOriginal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.btn_importar);
            this.Controls.Add(this.cb_planilha);
            this.Controls.Add(this.lbl_planilha);
            this.Controls.Add(this.btn_importar_excel);
            this.Name = "Pr_14_00";
            this.Controls.SetChildIndex(this.btn_importar_excel, 0);
            this.Controls.SetChildIndex(this.lbl_planilha, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.cb_planilha, 0);
            this.Controls.SetChildIndex(this.btn_importar, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtCodigoOriginal, 0);
            this.Controls.SetChildIndex(this.txtNovoCodigo, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.txt_linha, 0);
            this.Controls.SetChildIndex(this.label43, 0);
            this.Controls.SetChildIndex(this.lblRazaoNome, 0);
            this.Controls.SetChildIndex(this.txtCliente, 0);
            this.Controls.SetChildIndex(this.btnLocalizarCliente, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cb_planilha;
        private System.Windows.Forms.Label lbl_planilha;
        private Meus_Controles.BotaoGrad2 btn_importar_excel;
        private Meus_Controles.BotaoGrad2 btn_importar;
        private Meus_Controles.TextBox_global txtNovoCodigo;
        private Meus_Controles.TextBox_global txtCodigoOriginal;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.TextBox_global txt_linha;
        private System.Windows.Forms.Label label18;
        public Meus_Controles.TextBox_global txtCgcCic;
        public Meus_Controles.BotaoGrad2 btnLocalizarCliente;
        public Meus_Controles.TextBox_global txtCliente;
        private System.Windows.Forms.Label lblRazaoNome;
        private System.Windows.Forms.Label label43;
    }
}
