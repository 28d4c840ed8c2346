namespace financeiro
{
    partial class Fa_17_00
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_17_00));
            this.dts1 = new dataset.dts1();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.Fa_17_051 = new financeiro.Fa_17_05();
            this.rptViewerPedido = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(10, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rptViewerPedido
            // 
            this.rptViewerPedido.ActiveViewIndex = -1;
            this.rptViewerPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewerPedido.CachedPageNumberPerDoc = 10;
            this.rptViewerPedido.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewerPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerPedido.Location = new System.Drawing.Point(0, 0);
            this.rptViewerPedido.Name = "rptViewerPedido";
            this.rptViewerPedido.SelectionFormula = "";
            this.rptViewerPedido.ShowGroupTreeButton = false;
            this.rptViewerPedido.Size = new System.Drawing.Size(810, 466);
            this.rptViewerPedido.TabIndex = 2;
            this.rptViewerPedido.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.rptViewerPedido.ViewTimeSelectionFormula = "";
            // 
            // Fa_17_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 466);
            this.Controls.Add(this.rptViewerPedido);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fa_17_00";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fa_17_00_FormClosed);
            this.Shown += new System.EventHandler(this.Fa_17_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.rptViewerPedido, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewerPedido;
        public dataset.dts3 dts3;
        public dataset.dts4 dts4;
        private Fa_17_05 Fa_17_051;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
    }
}
