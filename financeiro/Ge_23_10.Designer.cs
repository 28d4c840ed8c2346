namespace financeiro
{
    partial class Ge_23_10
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_23_10));
            this.OrcamentoViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.dts4 = new dataset.dts4();
            this.dts1 = new dataset.dts1();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(10, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // OrcamentoViewer
            // 
            this.OrcamentoViewer.ActiveViewIndex = -1;
            this.OrcamentoViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrcamentoViewer.CachedPageNumberPerDoc = 10;
            this.OrcamentoViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.OrcamentoViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrcamentoViewer.Location = new System.Drawing.Point(0, 0);
            this.OrcamentoViewer.Name = "OrcamentoViewer";
            this.OrcamentoViewer.SelectionFormula = "";
            this.OrcamentoViewer.Size = new System.Drawing.Size(803, 455);
            this.OrcamentoViewer.TabIndex = 1;
            this.OrcamentoViewer.ViewTimeSelectionFormula = "";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ge_23_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 455);
            this.Controls.Add(this.OrcamentoViewer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Ge_23_10";
            this.Text = "ORÇAMENTO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Ge_23_10_FormClosed);
            this.Shown += new System.EventHandler(this.Ge_23_10_Shown);
            this.Controls.SetChildIndex(this.OrcamentoViewer, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer OrcamentoViewer;
        private dataset.dts3 dts3;
        private dataset.dts2 dts2;
        private dataset.dts4 dts4;
        private dataset.dts1 dts1;
    }
}
