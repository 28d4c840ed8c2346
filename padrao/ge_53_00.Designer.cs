namespace padrao
{
    partial class Ge_53_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_53_00));
            this.treeView_estrutura = new System.Windows.Forms.TreeView();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(532, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(493, 1);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(151, 18);
            this.label_Controles.Text = "GRUPO DE PRODUTOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(476, 10);
            this.checkBox_controles.Visible = false;
            // 
            // treeView_estrutura
            // 
            this.treeView_estrutura.Location = new System.Drawing.Point(6, 44);
            this.treeView_estrutura.Name = "treeView_estrutura";
            this.treeView_estrutura.Size = new System.Drawing.Size(520, 399);
            this.treeView_estrutura.TabIndex = 147;
            this.treeView_estrutura.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseClick);
            this.treeView_estrutura.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseDoubleClick);
            // 
            // Ge_53_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(532, 449);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.treeView_estrutura);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_53_00";
            this.Shown += new System.EventHandler(this.Ge_53_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.treeView_estrutura, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TreeView treeView_estrutura;
    }
}
