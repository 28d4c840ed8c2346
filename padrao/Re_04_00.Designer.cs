namespace padrao
{
    partial class Re_04_00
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
            this.treeView_estrutura = new System.Windows.Forms.TreeView();
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(567, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(495, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(137, 18);
            this.label_Controles.Text = "CENTROS DE CUSTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(440, 10);
            // 
            // treeView_estrutura
            // 
            this.treeView_estrutura.Location = new System.Drawing.Point(7, 43);
            this.treeView_estrutura.Name = "treeView_estrutura";
            this.treeView_estrutura.Size = new System.Drawing.Size(520, 338);
            this.treeView_estrutura.TabIndex = 149;
            this.treeView_estrutura.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseDoubleClick);
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataSource = this.dts1;
            this.centro_custoBindingSource.DataMember = "centro_custo";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Re_04_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 388);
            this.Controls.Add(this.treeView_estrutura);
            this.Name = "Re_04_00";
            this.Shown += new System.EventHandler(this.Re_04_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.treeView_estrutura, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeView_estrutura;
        private System.Windows.Forms.BindingSource centro_custoBindingSource;
        private dataset.dts1 dts1;
    }
}
