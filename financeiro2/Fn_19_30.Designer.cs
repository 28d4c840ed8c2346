namespace financeiro2
{
    partial class Fn_19_30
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_19_30));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnLimparCentro = new System.Windows.Forms.ToolStripButton();
            this.gridCentroCusto = new Meus_Controles.Grid3();
            this.colExcluir5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mes = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ano = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCentroCusto = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtCarregaCentroCusto = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dtGridCentroCusto = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.tvCentro = new System.Windows.Forms.TreeView();
            this.label7 = new System.Windows.Forms.Label();
            this.cbOrderCentro = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLancarPrevisto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarregaCentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridCentroCusto)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(291, 18);
            this.label_Controles.Text = "LANÇAMENTO PREVISTO CENTRO DE CUSTO";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(800, 45);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLimparCentro});
            this.toolStrip3.Location = new System.Drawing.Point(1, 54);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(799, 25);
            this.toolStrip3.TabIndex = 4069;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btnLimparCentro
            // 
            this.btnLimparCentro.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLimparCentro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparCentro.ForeColor = System.Drawing.Color.White;
            this.btnLimparCentro.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparCentro.Image")));
            this.btnLimparCentro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLimparCentro.Name = "btnLimparCentro";
            this.btnLimparCentro.Size = new System.Drawing.Size(72, 22);
            this.btnLimparCentro.Text = "Limpar";
            this.btnLimparCentro.Click += new System.EventHandler(this.btnLimparCentro_Click);
            // 
            // gridCentroCusto
            // 
            this.gridCentroCusto.AllowUserToAddRows = false;
            this.gridCentroCusto.AllowUserToDeleteRows = false;
            this.gridCentroCusto.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCentroCusto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCentroCusto.AutoGenerateColumns = false;
            this.gridCentroCusto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCentroCusto.BackgroundColor = System.Drawing.Color.White;
            this.gridCentroCusto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCentroCusto.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCentroCusto.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCentroCusto.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentroCusto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridCentroCusto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCentroCusto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluir5,
            this.descricao,
            this.valorDataGridViewTextBoxColumn,
            this.auxiliarDataGridViewTextBoxColumn,
            this.mes,
            this.ano,
            this.tipo,
            this.data});
            this.gridCentroCusto.colunas_decimais = null;
            this.gridCentroCusto.colunas_numerico = null;
            this.gridCentroCusto.DataSource = this.bsCentroCusto;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCentroCusto.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridCentroCusto.EnableHeadersVisualStyles = false;
            this.gridCentroCusto.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCentroCusto.Location = new System.Drawing.Point(385, 80);
            this.gridCentroCusto.Max_de_linhas = 5;
            this.gridCentroCusto.Name = "gridCentroCusto";
            this.gridCentroCusto.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCentroCusto.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentroCusto.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridCentroCusto.RowHeadersWidth = 23;
            this.gridCentroCusto.Size = new System.Drawing.Size(411, 270);
            this.gridCentroCusto.TabIndex = 4068;
            this.gridCentroCusto.texto_maiusculo = true;
            this.gridCentroCusto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCentroCusto_CellClick);
            this.gridCentroCusto.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridCentroCusto_CurrentCellDirtyStateChanged);
            this.gridCentroCusto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridCentroCusto_DataError);
            // 
            // colExcluir5
            // 
            this.colExcluir5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colExcluir5.DataPropertyName = "colExcluir5";
            this.colExcluir5.Frozen = true;
            this.colExcluir5.HeaderText = "";
            this.colExcluir5.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir5.Image")));
            this.colExcluir5.Name = "colExcluir5";
            this.colExcluir5.Width = 5;
            // 
            // descricao
            // 
            this.descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Centro de Custo";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.Format = "N2";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Width = 61;
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // mes
            // 
            this.mes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mes.DataPropertyName = "mes";
            this.mes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mes.HeaderText = "Mês";
            this.mes.Items.AddRange(new object[] {
            "JANEIRO",
            "FEVEREIRO",
            "MARÇO",
            "ABRIL",
            "MAIO",
            "JUNHO",
            "JULHO",
            "AGOSTO",
            "SETEMBRO",
            "OUTUBRO",
            "NOVEMBRO",
            "DEZEMBRO"});
            this.mes.Name = "mes";
            // 
            // ano
            // 
            this.ano.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ano.DataPropertyName = "ano";
            this.ano.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ano.HeaderText = "Ano";
            this.ano.Name = "ano";
            this.ano.Width = 35;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            // 
            // data
            // 
            this.data.DataPropertyName = "data";
            this.data.HeaderText = "data";
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.Visible = false;
            // 
            // bsCentroCusto
            // 
            this.bsCentroCusto.DataMember = "dtGridCentroCusto";
            this.bsCentroCusto.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCarregaCentroCusto,
            this.dtGridCentroCusto});
            // 
            // dtCarregaCentroCusto
            // 
            this.dtCarregaCentroCusto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dtCarregaCentroCusto.TableName = "dtCarregaCentroCusto";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricao";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "data";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "valor";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "auxiliar";
            this.dataColumn4.DataType = typeof(long);
            // 
            // dtGridCentroCusto
            // 
            this.dtGridCentroCusto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dtGridCentroCusto.TableName = "dtGridCentroCusto";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "descricao";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "valor";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "mes";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "auxiliar";
            this.dataColumn8.DataType = typeof(long);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ano";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "tipo";
            this.dataColumn10.ColumnName = "tipo";
            this.dataColumn10.DataType = typeof(short);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "data";
            // 
            // tvCentro
            // 
            this.tvCentro.Location = new System.Drawing.Point(1, 78);
            this.tvCentro.Name = "tvCentro";
            this.tvCentro.Size = new System.Drawing.Size(383, 272);
            this.tvCentro.TabIndex = 4067;
            this.tvCentro.Tag = "0";
            this.tvCentro.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentro_NodeMouseDoubleClick);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(133, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 21);
            this.label7.TabIndex = 4072;
            this.label7.Text = "Ordem do Centro:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOrderCentro
            // 
            this.cbOrderCentro.BackColor = System.Drawing.Color.White;
            this.cbOrderCentro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderCentro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrderCentro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrderCentro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbOrderCentro.FormattingEnabled = true;
            this.cbOrderCentro.Items.AddRange(new object[] {
            "Sequência",
            "Descrição"});
            this.cbOrderCentro.Location = new System.Drawing.Point(268, 55);
            this.cbOrderCentro.Name = "cbOrderCentro";
            this.cbOrderCentro.Size = new System.Drawing.Size(116, 21);
            this.cbOrderCentro.TabIndex = 4071;
            this.cbOrderCentro.SelectedIndexChanged += new System.EventHandler(this.cbOrderCentro_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLancarPrevisto,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 353);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 4073;
            // 
            // btnLancarPrevisto
            // 
            this.btnLancarPrevisto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLancarPrevisto.ForeColor = System.Drawing.Color.White;
            this.btnLancarPrevisto.Image = ((System.Drawing.Image)(resources.GetObject("btnLancarPrevisto.Image")));
            this.btnLancarPrevisto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLancarPrevisto.Name = "btnLancarPrevisto";
            this.btnLancarPrevisto.Size = new System.Drawing.Size(129, 22);
            this.btnLancarPrevisto.Text = "Lançar Previsto";
            this.btnLancarPrevisto.Click += new System.EventHandler(this.btnLancarPrevisto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Fn_19_30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 378);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbOrderCentro);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.gridCentroCusto);
            this.Controls.Add(this.tvCentro);
            this.Name = "Fn_19_30";
            this.Shown += new System.EventHandler(this.Fn_19_30_Shown);
            this.Controls.SetChildIndex(this.tvCentro, 0);
            this.Controls.SetChildIndex(this.gridCentroCusto, 0);
            this.Controls.SetChildIndex(this.toolStrip3, 0);
            this.Controls.SetChildIndex(this.cbOrderCentro, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarregaCentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridCentroCusto)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsCentroCusto.DataMember = "dtGridCentroCusto";
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripButton btnLimparCentro;
        public Meus_Controles.Grid3 gridCentroCusto;
        private System.Windows.Forms.TreeView tvCentro;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbOrderCentro;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton btnLancarPrevisto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtCarregaCentroCusto;
        private System.Windows.Forms.BindingSource bsCentroCusto;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataTable dtGridCentroCusto;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir5;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn mes;
        private System.Windows.Forms.DataGridViewComboBoxColumn ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn data;
    }
}
