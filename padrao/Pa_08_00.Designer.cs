namespace padrao
{
    partial class Pa_08_00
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
            this.GroupCaixa = new System.Windows.Forms.GroupBox();
            this.btnConfirmaCaixa = new Meus_Controles.Button_2();
            this.Data = new System.Windows.Forms.DateTimePicker();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.comboCaixa = new System.Windows.Forms.ComboBox();
            this.dts3 = new dataset.dts3();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.GroupCaixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(487, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // GroupCaixa
            // 
            this.GroupCaixa.BackColor = System.Drawing.Color.IndianRed;
            this.GroupCaixa.Controls.Add(this.btnConfirmaCaixa);
            this.GroupCaixa.Controls.Add(this.Data);
            this.GroupCaixa.Controls.Add(this.txtSenha);
            this.GroupCaixa.Controls.Add(this.comboCaixa);
            this.GroupCaixa.Controls.Add(this.label13);
            this.GroupCaixa.Controls.Add(this.label14);
            this.GroupCaixa.Controls.Add(this.label15);
            this.GroupCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupCaixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupCaixa.ForeColor = System.Drawing.Color.Navy;
            this.GroupCaixa.Location = new System.Drawing.Point(0, 0);
            this.GroupCaixa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GroupCaixa.Name = "GroupCaixa";
            this.GroupCaixa.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GroupCaixa.Size = new System.Drawing.Size(309, 188);
            this.GroupCaixa.TabIndex = 183;
            this.GroupCaixa.TabStop = false;
            this.GroupCaixa.Text = "Identificação";
            // 
            // btnConfirmaCaixa
            // 
            this.btnConfirmaCaixa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnConfirmaCaixa.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirmaCaixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmaCaixa.Location = new System.Drawing.Point(123, 155);
            this.btnConfirmaCaixa.Name = "btnConfirmaCaixa";
            this.btnConfirmaCaixa.PressedButton = false;
            this.btnConfirmaCaixa.Size = new System.Drawing.Size(44, 25);
            this.btnConfirmaCaixa.TabIndex = 3;
            this.btnConfirmaCaixa.Text = "ok";
            this.btnConfirmaCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConfirmaCaixa.Click += new System.EventHandler(this.btnConfirmaCaixa_Click);
            // 
            // Data
            // 
            this.Data.Enabled = false;
            this.Data.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Data.Location = new System.Drawing.Point(17, 87);
            this.Data.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(268, 21);
            this.Data.TabIndex = 1;
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(17, 127);
            this.txtSenha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = 'º';
            this.txtSenha.Size = new System.Drawing.Size(268, 21);
            this.txtSenha.TabIndex = 2;
            this.txtSenha.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSenha_PreviewKeyDown);
            // 
            // comboCaixa
            // 
            this.comboCaixa.DataSource = this.dts3.empresa_senhas;
            this.comboCaixa.DisplayMember = "usuario";
            this.comboCaixa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboCaixa.FormattingEnabled = true;
            this.comboCaixa.Location = new System.Drawing.Point(14, 39);
            this.comboCaixa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboCaixa.Name = "comboCaixa";
            this.comboCaixa.Size = new System.Drawing.Size(268, 21);
            this.comboCaixa.TabIndex = 0;
            this.comboCaixa.ValueMember = "record_id";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.IndianRed;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label13.Location = new System.Drawing.Point(13, 25);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(117, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Nome dos caixas";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.IndianRed;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label14.Location = new System.Drawing.Point(16, 72);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Data";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.IndianRed;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label15.Location = new System.Drawing.Point(17, 112);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Senha";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Pa_08_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 188);
            this.Controls.Add(this.GroupCaixa);
            this.Name = "Pa_08_00";
            this.Text = "Selecionar Caixa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pa_08_00_FormClosing);
            this.Shown += new System.EventHandler(this.Pa_08_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.GroupCaixa, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.GroupCaixa.ResumeLayout(false);
            this.GroupCaixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GroupCaixa;
        public System.Windows.Forms.DateTimePicker Data;
        public Meus_Controles.TextBox_global txtSenha;
        public System.Windows.Forms.ComboBox comboCaixa;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private dataset.dts3 dts3;
        public Meus_Controles.Button_2 btnConfirmaCaixa;
    }
}
