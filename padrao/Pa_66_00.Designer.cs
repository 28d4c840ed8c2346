namespace padrao
{
    partial class Pa_66_00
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_66_00));
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_fornecedor = new System.Windows.Forms.ComboBox();
            this.lbl_fornecedor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(195, 18);
            this.label_Controles.Text = "COMPRAS POR FORNECEDOR";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(632, 45);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(231, 152);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 4031;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // cb_fornecedor
            // 
            this.cb_fornecedor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_fornecedor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_fornecedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fornecedor.DropDownWidth = 500;
            this.cb_fornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_fornecedor.ForeColor = System.Drawing.Color.Firebrick;
            this.cb_fornecedor.FormattingEnabled = true;
            this.cb_fornecedor.Items.AddRange(new object[] {
            "TODOS"});
            this.cb_fornecedor.Location = new System.Drawing.Point(15, 86);
            this.cb_fornecedor.Name = "cb_fornecedor";
            this.cb_fornecedor.Size = new System.Drawing.Size(590, 21);
            this.cb_fornecedor.TabIndex = 4033;
            // 
            // lbl_fornecedor
            // 
            this.lbl_fornecedor.AutoSize = true;
            this.lbl_fornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fornecedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fornecedor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_fornecedor.Location = new System.Drawing.Point(12, 70);
            this.lbl_fornecedor.Name = "lbl_fornecedor";
            this.lbl_fornecedor.Size = new System.Drawing.Size(170, 13);
            this.lbl_fornecedor.TabIndex = 4032;
            this.lbl_fornecedor.Text = "Descrição do Fornecedor";
            // 
            // Pa_66_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 207);
            this.Controls.Add(this.cb_fornecedor);
            this.Controls.Add(this.lbl_fornecedor);
            this.Controls.Add(this.btnRelatorio);
            this.Name = "Pa_66_00";
            this.Shown += new System.EventHandler(this.Pa_66_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.lbl_fornecedor, 0);
            this.Controls.SetChildIndex(this.cb_fornecedor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Meus_Controles.BotaoGrad2 btnRelatorio;
        public System.Windows.Forms.ComboBox cb_fornecedor;
        private System.Windows.Forms.Label lbl_fornecedor;
    }
}
