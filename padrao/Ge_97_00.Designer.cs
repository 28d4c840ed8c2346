namespace padrao
{
    partial class Ge_97_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_97_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mensagensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dt = new System.Data.DataSet();
            this.dtMensagens = new System.Data.DataTable();
            this.numero = new System.Data.DataColumn();
            this.descricao = new System.Data.DataColumn();
            this.empresa_id = new System.Data.DataColumn();
            this.modelo_nota = new System.Data.DataColumn();
            this.sequencia = new System.Data.DataColumn();
            this.tipo = new System.Data.DataColumn();
            this.record_id = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.ToolStrip1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.tbrNova = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrRemover = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrEditar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.panel_dadosadicionais = new System.Windows.Forms.Panel();
            this.btn_msg_aproveitamento_credito = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_fecharpanelmensagem = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_salvar_mensagens = new Meus_Controles.Button_2();
            this.textBox_mensagem5 = new System.Windows.Forms.TextBox();
            this.textBox_mensagem6 = new System.Windows.Forms.TextBox();
            this.label_mensagem1 = new System.Windows.Forms.Label();
            this.label_mensagem6 = new System.Windows.Forms.Label();
            this.textBox_mensagem1 = new System.Windows.Forms.TextBox();
            this.label_mensagem2 = new System.Windows.Forms.Label();
            this.label_mensagem5 = new System.Windows.Forms.Label();
            this.textBox_mensagem2 = new System.Windows.Forms.TextBox();
            this.textBox_mensagem4 = new System.Windows.Forms.TextBox();
            this.label_mensagem3 = new System.Windows.Forms.Label();
            this.label_mensagem4 = new System.Windows.Forms.Label();
            this.textBox_mensagem3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mensagensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMensagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolStrip1)).BeginInit();
            this.ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel_dadosadicionais.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fecharpanelmensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(856, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(817, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(186, 18);
            this.label_Controles.Text = "CADASTRO DE MENSAGENS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(762, 10);
            this.checkBox_controles.Visible = false;
            // 
            // mensagensBindingSource
            // 
            this.mensagensBindingSource.DataSource = this.dt;
            this.mensagensBindingSource.DataMember = "dtMensagens";
            // 
            // dt
            // 
            this.dt.DataSetName = "NewDataSet";
            this.dt.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMensagens});
            // 
            // dtMensagens
            // 
            this.dtMensagens.Columns.AddRange(new System.Data.DataColumn[] {
            this.numero,
            this.descricao,
            this.empresa_id,
            this.modelo_nota,
            this.sequencia,
            this.tipo,
            this.record_id,
            this.dataColumn1});
            this.dtMensagens.TableName = "dtMensagens";
            // 
            // numero
            // 
            this.numero.ColumnName = "numero";
            this.numero.DataType = typeof(int);
            // 
            // descricao
            // 
            this.descricao.ColumnName = "descricao";
            // 
            // empresa_id
            // 
            this.empresa_id.ColumnName = "empresa_id";
            this.empresa_id.DataType = typeof(int);
            // 
            // modelo_nota
            // 
            this.modelo_nota.ColumnName = "modelo_nota";
            this.modelo_nota.DataType = typeof(short);
            // 
            // sequencia
            // 
            this.sequencia.Caption = "sequencia";
            this.sequencia.ColumnName = "sequencia";
            this.sequencia.DataType = typeof(int);
            // 
            // tipo
            // 
            this.tipo.ColumnName = "tipo";
            // 
            // record_id
            // 
            this.record_id.Caption = "record_id";
            this.record_id.ColumnName = "record_id";
            this.record_id.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "padrao";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.AddNewItem = null;
            this.ToolStrip1.CountItem = null;
            this.ToolStrip1.DeleteItem = null;
            this.ToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrNova,
            this.toolStripSeparator1,
            this.tbrRemover,
            this.toolStripSeparator2,
            this.tbrEditar,
            this.toolStripSeparator3,
            this.tbrSalvar});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 384);
            this.ToolStrip1.MoveFirstItem = null;
            this.ToolStrip1.MoveLastItem = null;
            this.ToolStrip1.MoveNextItem = null;
            this.ToolStrip1.MovePreviousItem = null;
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.PositionItem = null;
            this.ToolStrip1.Size = new System.Drawing.Size(856, 25);
            this.ToolStrip1.TabIndex = 1;
            this.ToolStrip1.Text = "bindingNavigator1";
            // 
            // tbrNova
            // 
            this.tbrNova.ForeColor = System.Drawing.Color.Navy;
            this.tbrNova.Image = ((System.Drawing.Image)(resources.GetObject("tbrNova.Image")));
            this.tbrNova.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNova.Name = "tbrNova";
            this.tbrNova.Size = new System.Drawing.Size(117, 22);
            this.tbrNova.Text = "Nova Mensagem";
            this.tbrNova.ToolTipText = "Adinionar nova mensagem";
            this.tbrNova.Click += new System.EventHandler(this.tbrNova_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrRemover
            // 
            this.tbrRemover.Enabled = false;
            this.tbrRemover.ForeColor = System.Drawing.Color.Red;
            this.tbrRemover.Image = ((System.Drawing.Image)(resources.GetObject("tbrRemover.Image")));
            this.tbrRemover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrRemover.Name = "tbrRemover";
            this.tbrRemover.Size = new System.Drawing.Size(136, 22);
            this.tbrRemover.Text = "Remover Mensagem";
            this.tbrRemover.Click += new System.EventHandler(this.tbrRemover_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrEditar
            // 
            this.tbrEditar.Enabled = false;
            this.tbrEditar.ForeColor = System.Drawing.Color.Navy;
            this.tbrEditar.Image = ((System.Drawing.Image)(resources.GetObject("tbrEditar.Image")));
            this.tbrEditar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrEditar.Name = "tbrEditar";
            this.tbrEditar.Size = new System.Drawing.Size(119, 22);
            this.tbrEditar.Text = "Editar Mensagem";
            this.tbrEditar.Click += new System.EventHandler(this.tbrEditar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Enabled = false;
            this.tbrSalvar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(121, 22);
            this.tbrSalvar.Text = "Salvar Mensagens";
            this.tbrSalvar.Visible = false;
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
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
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.colID});
            this.grid31.DataSource = this.mensagensBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(5, 72);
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
            this.grid31.Size = new System.Drawing.Size(847, 305);
            this.grid31.TabIndex = 2;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellDoubleClick);
            // 
            // panel_dadosadicionais
            // 
            this.panel_dadosadicionais.BackColor = System.Drawing.Color.White;
            this.panel_dadosadicionais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_dadosadicionais.Controls.Add(this.btn_msg_aproveitamento_credito);
            this.panel_dadosadicionais.Controls.Add(this.label9);
            this.panel_dadosadicionais.Controls.Add(this.label1);
            this.panel_dadosadicionais.Controls.Add(this.panel2);
            this.panel_dadosadicionais.Controls.Add(this.btn_salvar_mensagens);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem5);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem6);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem1);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem6);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem1);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem2);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem5);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem2);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem4);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem3);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem4);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem3);
            this.panel_dadosadicionais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_dadosadicionais.Location = new System.Drawing.Point(111, 5);
            this.panel_dadosadicionais.Name = "panel_dadosadicionais";
            this.panel_dadosadicionais.Size = new System.Drawing.Size(94, 29);
            this.panel_dadosadicionais.TabIndex = 5;
            this.panel_dadosadicionais.Visible = false;
            this.panel_dadosadicionais.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_dadosadicionais_Paint);
            // 
            // btn_msg_aproveitamento_credito
            // 
            this.btn_msg_aproveitamento_credito.ForeColor = System.Drawing.Color.Navy;
            this.btn_msg_aproveitamento_credito.Location = new System.Drawing.Point(159, 64);
            this.btn_msg_aproveitamento_credito.Name = "btn_msg_aproveitamento_credito";
            this.btn_msg_aproveitamento_credito.Size = new System.Drawing.Size(385, 21);
            this.btn_msg_aproveitamento_credito.TabIndex = 26;
            this.btn_msg_aproveitamento_credito.Text = "Inserir mensagem de aproveitamento de crédito do ICMS";
            this.btn_msg_aproveitamento_credito.UseVisualStyleBackColor = true;
            this.btn_msg_aproveitamento_credito.Click += new System.EventHandler(this.btn_msg_aproveitamento_credito_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(29, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(593, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "EX: Permite o aproveitamento do crédito do ICMS no valor de R$ #1 correspondente a alíquota de #2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(153, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Obs: Para sair um valor calculado pela nota coloque o caracter #1, #2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2.Controls.Add(this.btn_fecharpanelmensagem);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(92, 27);
            this.panel2.TabIndex = 14;
            // 
            // btn_fecharpanelmensagem
            // 
            this.btn_fecharpanelmensagem.Image = ((System.Drawing.Image)(resources.GetObject("btn_fecharpanelmensagem.Image")));
            this.btn_fecharpanelmensagem.Location = new System.Drawing.Point(626, 3);
            this.btn_fecharpanelmensagem.Name = "btn_fecharpanelmensagem";
            this.btn_fecharpanelmensagem.Size = new System.Drawing.Size(15, 16);
            this.btn_fecharpanelmensagem.TabIndex = 137;
            this.btn_fecharpanelmensagem.TabStop = false;
            this.btn_fecharpanelmensagem.Click += new System.EventHandler(this.btn_fecharpanelmensagem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(260, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "MENSAGENS";
            // 
            // btn_salvar_mensagens
            // 
            this.btn_salvar_mensagens.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_salvar_mensagens.BackColor = System.Drawing.Color.Transparent;
            this.btn_salvar_mensagens.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salvar_mensagens.ForeColor = System.Drawing.Color.Navy;
            this.btn_salvar_mensagens.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar_mensagens.Image")));
            this.btn_salvar_mensagens.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salvar_mensagens.Location = new System.Drawing.Point(275, 361);
            this.btn_salvar_mensagens.Name = "btn_salvar_mensagens";
            this.btn_salvar_mensagens.PressedButton = false;
            this.btn_salvar_mensagens.Size = new System.Drawing.Size(84, 25);
            this.btn_salvar_mensagens.TabIndex = 15;
            this.btn_salvar_mensagens.Text = "Salvar";
            this.btn_salvar_mensagens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salvar_mensagens.Click += new System.EventHandler(this.btn_salvar_mensagens_Click);
            // 
            // textBox_mensagem5
            // 
            this.textBox_mensagem5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagem5.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem5.Location = new System.Drawing.Point(11, 284);
            this.textBox_mensagem5.MaxLength = 80;
            this.textBox_mensagem5.Name = "textBox_mensagem5";
            this.textBox_mensagem5.Size = new System.Drawing.Size(612, 21);
            this.textBox_mensagem5.TabIndex = 8;
            // 
            // textBox_mensagem6
            // 
            this.textBox_mensagem6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagem6.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem6.Location = new System.Drawing.Point(10, 332);
            this.textBox_mensagem6.MaxLength = 80;
            this.textBox_mensagem6.Name = "textBox_mensagem6";
            this.textBox_mensagem6.Size = new System.Drawing.Size(612, 21);
            this.textBox_mensagem6.TabIndex = 10;
            // 
            // label_mensagem1
            // 
            this.label_mensagem1.AutoSize = true;
            this.label_mensagem1.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem1.Location = new System.Drawing.Point(10, 80);
            this.label_mensagem1.Name = "label_mensagem1";
            this.label_mensagem1.Size = new System.Drawing.Size(75, 13);
            this.label_mensagem1.TabIndex = 1;
            this.label_mensagem1.Text = "Mensagem1";
            // 
            // label_mensagem6
            // 
            this.label_mensagem6.AutoSize = true;
            this.label_mensagem6.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem6.Location = new System.Drawing.Point(10, 312);
            this.label_mensagem6.Name = "label_mensagem6";
            this.label_mensagem6.Size = new System.Drawing.Size(75, 13);
            this.label_mensagem6.TabIndex = 11;
            this.label_mensagem6.Text = "Mensagem6";
            // 
            // textBox_mensagem1
            // 
            this.textBox_mensagem1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagem1.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem1.Location = new System.Drawing.Point(10, 100);
            this.textBox_mensagem1.MaxLength = 80;
            this.textBox_mensagem1.Name = "textBox_mensagem1";
            this.textBox_mensagem1.Size = new System.Drawing.Size(612, 21);
            this.textBox_mensagem1.TabIndex = 0;
            // 
            // label_mensagem2
            // 
            this.label_mensagem2.AutoSize = true;
            this.label_mensagem2.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem2.Location = new System.Drawing.Point(10, 124);
            this.label_mensagem2.Name = "label_mensagem2";
            this.label_mensagem2.Size = new System.Drawing.Size(75, 13);
            this.label_mensagem2.TabIndex = 3;
            this.label_mensagem2.Text = "Mensagem2";
            // 
            // label_mensagem5
            // 
            this.label_mensagem5.AutoSize = true;
            this.label_mensagem5.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem5.Location = new System.Drawing.Point(11, 261);
            this.label_mensagem5.Name = "label_mensagem5";
            this.label_mensagem5.Size = new System.Drawing.Size(75, 13);
            this.label_mensagem5.TabIndex = 9;
            this.label_mensagem5.Text = "Mensagem5";
            // 
            // textBox_mensagem2
            // 
            this.textBox_mensagem2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagem2.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem2.Location = new System.Drawing.Point(10, 144);
            this.textBox_mensagem2.MaxLength = 80;
            this.textBox_mensagem2.Name = "textBox_mensagem2";
            this.textBox_mensagem2.Size = new System.Drawing.Size(612, 21);
            this.textBox_mensagem2.TabIndex = 2;
            // 
            // textBox_mensagem4
            // 
            this.textBox_mensagem4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagem4.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem4.Location = new System.Drawing.Point(10, 234);
            this.textBox_mensagem4.MaxLength = 80;
            this.textBox_mensagem4.Name = "textBox_mensagem4";
            this.textBox_mensagem4.Size = new System.Drawing.Size(612, 21);
            this.textBox_mensagem4.TabIndex = 6;
            // 
            // label_mensagem3
            // 
            this.label_mensagem3.AutoSize = true;
            this.label_mensagem3.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem3.Location = new System.Drawing.Point(10, 168);
            this.label_mensagem3.Name = "label_mensagem3";
            this.label_mensagem3.Size = new System.Drawing.Size(75, 13);
            this.label_mensagem3.TabIndex = 5;
            this.label_mensagem3.Text = "Mensagem3";
            // 
            // label_mensagem4
            // 
            this.label_mensagem4.AutoSize = true;
            this.label_mensagem4.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem4.Location = new System.Drawing.Point(10, 213);
            this.label_mensagem4.Name = "label_mensagem4";
            this.label_mensagem4.Size = new System.Drawing.Size(75, 13);
            this.label_mensagem4.TabIndex = 7;
            this.label_mensagem4.Text = "Mensagem4";
            // 
            // textBox_mensagem3
            // 
            this.textBox_mensagem3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagem3.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem3.Location = new System.Drawing.Point(10, 188);
            this.textBox_mensagem3.MaxLength = 80;
            this.textBox_mensagem3.Name = "textBox_mensagem3";
            this.textBox_mensagem3.Size = new System.Drawing.Size(612, 21);
            this.textBox_mensagem3.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(36, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(784, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Obs: Ao definir uma mensagem como padrão, está sairá em todas as notas, caso não possua nenhuma mensagem vinculada por CFOP";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "numero";
            this.dataGridViewTextBoxColumn1.FillWeight = 70F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Número";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descricao";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "padrao";
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Padrão";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.ToolTipText = "Ao definir como padrão, esta mensagem sairá em todas as Notas";
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "record_id";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // Ge_97_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 409);
            this.Controls.Add(this.panel_dadosadicionais);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.grid31);
            this.MaximizeBox = false;
            this.Name = "Ge_97_00";
            this.Shown += new System.EventHandler(this.Ge_97_00_Shown);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.ToolStrip1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.panel_dadosadicionais, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mensagensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMensagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolStrip1)).EndInit();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel_dadosadicionais.ResumeLayout(false);
            this.panel_dadosadicionais.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fecharpanelmensagem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource mensagensBindingSource;
        private System.Windows.Forms.BindingNavigator ToolStrip1;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel_dadosadicionais;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox_mensagem5;
        public System.Windows.Forms.TextBox textBox_mensagem6;
        private System.Windows.Forms.Label label_mensagem1;
        private System.Windows.Forms.Label label_mensagem6;
        public System.Windows.Forms.TextBox textBox_mensagem1;
        private System.Windows.Forms.Label label_mensagem2;
        private System.Windows.Forms.Label label_mensagem5;
        public System.Windows.Forms.TextBox textBox_mensagem2;
        public System.Windows.Forms.TextBox textBox_mensagem4;
        private System.Windows.Forms.Label label_mensagem3;
        private System.Windows.Forms.Label label_mensagem4;
        public System.Windows.Forms.TextBox textBox_mensagem3;
        private Meus_Controles.Button_2 btn_salvar_mensagens;
        private System.Data.DataSet dt;
        private System.Data.DataTable dtMensagens;
        private System.Data.DataColumn numero;
        private System.Data.DataColumn descricao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbrEditar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbrNova;
        private System.Data.DataColumn empresa_id;
        private System.Data.DataColumn modelo_nota;
        private System.Data.DataColumn sequencia;
        private System.Data.DataColumn tipo;
        private System.Data.DataColumn record_id;
        private System.Windows.Forms.ToolStripButton tbrRemover;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_msg_aproveitamento_credito;
        private System.Windows.Forms.PictureBox btn_fecharpanelmensagem;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
    }
}
