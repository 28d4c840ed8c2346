namespace padrao
{
    partial class Ge_14_01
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
            this.gridColunas = new System.Windows.Forms.DataGridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.btnCancelar = new Meus_Controles.Button_2();
            ((System.ComponentModel.ISupportInitialize)(this.gridColunas)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColunas
            // 
            this.gridColunas.AllowUserToAddRows = false;
            this.gridColunas.AllowUserToDeleteRows = false;
            this.gridColunas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridColunas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridColunas.Name = "gridColunas";
            this.gridColunas.RowHeadersVisible = false;
            this.gridColunas.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.btnSalvar);
            this.panelBotoes.Controls.Add(this.btnCancelar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Height = 42;
            this.panelBotoes.Name = "panelBotoes";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(10, 8);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 27);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(110, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 27);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // Ge_14_01
            // 
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.gridColunas);
            this.Controls.Add(this.panelBotoes);
            this.painelGradiente_Controles.SendToBack();
            this.Name = "Ge_14_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Colunas da Grade";
            this.Load += new System.EventHandler(this.Ge_14_01_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridColunas)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gridColunas;
        private System.Windows.Forms.Panel panelBotoes;
        private Meus_Controles.Button_2 btnSalvar;
        private Meus_Controles.Button_2 btnCancelar;
    }
}
