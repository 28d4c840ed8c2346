namespace padrao
{
    partial class Pa_60_00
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_60_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnInserirForma = new Meus_Controles.BotaoGrad2(this.components);
            this.gridExtrato = new Meus_Controles.Grid3();
            this.txtValorInicial = new Meus_Controles.TextBox_Monetario();
            this.label42 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dtFormas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.bsFormas = new System.Windows.Forms.BindingSource(this.components);
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.txtValorFinal = new Meus_Controles.TextBox_Monetario();
            this.label1 = new System.Windows.Forms.Label();
            this.cbForma = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtPlano = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.bsPlano = new System.Windows.Forms.BindingSource(this.components);
            this.colRemover = new System.Windows.Forms.DataGridViewImageColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formapagtoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorinicialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorfinalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExtrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlano)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(170, 18);
            this.label_Controles.Text = "FORMA PAGTO VS VALOR";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(495, 45);
            // 
            // btnInserirForma
            // 
            this.btnInserirForma.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnInserirForma.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInserirForma.BackgroundImage")));
            this.btnInserirForma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInserirForma.CorClique = System.Drawing.Color.LightYellow;
            this.btnInserirForma.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnInserirForma.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnInserirForma.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnInserirForma.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnInserirForma.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnInserirForma.Degrade = true;
            this.btnInserirForma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserirForma.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnInserirForma.ForeColor = System.Drawing.Color.White;
            this.btnInserirForma.Image = ((System.Drawing.Image)(resources.GetObject("btnInserirForma.Image")));
            this.btnInserirForma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserirForma.Location = new System.Drawing.Point(361, 66);
            this.btnInserirForma.Name = "btnInserirForma";
            this.btnInserirForma.Size = new System.Drawing.Size(104, 29);
            this.btnInserirForma.TabIndex = 4022;
            this.btnInserirForma.Text = "Inserir";
            this.btnInserirForma.UseVisualStyleBackColor = false;
            this.btnInserirForma.Click += new System.EventHandler(this.btnInserirForma_Click);
            // 
            // gridExtrato
            // 
            this.gridExtrato.AllowUserToAddRows = false;
            this.gridExtrato.AllowUserToDeleteRows = false;
            this.gridExtrato.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.gridExtrato.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridExtrato.AutoGenerateColumns = false;
            this.gridExtrato.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridExtrato.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridExtrato.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridExtrato.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridExtrato.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridExtrato.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridExtrato.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExtrato.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridExtrato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridExtrato.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemover,
            this.colID,
            this.formapagtoDataGridViewTextBoxColumn,
            this.valorinicialDataGridViewTextBoxColumn,
            this.valorfinalDataGridViewTextBoxColumn});
            this.gridExtrato.colunas_decimais = null;
            this.gridExtrato.colunas_numerico = null;
            this.gridExtrato.DataSource = this.bsFormas;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExtrato.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridExtrato.EnableHeadersVisualStyles = false;
            this.gridExtrato.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridExtrato.Location = new System.Drawing.Point(27, 102);
            this.gridExtrato.Name = "gridExtrato";
            this.gridExtrato.ReadOnly = true;
            this.gridExtrato.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridExtrato.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExtrato.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridExtrato.RowHeadersWidth = 23;
            this.gridExtrato.Size = new System.Drawing.Size(438, 128);
            this.gridExtrato.TabIndex = 4024;
            this.gridExtrato.texto_maiusculo = true;
            this.gridExtrato.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExtrato_CellContentClick);
            // 
            // txtValorInicial
            // 
            this.txtValorInicial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorInicial.casas_decimais_manual = false;
            this.txtValorInicial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorInicial.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorInicial.Location = new System.Drawing.Point(160, 72);
            this.txtValorInicial.Name = "txtValorInicial";
            this.txtValorInicial.numero_casas_decimais_manual = ((byte)(2));
            this.txtValorInicial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValorInicial.Size = new System.Drawing.Size(86, 21);
            this.txtValorInicial.TabIndex = 4028;
            this.txtValorInicial.Text = "0,00";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label42.Location = new System.Drawing.Point(160, 56);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(86, 13);
            this.label42.TabIndex = 4027;
            this.label42.Text = "Valor Inicial";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFormas,
            this.dtPlano});
            // 
            // dtFormas
            // 
            this.dtFormas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn7});
            this.dtFormas.TableName = "dtFormas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "valor_inicial";
            this.dataColumn3.DataType = typeof(double);
            // 
            // bsFormas
            // 
            this.bsFormas.DataSource = this.ds;
            this.bsFormas.DataMember = "dtFormas";
            // 
            // dataColumn4
            // 
            this.dataColumn4.AutoIncrementSeed = 1;
            this.dataColumn4.ColumnName = "forma_pagto";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor_final";
            this.dataColumn5.DataType = typeof(double);
            // 
            // txtValorFinal
            // 
            this.txtValorFinal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorFinal.casas_decimais_manual = false;
            this.txtValorFinal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorFinal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorFinal.Location = new System.Drawing.Point(252, 72);
            this.txtValorFinal.Name = "txtValorFinal";
            this.txtValorFinal.numero_casas_decimais_manual = ((byte)(2));
            this.txtValorFinal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValorFinal.Size = new System.Drawing.Size(86, 21);
            this.txtValorFinal.TabIndex = 4030;
            this.txtValorFinal.Text = "0,00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(252, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 4029;
            this.label1.Text = "Valor Final";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbForma
            // 
            this.cbForma.BackColor = System.Drawing.Color.Gainsboro;
            this.cbForma.DataSource = this.bsPlano;
            this.cbForma.DisplayMember = "dias";
            this.cbForma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbForma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForma.ForeColor = System.Drawing.Color.Navy;
            this.cbForma.FormattingEnabled = true;
            this.cbForma.Location = new System.Drawing.Point(27, 72);
            this.cbForma.Name = "cbForma";
            this.cbForma.Size = new System.Drawing.Size(127, 21);
            this.cbForma.TabIndex = 4031;
            this.cbForma.ValueMember = "record_id";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(24, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 4032;
            this.label5.Text = "Forma";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtPlano
            // 
            this.dtPlano.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn6});
            this.dtPlano.TableName = "dtPlano";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "record_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "dias";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "id_plano";
            // 
            // bsPlano
            // 
            this.bsPlano.DataSource = this.ds;
            this.bsPlano.DataMember = "dtPlano";
            // 
            // colRemover
            // 
            this.colRemover.FillWeight = 30.45685F;
            this.colRemover.HeaderText = "";
            this.colRemover.Image = ((System.Drawing.Image)(resources.GetObject("colRemover.Image")));
            this.colRemover.Name = "colRemover";
            this.colRemover.ReadOnly = true;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // formapagtoDataGridViewTextBoxColumn
            // 
            this.formapagtoDataGridViewTextBoxColumn.DataPropertyName = "forma_pagto";
            this.formapagtoDataGridViewTextBoxColumn.HeaderText = "Forma Pagto";
            this.formapagtoDataGridViewTextBoxColumn.Name = "formapagtoDataGridViewTextBoxColumn";
            this.formapagtoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorinicialDataGridViewTextBoxColumn
            // 
            this.valorinicialDataGridViewTextBoxColumn.DataPropertyName = "valor_inicial";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.valorinicialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.valorinicialDataGridViewTextBoxColumn.HeaderText = "Valor Inicial";
            this.valorinicialDataGridViewTextBoxColumn.Name = "valorinicialDataGridViewTextBoxColumn";
            this.valorinicialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorfinalDataGridViewTextBoxColumn
            // 
            this.valorfinalDataGridViewTextBoxColumn.DataPropertyName = "valor_final";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.valorfinalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.valorfinalDataGridViewTextBoxColumn.HeaderText = "Valor Final";
            this.valorfinalDataGridViewTextBoxColumn.Name = "valorfinalDataGridViewTextBoxColumn";
            this.valorfinalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Pa_60_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 254);
            this.Controls.Add(this.cbForma);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtValorFinal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtValorInicial);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.gridExtrato);
            this.Controls.Add(this.btnInserirForma);
            this.Name = "Pa_60_00";
            this.Shown += new System.EventHandler(this.Pa_60_00_Shown);
            this.Controls.SetChildIndex(this.btnInserirForma, 0);
            this.Controls.SetChildIndex(this.gridExtrato, 0);
            this.Controls.SetChildIndex(this.label42, 0);
            this.Controls.SetChildIndex(this.txtValorInicial, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtValorFinal, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cbForma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExtrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlano)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Meus_Controles.BotaoGrad2 btnInserirForma;
        private Meus_Controles.Grid3 gridExtrato;
        public Meus_Controles.TextBox_Monetario txtValorInicial;
        private System.Windows.Forms.Label label42;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtFormas;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.BindingSource bsFormas;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        public Meus_Controles.TextBox_Monetario txtValorFinal;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbForma;
        private System.Windows.Forms.Label label5;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataTable dtPlano;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.BindingSource bsPlano;
        private System.Windows.Forms.DataGridViewImageColumn colRemover;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn formapagtoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorinicialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorfinalDataGridViewTextBoxColumn;
    }
}
