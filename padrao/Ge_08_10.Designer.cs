namespace padrao
{
    partial class Ge_08_10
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
            this.gridBancos = new System.Windows.Forms.DataGridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.btnCancelar = new Meus_Controles.Button_2();
            ((System.ComponentModel.ISupportInitialize)(this.gridBancos)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            this.gridBancos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBancos.Name = "gridBancos";
            this.gridBancos.TabIndex = 0;
            this.panelBotoes.Controls.Add(this.btnSalvar);
            this.panelBotoes.Controls.Add(this.btnCancelar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Height = 42;
            this.panelBotoes.Name = "panelBotoes";
            this.btnSalvar.Location = new System.Drawing.Point(10, 8);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 27);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(110, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 27);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(820, 420);
            this.Controls.Add(this.gridBancos);
            this.Controls.Add(this.panelBotoes);
            this.painelGradiente_Controles.SendToBack();
            this.label_Controles.Text = "CONTAS BANCÁRIAS DA EMPRESA";
            this.Name = "Ge_08_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ge_08_10 - Bancos";
            this.Load += new System.EventHandler(this.Ge_08_10_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBancos)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gridBancos;
        private System.Windows.Forms.Panel panelBotoes;
        private Meus_Controles.Button_2 btnSalvar;
        private Meus_Controles.Button_2 btnCancelar;
    }
}
