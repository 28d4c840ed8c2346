namespace padrao
{
    partial class Ge_61_00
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
            this.lblSubtitulo = new System.Windows.Forms.Label();
            this.txtAjuda = new System.Windows.Forms.TextBox();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btnFechar = new Meus_Controles.Button_2();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSubtitulo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubtitulo.ForeColor = System.Drawing.Color.Navy;
            this.lblSubtitulo.Height = 28;
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Padding = new System.Windows.Forms.Padding(8, 6, 8, 0);
            // 
            // txtAjuda
            // 
            this.txtAjuda.BackColor = System.Drawing.Color.White;
            this.txtAjuda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjuda.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAjuda.Multiline = true;
            this.txtAjuda.Name = "txtAjuda";
            this.txtAjuda.ReadOnly = true;
            this.txtAjuda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAjuda.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.btnFechar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Height = 42;
            this.panelBotoes.Name = "panelBotoes";
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFechar.Location = new System.Drawing.Point(400, 8);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 27);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // Ge_61_00
            // 
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(500, 380);
            this.Controls.Add(this.txtAjuda);
            this.Controls.Add(this.lblSubtitulo);
            this.Controls.Add(this.panelBotoes);
            this.painelGradiente_Controles.SendToBack();
            this.Name = "Ge_61_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajuda";
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSubtitulo;
        private System.Windows.Forms.TextBox txtAjuda;
        private System.Windows.Forms.Panel panelBotoes;
        private Meus_Controles.Button_2 btnFechar;
    }
}
