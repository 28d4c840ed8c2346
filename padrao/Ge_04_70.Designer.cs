namespace padrao
{
    partial class Ge_04_70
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_70));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtCgcCic = new Meus_Controles.TextBox_global();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.lblRazaoNome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInserirImagem = new Meus_Controles.BotaoGrad2(this.components);
            this.gridContatos = new Meus_Controles.Grid3();
            this.ds = new System.Data.DataSet();
            this.dtClientes = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.bsClientes = new System.Windows.Forms.BindingSource(this.components);
            this.tbrSalvarClientes = new Meus_Controles.BotaoGrad2(this.components);
            this.dtVinculo = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.cbVinculo = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.colExcluirContato = new System.Windows.Forms.DataGridViewImageColumn();
            this.cnpjDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vinculo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(196, 18);
            this.label_Controles.Text = "CLONAR DADOS DE CLIENTES";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(908, 51);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(806, 45);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCgcCic.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCgcCic.Location = new System.Drawing.Point(18, 83);
            this.txtCgcCic.MaxLength = 14;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(175, 21);
            this.txtCgcCic.TabIndex = 48;
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(214, 83);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(570, 21);
            this.txtNome.TabIndex = 49;
            // 
            // lblRazaoNome
            // 
            this.lblRazaoNome.AutoSize = true;
            this.lblRazaoNome.BackColor = System.Drawing.Color.Transparent;
            this.lblRazaoNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazaoNome.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRazaoNome.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblRazaoNome.Location = new System.Drawing.Point(211, 64);
            this.lblRazaoNome.Name = "lblRazaoNome";
            this.lblRazaoNome.Size = new System.Drawing.Size(44, 13);
            this.lblRazaoNome.TabIndex = 51;
            this.lblRazaoNome.Text = "Nome";
            this.lblRazaoNome.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(15, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "CNPJ/CPF";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnInserirImagem
            // 
            this.btnInserirImagem.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInserirImagem.BackgroundImage")));
            this.btnInserirImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInserirImagem.CorClique = System.Drawing.Color.LightYellow;
            this.btnInserirImagem.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnInserirImagem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnInserirImagem.Degrade = true;
            this.btnInserirImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserirImagem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnInserirImagem.ForeColor = System.Drawing.Color.White;
            this.btnInserirImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnInserirImagem.Image")));
            this.btnInserirImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserirImagem.Location = new System.Drawing.Point(344, 120);
            this.btnInserirImagem.Name = "btnInserirImagem";
            this.btnInserirImagem.Size = new System.Drawing.Size(82, 29);
            this.btnInserirImagem.TabIndex = 4004;
            this.btnInserirImagem.Text = "Inserir";
            this.btnInserirImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInserirImagem.UseVisualStyleBackColor = false;
            this.btnInserirImagem.Click += new System.EventHandler(this.btnInserirImagem_Click);
            // 
            // gridContatos
            // 
            this.gridContatos.AllowUserToAddRows = false;
            this.gridContatos.AllowUserToDeleteRows = false;
            this.gridContatos.AlternateRowColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridContatos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridContatos.AutoGenerateColumns = false;
            this.gridContatos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContatos.BackgroundColor = System.Drawing.Color.White;
            this.gridContatos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContatos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridContatos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridContatos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridContatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluirContato,
            this.cnpjDataGridViewTextBoxColumn,
            this.crc,
            this.nomeDataGridViewTextBoxColumn,
            this.vinculo,
            this.recordidDataGridViewTextBoxColumn});
            this.gridContatos.colunas_decimais = null;
            this.gridContatos.colunas_numerico = null;
            this.gridContatos.DataSource = this.bsClientes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContatos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridContatos.EnableHeadersVisualStyles = false;
            this.gridContatos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridContatos.Location = new System.Drawing.Point(18, 155);
            this.gridContatos.Max_de_linhas = 6;
            this.gridContatos.Name = "gridContatos";
            this.gridContatos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridContatos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridContatos.RowHeadersWidth = 23;
            this.gridContatos.Size = new System.Drawing.Size(766, 225);
            this.gridContatos.TabIndex = 4005;
            this.gridContatos.texto_maiusculo = true;
            this.gridContatos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContatos_CellClick);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtClientes,
            this.dtVinculo});
            // 
            // dtClientes
            // 
            this.dtClientes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7});
            this.dtClientes.TableName = "dtClientes";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "cnpj";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "record_id";
            this.dataColumn3.DataType = typeof(int);
            // 
            // bsClientes
            // 
            this.bsClientes.DataSource = this.ds;
            this.bsClientes.DataMember = "dtClientes";
            // 
            // tbrSalvarClientes
            // 
            this.tbrSalvarClientes.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarClientes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrSalvarClientes.BackgroundImage")));
            this.tbrSalvarClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrSalvarClientes.CorClique = System.Drawing.Color.LightYellow;
            this.tbrSalvarClientes.CorFim = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarClientes.CorFocus = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarClientes.CorHover = System.Drawing.Color.LightSkyBlue;
            this.tbrSalvarClientes.CorInicio = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarClientes.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarClientes.Degrade = true;
            this.tbrSalvarClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrSalvarClientes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbrSalvarClientes.ForeColor = System.Drawing.Color.White;
            this.tbrSalvarClientes.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvarClientes.Image")));
            this.tbrSalvarClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrSalvarClientes.Location = new System.Drawing.Point(320, 399);
            this.tbrSalvarClientes.Name = "tbrSalvarClientes";
            this.tbrSalvarClientes.Size = new System.Drawing.Size(131, 29);
            this.tbrSalvarClientes.TabIndex = 4008;
            this.tbrSalvarClientes.Text = "Salvar Clientes";
            this.tbrSalvarClientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbrSalvarClientes.UseVisualStyleBackColor = false;
            this.tbrSalvarClientes.Click += new System.EventHandler(this.tbrSalvarClientes_Click);
            // 
            // dtVinculo
            // 
            this.dtVinculo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5});
            this.dtVinculo.TableName = "dtVinculo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "item";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "descricao";
            // 
            // cbVinculo
            // 
            this.cbVinculo.DataSource = this.dtVinculo;
            this.cbVinculo.DisplayMember = "descricao";
            this.cbVinculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVinculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVinculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVinculo.ForeColor = System.Drawing.Color.Navy;
            this.cbVinculo.FormattingEnabled = true;
            this.cbVinculo.Location = new System.Drawing.Point(563, 128);
            this.cbVinculo.Name = "cbVinculo";
            this.cbVinculo.Size = new System.Drawing.Size(221, 21);
            this.cbVinculo.TabIndex = 4009;
            this.cbVinculo.ValueMember = "item";
            this.cbVinculo.SelectedIndexChanged += new System.EventHandler(this.cbVinculo_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label32.Location = new System.Drawing.Point(563, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(135, 13);
            this.label32.TabIndex = 4010;
            this.label32.Text = "Vínculo na Empresa";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "vinculo";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "crc";
            // 
            // colExcluirContato
            // 
            this.colExcluirContato.FillWeight = 10F;
            this.colExcluirContato.HeaderText = "";
            this.colExcluirContato.Image = ((System.Drawing.Image)(resources.GetObject("colExcluirContato.Image")));
            this.colExcluirContato.Name = "colExcluirContato";
            // 
            // cnpjDataGridViewTextBoxColumn
            // 
            this.cnpjDataGridViewTextBoxColumn.DataPropertyName = "cnpj";
            this.cnpjDataGridViewTextBoxColumn.HeaderText = "CNPJ/CPF";
            this.cnpjDataGridViewTextBoxColumn.MaxInputLength = 14;
            this.cnpjDataGridViewTextBoxColumn.Name = "cnpjDataGridViewTextBoxColumn";
            // 
            // crc
            // 
            this.crc.DataPropertyName = "crc";
            this.crc.HeaderText = "CRC/Carteira";
            this.crc.MaxInputLength = 50;
            this.crc.Name = "crc";
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.MaxInputLength = 50;
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // vinculo
            // 
            this.vinculo.DataPropertyName = "vinculo";
            this.vinculo.DataSource = this.dtVinculo;
            this.vinculo.DisplayMember = "descricao";
            this.vinculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vinculo.HeaderText = "Vínculo";
            this.vinculo.Name = "vinculo";
            this.vinculo.ValueMember = "item";
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // Ge_04_70
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 450);
            this.Controls.Add(this.cbVinculo);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.tbrSalvarClientes);
            this.Controls.Add(this.gridContatos);
            this.Controls.Add(this.btnInserirImagem);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblRazaoNome);
            this.Controls.Add(this.label1);
            this.Name = "Ge_04_70";
            this.Shown += new System.EventHandler(this.Ge_04_70_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblRazaoNome, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.Controls.SetChildIndex(this.btnInserirImagem, 0);
            this.Controls.SetChildIndex(this.gridContatos, 0);
            this.Controls.SetChildIndex(this.tbrSalvarClientes, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.cbVinculo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Meus_Controles.TextBox_global txtCgcCic;
        public Meus_Controles.TextBox_global txtNome;
        private System.Windows.Forms.Label lblRazaoNome;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.BotaoGrad2 btnInserirImagem;
        public Meus_Controles.Grid3 gridContatos;
        private System.Windows.Forms.BindingSource bsClientes;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtClientes;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public Meus_Controles.BotaoGrad2 tbrSalvarClientes;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        public System.Windows.Forms.ComboBox cbVinculo;
        private System.Windows.Forms.Label label32;
        public System.Data.DataTable dtVinculo;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.DataGridViewImageColumn colExcluirContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpjDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn crc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn vinculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
    }
}
