namespace financeiro
{
    partial class Fa_36_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_36_00));
            this.radioTodos = new System.Windows.Forms.RadioButton();
            this.radioSaida = new System.Windows.Forms.RadioButton();
            this.radioPorMarca = new System.Windows.Forms.RadioButton();
            this.radioTodas = new System.Windows.Forms.RadioButton();
            this.radioCliente = new System.Windows.Forms.RadioButton();
            this.radioEntrada = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateFinal = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dateInicio = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboMarcas = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dsMarcas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dsClientes = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.listMarcas = new System.Windows.Forms.ListBox();
            this.comboClientes = new System.Windows.Forms.ComboBox();
            this.listClientes = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelClientes = new System.Windows.Forms.Panel();
            this.btnRemoverCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.btnAdicionarCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.PanelMarcas = new System.Windows.Forms.Panel();
            this.btnAdicionarMarca = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRemover = new Meus_Controles.BotaoGrad2(this.components);
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.cbOrdem = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.dsVendedores = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rbTodosVendedores = new System.Windows.Forms.RadioButton();
            this.rbPorVendedor = new System.Windows.Forms.RadioButton();
            this.pnVendedores = new System.Windows.Forms.Panel();
            this.btnRemoverVendedor = new Meus_Controles.BotaoGrad2(this.components);
            this.btnAdicionarVendedor = new Meus_Controles.BotaoGrad2(this.components);
            this.cmbVendedores = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.listVendedores = new System.Windows.Forms.ListBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClientes)).BeginInit();
            this.panelClientes.SuspendLayout();
            this.PanelMarcas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsVendedores)).BeginInit();
            this.panel8.SuspendLayout();
            this.pnVendedores.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(997, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(578, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(146, 18);
            this.label_Controles.Text = "VENDAS POR MARCA ";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(330, 11);
            this.checkBox_controles.Visible = false;
            // 
            // radioTodos
            // 
            this.radioTodos.AutoSize = true;
            this.radioTodos.BackColor = System.Drawing.Color.Transparent;
            this.radioTodos.Checked = true;
            this.radioTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodos.ForeColor = System.Drawing.Color.White;
            this.radioTodos.Location = new System.Drawing.Point(3, 6);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Size = new System.Drawing.Size(207, 17);
            this.radioTodos.TabIndex = 7;
            this.radioTodos.TabStop = true;
            this.radioTodos.Text = "Todos os Clientes/Fornecedores";
            this.radioTodos.UseVisualStyleBackColor = false;
            this.radioTodos.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // radioSaida
            // 
            this.radioSaida.AutoSize = true;
            this.radioSaida.BackColor = System.Drawing.Color.Transparent;
            this.radioSaida.Checked = true;
            this.radioSaida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSaida.ForeColor = System.Drawing.Color.White;
            this.radioSaida.Location = new System.Drawing.Point(55, 3);
            this.radioSaida.Name = "radioSaida";
            this.radioSaida.Size = new System.Drawing.Size(57, 17);
            this.radioSaida.TabIndex = 6;
            this.radioSaida.TabStop = true;
            this.radioSaida.Text = "Saída";
            this.radioSaida.UseVisualStyleBackColor = false;
            // 
            // radioPorMarca
            // 
            this.radioPorMarca.AutoSize = true;
            this.radioPorMarca.BackColor = System.Drawing.Color.Transparent;
            this.radioPorMarca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPorMarca.ForeColor = System.Drawing.Color.White;
            this.radioPorMarca.Location = new System.Drawing.Point(131, 6);
            this.radioPorMarca.Name = "radioPorMarca";
            this.radioPorMarca.Size = new System.Drawing.Size(82, 17);
            this.radioPorMarca.TabIndex = 10;
            this.radioPorMarca.Text = "Por Marca";
            this.radioPorMarca.UseVisualStyleBackColor = false;
            this.radioPorMarca.Click += new System.EventHandler(this.radioTodas_Click);
            // 
            // radioTodas
            // 
            this.radioTodas.AutoSize = true;
            this.radioTodas.BackColor = System.Drawing.Color.Transparent;
            this.radioTodas.Checked = true;
            this.radioTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodas.ForeColor = System.Drawing.Color.White;
            this.radioTodas.Location = new System.Drawing.Point(3, 6);
            this.radioTodas.Name = "radioTodas";
            this.radioTodas.Size = new System.Drawing.Size(121, 17);
            this.radioTodas.TabIndex = 5;
            this.radioTodas.TabStop = true;
            this.radioTodas.Text = "Todas as marcas";
            this.radioTodas.UseVisualStyleBackColor = false;
            this.radioTodas.Click += new System.EventHandler(this.radioTodas_Click);
            // 
            // radioCliente
            // 
            this.radioCliente.AutoSize = true;
            this.radioCliente.BackColor = System.Drawing.Color.Transparent;
            this.radioCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCliente.ForeColor = System.Drawing.Color.White;
            this.radioCliente.Location = new System.Drawing.Point(217, 6);
            this.radioCliente.Name = "radioCliente";
            this.radioCliente.Size = new System.Drawing.Size(157, 17);
            this.radioCliente.TabIndex = 9;
            this.radioCliente.Text = "Por Cliente/Fornecedor";
            this.radioCliente.UseVisualStyleBackColor = false;
            this.radioCliente.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // radioEntrada
            // 
            this.radioEntrada.AutoSize = true;
            this.radioEntrada.BackColor = System.Drawing.Color.Transparent;
            this.radioEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEntrada.ForeColor = System.Drawing.Color.White;
            this.radioEntrada.Location = new System.Drawing.Point(125, 3);
            this.radioEntrada.Name = "radioEntrada";
            this.radioEntrada.Size = new System.Drawing.Size(69, 17);
            this.radioEntrada.TabIndex = 8;
            this.radioEntrada.Text = "Entrada";
            this.radioEntrada.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.radioPorMarca);
            this.panel1.Controls.Add(this.radioTodas);
            this.panel1.Location = new System.Drawing.Point(6, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 28);
            this.panel1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.radioTodos);
            this.panel2.Controls.Add(this.radioCliente);
            this.panel2.Location = new System.Drawing.Point(229, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(377, 28);
            this.panel2.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(6, 276);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 75);
            this.panel3.TabIndex = 13;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.radioSaida);
            this.panel7.Controls.Add(this.radioEntrada);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(232, 23);
            this.panel7.TabIndex = 16;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.dateFinal);
            this.panel5.Location = new System.Drawing.Point(121, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(104, 39);
            this.panel5.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(31, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Final";
            // 
            // dateFinal
            // 
            this.dateFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(0, 19);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(104, 20);
            this.dateFinal.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.dateInicio);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(8, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(104, 39);
            this.panel4.TabIndex = 15;
            // 
            // dateInicio
            // 
            this.dateInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInicio.Location = new System.Drawing.Point(0, 19);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Size = new System.Drawing.Size(104, 20);
            this.dateInicio.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Inicial";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(8, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "Marcas";
            // 
            // comboMarcas
            // 
            this.comboMarcas.DataSource = this.ds;
            this.comboMarcas.DisplayMember = "dsMarcas.marca";
            this.comboMarcas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMarcas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboMarcas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboMarcas.ForeColor = System.Drawing.Color.Navy;
            this.comboMarcas.FormattingEnabled = true;
            this.comboMarcas.Location = new System.Drawing.Point(11, 24);
            this.comboMarcas.Name = "comboMarcas";
            this.comboMarcas.Size = new System.Drawing.Size(198, 21);
            this.comboMarcas.TabIndex = 16;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsMarcas,
            this.dsClientes,
            this.dsVendedores});
            // 
            // dsMarcas
            // 
            this.dsMarcas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dsMarcas.TableName = "dsMarcas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "marca";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "valor";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "rank_marca";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "rank_produto";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dsClientes
            // 
            this.dsClientes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3});
            this.dsClientes.TableName = "dsClientes";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "record_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nome";
            // 
            // listMarcas
            // 
            this.listMarcas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listMarcas.ForeColor = System.Drawing.Color.Navy;
            this.listMarcas.FormattingEnabled = true;
            this.listMarcas.Location = new System.Drawing.Point(11, 79);
            this.listMarcas.Name = "listMarcas";
            this.listMarcas.Size = new System.Drawing.Size(198, 108);
            this.listMarcas.TabIndex = 18;
            // 
            // comboClientes
            // 
            this.comboClientes.DataSource = this.ds;
            this.comboClientes.DisplayMember = "dsClientes.nome";
            this.comboClientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboClientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboClientes.ForeColor = System.Drawing.Color.Navy;
            this.comboClientes.FormattingEnabled = true;
            this.comboClientes.Location = new System.Drawing.Point(13, 24);
            this.comboClientes.Name = "comboClientes";
            this.comboClientes.Size = new System.Drawing.Size(352, 21);
            this.comboClientes.TabIndex = 21;
            this.comboClientes.ValueMember = "dsClientes.record_id";
            // 
            // listClientes
            // 
            this.listClientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listClientes.ForeColor = System.Drawing.Color.Navy;
            this.listClientes.FormattingEnabled = true;
            this.listClientes.Location = new System.Drawing.Point(13, 79);
            this.listClientes.Name = "listClientes";
            this.listClientes.Size = new System.Drawing.Size(352, 108);
            this.listClientes.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(13, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "Clientes/Fornecedores";
            // 
            // panelClientes
            // 
            this.panelClientes.BackColor = System.Drawing.Color.Transparent;
            this.panelClientes.Controls.Add(this.btnRemoverCliente);
            this.panelClientes.Controls.Add(this.btnAdicionarCliente);
            this.panelClientes.Controls.Add(this.comboClientes);
            this.panelClientes.Controls.Add(this.label4);
            this.panelClientes.Controls.Add(this.listClientes);
            this.panelClientes.Enabled = false;
            this.panelClientes.Location = new System.Drawing.Point(229, 70);
            this.panelClientes.Name = "panelClientes";
            this.panelClientes.Size = new System.Drawing.Size(377, 194);
            this.panelClientes.TabIndex = 26;
            // 
            // btnRemoverCliente
            // 
            this.btnRemoverCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRemoverCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoverCliente.BackgroundImage")));
            this.btnRemoverCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemoverCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnRemoverCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRemoverCliente.CorFocus = System.Drawing.Color.Bisque;
            this.btnRemoverCliente.CorHover = System.Drawing.Color.LightCoral;
            this.btnRemoverCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRemoverCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRemoverCliente.Degrade = true;
            this.btnRemoverCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverCliente.ForeColor = System.Drawing.Color.White;
            this.btnRemoverCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverCliente.Image")));
            this.btnRemoverCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoverCliente.Location = new System.Drawing.Point(273, 47);
            this.btnRemoverCliente.Name = "btnRemoverCliente";
            this.btnRemoverCliente.Size = new System.Drawing.Size(92, 29);
            this.btnRemoverCliente.TabIndex = 249;
            this.btnRemoverCliente.Text = "Remover";
            this.btnRemoverCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoverCliente.UseVisualStyleBackColor = true;
            this.btnRemoverCliente.Click += new System.EventHandler(this.btnRemoverCliente_Click);
            // 
            // btnAdicionarCliente
            // 
            this.btnAdicionarCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdicionarCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdicionarCliente.BackgroundImage")));
            this.btnAdicionarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdicionarCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnAdicionarCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarCliente.CorFocus = System.Drawing.Color.Bisque;
            this.btnAdicionarCliente.CorHover = System.Drawing.Color.LightCoral;
            this.btnAdicionarCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarCliente.Degrade = true;
            this.btnAdicionarCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionarCliente.ForeColor = System.Drawing.Color.White;
            this.btnAdicionarCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionarCliente.Image")));
            this.btnAdicionarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarCliente.Location = new System.Drawing.Point(13, 47);
            this.btnAdicionarCliente.Name = "btnAdicionarCliente";
            this.btnAdicionarCliente.Size = new System.Drawing.Size(92, 29);
            this.btnAdicionarCliente.TabIndex = 248;
            this.btnAdicionarCliente.Text = "Adicionar";
            this.btnAdicionarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionarCliente.UseVisualStyleBackColor = true;
            this.btnAdicionarCliente.Click += new System.EventHandler(this.btnAdicionarCliente_Click);
            // 
            // PanelMarcas
            // 
            this.PanelMarcas.BackColor = System.Drawing.Color.Transparent;
            this.PanelMarcas.Controls.Add(this.btnAdicionarMarca);
            this.PanelMarcas.Controls.Add(this.btnRemover);
            this.PanelMarcas.Controls.Add(this.comboMarcas);
            this.PanelMarcas.Controls.Add(this.label3);
            this.PanelMarcas.Controls.Add(this.listMarcas);
            this.PanelMarcas.Enabled = false;
            this.PanelMarcas.Location = new System.Drawing.Point(6, 70);
            this.PanelMarcas.Name = "PanelMarcas";
            this.PanelMarcas.Size = new System.Drawing.Size(217, 194);
            this.PanelMarcas.TabIndex = 27;
            // 
            // btnAdicionarMarca
            // 
            this.btnAdicionarMarca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdicionarMarca.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdicionarMarca.BackgroundImage")));
            this.btnAdicionarMarca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdicionarMarca.CorClique = System.Drawing.Color.LightYellow;
            this.btnAdicionarMarca.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarMarca.CorFocus = System.Drawing.Color.Bisque;
            this.btnAdicionarMarca.CorHover = System.Drawing.Color.LightCoral;
            this.btnAdicionarMarca.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarMarca.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarMarca.Degrade = true;
            this.btnAdicionarMarca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionarMarca.ForeColor = System.Drawing.Color.White;
            this.btnAdicionarMarca.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionarMarca.Image")));
            this.btnAdicionarMarca.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarMarca.Location = new System.Drawing.Point(19, 47);
            this.btnAdicionarMarca.Name = "btnAdicionarMarca";
            this.btnAdicionarMarca.Size = new System.Drawing.Size(92, 29);
            this.btnAdicionarMarca.TabIndex = 250;
            this.btnAdicionarMarca.Text = "Adicionar";
            this.btnAdicionarMarca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionarMarca.UseVisualStyleBackColor = true;
            this.btnAdicionarMarca.Click += new System.EventHandler(this.btnAdicionarMarca_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRemover.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemover.BackgroundImage")));
            this.btnRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemover.CorClique = System.Drawing.Color.LightYellow;
            this.btnRemover.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRemover.CorFocus = System.Drawing.Color.Bisque;
            this.btnRemover.CorHover = System.Drawing.Color.LightCoral;
            this.btnRemover.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRemover.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRemover.Degrade = true;
            this.btnRemover.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemover.ForeColor = System.Drawing.Color.White;
            this.btnRemover.Image = ((System.Drawing.Image)(resources.GetObject("btnRemover.Image")));
            this.btnRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemover.Location = new System.Drawing.Point(117, 47);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(92, 29);
            this.btnRemover.TabIndex = 251;
            this.btnRemover.Text = "Remover";
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbOrdem
            // 
            this.cbOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrdem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrdem.ForeColor = System.Drawing.Color.Navy;
            this.cbOrdem.FormattingEnabled = true;
            this.cbOrdem.Items.AddRange(new object[] {
            "Por Marca",
            "Por Vendas"});
            this.cbOrdem.Location = new System.Drawing.Point(3, 23);
            this.cbOrdem.Name = "cbOrdem";
            this.cbOrdem.Size = new System.Drawing.Size(198, 21);
            this.cbOrdem.TabIndex = 29;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(210, 17);
            this.label5.TabIndex = 30;
            this.label5.Text = "Ordernar por";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.cbOrdem);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new System.Drawing.Point(245, 276);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(210, 59);
            this.panel6.TabIndex = 31;
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(874, 315);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(115, 43);
            this.btnRelatorio.TabIndex = 247;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // dsVendedores
            // 
            this.dsVendedores.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.dsVendedores.TableName = "dsVendedores";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "numero";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nome";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel8.Controls.Add(this.rbTodosVendedores);
            this.panel8.Controls.Add(this.rbPorVendedor);
            this.panel8.Location = new System.Drawing.Point(612, 44);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(377, 28);
            this.panel8.TabIndex = 27;
            // 
            // rbTodosVendedores
            // 
            this.rbTodosVendedores.AutoSize = true;
            this.rbTodosVendedores.BackColor = System.Drawing.Color.Transparent;
            this.rbTodosVendedores.Checked = true;
            this.rbTodosVendedores.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodosVendedores.ForeColor = System.Drawing.Color.White;
            this.rbTodosVendedores.Location = new System.Drawing.Point(1, 6);
            this.rbTodosVendedores.Name = "rbTodosVendedores";
            this.rbTodosVendedores.Size = new System.Drawing.Size(146, 17);
            this.rbTodosVendedores.TabIndex = 7;
            this.rbTodosVendedores.TabStop = true;
            this.rbTodosVendedores.Text = "Todos os Vendedores";
            this.rbTodosVendedores.UseVisualStyleBackColor = false;
            this.rbTodosVendedores.Click += new System.EventHandler(this.rbTodosVendedores_Click);
            // 
            // rbPorVendedor
            // 
            this.rbPorVendedor.AutoSize = true;
            this.rbPorVendedor.BackColor = System.Drawing.Color.Transparent;
            this.rbPorVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPorVendedor.ForeColor = System.Drawing.Color.White;
            this.rbPorVendedor.Location = new System.Drawing.Point(271, 6);
            this.rbPorVendedor.Name = "rbPorVendedor";
            this.rbPorVendedor.Size = new System.Drawing.Size(102, 17);
            this.rbPorVendedor.TabIndex = 9;
            this.rbPorVendedor.Text = "Por Vendedor";
            this.rbPorVendedor.UseVisualStyleBackColor = false;
            this.rbPorVendedor.Click += new System.EventHandler(this.rbPorVendedor_Click);
            // 
            // pnVendedores
            // 
            this.pnVendedores.BackColor = System.Drawing.Color.Transparent;
            this.pnVendedores.Controls.Add(this.btnRemoverVendedor);
            this.pnVendedores.Controls.Add(this.btnAdicionarVendedor);
            this.pnVendedores.Controls.Add(this.cmbVendedores);
            this.pnVendedores.Controls.Add(this.label6);
            this.pnVendedores.Controls.Add(this.listVendedores);
            this.pnVendedores.Enabled = false;
            this.pnVendedores.Location = new System.Drawing.Point(612, 70);
            this.pnVendedores.Name = "pnVendedores";
            this.pnVendedores.Size = new System.Drawing.Size(377, 194);
            this.pnVendedores.TabIndex = 28;
            // 
            // btnRemoverVendedor
            // 
            this.btnRemoverVendedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRemoverVendedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoverVendedor.BackgroundImage")));
            this.btnRemoverVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemoverVendedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnRemoverVendedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRemoverVendedor.CorFocus = System.Drawing.Color.Bisque;
            this.btnRemoverVendedor.CorHover = System.Drawing.Color.LightCoral;
            this.btnRemoverVendedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRemoverVendedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRemoverVendedor.Degrade = true;
            this.btnRemoverVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverVendedor.ForeColor = System.Drawing.Color.White;
            this.btnRemoverVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverVendedor.Image")));
            this.btnRemoverVendedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoverVendedor.Location = new System.Drawing.Point(273, 47);
            this.btnRemoverVendedor.Name = "btnRemoverVendedor";
            this.btnRemoverVendedor.Size = new System.Drawing.Size(92, 29);
            this.btnRemoverVendedor.TabIndex = 249;
            this.btnRemoverVendedor.Text = "Remover";
            this.btnRemoverVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoverVendedor.UseVisualStyleBackColor = true;
            this.btnRemoverVendedor.Click += new System.EventHandler(this.btnRemoverVendedor_Click);
            // 
            // btnAdicionarVendedor
            // 
            this.btnAdicionarVendedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdicionarVendedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdicionarVendedor.BackgroundImage")));
            this.btnAdicionarVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdicionarVendedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnAdicionarVendedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarVendedor.CorFocus = System.Drawing.Color.Bisque;
            this.btnAdicionarVendedor.CorHover = System.Drawing.Color.LightCoral;
            this.btnAdicionarVendedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarVendedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAdicionarVendedor.Degrade = true;
            this.btnAdicionarVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionarVendedor.ForeColor = System.Drawing.Color.White;
            this.btnAdicionarVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionarVendedor.Image")));
            this.btnAdicionarVendedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarVendedor.Location = new System.Drawing.Point(13, 47);
            this.btnAdicionarVendedor.Name = "btnAdicionarVendedor";
            this.btnAdicionarVendedor.Size = new System.Drawing.Size(92, 29);
            this.btnAdicionarVendedor.TabIndex = 248;
            this.btnAdicionarVendedor.Text = "Adicionar";
            this.btnAdicionarVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionarVendedor.UseVisualStyleBackColor = true;
            this.btnAdicionarVendedor.Click += new System.EventHandler(this.btnAdicionarVendedor_Click);
            // 
            // cmbVendedores
            // 
            this.cmbVendedores.DataSource = this.ds;
            this.cmbVendedores.DisplayMember = "dsVendedores.nome";
            this.cmbVendedores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVendedores.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVendedores.ForeColor = System.Drawing.Color.Navy;
            this.cmbVendedores.FormattingEnabled = true;
            this.cmbVendedores.Location = new System.Drawing.Point(13, 24);
            this.cmbVendedores.Name = "cmbVendedores";
            this.cmbVendedores.Size = new System.Drawing.Size(352, 21);
            this.cmbVendedores.TabIndex = 21;
            this.cmbVendedores.ValueMember = "dsVendedores.numero";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(13, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "Vendedores";
            // 
            // listVendedores
            // 
            this.listVendedores.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listVendedores.ForeColor = System.Drawing.Color.Navy;
            this.listVendedores.FormattingEnabled = true;
            this.listVendedores.Location = new System.Drawing.Point(13, 79);
            this.listVendedores.Name = "listVendedores";
            this.listVendedores.Size = new System.Drawing.Size(352, 108);
            this.listVendedores.TabIndex = 23;
            // 
            // Fa_36_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 363);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.pnVendedores);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelMarcas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelClientes);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fa_36_00";
            this.Shown += new System.EventHandler(this.Fa_36_00_Shown);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panelClientes, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.PanelMarcas, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.pnVendedores, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClientes)).EndInit();
            this.panelClientes.ResumeLayout(false);
            this.panelClientes.PerformLayout();
            this.PanelMarcas.ResumeLayout(false);
            this.PanelMarcas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsVendedores)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnVendedores.ResumeLayout(false);
            this.pnVendedores.PerformLayout();
            this.ResumeLayout(false);
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.cmbVendedores.DataSource = this.ds.Tables["dsVendedores"];
            this.cmbVendedores.DisplayMember = "nome";
            this.cmbVendedores.ValueMember = "numero";
            this.comboClientes.DataSource = this.ds.Tables["dsClientes"];
            this.comboClientes.DisplayMember = "nome";
            this.comboClientes.ValueMember = "record_id";
            this.comboMarcas.DataSource = this.ds.Tables["dsMarcas"];
            this.comboMarcas.DisplayMember = "marca";
        }

        private System.Windows.Forms.RadioButton radioTodos;
        public System.Windows.Forms.RadioButton radioPorMarca;
        private System.Windows.Forms.RadioButton radioTodas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DateTimePicker dateInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dateFinal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboMarcas;
        private System.Data.DataSet ds;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.ListBox listMarcas;
        private System.Windows.Forms.ComboBox comboClientes;
        private System.Windows.Forms.ListBox listClientes;
        private System.Windows.Forms.Label label4;
        private System.Data.DataTable dsClientes;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Panel panelClientes;
        private System.Windows.Forms.Panel PanelMarcas;
        private System.Data.DataColumn dataColumn4;
        public System.Data.DataTable dsMarcas;
        public dataset.dts3 dts3;
        public System.Windows.Forms.RadioButton radioSaida;
        public System.Windows.Forms.RadioButton radioEntrada;
        public dataset.dts4 dts4;
        public System.Windows.Forms.RadioButton radioCliente;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.ComboBox cbOrdem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.BotaoGrad2 btnAdicionarCliente;
        private Meus_Controles.BotaoGrad2 btnRemoverCliente;
        private Meus_Controles.BotaoGrad2 btnAdicionarMarca;
        private Meus_Controles.BotaoGrad2 btnRemover;
        private System.Data.DataTable dsVendedores;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton rbTodosVendedores;
        public System.Windows.Forms.RadioButton rbPorVendedor;
        private System.Windows.Forms.Panel pnVendedores;
        private Meus_Controles.BotaoGrad2 btnRemoverVendedor;
        private Meus_Controles.BotaoGrad2 btnAdicionarVendedor;
        private System.Windows.Forms.ComboBox cmbVendedores;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox listVendedores;
    }
}
