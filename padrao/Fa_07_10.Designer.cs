namespace padrao
{
    partial class Fa_07_10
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
            this.caixa_movimentoTableAdapter = new dataset.dts1TableAdapters.caixa_movimentoTableAdapter();
            this.dts1 = new dataset.dts1();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_titulo
            // 
            this.label_titulo.Size = new System.Drawing.Size(0, 26);
            this.label_titulo.Text = "";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(936, 10);
            this.panel1.Visible = false;
            // 
            // crv
            // 
            this.crv.ActiveViewIndex = -1;
            this.crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv.DisplayGroupTree = false;
            this.crv.DisplayStatusBar = false;
            this.crv.Location = new System.Drawing.Point(12, 12);
            this.crv.Name = "crv";
            this.crv.SelectionFormula = "";
            this.crv.Size = new System.Drawing.Size(911, 539);
            this.crv.TabIndex = 103;
            this.crv.ViewTimeSelectionFormula = "";
            // 
            // caixa_movimentoTableAdapter
            // 
            this.caixa_movimentoTableAdapter.ClearBeforeFill = true;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fa_07_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(955, 599);
            this.Controls.Add(this.crv);
            this.Name = "Fa_07_10";
            this.Text = "FATURAMENTO POR PLANO";
            this.Shown += new System.EventHandler(this.Fa_07_10_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.crv, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private dataset.dts1TableAdapters.caixa_movimentoTableAdapter caixa_movimentoTableAdapter;
        private dataset.dts1 dts1;
    }
}
