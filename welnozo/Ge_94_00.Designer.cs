namespace welnozo
{
    partial class Ge_94_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_94_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_localizar = new Meus_Controles.Button_2();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.txtcpfcnpj = new Meus_Controles.TextBox_global();
            this.label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.tabelas = new System.Data.DataTable();
            this.tabela = new System.Data.DataColumn();
            this.n_registros = new System.Data.DataColumn();
            this.grid31 = new Meus_Controles.Grid3();
            this.tabelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nregistrosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_id = new System.Windows.Forms.Label();
            this.txt_senha = new Meus_Controles.TextBox_global();
            this.panel_senha = new Meus_Controles.PainelGradiente(this.components);
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label66 = new System.Windows.Forms.Label();
            this.btnExcluir = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel_senha.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(656, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(615, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(249, 18);
            this.label_Controles.Text = "EXCLUSÃO DA EMPRESA NO SISTEMA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(560, 10);
            this.checkBox_controles.Visible = false;
            // 
            // btn_localizar
            // 
            this.btn_localizar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_localizar.BackColor = System.Drawing.Color.Transparent;
            this.btn_localizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_localizar.Image = ((System.Drawing.Image)(resources.GetObject("btn_localizar.Image")));
            this.btn_localizar.Location = new System.Drawing.Point(12, 62);
            this.btn_localizar.Name = "btn_localizar";
            this.btn_localizar.PressedButton = false;
            this.btn_localizar.Size = new System.Drawing.Size(33, 25);
            this.btn_localizar.TabIndex = 149;
            this.btn_localizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_localizar.Click += new System.EventHandler(this.btn_localizar_Click);
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(196, 64);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(452, 21);
            this.txtNome.TabIndex = 151;
            // 
            // txtcpfcnpj
            // 
            this.txtcpfcnpj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcpfcnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcpfcnpj.Enabled = false;
            this.txtcpfcnpj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcpfcnpj.ForeColor = System.Drawing.Color.Navy;
            this.txtcpfcnpj.Location = new System.Drawing.Point(57, 64);
            this.txtcpfcnpj.MaxLength = 13;
            this.txtcpfcnpj.Name = "txtcpfcnpj";
            this.txtcpfcnpj.Size = new System.Drawing.Size(126, 21);
            this.txtcpfcnpj.TabIndex = 150;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label33.Location = new System.Drawing.Point(54, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 152;
            this.label33.Text = "CPF/CNPJ";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(193, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 153;
            this.label1.Text = "EMPRESA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.tabelas});
            // 
            // tabelas
            // 
            this.tabelas.Columns.AddRange(new System.Data.DataColumn[] {
            this.tabela,
            this.n_registros});
            this.tabelas.TableName = "tabelas";
            // 
            // tabela
            // 
            this.tabela.Caption = "Tabela";
            this.tabela.ColumnName = "tabela";
            // 
            // n_registros
            // 
            this.n_registros.Caption = "Nº Registros";
            this.n_registros.ColumnName = "n_registros";
            this.n_registros.DataType = typeof(int);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.tabelaDataGridViewTextBoxColumn,
            this.nregistrosDataGridViewTextBoxColumn});
            this.grid31.DataSource = this.ds;
            this.grid31.DataMember = "tabelas";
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
            this.grid31.Location = new System.Drawing.Point(58, 122);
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
            this.grid31.Size = new System.Drawing.Size(526, 347);
            this.grid31.TabIndex = 155;
            this.grid31.texto_maiusculo = true;
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            this.tabelaDataGridViewTextBoxColumn.DataPropertyName = "tabela";
            this.tabelaDataGridViewTextBoxColumn.HeaderText = "Tabela";
            this.tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            this.tabelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nregistrosDataGridViewTextBoxColumn
            // 
            this.nregistrosDataGridViewTextBoxColumn.DataPropertyName = "n_registros";
            this.nregistrosDataGridViewTextBoxColumn.HeaderText = "Nº Registros";
            this.nregistrosDataGridViewTextBoxColumn.Name = "nregistrosDataGridViewTextBoxColumn";
            this.nregistrosDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // label_id
            // 
            this.label_id.AutoSize = true;
            this.label_id.BackColor = System.Drawing.Color.Transparent;
            this.label_id.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_id.ForeColor = System.Drawing.Color.Navy;
            this.label_id.Location = new System.Drawing.Point(282, 103);
            this.label_id.Name = "label_id";
            this.label_id.Size = new System.Drawing.Size(43, 16);
            this.label_id.TabIndex = 156;
            this.label_id.Text = "ID = ";
            // 
            // txt_senha
            // 
            this.txt_senha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_senha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_senha.ForeColor = System.Drawing.Color.Navy;
            this.txt_senha.Location = new System.Drawing.Point(13, 32);
            this.txt_senha.Name = "txt_senha";
            this.txt_senha.PasswordChar = '*';
            this.txt_senha.Size = new System.Drawing.Size(178, 21);
            this.txt_senha.TabIndex = 0;
            this.txt_senha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_senha_KeyDown);
            // 
            // panel_senha
            // 
            this.panel_senha.BackColor = System.Drawing.Color.White;
            this.panel_senha.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_senha.BackgroundImage")));
            this.panel_senha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_senha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_senha.Controls.Add(this.panel11);
            this.panel_senha.Controls.Add(this.txt_senha);
            this.panel_senha.CorFim = System.Drawing.Color.Beige;
            this.panel_senha.CorInicio = System.Drawing.Color.Beige;
            this.panel_senha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_senha.ForeColor = System.Drawing.Color.Navy;
            this.panel_senha.Location = new System.Drawing.Point(202, 224);
            this.panel_senha.Name = "panel_senha";
            this.panel_senha.Size = new System.Drawing.Size(200, 63);
            this.panel_senha.TabIndex = 1034;
            this.panel_senha.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel11.Controls.Add(this.pictureBox3);
            this.panel11.Controls.Add(this.label66);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(198, 26);
            this.panel11.TabIndex = 190;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(177, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 15);
            this.pictureBox3.TabIndex = 200;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.btn_fechar_painel_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.Location = new System.Drawing.Point(10, 5);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(152, 13);
            this.label66.TabIndex = 20;
            this.label66.Text = "Senha Nível Avançado";
            // 
            // btnExcluir
            // 
            this.btnExcluir.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btnExcluir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.ForeColor = System.Drawing.Color.Red;
            this.btnExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.Image")));
            this.btnExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcluir.Location = new System.Drawing.Point(202, 481);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.PressedButton = false;
            this.btnExcluir.Size = new System.Drawing.Size(204, 53);
            this.btnExcluir.TabIndex = 1035;
            this.btnExcluir.Text = "Excluir empresa";
            this.btnExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // Ge_94_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 543);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.panel_senha);
            this.Controls.Add(this.label_id);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_localizar);
            this.Controls.Add(this.txtcpfcnpj);
            this.Controls.Add(this.label33);
            this.MaximizeBox = false;
            this.Name = "Ge_94_00";
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.txtcpfcnpj, 0);
            this.Controls.SetChildIndex(this.btn_localizar, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.label_id, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel_senha, 0);
            this.Controls.SetChildIndex(this.btnExcluir, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel_senha.ResumeLayout(false);
            this.panel_senha.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Meus_Controles.Button_2 btn_localizar;
        public Meus_Controles.TextBox_global txtNome;
        public Meus_Controles.TextBox_global txtcpfcnpj;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable tabelas;
        private System.Data.DataColumn tabela;
        private System.Data.DataColumn n_registros;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nregistrosDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label_id;
        private Meus_Controles.TextBox_global txt_senha;
        private Meus_Controles.PainelGradiente panel_senha;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label66;
        private Meus_Controles.Button_2 btnExcluir;
    }
}
