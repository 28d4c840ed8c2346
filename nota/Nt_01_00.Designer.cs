namespace nota
{
    partial class Nt_01_00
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_01_00));
            this.grid31 = new Meus_Controles.Grid3();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds = new System.Data.DataSet();
            this.cabecalho = new System.Data.DataTable();
            this.sequencia = new System.Data.DataColumn();
            this.descricao = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.respostas = new System.Data.DataTable();
            this.sequencia_r = new System.Data.DataColumn();
            this.descricao_r = new System.Data.DataColumn();
            this.numero_r = new System.Data.DataColumn();
            this.mensagensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.btn_add_cabecalho = new Meus_Controles.Button_2();
            this.groupBox_cabecalho = new System.Windows.Forms.GroupBox();
            this.btn_salvar = new Meus_Controles.Button_2();
            this.btn_excluir_cabecalho = new Meus_Controles.Button_2();
            this.label_como_fazer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_resposta = new System.Windows.Forms.TextBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respostas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mensagensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.groupBox_cabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(778, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(647, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(189, 18);
            this.label_Controles.Text = "CENTRAL DE AJUDA DA NF-E";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(592, 10);
            this.checkBox_controles.Visible = false;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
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
            this.descricaoDataGridViewTextBoxColumn,
            this.Column1});
            this.grid31.DataMember = "cabecalho";
            this.grid31.DataSource = this.ds;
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
            this.grid31.Location = new System.Drawing.Point(4, 85);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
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
            this.grid31.Size = new System.Drawing.Size(729, 238);
            this.grid31.TabIndex = 1;
            this.grid31.texto_maiusculo = true;
            this.grid31.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_RowEnter);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 700;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "sequencia";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.cabecalho,
            this.respostas});
            // 
            // cabecalho
            // 
            this.cabecalho.Columns.AddRange(new System.Data.DataColumn[] {
            this.sequencia,
            this.descricao,
            this.dataColumn1});
            this.cabecalho.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "sequencia"}, false)});
            this.cabecalho.TableName = "cabecalho";
            // 
            // sequencia
            // 
            this.sequencia.ColumnName = "sequencia";
            this.sequencia.DataType = typeof(int);
            // 
            // descricao
            // 
            this.descricao.ColumnName = "descricao";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "numero";
            this.dataColumn1.DataType = typeof(int);
            // 
            // respostas
            // 
            this.respostas.Columns.AddRange(new System.Data.DataColumn[] {
            this.sequencia_r,
            this.descricao_r,
            this.numero_r});
            this.respostas.TableName = "respostas";
            // 
            // sequencia_r
            // 
            this.sequencia_r.ColumnName = "sequencia_r";
            this.sequencia_r.DataType = typeof(int);
            // 
            // descricao_r
            // 
            this.descricao_r.ColumnName = "descricao_r";
            // 
            // numero_r
            // 
            this.numero_r.ColumnName = "numero_r";
            this.numero_r.DataType = typeof(int);
            // 
            // mensagensBindingSource
            // 
            this.mensagensBindingSource.DataMember = "mensagens";
            this.mensagensBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btn_add_cabecalho
            // 
            this.btn_add_cabecalho.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_add_cabecalho.BackColor = System.Drawing.Color.Transparent;
            this.btn_add_cabecalho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_add_cabecalho.ForeColor = System.Drawing.Color.Navy;
            this.btn_add_cabecalho.Location = new System.Drawing.Point(23, 17);
            this.btn_add_cabecalho.Name = "btn_add_cabecalho";
            this.btn_add_cabecalho.PressedButton = false;
            this.btn_add_cabecalho.Size = new System.Drawing.Size(67, 25);
            this.btn_add_cabecalho.TabIndex = 3;
            this.btn_add_cabecalho.Text = "Adicionar";
            this.btn_add_cabecalho.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add_cabecalho.Click += new System.EventHandler(this.btn_add_cabecalho_Click);
            // 
            // groupBox_cabecalho
            // 
            this.groupBox_cabecalho.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_cabecalho.Controls.Add(this.btn_salvar);
            this.groupBox_cabecalho.Controls.Add(this.btn_excluir_cabecalho);
            this.groupBox_cabecalho.Controls.Add(this.btn_add_cabecalho);
            this.groupBox_cabecalho.ForeColor = System.Drawing.Color.Navy;
            this.groupBox_cabecalho.Location = new System.Drawing.Point(217, 36);
            this.groupBox_cabecalho.Name = "groupBox_cabecalho";
            this.groupBox_cabecalho.Size = new System.Drawing.Size(302, 45);
            this.groupBox_cabecalho.TabIndex = 4;
            this.groupBox_cabecalho.TabStop = false;
            this.groupBox_cabecalho.Text = "Cabeçalho";
            this.groupBox_cabecalho.Visible = false;
            // 
            // btn_salvar
            // 
            this.btn_salvar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_salvar.BackColor = System.Drawing.Color.Transparent;
            this.btn_salvar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salvar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_salvar.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar.Image")));
            this.btn_salvar.Location = new System.Drawing.Point(258, 16);
            this.btn_salvar.Name = "btn_salvar";
            this.btn_salvar.PressedButton = false;
            this.btn_salvar.Size = new System.Drawing.Size(37, 25);
            this.btn_salvar.TabIndex = 5;
            this.btn_salvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salvar.Click += new System.EventHandler(this.btn_salvar_Click);
            // 
            // btn_excluir_cabecalho
            // 
            this.btn_excluir_cabecalho.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_excluir_cabecalho.BackColor = System.Drawing.Color.Transparent;
            this.btn_excluir_cabecalho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_excluir_cabecalho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_excluir_cabecalho.Location = new System.Drawing.Point(116, 17);
            this.btn_excluir_cabecalho.Name = "btn_excluir_cabecalho";
            this.btn_excluir_cabecalho.PressedButton = false;
            this.btn_excluir_cabecalho.Size = new System.Drawing.Size(67, 25);
            this.btn_excluir_cabecalho.TabIndex = 4;
            this.btn_excluir_cabecalho.Text = "Excluir";
            this.btn_excluir_cabecalho.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_excluir_cabecalho.Click += new System.EventHandler(this.btn_excluir_cabecalho_Click);
            // 
            // label_como_fazer
            // 
            this.label_como_fazer.AutoSize = true;
            this.label_como_fazer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_como_fazer.ForeColor = System.Drawing.Color.Navy;
            this.label_como_fazer.Location = new System.Drawing.Point(9, 333);
            this.label_como_fazer.Name = "label_como_fazer";
            this.label_como_fazer.Size = new System.Drawing.Size(77, 13);
            this.label_como_fazer.TabIndex = 7;
            this.label_como_fazer.Text = "RESPOSTA:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(4, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "DÚVIDAS:";
            // 
            // txt_resposta
            // 
            this.txt_resposta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_resposta.ForeColor = System.Drawing.Color.Navy;
            this.txt_resposta.Location = new System.Drawing.Point(7, 352);
            this.txt_resposta.Multiline = true;
            this.txt_resposta.Name = "txt_resposta";
            this.txt_resposta.Size = new System.Drawing.Size(726, 181);
            this.txt_resposta.TabIndex = 6;
            this.txt_resposta.Validated += new System.EventHandler(this.txt_resposta_Validated);
            // 
            // Nt_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 540);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_como_fazer);
            this.Controls.Add(this.txt_resposta);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.groupBox_cabecalho);
            this.Name = "Nt_01_00";
            this.Shown += new System.EventHandler(this.Nt_01_00_Shown);
            this.Controls.SetChildIndex(this.groupBox_cabecalho, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.txt_resposta, 0);
            this.Controls.SetChildIndex(this.label_como_fazer, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respostas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mensagensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.groupBox_cabecalho.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
