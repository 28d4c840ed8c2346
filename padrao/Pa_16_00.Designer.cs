using System.Windows.Forms;
using System;
namespace padrao
{
    partial class Pa_16_00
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_16_00));
            this.txtMensagem = new Meus_Controles.TextBox_global();
            this.txtEmail = new Meus_Controles.mascara_validar_campos();
            this.txtAssunto = new Meus_Controles.TextBox_global();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrImprimir = new System.Windows.Forms.ToolStripButton();
            this.tbrPDF = new System.Windows.Forms.ToolStripButton();
            this.tbrExcel = new System.Windows.Forms.ToolStripButton();
            this.tbrWord = new System.Windows.Forms.ToolStripButton();
            this.tbrEmai = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(72, 18);
            this.label_Controles.Text = "IMPRIMIR";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(632, 45);
            // 
            // txtMensagem
            // 
            this.txtMensagem.AcceptsReturn = true;
            this.txtMensagem.AcceptsTab = true;
            this.txtMensagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMensagem.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtMensagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensagem.ForeColor = System.Drawing.Color.Navy;
            this.txtMensagem.Location = new System.Drawing.Point(2, 24);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(622, 90);
            this.txtMensagem.TabIndex = 1038;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.Navy;
            this.txtEmail.Location = new System.Drawing.Point(22, 33);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Prench_obrigatorio = false;
            this.txtEmail.Size = new System.Drawing.Size(389, 21);
            this.txtEmail.TabIndex = 1033;
            this.txtEmail.Valor = "A";
            // 
            // txtAssunto
            // 
            this.txtAssunto.AcceptsReturn = true;
            this.txtAssunto.AcceptsTab = true;
            this.txtAssunto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAssunto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtAssunto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssunto.ForeColor = System.Drawing.Color.Navy;
            this.txtAssunto.Location = new System.Drawing.Point(22, 32);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(519, 21);
            this.txtAssunto.TabIndex = 1037;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.txtEmail);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "E-mail do destinatário";
            this.groupBoxCustom2.Location = new System.Drawing.Point(6, 53);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(426, 67);
            this.groupBoxCustom2.TabIndex = 1039;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txtAssunto);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Assunto";
            this.groupBoxCustom1.Location = new System.Drawing.Point(6, 135);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(559, 67);
            this.groupBoxCustom1.TabIndex = 1040;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.txtMensagem);
            this.panel7.Location = new System.Drawing.Point(1, 217);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(630, 119);
            this.panel7.TabIndex = 4050;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(628, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Assunto do e-mail";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cbTipo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(1, 342);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 65);
            this.panel2.TabIndex = 4051;
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipo.ForeColor = System.Drawing.Color.Firebrick;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Items.AddRange(new object[] {
            "PDF",
            "WORD",
            "EXCEL"});
            this.cbTipo.Location = new System.Drawing.Point(169, 31);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(287, 21);
            this.cbTipo.TabIndex = 1034;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(628, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Formato do arquivo para envio do e-mail";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrImprimir,
            this.tbrPDF,
            this.tbrExcel,
            this.tbrWord,
            this.tbrEmai});
            this.toolStrip1.Location = new System.Drawing.Point(0, 425);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(632, 25);
            this.toolStrip1.TabIndex = 4052;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrImprimir
            // 
            this.tbrImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrImprimir.ForeColor = System.Drawing.Color.Navy;
            this.tbrImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tbrImprimir.Image")));
            this.tbrImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrImprimir.Name = "tbrImprimir";
            this.tbrImprimir.Size = new System.Drawing.Size(85, 22);
            this.tbrImprimir.Text = "Imprimir";
            this.tbrImprimir.Click += new System.EventHandler(this.tbrImprimir_Click);
            // 
            // tbrPDF
            // 
            this.tbrPDF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrPDF.ForeColor = System.Drawing.Color.Navy;
            this.tbrPDF.Image = ((System.Drawing.Image)(resources.GetObject("tbrPDF.Image")));
            this.tbrPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrPDF.Name = "tbrPDF";
            this.tbrPDF.Size = new System.Drawing.Size(52, 22);
            this.tbrPDF.Text = "PDF";
            this.tbrPDF.Click += new System.EventHandler(this.tbrPDF_Click);
            // 
            // tbrExcel
            // 
            this.tbrExcel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrExcel.ForeColor = System.Drawing.Color.Navy;
            this.tbrExcel.Image = ((System.Drawing.Image)(resources.GetObject("tbrExcel.Image")));
            this.tbrExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrExcel.Name = "tbrExcel";
            this.tbrExcel.Size = new System.Drawing.Size(62, 22);
            this.tbrExcel.Text = "Excel";
            this.tbrExcel.Click += new System.EventHandler(this.tbrExcel_Click);
            // 
            // tbrWord
            // 
            this.tbrWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrWord.ForeColor = System.Drawing.Color.Navy;
            this.tbrWord.Image = ((System.Drawing.Image)(resources.GetObject("tbrWord.Image")));
            this.tbrWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrWord.Name = "tbrWord";
            this.tbrWord.Size = new System.Drawing.Size(61, 22);
            this.tbrWord.Text = "Word";
            this.tbrWord.Click += new System.EventHandler(this.tbrWord_Click);
            // 
            // tbrEmai
            // 
            this.tbrEmai.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrEmai.ForeColor = System.Drawing.Color.Navy;
            this.tbrEmai.Image = ((System.Drawing.Image)(resources.GetObject("tbrEmai.Image")));
            this.tbrEmai.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrEmai.Name = "tbrEmai";
            this.tbrEmai.Size = new System.Drawing.Size(69, 22);
            this.tbrEmai.Text = "E-mail";
            this.tbrEmai.Click += new System.EventHandler(this.tbrEmai_Click);
            // 
            // Pa_16_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 450);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.groupBoxCustom2);
            this.Name = "Pa_16_00";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Pa_16_00_FormClosed);
            this.Shown += new System.EventHandler(this.Pa_16_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Meus_Controles.mascara_validar_campos txtEmail;
        public Meus_Controles.TextBox_global txtMensagem;
        public Meus_Controles.TextBox_global txtAssunto;
        private ToolStrip toolStrip1;
        private ToolStripButton tbrPDF;
        private ToolStripButton tbrExcel;
        private ToolStripButton tbrWord;
        private ToolStripButton tbrImprimir;
        private ToolStripButton tbrEmai;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Panel panel7;
        private Label label3;
        private Panel panel2;
        private Label label1;
        private System.Windows.Forms.ComboBox cbTipo;
    }
}
