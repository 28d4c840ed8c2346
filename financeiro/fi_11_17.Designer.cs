namespace financeiro
{
    partial class Fi_11_17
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
            this.reportCentro = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts1 = new dataset.dts1();
            this.dts4 = new dataset.dts4();
            this.dts3 = new dataset.dts3();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(112, 18);
            this.label_Controles.Text = "Cópia de cheque";
            // 
            // reportCentro
            // 
            this.reportCentro.ActiveViewIndex = -1;
            this.reportCentro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reportCentro.CachedPageNumberPerDoc = 10;
            this.reportCentro.Cursor = System.Windows.Forms.Cursors.Default;
            this.reportCentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportCentro.Location = new System.Drawing.Point(0, 0);
            this.reportCentro.Name = "reportCentro";
            this.reportCentro.SelectionFormula = "";
            this.reportCentro.Size = new System.Drawing.Size(1089, 733);
            this.reportCentro.TabIndex = 1;
            this.reportCentro.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.reportCentro.ViewTimeSelectionFormula = "";
            this.reportCentro.Visible = false;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fi_11_17
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1089, 733);
            this.Controls.Add(this.reportCentro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Fi_11_17";
            this.Text = "Cópia cheque";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCopiaCheque_Load);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.reportCentro, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer reportCentro;
        private dataset.dts1 dts1;
        private dataset.dts4 dts4;
        private dataset.dts3 dts3;
    }
}
