namespace financeiro
{
    partial class Fi_12_00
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_12_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contatitulosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.contatitulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contatitulosBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.contaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.titulosDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dts4 = new dataset.dts4();
            this.contaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.titulosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contatitulosBindingNavigator)).BeginInit();
            this.contatitulosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contatitulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(532, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(491, 2);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(189, 18);
            this.label_Controles.Text = "CADASTRO CONTA X TÍTULO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(428, 11);
            this.checkBox_controles.Visible = false;
            this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
            // 
            // contatitulosBindingNavigator
            // 
            this.contatitulosBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.contatitulosBindingNavigator.BackColor = System.Drawing.Color.DodgerBlue;
            this.contatitulosBindingNavigator.BindingSource = this.contatitulosBindingSource;
            this.contatitulosBindingNavigator.CountItem = null;
            this.contatitulosBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.contatitulosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contatitulosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator2,
            this.contatitulosBindingNavigatorSaveItem});
            this.contatitulosBindingNavigator.Location = new System.Drawing.Point(0, 397);
            this.contatitulosBindingNavigator.MoveFirstItem = null;
            this.contatitulosBindingNavigator.MoveLastItem = null;
            this.contatitulosBindingNavigator.MoveNextItem = null;
            this.contatitulosBindingNavigator.MovePreviousItem = null;
            this.contatitulosBindingNavigator.Name = "contatitulosBindingNavigator";
            this.contatitulosBindingNavigator.PositionItem = null;
            this.contatitulosBindingNavigator.Size = new System.Drawing.Size(532, 25);
            this.contatitulosBindingNavigator.TabIndex = 1;
            this.contatitulosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bindingNavigatorAddNewItem.ForeColor = System.Drawing.Color.White;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(110, 22);
            this.bindingNavigatorAddNewItem.Text = "Adicionar novo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            this.bindingNavigatorAddNewItem.MouseEnter += new System.EventHandler(this.bindingNavigatorAddNewItem_MouseEnter);
            // 
            // contatitulosBindingSource
            // 
            this.contatitulosBindingSource.DataMember = "contatitulos";
            this.contatitulosBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bindingNavigatorDeleteItem.ForeColor = System.Drawing.Color.White;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(64, 22);
            this.bindingNavigatorDeleteItem.Text = "Excluir";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // contatitulosBindingNavigatorSaveItem
            // 
            this.contatitulosBindingNavigatorSaveItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contatitulosBindingNavigatorSaveItem.ForeColor = System.Drawing.Color.White;
            this.contatitulosBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("contatitulosBindingNavigatorSaveItem.Image")));
            this.contatitulosBindingNavigatorSaveItem.Name = "contatitulosBindingNavigatorSaveItem";
            this.contatitulosBindingNavigatorSaveItem.Size = new System.Drawing.Size(61, 22);
            this.contatitulosBindingNavigatorSaveItem.Text = "Salvar";
            this.contatitulosBindingNavigatorSaveItem.Click += new System.EventHandler(this.contatitulosBindingNavigatorSaveItem_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contaDataGridViewTextBoxColumn1,
            this.titulosDataGridViewTextBoxColumn2});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.contatitulosBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(22, 41);
            this.grid31.Max_de_linhas = 14;
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(489, 336);
            this.grid31.TabIndex = 2;
            this.grid31.texto_maiusculo = true;
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // contaDataGridViewTextBoxColumn1
            // 
            this.contaDataGridViewTextBoxColumn1.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn1.DataSource = this.dts1;
            this.contaDataGridViewTextBoxColumn1.DisplayMember = "contas.descricao";
            this.contaDataGridViewTextBoxColumn1.HeaderText = "Conta";
            this.contaDataGridViewTextBoxColumn1.Name = "contaDataGridViewTextBoxColumn1";
            this.contaDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.contaDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.contaDataGridViewTextBoxColumn1.ToolTipText = "Selecione uma conta ";
            this.contaDataGridViewTextBoxColumn1.ValueMember = "contas.auxiliar";
            this.contaDataGridViewTextBoxColumn1.Width = 233;
            // 
            // titulosDataGridViewTextBoxColumn2
            // 
            this.titulosDataGridViewTextBoxColumn2.DataPropertyName = "titulos";
            this.titulosDataGridViewTextBoxColumn2.DataSource = this.dts4;
            this.titulosDataGridViewTextBoxColumn2.DisplayMember = "tabelasitens.descricao";
            this.titulosDataGridViewTextBoxColumn2.HeaderText = "Títulos";
            this.titulosDataGridViewTextBoxColumn2.Name = "titulosDataGridViewTextBoxColumn2";
            this.titulosDataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.titulosDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.titulosDataGridViewTextBoxColumn2.ToolTipText = "Selecione um tipo de título para a conta. ";
            this.titulosDataGridViewTextBoxColumn2.ValueMember = "tabelasitens.record_id";
            this.titulosDataGridViewTextBoxColumn2.Width = 233;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contaDataGridViewTextBoxColumn
            // 
            this.contaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn.HeaderText = "conta";
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            this.contaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.contaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // titulosDataGridViewTextBoxColumn
            // 
            this.titulosDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.titulosDataGridViewTextBoxColumn.DataPropertyName = "titulos";
            this.titulosDataGridViewTextBoxColumn.HeaderText = "titulos";
            this.titulosDataGridViewTextBoxColumn.Name = "titulosDataGridViewTextBoxColumn";
            this.titulosDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.titulosDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = this.contatitulosBindingSource;
            // 
            // Fi_12_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(532, 422);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.contatitulosBindingNavigator);
            this.Controls.Add(this.grid31);
            this.Name = "Fi_12_00";
            this.Load += new System.EventHandler(this.Fi_12_00_Load);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.contatitulosBindingNavigator, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contatitulosBindingNavigator)).EndInit();
            this.contatitulosBindingNavigator.ResumeLayout(false);
            this.contatitulosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contatitulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource contatitulosBindingSource;
        private System.Windows.Forms.BindingNavigator contatitulosBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton contatitulosBindingNavigatorSaveItem;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewComboBoxColumn contaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn titulosDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewComboBoxColumn contaDataGrid;
        private System.Windows.Forms.DataGridViewComboBoxColumn titulosDataGridViewTextBoxColumn1;
        private dataset.dts1 dts1;
        private dataset.dts4 dts4;
        private System.Windows.Forms.DataGridViewComboBoxColumn contaDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn titulosDataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
