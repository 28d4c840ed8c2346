namespace padrao
{
    partial class Ge_57_10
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
            this.lblAuxiliar = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new Meus_Controles.TextBox_global();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.btnExcluir = new Meus_Controles.Button_2();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNovo = new Meus_Controles.TextBox_global();
            this.btnAdicionar = new Meus_Controles.Button_2();
            this.SuspendLayout();
            this.lblAuxiliar.AutoSize = true;
            this.lblAuxiliar.Location = new System.Drawing.Point(12, 52);
            this.lblAuxiliar.Name = "lblAuxiliar";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Text = "Descrição:";
            this.txtDescricao.Location = new System.Drawing.Point(100, 77);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 21);
            this.txtDescricao.TabIndex = 0;
            this.btnSalvar.Location = new System.Drawing.Point(100, 106);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 27);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnExcluir.Location = new System.Drawing.Point(200, 106);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 27);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 152);
            this.label2.Name = "label2";
            this.label2.Text = "Novo subcentro:";
            this.txtNovo.Location = new System.Drawing.Point(100, 149);
            this.txtNovo.Name = "txtNovo";
            this.txtNovo.Size = new System.Drawing.Size(300, 21);
            this.txtNovo.TabIndex = 3;
            this.btnAdicionar.Location = new System.Drawing.Point(100, 178);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 27);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAuxiliar, this.label1, this.txtDescricao, this.btnSalvar, this.btnExcluir, this.label2, this.txtNovo, this.btnAdicionar });
            this.label_Controles.Text = "CENTRO DE CUSTO";
            this.Name = "Ge_57_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ge_57_10 - Centro de Custo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAuxiliar;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.TextBox_global txtDescricao;
        private Meus_Controles.Button_2 btnSalvar;
        private Meus_Controles.Button_2 btnExcluir;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txtNovo;
        private Meus_Controles.Button_2 btnAdicionar;
    }
}
