namespace nota
{
    partial class Df_01_30
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_senhasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_senhasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // crv
            // 
            this.crv.ActiveViewIndex = -1;
            this.crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv.DisplayGroupTree = false;
            this.crv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv.Location = new System.Drawing.Point(0, 0);
            this.crv.Name = "crv";
            this.crv.SelectionFormula = "";
            this.crv.Size = new System.Drawing.Size(1000, 702);
            this.crv.TabIndex = 1;
            this.crv.ViewTimeSelectionFormula = "";
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "diversos";
            this.diversosBindingSource.DataSource = this.dts2;
            // 
            // empresa_senhasBindingSource
            // 
            this.empresa_senhasBindingSource.DataMember = "empresa_senhas";
            this.empresa_senhasBindingSource.DataSource = this.dts3;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Df_01_30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 702);
            this.Controls.Add(this.crv);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Df_01_30";
            this.Shown += new System.EventHandler(this.Df_01_30_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_senhasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private System.Windows.Forms.BindingSource empresa_senhasBindingSource;
        private global::dataset.dts2 dts2;
        private global::dataset.dts3 dts3;
    }
}
