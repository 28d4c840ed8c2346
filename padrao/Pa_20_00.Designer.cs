namespace padrao
{
    partial class Pa_20_00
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
            this.GroupSenha = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUsuario = new Meus_Controles.TextBox_global();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.btnConfirmar = new Meus_Controles.Button_2();
            this.btnCancelar = new Meus_Controles.Button_2();
            this.GroupSenha.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Visible = false;
            // 
            // GroupSenha
            // 
            this.GroupSenha.Controls.Add(this.label1);
            this.GroupSenha.Controls.Add(this.txtUsuario);
            this.GroupSenha.Controls.Add(this.label2);
            this.GroupSenha.Controls.Add(this.txtSenha);
            this.GroupSenha.Controls.Add(this.btnConfirmar);
            this.GroupSenha.Controls.Add(this.btnCancelar);
            this.GroupSenha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupSenha.ForeColor = System.Drawing.Color.Navy;
            this.GroupSenha.Name = "GroupSenha";
            this.GroupSenha.TabStop = false;
            this.GroupSenha.Text = "Liberação do gerente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(90, 27);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(180, 21);
            this.txtUsuario.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 60);
            this.label2.Name = "label2";
            this.label2.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(90, 57);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(180, 21);
            this.txtSenha.TabIndex = 1;
            this.txtSenha.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSenha_PreviewKeyDown);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(90, 92);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(85, 27);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(185, 92);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 27);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // Pa_20_00
            // 
            this.AcceptButton = this.btnConfirmar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.GroupSenha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pa_20_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Senha do Gerente";
            this.GroupSenha.ResumeLayout(false);
            this.GroupSenha.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GroupSenha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txtUsuario;
        private Meus_Controles.TextBox_global txtSenha;
        private Meus_Controles.Button_2 btnConfirmar;
        private Meus_Controles.Button_2 btnCancelar;
    }
}
