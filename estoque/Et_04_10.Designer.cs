namespace estoque {
    partial class Et_04_10 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_04_10));
            this.rptEstoqueCusto = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts3 = new dataset.dts3();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(10, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // rptEstoqueCusto
            // 
            this.rptEstoqueCusto.ActiveViewIndex = -1;
            this.rptEstoqueCusto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptEstoqueCusto.DisplayGroupTree = false;
            this.rptEstoqueCusto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptEstoqueCusto.Location = new System.Drawing.Point(0, 0);
            this.rptEstoqueCusto.Name = "rptEstoqueCusto";
            this.rptEstoqueCusto.SelectionFormula = "";
            this.rptEstoqueCusto.ShowGroupTreeButton = false;
            this.rptEstoqueCusto.Size = new System.Drawing.Size(709, 474);
            this.rptEstoqueCusto.TabIndex = 1;
            this.rptEstoqueCusto.ViewTimeSelectionFormula = "";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Et_04_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 474);
            this.Controls.Add(this.rptEstoqueCusto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Et_04_10";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Et_04_10_Shown);
            this.Controls.SetChildIndex(this.rptEstoqueCusto, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptEstoqueCusto;
        private dataset.dts3 dts3;
    }
}
