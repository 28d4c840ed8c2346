namespace padrao
{
    partial class Ge_08_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_08_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ds = new System.Data.DataSet();
            this.TipoSenha = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.TipoUsuario = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dtUsuarios = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.txtNomeEmpresa = new System.Windows.Forms.TextBox();
            this.btnTitular = new Meus_Controles.Button_2();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gridPedidos = new Meus_Controles.Grid3();
            this.colDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSalvar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAdmPW = new System.Windows.Forms.DataGridViewImageColumn();
            this.usuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.senhaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoSenha = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tipo_usuario = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usuario_anterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsUsuarios = new System.Windows.Forms.BindingSource(this.components);
            this.gpPedido = new Meus_Controles.GroupBoxCustom();
            this.btnNovo = new Meus_Controles.Button_2();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.btnBancos = new Meus_Controles.Button_2();
            this.btnHierarquia = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSenha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuarios)).BeginInit();
            this.gpPedido.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(881, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(839, 1);
            this.pictureBox_helpControles.Size = new System.Drawing.Size(37, 32);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(5, 8);
            this.label_Controles.Size = new System.Drawing.Size(230, 18);
            this.label_Controles.Text = "CADASTRO DE USUÁRIOS E SENHA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(775, 11);
            this.checkBox_controles.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.TipoSenha,
            this.TipoUsuario,
            this.dtUsuarios});
            // 
            // TipoSenha
            // 
            this.TipoSenha.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
            this.TipoSenha.TableName = "TipoSenha";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "item";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "descricao";
            // 
            // TipoUsuario
            // 
            this.TipoUsuario.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.TipoUsuario.TableName = "TipoUsuario";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "item";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "descricao";
            // 
            // dtUsuarios
            // 
            this.dtUsuarios.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15});
            this.dtUsuarios.TableName = "dtUsuarios";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "usuario";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "senha";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "tipo_senha";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "tipo_usuario";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "acessos";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "record_id";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "usuario_anterior";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "item";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "item";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "descricao";
            // 
            // toolTip
            // 
            this.toolTip.Active = false;
            this.toolTip.BackColor = System.Drawing.Color.IndianRed;
            this.toolTip.IsBalloon = true;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(50, 40);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(134, 21);
            this.txtCgcCic.TabIndex = 18;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CNPJ_CPF;
            this.toolTip.SetToolTip(this.txtCgcCic, "Informe o número do CNPJ ou CPF, sem pontos ou vírgulas, pressione a tecla TAB em seguida.");
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgcCic_PreviewKeyDown);
            // 
            // txtNomeEmpresa
            // 
            this.txtNomeEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeEmpresa.Enabled = false;
            this.txtNomeEmpresa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeEmpresa.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeEmpresa.Location = new System.Drawing.Point(191, 40);
            this.txtNomeEmpresa.Name = "txtNomeEmpresa";
            this.txtNomeEmpresa.Size = new System.Drawing.Size(655, 21);
            this.txtNomeEmpresa.TabIndex = 19;
            this.toolTip.SetToolTip(this.txtNomeEmpresa, "Descrição do nome da empresa");
            // 
            // btnTitular
            // 
            this.btnTitular.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTitular.BackColor = System.Drawing.Color.Transparent;
            this.btnTitular.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTitular.Image = ((System.Drawing.Image)(resources.GetObject("btnTitular.Image")));
            this.btnTitular.Location = new System.Drawing.Point(19, 36);
            this.btnTitular.Name = "btnTitular";
            this.btnTitular.PressedButton = false;
            this.btnTitular.Size = new System.Drawing.Size(25, 25);
            this.btnTitular.TabIndex = 32;
            this.btnTitular.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnTitular, "Botão para pesquisa por nome dos clientes ou fornecedores. Caso tenha o CNPJ ou CPF basta apenas digitar...");
            this.btnTitular.Click += new System.EventHandler(this.btnTitular_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(91)))), ((int)(((byte)(215)))));
            this.label4.Location = new System.Drawing.Point(47, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "CNPJ/CPF";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(91)))), ((int)(((byte)(215)))));
            this.label7.Location = new System.Drawing.Point(187, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 12);
            this.label7.TabIndex = 26;
            this.label7.Text = "Nome da Empresa";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // gridPedidos
            // 
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.AllowUserToDeleteRows = false;
            this.gridPedidos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPedidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPedidos.AutoGenerateColumns = false;
            this.gridPedidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPedidos.BackgroundColor = System.Drawing.Color.White;
            this.gridPedidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPedidos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPedidos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPedidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDelete,
            this.colSalvar,
            this.colAdmPW,
            this.usuarioDataGridViewTextBoxColumn,
            this.senhaDataGridViewTextBoxColumn,
            this.colTipoSenha,
            this.tipo_usuario,
            this.record_id,
            this.usuario_anterior});
            this.gridPedidos.colunas_decimais = null;
            this.gridPedidos.colunas_numerico = null;
            this.gridPedidos.DataSource = this.bsUsuarios;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPedidos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPedidos.EnableHeadersVisualStyles = false;
            this.gridPedidos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.Location = new System.Drawing.Point(11, 37);
            this.gridPedidos.Max_de_linhas = 5;
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPedidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPedidos.RowHeadersWidth = 23;
            this.gridPedidos.Size = new System.Drawing.Size(835, 213);
            this.gridPedidos.TabIndex = 185;
            this.gridPedidos.texto_maiusculo = true;
            this.gridPedidos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPedidos_CellClick);
            this.gridPedidos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridPedidos_CellValidating);
            this.gridPedidos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridPedidos_DataError);
            // 
            // colDelete
            // 
            this.colDelete.FillWeight = 20F;
            this.colDelete.HeaderText = "";
            this.colDelete.Image = ((System.Drawing.Image)(resources.GetObject("colDelete.Image")));
            this.colDelete.Name = "colDelete";
            // 
            // colSalvar
            // 
            this.colSalvar.FillWeight = 20F;
            this.colSalvar.HeaderText = "";
            this.colSalvar.Image = ((System.Drawing.Image)(resources.GetObject("colSalvar.Image")));
            this.colSalvar.Name = "colSalvar";
            this.colSalvar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSalvar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAdmPW
            // 
            this.colAdmPW.HeaderText = "ProWeb";
            this.colAdmPW.Image = ((System.Drawing.Image)(resources.GetObject("colAdmPW.Image")));
            this.colAdmPW.Name = "colAdmPW";
            this.colAdmPW.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAdmPW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // usuarioDataGridViewTextBoxColumn
            // 
            this.usuarioDataGridViewTextBoxColumn.DataPropertyName = "usuario";
            this.usuarioDataGridViewTextBoxColumn.HeaderText = "Usuário";
            this.usuarioDataGridViewTextBoxColumn.Name = "usuarioDataGridViewTextBoxColumn";
            // 
            // senhaDataGridViewTextBoxColumn
            // 
            this.senhaDataGridViewTextBoxColumn.DataPropertyName = "senha";
            this.senhaDataGridViewTextBoxColumn.HeaderText = "Senha";
            this.senhaDataGridViewTextBoxColumn.Name = "senhaDataGridViewTextBoxColumn";
            // 
            // colTipoSenha
            // 
            this.colTipoSenha.DataPropertyName = "tipo_senha";
            this.colTipoSenha.DataSource = this.TipoSenha;
            this.colTipoSenha.DisplayMember = "descricao";
            this.colTipoSenha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colTipoSenha.HeaderText = "Tipo Senha";
            this.colTipoSenha.Name = "colTipoSenha";
            this.colTipoSenha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTipoSenha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTipoSenha.ValueMember = "item";
            // 
            // tipo_usuario
            // 
            this.tipo_usuario.DataPropertyName = "tipo_usuario";
            this.tipo_usuario.DataSource = this.TipoUsuario;
            this.tipo_usuario.DisplayMember = "descricao";
            this.tipo_usuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tipo_usuario.HeaderText = "Tipo Usuário";
            this.tipo_usuario.Name = "tipo_usuario";
            this.tipo_usuario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo_usuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipo_usuario.ValueMember = "item";
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // usuario_anterior
            // 
            this.usuario_anterior.DataPropertyName = "usuario_anterior";
            this.usuario_anterior.HeaderText = "usuario_anterior";
            this.usuario_anterior.Name = "usuario_anterior";
            this.usuario_anterior.Visible = false;
            // 
            // bsUsuarios
            // 
            this.bsUsuarios.DataSource = this.ds;
            this.bsUsuarios.DataMember = "dtUsuarios";
            // 
            // gpPedido
            // 
            this.gpPedido.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpPedido.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpPedido.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpPedido.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpPedido.BorderThickness = 1F;
            this.gpPedido.Controls.Add(this.txtNomeEmpresa);
            this.gpPedido.Controls.Add(this.txtCgcCic);
            this.gpPedido.Controls.Add(this.btnTitular);
            this.gpPedido.Controls.Add(this.label7);
            this.gpPedido.Controls.Add(this.label4);
            this.gpPedido.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpPedido.ForeColor = System.Drawing.Color.Navy;
            this.gpPedido.GroupImage = null;
            this.gpPedido.GroupTitle = "Selecione uma empresa";
            this.gpPedido.Location = new System.Drawing.Point(12, 44);
            this.gpPedido.Name = "gpPedido";
            this.gpPedido.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpPedido.PaintGroupBox = false;
            this.gpPedido.RoundCorners = 1;
            this.gpPedido.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpPedido.ShadowControl = false;
            this.gpPedido.ShadowThickness = 5;
            this.gpPedido.Size = new System.Drawing.Size(865, 72);
            this.gpPedido.TabIndex = 490;
            // 
            // btnNovo
            // 
            this.btnNovo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnNovo.BackColor = System.Drawing.Color.Transparent;
            this.btnNovo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.ForeColor = System.Drawing.Color.Navy;
            this.btnNovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNovo.Image")));
            this.btnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovo.Location = new System.Drawing.Point(732, 0);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.PressedButton = false;
            this.btnNovo.Size = new System.Drawing.Size(114, 34);
            this.btnNovo.TabIndex = 491;
            this.btnNovo.Text = "Novo";
            this.btnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.btnBancos);
            this.groupBoxCustom1.Controls.Add(this.btnHierarquia);
            this.groupBoxCustom1.Controls.Add(this.gridPedidos);
            this.groupBoxCustom1.Controls.Add(this.btnNovo);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Usuários Cadastrados";
            this.groupBoxCustom1.Location = new System.Drawing.Point(12, 122);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 5;
            this.groupBoxCustom1.Size = new System.Drawing.Size(865, 267);
            this.groupBoxCustom1.TabIndex = 492;
            // 
            // btnBancos
            // 
            this.btnBancos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnBancos.BackColor = System.Drawing.Color.Transparent;
            this.btnBancos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBancos.ForeColor = System.Drawing.Color.Navy;
            this.btnBancos.Image = ((System.Drawing.Image)(resources.GetObject("btnBancos.Image")));
            this.btnBancos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBancos.Location = new System.Drawing.Point(492, 0);
            this.btnBancos.Name = "btnBancos";
            this.btnBancos.PressedButton = false;
            this.btnBancos.Size = new System.Drawing.Size(114, 34);
            this.btnBancos.TabIndex = 493;
            this.btnBancos.Text = "Bancos";
            this.btnBancos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBancos.Click += new System.EventHandler(this.btnBancos_Click);
            // 
            // btnHierarquia
            // 
            this.btnHierarquia.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnHierarquia.BackColor = System.Drawing.Color.Transparent;
            this.btnHierarquia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHierarquia.ForeColor = System.Drawing.Color.Navy;
            this.btnHierarquia.Image = ((System.Drawing.Image)(resources.GetObject("btnHierarquia.Image")));
            this.btnHierarquia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHierarquia.Location = new System.Drawing.Point(612, 0);
            this.btnHierarquia.Name = "btnHierarquia";
            this.btnHierarquia.PressedButton = false;
            this.btnHierarquia.Size = new System.Drawing.Size(114, 34);
            this.btnHierarquia.TabIndex = 492;
            this.btnHierarquia.Text = "Hierarquia";
            this.btnHierarquia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHierarquia.Click += new System.EventHandler(this.btnHierarquia_Click);
            // 
            // Ge_08_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(881, 389);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.gpPedido);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_08_00";
            this.Shown += new System.EventHandler(this.Ge_08_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.gpPedido, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSenha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuarios)).EndInit();
            this.gpPedido.ResumeLayout(false);
            this.gpPedido.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Data.DataSet ds;
        private System.Data.DataTable TipoSenha;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataTable TipoUsuario;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.ToolTip toolTip;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNomeEmpresa;
        private Meus_Controles.Button_2 btnTitular;
        private System.Data.DataTable dtUsuarios;
        private Meus_Controles.Grid3 gridPedidos;
        private System.Windows.Forms.BindingSource bsUsuarios;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private Meus_Controles.GroupBoxCustom gpPedido;
        private Meus_Controles.Button_2 btnNovo;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.DataGridViewImageColumn colDelete;
        private System.Windows.Forms.DataGridViewImageColumn colSalvar;
        private System.Windows.Forms.DataGridViewImageColumn colAdmPW;
        private System.Windows.Forms.DataGridViewTextBoxColumn usuarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn senhaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTipoSenha;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo_usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn usuario_anterior;
        private Meus_Controles.Button_2 btnHierarquia;
        private Meus_Controles.Button_2 btnBancos;
    }
}
