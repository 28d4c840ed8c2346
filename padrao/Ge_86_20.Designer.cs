namespace padrao
{
    partial class Ge_86_20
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
            this.txtAtual = new Meus_Controles.TextBox_global();
            this.btnAtual = new Meus_Controles.Button_2();
            this.lblAtual = new System.Windows.Forms.Label();
            this.lblUsos = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNovo = new Meus_Controles.TextBox_global();
            this.btnNovo = new Meus_Controles.Button_2();
            this.lblNovo = new System.Windows.Forms.Label();
            this.btnTrocar = new Meus_Controles.Button_2();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Text = "Produto atual:";
            this.txtAtual.Location = new System.Drawing.Point(110, 52);
            this.txtAtual.Name = "txtAtual";
            this.txtAtual.ReadOnly = true;
            this.txtAtual.Size = new System.Drawing.Size(110, 21);
            this.btnAtual.Location = new System.Drawing.Point(225, 50);
            this.btnAtual.Name = "btnAtual";
            this.btnAtual.Size = new System.Drawing.Size(30, 25);
            this.btnAtual.Text = "...";
            this.btnAtual.Click += new System.EventHandler(this.btnAtual_Click);
            this.lblAtual.Location = new System.Drawing.Point(262, 55);
            this.lblAtual.Name = "lblAtual";
            this.lblAtual.Size = new System.Drawing.Size(300, 18);
            this.lblUsos.AutoSize = true;
            this.lblUsos.Location = new System.Drawing.Point(110, 78);
            this.lblUsos.Name = "lblUsos";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 105);
            this.label2.Name = "label2";
            this.label2.Text = "Novo produto:";
            this.txtNovo.Location = new System.Drawing.Point(110, 102);
            this.txtNovo.Name = "txtNovo";
            this.txtNovo.ReadOnly = true;
            this.txtNovo.Size = new System.Drawing.Size(110, 21);
            this.btnNovo.Location = new System.Drawing.Point(225, 100);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(30, 25);
            this.btnNovo.Text = "...";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.lblNovo.Location = new System.Drawing.Point(262, 105);
            this.lblNovo.Name = "lblNovo";
            this.lblNovo.Size = new System.Drawing.Size(300, 18);
            this.btnTrocar.Location = new System.Drawing.Point(110, 140);
            this.btnTrocar.Name = "btnTrocar";
            this.btnTrocar.Size = new System.Drawing.Size(110, 28);
            this.btnTrocar.Text = "Trocar";
            this.btnTrocar.Click += new System.EventHandler(this.btnTrocar_Click);
            this.ClientSize = new System.Drawing.Size(580, 185);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtAtual, this.btnAtual, this.lblAtual, this.lblUsos, this.label2, this.txtNovo, this.btnNovo, this.lblNovo, this.btnTrocar });
            this.label_Controles.Text = "TROCAR PRODUTO NAS ESTRUTURAS";
            this.Name = "Ge_86_20";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ge_86_20 - Trocar Produto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Meus_Controles.TextBox_global txtAtual;
        private Meus_Controles.Button_2 btnAtual;
        private System.Windows.Forms.Label lblAtual;
        private System.Windows.Forms.Label lblUsos;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txtNovo;
        private Meus_Controles.Button_2 btnNovo;
        private System.Windows.Forms.Label lblNovo;
        private Meus_Controles.Button_2 btnTrocar;
    }
}
