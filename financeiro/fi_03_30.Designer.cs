namespace financeiro
{
    partial class Fi_03_30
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_03_30));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnInclusao = new System.Windows.Forms.ToolStripButton();
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.CentroCusto = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dsProvisorio = new System.Data.DataTable();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new Meus_Controles.Grid3();
            this.dts1 = new dataset.dts1();
            this.label7 = new System.Windows.Forms.Label();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.panel1 = new Meus_Controles.PainelGradiente(this.components);
            this.treeView_estrutura = new System.Windows.Forms.TreeView();
            this.cbOrderCentro = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.valorgrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProvisorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.cbOrderCentro);
            this.painelGradiente_Controles.Controls.Add(this.label1);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(557, 38);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label1, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.cbOrderCentro, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(521, 2);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(137, 18);
            this.label_Controles.Text = "CENTROS DE CUSTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(158, 8);
            this.checkBox_controles.Visible = false;
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "numero";
            this.dataColumn1.DataType = typeof(short);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "valor";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "NumeroDespesa";
            this.dataColumn3.DataType = typeof(int);
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = this.btnInclusao;
            this.bindingNavigator.BindingSource = this.centro_custoBindingSource;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInclusao,
            this.bindingNavigatorDeleteItem,
            this.toolStripButton1});
            this.bindingNavigator.Location = new System.Drawing.Point(0, 441);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.Size = new System.Drawing.Size(557, 25);
            this.bindingNavigator.TabIndex = 1;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // btnInclusao
            // 
            this.btnInclusao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInclusao.Image = ((System.Drawing.Image)(resources.GetObject("btnInclusao.Image")));
            this.btnInclusao.Name = "btnInclusao";
            this.btnInclusao.RightToLeftAutoMirrorImage = true;
            this.btnInclusao.Size = new System.Drawing.Size(23, 22);
            this.btnInclusao.Text = "Inclusão";
            this.btnInclusao.Visible = false;
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataMember = "CentroCusto";
            this.centro_custoBindingSource.DataSource = this.ds;
            this.centro_custoBindingSource.Filter = "";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.CentroCusto,
            this.dsProvisorio});
            // 
            // CentroCusto
            // 
            this.CentroCusto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.CentroCusto.TableName = "CentroCusto";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "numero";
            this.dataColumn7.DataType = typeof(short);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "valor";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "NumerpDespesa";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "linha";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dsProvisorio
            // 
            this.dsProvisorio.TableName = "dsProvisorio";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Exclusão";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(64, 22);
            this.toolStripButton1.Text = "Salvar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroDataGridViewTextBoxColumn,
            this.valorgrid});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.centro_custoBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(12, 289);
            this.grid1.Name = "grid1";
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(524, 120);
            this.grid1.TabIndex = 2;
            this.grid1.texto_maiusculo = true;
            this.grid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid1_CellValidating);
            this.grid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid1_DataError);
            this.grid1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid1_EditingControlShowing);
            this.grid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid1_KeyPress);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(5, 8);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(94, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "0,00";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "numero";
            this.dataColumn4.DataType = typeof(short);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "NumeroDespesa";
            this.dataColumn6.DataType = typeof(int);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.CorFim = System.Drawing.Color.White;
            this.panel1.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.panel1.Location = new System.Drawing.Point(436, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 31);
            this.panel1.TabIndex = 3;
            // 
            // treeView_estrutura
            // 
            this.treeView_estrutura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeView_estrutura.HotTracking = true;
            this.treeView_estrutura.Location = new System.Drawing.Point(16, 44);
            this.treeView_estrutura.Name = "treeView_estrutura";
            this.treeView_estrutura.Size = new System.Drawing.Size(520, 236);
            this.treeView_estrutura.TabIndex = 148;
            this.treeView_estrutura.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseDoubleClick);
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
            this.cbOrderCentro.Location = new System.Drawing.Point(394, 8);
            this.cbOrderCentro.Name = "cbOrderCentro";
            this.cbOrderCentro.Size = new System.Drawing.Size(111, 21);
            this.cbOrderCentro.TabIndex = 1029;
            this.cbOrderCentro.SelectedIndexChanged += new System.EventHandler(this.cbOrderCentro_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(271, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 1030;
            this.label1.Text = "Ordem do Centro";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "numero";
            this.numeroDataGridViewTextBoxColumn.DataSource = this.dts1;
            this.numeroDataGridViewTextBoxColumn.DisplayMember = "centro_custo.descricao";
            this.numeroDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Centros de custo";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numeroDataGridViewTextBoxColumn.ToolTipText = "Selecione o centro de custo, clicando na coluna.";
            this.numeroDataGridViewTextBoxColumn.ValueMember = "centro_custo.auxiliar";
            // 
            // valorgrid
            // 
            this.valorgrid.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.valorgrid.DefaultCellStyle = dataGridViewCellStyle6;
            this.valorgrid.HeaderText = "Valor";
            this.valorgrid.Name = "valorgrid";
            this.valorgrid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorgrid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.valorgrid.ToolTipText = "Digite o valor com vírgula e duas casas decimais.";
            // 
            // Fi_03_30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(557, 466);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.treeView_estrutura);
            this.Controls.Add(this.bindingNavigator);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fi_03_30";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fi_03_30_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fi_03_30_FormClosed);
            this.Load += new System.EventHandler(this.Fi_03_30_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.bindingNavigator, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.treeView_estrutura, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProvisorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.centro_custoBindingSource.DataMember = "CentroCusto";
        }

        #endregion

        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private Meus_Controles.Grid3 grid1;
        private System.Windows.Forms.BindingSource centro_custoBindingSource;
        private System.Data.DataSet ds;
        private System.Data.DataTable CentroCusto;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Windows.Forms.Label label7;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private Meus_Controles.PainelGradiente panel1;
        private System.Windows.Forms.ToolStripButton btnInclusao;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.TreeView treeView_estrutura;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private dataset.dts1 dts1;
        private System.Data.DataTable dsProvisorio;
        private System.Data.DataColumn dataColumn10;
        private System.Windows.Forms.ComboBox cbOrderCentro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewComboBoxColumn numeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorgrid;
    }
}
