namespace compras
{
    partial class Co_05_01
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValor = new Meus_Controles.TextBox_global();
            this.label3 = new System.Windows.Forms.Label();
            this.cbConta = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.btnAtualiza = new Meus_Controles.Button_2();
            this.btnFechar = new Meus_Controles.Button_2();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 54);
            this.label1.Text = "Nome:";
            this.txtNome.Location = new System.Drawing.Point(110, 50);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(300, 21);
            this.txtNome.TabIndex = 0;
            this.txtNome.ReadOnly = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 82);
            this.label2.Text = "Valor:";
            this.txtValor.Location = new System.Drawing.Point(110, 78);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 21);
            this.txtValor.TabIndex = 1;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtValor);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 110);
            this.label3.Text = "Conta:";
            this.cbConta.Location = new System.Drawing.Point(110, 106);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(300, 21);
            this.cbConta.TabIndex = 2;
            this.cbConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbConta);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 138);
            this.label4.Text = "Vencimento:";
            this.dtVencimento.Location = new System.Drawing.Point(110, 134);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(110, 21);
            this.dtVencimento.TabIndex = 3;
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtVencimento);
            this.btnAtualiza.Location = new System.Drawing.Point(110, 168);
            this.btnAtualiza.Name = "btnAtualiza";
            this.btnAtualiza.Size = new System.Drawing.Size(90, 27);
            this.btnAtualiza.Text = "Atualizar";
            this.btnAtualiza.Click += new System.EventHandler(this.btnAtualiza_Click);
            this.Controls.Add(this.btnAtualiza);
            this.btnFechar.Location = new System.Drawing.Point(210, 168);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 27);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.Controls.Add(this.btnFechar);
            this.ClientSize = new System.Drawing.Size(430, 207);
            this.label_Controles.Text = "DINHEIRO";
            this.Name = "Co_05_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Co_05_01 - DINHEIRO";
            this.Shown += new System.EventHandler(this.Co_05_01_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Meus_Controles.TextBox_global txtNome;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txtValor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbConta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private Meus_Controles.Button_2 btnAtualiza;
        private Meus_Controles.Button_2 btnFechar;
    }
}
