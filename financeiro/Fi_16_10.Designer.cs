namespace financeiro
{
    partial class Fi_16_10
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_16_10));
            this.rptEstorno = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(10, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // rptEstorno
            // 
            this.rptEstorno.ActiveViewIndex = -1;
            this.rptEstorno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptEstorno.DisplayGroupTree = false;
            this.rptEstorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptEstorno.Location = new System.Drawing.Point(0, 0);
            this.rptEstorno.Name = "rptEstorno";
            this.rptEstorno.SelectionFormula = "";
            this.rptEstorno.ShowGroupTreeButton = false;
            this.rptEstorno.Size = new System.Drawing.Size(674, 444);
            this.rptEstorno.TabIndex = 1;
            this.rptEstorno.ViewTimeSelectionFormula = "";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fi_16_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 444);
            this.Controls.Add(this.rptEstorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fi_16_10";
            this.Text = "RELATÓRIO DE ESTORNOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Fi_16_10_Shown);
            this.Controls.SetChildIndex(this.rptEstorno, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptEstorno;
        private dataset.dts4 dts4;
    }
}
