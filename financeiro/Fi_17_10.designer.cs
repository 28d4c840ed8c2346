namespace financeiro
{
    partial class Fi_17_10
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_17_10));
            this.reportComissao = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts2 = new dataset.dts2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(10, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // reportComissao
            // 
            this.reportComissao.ActiveViewIndex = -1;
            this.reportComissao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reportComissao.DisplayGroupTree = false;
            this.reportComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportComissao.Location = new System.Drawing.Point(0, 0);
            this.reportComissao.Name = "reportComissao";
            this.reportComissao.SelectionFormula = "";
            this.reportComissao.ShowGroupTreeButton = false;
            this.reportComissao.Size = new System.Drawing.Size(601, 483);
            this.reportComissao.TabIndex = 1;
            this.reportComissao.ViewTimeSelectionFormula = "";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fi_17_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 483);
            this.Controls.Add(this.reportComissao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fi_17_10";
            this.Text = "COMISSÃO DE VENDEDORES";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Fi_17_10_Shown);
            this.Controls.SetChildIndex(this.reportComissao, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer reportComissao;
        private dataset.dts2 dts2;
    }
}
