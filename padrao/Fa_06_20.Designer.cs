namespace padrao
{
    partial class Fa_06_20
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
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts4 = new dataset.dts4();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // label_titulo
            // 
            this.label_titulo.Size = new System.Drawing.Size(0, 26);
            this.label_titulo.Text = "";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(940, 10);
            this.panel1.Visible = false;
            // 
            // crv
            // 
            this.crv.ActiveViewIndex = -1;
            this.crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv.DisplayStatusBar = false;
            this.crv.Location = new System.Drawing.Point(15, 19);
            this.crv.Name = "crv";
            this.crv.SelectionFormula = "";
            this.crv.Size = new System.Drawing.Size(911, 539);
            this.crv.TabIndex = 103;
            this.crv.ViewTimeSelectionFormula = "";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fa_06_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(959, 604);
            this.Controls.Add(this.crv);
            this.Name = "Fa_06_20";
            this.Text = "VERSO BOLETO BANCARIO";
            this.Shown += new System.EventHandler(this.Fa_06_20_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.crv, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private dataset.dts4 dts4;


    }
}
