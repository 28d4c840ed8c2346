namespace estoque
{
    partial class Op_01_00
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
            this.panelTopo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrdem = new Meus_Controles.TextBox_global();
            this.btnCarregar = new Meus_Controles.Button_2();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btnRequisitar = new Meus_Controles.Button_2();
            this.btnFechar = new Meus_Controles.Button_2();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.panelTopo.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopo
            // 
            this.panelTopo.Controls.Add(this.label1);
            this.panelTopo.Controls.Add(this.txtOrdem);
            this.panelTopo.Controls.Add(this.btnCarregar);
            this.panelTopo.Controls.Add(this.lblSituacao);
            this.panelTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopo.Height = 40;
            this.panelTopo.Name = "panelTopo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Ordem de produção:";
            // 
            // txtOrdem
            // 
            this.txtOrdem.Location = new System.Drawing.Point(125, 9);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Size = new System.Drawing.Size(90, 21);
            this.txtOrdem.TabIndex = 0;
            this.txtOrdem.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtOrdem_PreviewKeyDown);
            // 
            // btnCarregar
            // 
            this.btnCarregar.Location = new System.Drawing.Point(225, 7);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(90, 25);
            this.btnCarregar.TabIndex = 1;
            this.btnCarregar.Text = "Carregar";
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(330, 12);
            this.lblSituacao.Name = "lblSituacao";
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.TabIndex = 2;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.btnRequisitar);
            this.panelBotoes.Controls.Add(this.btnFechar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Height = 42;
            this.panelBotoes.Name = "panelBotoes";
            // 
            // btnRequisitar
            // 
            this.btnRequisitar.Location = new System.Drawing.Point(10, 8);
            this.btnRequisitar.Name = "btnRequisitar";
            this.btnRequisitar.Size = new System.Drawing.Size(160, 27);
            this.btnRequisitar.TabIndex = 3;
            this.btnRequisitar.Text = "Requisitar selecionados";
            this.btnRequisitar.Click += new System.EventHandler(this.btnRequisitar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(180, 8);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 27);
            this.btnFechar.TabIndex = 4;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // Op_01_00
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.panelBotoes);
            this.Controls.Add(this.panelTopo);
            this.painelGradiente_Controles.SendToBack();
            this.label_Controles.Text = "ITENS DA ORDEM DE PRODUÇÃO";
            this.Name = "Op_01_00";
            this.Text = "Op_01_00 - Itens da Ordem de Produção";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Op_01_00_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.panelTopo.ResumeLayout(false);
            this.panelTopo.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTopo;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.TextBox_global txtOrdem;
        private Meus_Controles.Button_2 btnCarregar;
        private System.Windows.Forms.Label lblSituacao;
        public System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.Panel panelBotoes;
        private Meus_Controles.Button_2 btnRequisitar;
        private Meus_Controles.Button_2 btnFechar;
    }
}
