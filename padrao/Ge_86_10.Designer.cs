namespace padrao
{
    partial class Ge_86_10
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
            this.components = new System.ComponentModel.Container();
            this.dts4 = new dataset.dts4();
            this.produtos_receitaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrAdicionar = new System.Windows.Forms.ToolStripButton();
            this.tbrExcluir = new System.Windows.Forms.ToolStripButton();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.colComponente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tbrAdicionar, this.tbrExcluir, this.tbrSalvar });
            this.toolStrip1.Name = "toolStrip1";
            this.tbrAdicionar.Name = "tbrAdicionar";
            this.tbrAdicionar.Text = "Adicionar componente";
            this.tbrAdicionar.Click += new System.EventHandler(this.tbrAdicionar_Click);
            this.tbrExcluir.Name = "tbrExcluir";
            this.tbrExcluir.Text = "Remover componente";
            this.tbrExcluir.Click += new System.EventHandler(this.tbrExcluir_Click);
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Text = "Salvar";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colComponente, this.colProduto, this.colUnidade, this.colQuantidade, this.colCusto, this.colTotal });
            this.grid31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid31.Name = "grid31";
            this.grid31.TabIndex = 0;
            this.grid31.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellEndEdit);
            this.colComponente.DataPropertyName = "componente";
            this.colComponente.HeaderText = "Código";
            this.colComponente.Name = "colComponente";
            this.colComponente.ReadOnly = true;
            this.colProduto.DataPropertyName = "produto";
            this.colProduto.HeaderText = "Componente";
            this.colProduto.Name = "colProduto";
            this.colProduto.ReadOnly = true;
            this.colProduto.Width = 280;
            this.colUnidade.DataPropertyName = "unidade";
            this.colUnidade.HeaderText = "Un.";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.ReadOnly = true;
            this.colUnidade.Width = 50;
            this.colQuantidade.DataPropertyName = "quantidade";
            this.colQuantidade.DefaultCellStyle.Format = "N4";
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colCusto.DataPropertyName = "custo_unitario";
            this.colCusto.DefaultCellStyle.Format = "N2";
            this.colCusto.HeaderText = "Custo";
            this.colCusto.Name = "colCusto";
            this.colCusto.ReadOnly = true;
            this.colTotal.DataPropertyName = "total";
            this.colTotal.DefaultCellStyle.Format = "N2";
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Height = 24;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ge_86_10
            // 
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.toolStrip1);
            this.painelGradiente_Controles.SendToBack();
            this.Name = "Ge_86_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.Ge_86_10_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private dataset.dts4 dts4;
        public System.Windows.Forms.BindingSource produtos_receitaBindingSource;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrAdicionar;
        private System.Windows.Forms.ToolStripButton tbrExcluir;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        public Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComponente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Label lblTotal;
    }
}
