namespace padrao
{
    partial class Pa_33_00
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
            this.bsExtrato = new System.Windows.Forms.BindingSource(this.components);
            this.panelTopo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtArqOFX = new Meus_Controles.TextBox_global();
            this.btnArquivo = new Meus_Controles.Button_2();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFiltro = new System.Windows.Forms.ComboBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.gridExtrato = new System.Windows.Forms.DataGridView();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.lblTotais = new System.Windows.Forms.Label();
            this.btnFechar = new Meus_Controles.Button_2();
            ((System.ComponentModel.ISupportInitialize)(this.gridExtrato)).BeginInit();
            this.panelTopo.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopo
            // 
            this.panelTopo.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtArqOFX, this.btnArquivo, this.label2, this.cbFiltro, this.lblBanco });
            this.panelTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopo.Height = 66;
            this.panelTopo.Name = "panelTopo";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Arquivo OFX:";
            this.txtArqOFX.Location = new System.Drawing.Point(95, 9);
            this.txtArqOFX.Name = "txtArqOFX";
            this.txtArqOFX.ReadOnly = true;
            this.txtArqOFX.Size = new System.Drawing.Size(420, 21);
            this.txtArqOFX.TabIndex = 0;
            this.btnArquivo.Location = new System.Drawing.Point(522, 7);
            this.btnArquivo.Name = "btnArquivo";
            this.btnArquivo.Size = new System.Drawing.Size(110, 25);
            this.btnArquivo.TabIndex = 1;
            this.btnArquivo.Text = "Importar OFX";
            this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Mostrar:";
            this.cbFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltro.Location = new System.Drawing.Point(95, 38);
            this.cbFiltro.Name = "cbFiltro";
            this.cbFiltro.Size = new System.Drawing.Size(200, 21);
            this.cbFiltro.TabIndex = 2;
            this.cbFiltro.SelectedIndexChanged += new System.EventHandler(this.cbFiltro_SelectedIndexChanged);
            this.lblBanco.AutoSize = true;
            this.lblBanco.Location = new System.Drawing.Point(310, 41);
            this.lblBanco.Name = "lblBanco";
            // 
            // gridExtrato
            // 
            this.gridExtrato.AllowUserToAddRows = false;
            this.gridExtrato.AllowUserToDeleteRows = false;
            this.gridExtrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExtrato.Name = "gridExtrato";
            this.gridExtrato.ReadOnly = true;
            this.gridExtrato.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridExtrato.TabIndex = 3;
            this.gridExtrato.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExtrato_CellDoubleClick);
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.lblTotais);
            this.panelRodape.Controls.Add(this.btnFechar);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRodape.Height = 40;
            this.panelRodape.Name = "panelRodape";
            this.lblTotais.AutoSize = true;
            this.lblTotais.Location = new System.Drawing.Point(10, 13);
            this.lblTotais.Name = "lblTotais";
            this.btnFechar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFechar.Location = new System.Drawing.Point(800, 7);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 27);
            this.btnFechar.TabIndex = 4;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // Pa_33_00
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridExtrato);
            this.Controls.Add(this.panelRodape);
            this.Controls.Add(this.panelTopo);
            this.painelGradiente_Controles.SendToBack();
            this.label_Controles.Text = "CONCILIAÇÃO BANCÁRIA - EXTRATO OFX";
            this.Name = "Pa_33_00";
            this.Text = "Pa_33_00 - Conciliação Bancária";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Pa_33_00_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridExtrato)).EndInit();
            this.panelTopo.ResumeLayout(false);
            this.panelTopo.PerformLayout();
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsExtrato;
        private System.Windows.Forms.Panel panelTopo;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.TextBox_global txtArqOFX;
        private Meus_Controles.Button_2 btnArquivo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cbFiltro;
        private System.Windows.Forms.Label lblBanco;
        public System.Windows.Forms.DataGridView gridExtrato;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Label lblTotais;
        private Meus_Controles.Button_2 btnFechar;
    }
}
