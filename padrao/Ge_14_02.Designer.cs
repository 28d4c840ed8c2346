namespace padrao
{
    partial class Ge_14_02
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
            this.lstItens = new System.Windows.Forms.ListBox();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btnSubir = new Meus_Controles.Button_2();
            this.btnDescer = new Meus_Controles.Button_2();
            this.btnConfirmar = new Meus_Controles.Button_2();
            this.btnCancelar = new Meus_Controles.Button_2();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.Font = new System.Drawing.Font("Courier New", 9F);
            this.lstItens.Name = "lstItens";
            this.lstItens.TabIndex = 0;
            this.panelBotoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSubir, this.btnDescer, this.btnConfirmar, this.btnCancelar });
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Width = 110;
            this.btnSubir.Location = new System.Drawing.Point(10, 10);
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Size = new System.Drawing.Size(90, 27);
            this.btnSubir.Text = "Subir";
            this.btnSubir.Click += new System.EventHandler(this.btnSubir_Click);
            this.btnDescer.Location = new System.Drawing.Point(10, 45);
            this.btnDescer.Name = "btnDescer";
            this.btnDescer.Size = new System.Drawing.Size(90, 27);
            this.btnDescer.Text = "Descer";
            this.btnDescer.Click += new System.EventHandler(this.btnDescer_Click);
            this.btnConfirmar.Location = new System.Drawing.Point(10, 100);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(90, 27);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(10, 135);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 27);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.lstItens);
            this.Controls.Add(this.panelBotoes);
            this.painelGradiente_Controles.SendToBack();
            this.label_Controles.Text = "ORDEM DOS ITENS";
            this.Name = "Ge_14_02";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ge_14_02 - Ordem dos Itens";
            this.Load += new System.EventHandler(this.Ge_14_02_Load);
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstItens;
        private System.Windows.Forms.Panel panelBotoes;
        private Meus_Controles.Button_2 btnSubir;
        private Meus_Controles.Button_2 btnDescer;
        private Meus_Controles.Button_2 btnConfirmar;
        private Meus_Controles.Button_2 btnCancelar;
    }
}
