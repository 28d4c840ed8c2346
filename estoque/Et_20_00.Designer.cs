namespace estoque
{
    partial class Et_20_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_20_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridItens = new Meus_Controles.Grid3();
            this.colNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.txtNota = new Meus_Controles.TextBox_global();
            this.txtProduto = new Meus_Controles.TextBox_global();
            this.rbPorNota = new System.Windows.Forms.RadioButton();
            this.rbPorProduto = new System.Windows.Forms.RadioButton();
            this.btnRelatorio = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackColor = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(744, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1048, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(190, 18);
            this.label_Controles.Text = "ACERTO DE SALDO DA NOTA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(993, 10);
            this.checkBox_controles.Visible = false;
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridItens.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridItens.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridItens.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNota,
            this.colCodigo,
            this.colNome,
            this.colSaldo,
            this.colID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridItens.EnableHeadersVisualStyles = false;
            this.gridItens.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridItens.Location = new System.Drawing.Point(24, 144);
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridItens.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridItens.RowHeadersWidth = 23;
            this.gridItens.Size = new System.Drawing.Size(708, 206);
            this.gridItens.TabIndex = 210;
            this.gridItens.texto_maiusculo = true;
            this.gridItens.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridItens_CellValidating);
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "nota";
            this.colNota.FillWeight = 70F;
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "codigo";
            this.colCodigo.FillWeight = 80F;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colSaldo
            // 
            this.colSaldo.DataPropertyName = "saldo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.colSaldo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSaldo.FillWeight = 50F;
            this.colSaldo.HeaderText = "Saldo";
            this.colSaldo.Name = "colSaldo";
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "id";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txtNota);
            this.groupBoxCustom1.Controls.Add(this.txtProduto);
            this.groupBoxCustom1.Controls.Add(this.rbPorNota);
            this.groupBoxCustom1.Controls.Add(this.rbPorProduto);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(24, 44);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(457, 85);
            this.groupBoxCustom1.TabIndex = 236;
            // 
            // txtNota
            // 
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.ForeColor = System.Drawing.Color.Navy;
            this.txtNota.Location = new System.Drawing.Point(98, 24);
            this.txtNota.MaxLength = 400;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(122, 21);
            this.txtNota.TabIndex = 238;
            this.txtNota.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtNota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNota_PreviewKeyDown);
            // 
            // txtProduto
            // 
            this.txtProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduto.Enabled = false;
            this.txtProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ForeColor = System.Drawing.Color.Navy;
            this.txtProduto.Location = new System.Drawing.Point(98, 51);
            this.txtProduto.MaxLength = 400;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.ReadOnly = true;
            this.txtProduto.Size = new System.Drawing.Size(343, 21);
            this.txtProduto.TabIndex = 237;
            // 
            // rbPorNota
            // 
            this.rbPorNota.AutoSize = true;
            this.rbPorNota.BackColor = System.Drawing.Color.Transparent;
            this.rbPorNota.Checked = true;
            this.rbPorNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPorNota.ForeColor = System.Drawing.Color.Maroon;
            this.rbPorNota.Location = new System.Drawing.Point(13, 28);
            this.rbPorNota.Name = "rbPorNota";
            this.rbPorNota.Size = new System.Drawing.Size(55, 17);
            this.rbPorNota.TabIndex = 3;
            this.rbPorNota.TabStop = true;
            this.rbPorNota.Text = "Nota";
            this.rbPorNota.UseVisualStyleBackColor = false;
            this.rbPorNota.Click += new System.EventHandler(this.rbPorProduto_CheckedChanged);
            // 
            // rbPorProduto
            // 
            this.rbPorProduto.AutoSize = true;
            this.rbPorProduto.BackColor = System.Drawing.Color.Transparent;
            this.rbPorProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPorProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPorProduto.Location = new System.Drawing.Point(13, 51);
            this.rbPorProduto.Name = "rbPorProduto";
            this.rbPorProduto.Size = new System.Drawing.Size(76, 17);
            this.rbPorProduto.TabIndex = 4;
            this.rbPorProduto.Text = "Produto";
            this.rbPorProduto.UseVisualStyleBackColor = false;
            this.rbPorProduto.CheckedChanged += new System.EventHandler(this.rbPorProduto_CheckedChanged);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRelatorio.ForeColor = System.Drawing.Color.Navy;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(497, 89);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.PressedButton = false;
            this.btnRelatorio.Size = new System.Drawing.Size(94, 40);
            this.btnRelatorio.TabIndex = 237;
            this.btnRelatorio.Text = "Filtrar";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // Et_20_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 362);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.gridItens);
            this.MaximizeBox = false;
            this.Name = "Et_20_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Et_20_00_FormClosing);
            this.Shown += new System.EventHandler(this.Et_20_00_Shown);
            this.Controls.SetChildIndex(this.gridItens, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private padrao.Re_05_00 re_05_00;
        private Meus_Controles.Grid3 gridItens;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.RadioButton rbPorNota;
        private System.Windows.Forms.RadioButton rbPorProduto;
        public Meus_Controles.TextBox_global txtNota;
        public Meus_Controles.TextBox_global txtProduto;
        public Meus_Controles.Button_2 btnRelatorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
    }
}
