namespace estoque
{
    partial class Et_03_01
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
            this.lblProduto = new System.Windows.Forms.Label();
            this.lblVendido = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLeadTime = new Meus_Controles.TextBox_global();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCobertura = new Meus_Controles.TextBox_global();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMinimo = new Meus_Controles.TextBox_global();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaximo = new Meus_Controles.TextBox_global();
            this.btnCalcular = new Meus_Controles.Button_2();
            this.btnAplicar = new Meus_Controles.Button_2();
            this.btnFechar = new Meus_Controles.Button_2();
            this.SuspendLayout();
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(12, 50);
            this.Controls.Add(this.lblProduto);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Text = "De:";
            this.Controls.Add(this.label1);
            this.dtInicial.Location = new System.Drawing.Point(130, 76);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(100, 21);
            this.Controls.Add(this.dtInicial);
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 108);
            this.label2.Text = "Até:";
            this.Controls.Add(this.label2);
            this.dtFinal.Location = new System.Drawing.Point(130, 104);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(100, 21);
            this.Controls.Add(this.dtFinal);
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 136);
            this.label3.Text = "Lead time (dias):";
            this.Controls.Add(this.label3);
            this.txtLeadTime.Location = new System.Drawing.Point(130, 132);
            this.txtLeadTime.Name = "txtLeadTime";
            this.txtLeadTime.Size = new System.Drawing.Size(80, 21);
            this.Controls.Add(this.txtLeadTime);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 164);
            this.label4.Text = "Cobertura (dias):";
            this.Controls.Add(this.label4);
            this.txtCobertura.Location = new System.Drawing.Point(130, 160);
            this.txtCobertura.Name = "txtCobertura";
            this.txtCobertura.Size = new System.Drawing.Size(80, 21);
            this.Controls.Add(this.txtCobertura);
            this.txtCobertura.Text = "30";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 192);
            this.label5.Text = "Mínimo:";
            this.Controls.Add(this.label5);
            this.txtMinimo.Location = new System.Drawing.Point(130, 188);
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.Size = new System.Drawing.Size(80, 21);
            this.Controls.Add(this.txtMinimo);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 220);
            this.label6.Text = "Máximo:";
            this.Controls.Add(this.label6);
            this.txtMaximo.Location = new System.Drawing.Point(130, 216);
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.Size = new System.Drawing.Size(80, 21);
            this.Controls.Add(this.txtMaximo);
            this.lblVendido.AutoSize = true;
            this.lblVendido.Location = new System.Drawing.Point(12, 246);
            this.Controls.Add(this.lblVendido);
            this.btnCalcular.Location = new System.Drawing.Point(12, 270);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(90, 27);
            this.btnCalcular.Text = "Calcular";
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            this.Controls.Add(this.btnCalcular);
            this.btnAplicar.Location = new System.Drawing.Point(112, 270);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(90, 27);
            this.btnAplicar.Text = "Aplicar";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            this.Controls.Add(this.btnAplicar);
            this.btnFechar.Location = new System.Drawing.Point(212, 270);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 27);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.Controls.Add(this.btnFechar);
            this.ClientSize = new System.Drawing.Size(420, 310);
            this.label_Controles.Text = "CÁLCULO DE ESTOQUE MÍNIMO E MÁXIMO";
            this.Name = "Et_03_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Et_03_01 - Estoque Mínimo e Máximo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblVendido;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.TextBox_global txtLeadTime;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.TextBox_global txtCobertura;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.TextBox_global txtMinimo;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.TextBox_global txtMaximo;
        private Meus_Controles.Button_2 btnCalcular;
        private Meus_Controles.Button_2 btnAplicar;
        private Meus_Controles.Button_2 btnFechar;
    }
}
