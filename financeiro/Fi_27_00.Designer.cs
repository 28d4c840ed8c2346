namespace financeiro
{
    partial class Fi_27_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_27_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioResumo = new System.Windows.Forms.RadioButton();
            this.radioCompleto = new System.Windows.Forms.RadioButton();
            this.btnColunas = new Meus_Controles.Button_2();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioPagar = new System.Windows.Forms.RadioButton();
            this.radioReceber = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioVencimento = new System.Windows.Forms.RadioButton();
            this.radioEmissao = new System.Windows.Forms.RadioButton();
            this.radioPagamento = new System.Windows.Forms.RadioButton();
            this.listVendedores = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRemove = new Meus_Controles.Button_2();
            this.btnAdd = new Meus_Controles.Button_2();
            this.btnRelatorio = new Meus_Controles.Button_2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioVendedor = new System.Windows.Forms.RadioButton();
            this.radioTodos = new System.Windows.Forms.RadioButton();
            this.dts4 = new dataset.dts4();
            this.ds = new System.Data.DataSet();
            this.dsVendedor = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dsStatus = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.vendedoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelAgentes = new System.Windows.Forms.Panel();
            this.grid31 = new Meus_Controles.Grid3();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnFechaPainel = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelColunas = new System.Windows.Forms.Panel();
            this.ckValorComissao = new System.Windows.Forms.CheckBox();
            this.ckValorParcela = new System.Windows.Forms.CheckBox();
            this.ckVencimento = new System.Windows.Forms.CheckBox();
            this.ckEmissao = new System.Windows.Forms.CheckBox();
            this.ckNomeCliente = new System.Windows.Forms.CheckBox();
            this.ckComplemento = new System.Windows.Forms.CheckBox();
            this.ckNota = new System.Windows.Forms.CheckBox();
            this.ckDataPagto = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnFechaColunas = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioAgente = new System.Windows.Forms.RadioButton();
            this.radioRepresentante = new System.Windows.Forms.RadioButton();
            this.representantesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid32 = new Meus_Controles.Grid3();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendedoresBindingSource)).BeginInit();
            this.panelAgentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechaPainel)).BeginInit();
            this.panelColunas.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechaColunas)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.representantesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(409, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(660, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(353, 18);
            this.label_Controles.Text = "RELATÓRIO DE COMISSÕES AGENTE/REPRESENTANTE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(709, 11);
            this.checkBox_controles.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.radioResumo);
            this.panel8.Controls.Add(this.radioCompleto);
            this.panel8.Location = new System.Drawing.Point(119, 309);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(179, 26);
            this.panel8.TabIndex = 67;
            // 
            // radioResumo
            // 
            this.radioResumo.AutoSize = true;
            this.radioResumo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioResumo.ForeColor = System.Drawing.Color.Navy;
            this.radioResumo.Location = new System.Drawing.Point(99, 5);
            this.radioResumo.Name = "radioResumo";
            this.radioResumo.Size = new System.Drawing.Size(71, 17);
            this.radioResumo.TabIndex = 37;
            this.radioResumo.Text = "Resumo";
            this.radioResumo.UseVisualStyleBackColor = true;
            // 
            // radioCompleto
            // 
            this.radioCompleto.AutoSize = true;
            this.radioCompleto.Checked = true;
            this.radioCompleto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCompleto.ForeColor = System.Drawing.Color.Navy;
            this.radioCompleto.Location = new System.Drawing.Point(9, 5);
            this.radioCompleto.Name = "radioCompleto";
            this.radioCompleto.Size = new System.Drawing.Size(80, 17);
            this.radioCompleto.TabIndex = 36;
            this.radioCompleto.TabStop = true;
            this.radioCompleto.Text = "Completo";
            this.radioCompleto.UseVisualStyleBackColor = true;
            // 
            // btnColunas
            // 
            this.btnColunas.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnColunas.BackColor = System.Drawing.Color.Transparent;
            this.btnColunas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColunas.ForeColor = System.Drawing.Color.Maroon;
            this.btnColunas.Image = ((System.Drawing.Image)(resources.GetObject("btnColunas.Image")));
            this.btnColunas.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnColunas.Location = new System.Drawing.Point(95, 413);
            this.btnColunas.Name = "btnColunas";
            this.btnColunas.PressedButton = false;
            this.btnColunas.Size = new System.Drawing.Size(224, 18);
            this.btnColunas.TabIndex = 66;
            this.btnColunas.Text = "Colunas do relatório";
            this.btnColunas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnColunas.Click += new System.EventHandler(this.btnColunas_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.radioPagar);
            this.panel5.Controls.Add(this.radioReceber);
            this.panel5.Location = new System.Drawing.Point(65, 104);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(157, 26);
            this.panel5.TabIndex = 65;
            // 
            // radioPagar
            // 
            this.radioPagar.AutoSize = true;
            this.radioPagar.Checked = true;
            this.radioPagar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPagar.ForeColor = System.Drawing.Color.Maroon;
            this.radioPagar.Location = new System.Drawing.Point(90, 5);
            this.radioPagar.Name = "radioPagar";
            this.radioPagar.Size = new System.Drawing.Size(59, 17);
            this.radioPagar.TabIndex = 37;
            this.radioPagar.TabStop = true;
            this.radioPagar.Text = "Pagos";
            this.radioPagar.UseVisualStyleBackColor = true;
            this.radioPagar.Click += new System.EventHandler(this.radioPagar_Click);
            // 
            // radioReceber
            // 
            this.radioReceber.AutoSize = true;
            this.radioReceber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioReceber.ForeColor = System.Drawing.Color.Navy;
            this.radioReceber.Location = new System.Drawing.Point(6, 5);
            this.radioReceber.Name = "radioReceber";
            this.radioReceber.Size = new System.Drawing.Size(84, 17);
            this.radioReceber.TabIndex = 36;
            this.radioReceber.Text = "À Receber";
            this.radioReceber.UseVisualStyleBackColor = true;
            this.radioReceber.Click += new System.EventHandler(this.radioPagar_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.radioVencimento);
            this.panel3.Controls.Add(this.radioEmissao);
            this.panel3.Controls.Add(this.radioPagamento);
            this.panel3.Location = new System.Drawing.Point(65, 129);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(157, 76);
            this.panel3.TabIndex = 57;
            // 
            // radioVencimento
            // 
            this.radioVencimento.AutoSize = true;
            this.radioVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioVencimento.ForeColor = System.Drawing.Color.Navy;
            this.radioVencimento.Location = new System.Drawing.Point(8, 51);
            this.radioVencimento.Name = "radioVencimento";
            this.radioVencimento.Size = new System.Drawing.Size(135, 17);
            this.radioVencimento.TabIndex = 39;
            this.radioVencimento.Text = "Data Vencimento";
            this.radioVencimento.UseVisualStyleBackColor = true;
            // 
            // radioEmissao
            // 
            this.radioEmissao.AutoSize = true;
            this.radioEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEmissao.ForeColor = System.Drawing.Color.Navy;
            this.radioEmissao.Location = new System.Drawing.Point(8, 28);
            this.radioEmissao.Name = "radioEmissao";
            this.radioEmissao.Size = new System.Drawing.Size(113, 17);
            this.radioEmissao.TabIndex = 37;
            this.radioEmissao.Text = "Data Emissão";
            this.radioEmissao.UseVisualStyleBackColor = true;
            // 
            // radioPagamento
            // 
            this.radioPagamento.AutoSize = true;
            this.radioPagamento.Checked = true;
            this.radioPagamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPagamento.ForeColor = System.Drawing.Color.Navy;
            this.radioPagamento.Location = new System.Drawing.Point(8, 7);
            this.radioPagamento.Name = "radioPagamento";
            this.radioPagamento.Size = new System.Drawing.Size(132, 17);
            this.radioPagamento.TabIndex = 36;
            this.radioPagamento.TabStop = true;
            this.radioPagamento.Text = "Data Pagamento";
            this.radioPagamento.UseVisualStyleBackColor = true;
            // 
            // listVendedores
            // 
            this.listVendedores.Enabled = false;
            this.listVendedores.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listVendedores.ForeColor = System.Drawing.Color.Navy;
            this.listVendedores.FormattingEnabled = true;
            this.listVendedores.ItemHeight = 12;
            this.listVendedores.Location = new System.Drawing.Point(76, 226);
            this.listVendedores.Name = "listVendedores";
            this.listVendedores.Size = new System.Drawing.Size(248, 76);
            this.listVendedores.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(116, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 13);
            this.label3.TabIndex = 64;
            this.label3.Text = "Vendedores/Agente de Vendas";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.ForeColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(71, 353);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(266, 55);
            this.panel2.TabIndex = 58;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Navy;
            this.panel7.Controls.Add(this.dtFim);
            this.panel7.Controls.Add(this.label4);
            this.panel7.ForeColor = System.Drawing.Color.Navy;
            this.panel7.Location = new System.Drawing.Point(144, 9);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(105, 36);
            this.panel7.TabIndex = 37;
            // 
            // dtFim
            // 
            this.dtFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(2, 14);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(100, 20);
            this.dtFim.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(31, -1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Final";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Navy;
            this.panel6.Controls.Add(this.dtInicio);
            this.panel6.Controls.Add(this.label2);
            this.panel6.ForeColor = System.Drawing.Color.Navy;
            this.panel6.Location = new System.Drawing.Point(16, 9);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(105, 36);
            this.panel6.TabIndex = 36;
            // 
            // dtInicio
            // 
            this.dtInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(2, 14);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(100, 20);
            this.dtInicio.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(25, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(180, 340);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Período ";
            // 
            // btnRemove
            // 
            this.btnRemove.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.Enabled = false;
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.Navy;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.Location = new System.Drawing.Point(331, 276);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PressedButton = false;
            this.btnRemove.Size = new System.Drawing.Size(30, 26);
            this.btnRemove.TabIndex = 62;
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.Navy;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(331, 238);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedButton = false;
            this.btnAdd.Size = new System.Drawing.Size(30, 26);
            this.btnAdd.TabIndex = 61;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.Navy;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(152, 438);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.PressedButton = false;
            this.btnRelatorio.Size = new System.Drawing.Size(108, 37);
            this.btnRelatorio.TabIndex = 59;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.radioVendedor);
            this.panel1.Controls.Add(this.radioTodos);
            this.panel1.Location = new System.Drawing.Point(201, 139);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(176, 55);
            this.panel1.TabIndex = 56;
            // 
            // radioVendedor
            // 
            this.radioVendedor.AutoSize = true;
            this.radioVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioVendedor.ForeColor = System.Drawing.Color.Navy;
            this.radioVendedor.Location = new System.Drawing.Point(33, 28);
            this.radioVendedor.Name = "radioVendedor";
            this.radioVendedor.Size = new System.Drawing.Size(97, 17);
            this.radioVendedor.TabIndex = 37;
            this.radioVendedor.Text = "Por Agente";
            this.radioVendedor.UseVisualStyleBackColor = true;
            this.radioVendedor.Click += new System.EventHandler(this.radioVendedor_Click);
            // 
            // radioTodos
            // 
            this.radioTodos.AutoSize = true;
            this.radioTodos.Checked = true;
            this.radioTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodos.ForeColor = System.Drawing.Color.Navy;
            this.radioTodos.Location = new System.Drawing.Point(33, 7);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Size = new System.Drawing.Size(64, 17);
            this.radioTodos.TabIndex = 36;
            this.radioTodos.TabStop = true;
            this.radioTodos.Text = "Todos";
            this.radioTodos.UseVisualStyleBackColor = true;
            this.radioTodos.Click += new System.EventHandler(this.radioVendedor_Click);
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsVendedor,
            this.dsStatus});
            // 
            // dsVendedor
            // 
            this.dsVendedor.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dsVendedor.TableName = "dsVendedor";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "nome";
            // 
            // dsStatus
            // 
            this.dsStatus.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dsStatus.TableName = "dsStatus";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "status";
            this.dataColumn3.DataType = typeof(bool);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // vendedoresBindingSource
            // 
            this.vendedoresBindingSource.DataMember = "dsVendedor";
            this.vendedoresBindingSource.DataSource = this.ds;
            // 
            // panelAgentes
            // 
            this.panelAgentes.BackColor = System.Drawing.Color.White;
            this.panelAgentes.Controls.Add(this.grid31);
            this.panelAgentes.Controls.Add(this.panel4);
            this.panelAgentes.Location = new System.Drawing.Point(47, 91);
            this.panelAgentes.Name = "panelAgentes";
            this.panelAgentes.Size = new System.Drawing.Size(305, 371);
            this.panelAgentes.TabIndex = 68;
            this.panelAgentes.Visible = false;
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
            this.nome});
            this.grid31.DataSource = this.vendedoresBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(9, 36);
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
            this.grid31.Size = new System.Drawing.Size(285, 295);
            this.grid31.TabIndex = 52;
            this.grid31.texto_maiusculo = true;
            this.grid31.DoubleClick += new System.EventHandler(this.grid31_DoubleClick);
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Vendedor/Agente de vendas";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Controls.Add(this.btnFechaPainel);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(304, 27);
            this.panel4.TabIndex = 51;
            // 
            // btnFechaPainel
            // 
            this.btnFechaPainel.Image = ((System.Drawing.Image)(resources.GetObject("btnFechaPainel.Image")));
            this.btnFechaPainel.Location = new System.Drawing.Point(289, 2);
            this.btnFechaPainel.Name = "btnFechaPainel";
            this.btnFechaPainel.Size = new System.Drawing.Size(14, 14);
            this.btnFechaPainel.TabIndex = 51;
            this.btnFechaPainel.TabStop = false;
            this.btnFechaPainel.Click += new System.EventHandler(this.btnFechaPainel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(40, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(224, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Vendedores e Agentes de vendas";
            // 
            // panelColunas
            // 
            this.panelColunas.BackColor = System.Drawing.Color.White;
            this.panelColunas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColunas.Controls.Add(this.ckValorComissao);
            this.panelColunas.Controls.Add(this.ckValorParcela);
            this.panelColunas.Controls.Add(this.ckVencimento);
            this.panelColunas.Controls.Add(this.ckEmissao);
            this.panelColunas.Controls.Add(this.ckNomeCliente);
            this.panelColunas.Controls.Add(this.ckComplemento);
            this.panelColunas.Controls.Add(this.ckNota);
            this.panelColunas.Controls.Add(this.ckDataPagto);
            this.panelColunas.Controls.Add(this.panel9);
            this.panelColunas.Location = new System.Drawing.Point(52, 169);
            this.panelColunas.Name = "panelColunas";
            this.panelColunas.Size = new System.Drawing.Size(304, 143);
            this.panelColunas.TabIndex = 69;
            this.panelColunas.Visible = false;
            // 
            // ckValorComissao
            // 
            this.ckValorComissao.AutoSize = true;
            this.ckValorComissao.Checked = true;
            this.ckValorComissao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckValorComissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckValorComissao.ForeColor = System.Drawing.Color.Navy;
            this.ckValorComissao.Location = new System.Drawing.Point(165, 117);
            this.ckValorComissao.Name = "ckValorComissao";
            this.ckValorComissao.Size = new System.Drawing.Size(116, 17);
            this.ckValorComissao.TabIndex = 59;
            this.ckValorComissao.Text = "Valor Comissão";
            this.ckValorComissao.UseVisualStyleBackColor = true;
            // 
            // ckValorParcela
            // 
            this.ckValorParcela.AutoSize = true;
            this.ckValorParcela.Checked = true;
            this.ckValorParcela.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckValorParcela.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckValorParcela.ForeColor = System.Drawing.Color.Navy;
            this.ckValorParcela.Location = new System.Drawing.Point(23, 117);
            this.ckValorParcela.Name = "ckValorParcela";
            this.ckValorParcela.Size = new System.Drawing.Size(102, 17);
            this.ckValorParcela.TabIndex = 58;
            this.ckValorParcela.Text = "Valor Parcela";
            this.ckValorParcela.UseVisualStyleBackColor = true;
            // 
            // ckVencimento
            // 
            this.ckVencimento.AutoSize = true;
            this.ckVencimento.Checked = true;
            this.ckVencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckVencimento.ForeColor = System.Drawing.Color.Navy;
            this.ckVencimento.Location = new System.Drawing.Point(165, 92);
            this.ckVencimento.Name = "ckVencimento";
            this.ckVencimento.Size = new System.Drawing.Size(93, 17);
            this.ckVencimento.TabIndex = 57;
            this.ckVencimento.Text = "Vencimento";
            this.ckVencimento.UseVisualStyleBackColor = true;
            // 
            // ckEmissao
            // 
            this.ckEmissao.AutoSize = true;
            this.ckEmissao.Checked = true;
            this.ckEmissao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEmissao.ForeColor = System.Drawing.Color.Navy;
            this.ckEmissao.Location = new System.Drawing.Point(23, 92);
            this.ckEmissao.Name = "ckEmissao";
            this.ckEmissao.Size = new System.Drawing.Size(73, 17);
            this.ckEmissao.TabIndex = 56;
            this.ckEmissao.Text = "Emissão";
            this.ckEmissao.UseVisualStyleBackColor = true;
            // 
            // ckNomeCliente
            // 
            this.ckNomeCliente.AutoSize = true;
            this.ckNomeCliente.Checked = true;
            this.ckNomeCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckNomeCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNomeCliente.ForeColor = System.Drawing.Color.Navy;
            this.ckNomeCliente.Location = new System.Drawing.Point(165, 67);
            this.ckNomeCliente.Name = "ckNomeCliente";
            this.ckNomeCliente.Size = new System.Drawing.Size(103, 17);
            this.ckNomeCliente.TabIndex = 55;
            this.ckNomeCliente.Text = "Nome Cliente";
            this.ckNomeCliente.UseVisualStyleBackColor = true;
            // 
            // ckComplemento
            // 
            this.ckComplemento.AutoSize = true;
            this.ckComplemento.Checked = true;
            this.ckComplemento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckComplemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckComplemento.ForeColor = System.Drawing.Color.Navy;
            this.ckComplemento.Location = new System.Drawing.Point(23, 67);
            this.ckComplemento.Name = "ckComplemento";
            this.ckComplemento.Size = new System.Drawing.Size(106, 17);
            this.ckComplemento.TabIndex = 54;
            this.ckComplemento.Text = "Complemento";
            this.ckComplemento.UseVisualStyleBackColor = true;
            // 
            // ckNota
            // 
            this.ckNota.AutoSize = true;
            this.ckNota.Checked = true;
            this.ckNota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNota.ForeColor = System.Drawing.Color.Navy;
            this.ckNota.Location = new System.Drawing.Point(165, 42);
            this.ckNota.Name = "ckNota";
            this.ckNota.Size = new System.Drawing.Size(52, 17);
            this.ckNota.TabIndex = 53;
            this.ckNota.Text = "Nota";
            this.ckNota.UseVisualStyleBackColor = true;
            // 
            // ckDataPagto
            // 
            this.ckDataPagto.AutoSize = true;
            this.ckDataPagto.Checked = true;
            this.ckDataPagto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDataPagto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDataPagto.ForeColor = System.Drawing.Color.Navy;
            this.ckDataPagto.Location = new System.Drawing.Point(23, 42);
            this.ckDataPagto.Name = "ckDataPagto";
            this.ckDataPagto.Size = new System.Drawing.Size(121, 17);
            this.ckDataPagto.TabIndex = 52;
            this.ckDataPagto.Text = "Data Pagamento";
            this.ckDataPagto.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Navy;
            this.panel9.Controls.Add(this.btnFechaColunas);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(304, 27);
            this.panel9.TabIndex = 51;
            // 
            // btnFechaColunas
            // 
            this.btnFechaColunas.Image = ((System.Drawing.Image)(resources.GetObject("btnFechaColunas.Image")));
            this.btnFechaColunas.Location = new System.Drawing.Point(287, 2);
            this.btnFechaColunas.Name = "btnFechaColunas";
            this.btnFechaColunas.Size = new System.Drawing.Size(14, 14);
            this.btnFechaColunas.TabIndex = 51;
            this.btnFechaColunas.TabStop = false;
            this.btnFechaColunas.Click += new System.EventHandler(this.btnFechaColunas_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(83, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Colunas do relatório";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.radioAgente);
            this.panel10.Controls.Add(this.radioRepresentante);
            this.panel10.Location = new System.Drawing.Point(48, 59);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(313, 26);
            this.panel10.TabIndex = 70;
            // 
            // radioAgente
            // 
            this.radioAgente.AutoSize = true;
            this.radioAgente.Checked = true;
            this.radioAgente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioAgente.ForeColor = System.Drawing.Color.Maroon;
            this.radioAgente.Location = new System.Drawing.Point(26, 5);
            this.radioAgente.Name = "radioAgente";
            this.radioAgente.Size = new System.Drawing.Size(135, 17);
            this.radioAgente.TabIndex = 37;
            this.radioAgente.TabStop = true;
            this.radioAgente.Text = "Agentes de Vendas";
            this.radioAgente.UseVisualStyleBackColor = true;
            this.radioAgente.Click += new System.EventHandler(this.radioRepresentante_Click);
            // 
            // radioRepresentante
            // 
            this.radioRepresentante.AutoSize = true;
            this.radioRepresentante.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioRepresentante.ForeColor = System.Drawing.Color.Navy;
            this.radioRepresentante.Location = new System.Drawing.Point(173, 5);
            this.radioRepresentante.Name = "radioRepresentante";
            this.radioRepresentante.Size = new System.Drawing.Size(114, 17);
            this.radioRepresentante.TabIndex = 36;
            this.radioRepresentante.Text = "Representantes";
            this.radioRepresentante.UseVisualStyleBackColor = true;
            this.radioRepresentante.Click += new System.EventHandler(this.radioRepresentante_Click);
            // 
            // representantesBindingSource
            // 
            this.representantesBindingSource.DataMember = "dsStatus";
            this.representantesBindingSource.DataSource = this.ds;
            // 
            // grid32
            // 
            this.grid32.AllowUserToAddRows = false;
            this.grid32.AllowUserToDeleteRows = false;
            this.grid32.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid32.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid32.AutoGenerateColumns = false;
            this.grid32.BackgroundColor = System.Drawing.Color.White;
            this.grid32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid32.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid32.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid32.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.statusDataGridViewCheckBoxColumn,
            this.idDataGridViewTextBoxColumn});
            this.grid32.DataSource = this.representantesBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid32.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid32.Enabled = false;
            this.grid32.EnableHeadersVisualStyles = false;
            this.grid32.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid32.Location = new System.Drawing.Point(8, 224);
            this.grid32.Name = "grid32";
            this.grid32.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid32.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid32.RowHeadersWidth = 23;
            this.grid32.Size = new System.Drawing.Size(392, 78);
            this.grid32.TabIndex = 71;
            this.grid32.texto_maiusculo = true;
            this.grid32.Visible = false;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Representante";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // statusDataGridViewCheckBoxColumn
            // 
            this.statusDataGridViewCheckBoxColumn.DataPropertyName = "status";
            this.statusDataGridViewCheckBoxColumn.HeaderText = "Sel.";
            this.statusDataGridViewCheckBoxColumn.Name = "statusDataGridViewCheckBoxColumn";
            this.statusDataGridViewCheckBoxColumn.Width = 50;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // Fi_27_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 505);
            this.Controls.Add(this.panelColunas);
            this.Controls.Add(this.panelAgentes);
            this.Controls.Add(this.grid32);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.btnColunas);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.listVendedores);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "Fi_27_00";
            this.Shown += new System.EventHandler(this.Fi_27_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnRemove, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.listVendedores, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.btnColunas, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.panel10, 0);
            this.Controls.SetChildIndex(this.grid32, 0);
            this.Controls.SetChildIndex(this.panelAgentes, 0);
            this.Controls.SetChildIndex(this.panelColunas, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendedoresBindingSource)).EndInit();
            this.panelAgentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechaPainel)).EndInit();
            this.panelColunas.ResumeLayout(false);
            this.panelColunas.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechaColunas)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.representantesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.representantesBindingSource.DataMember = "dsStatus";
            this.vendedoresBindingSource.DataMember = "dsVendedor";
        }

        private System.Windows.Forms.Panel panel8;
        public System.Windows.Forms.RadioButton radioResumo;
        public System.Windows.Forms.RadioButton radioCompleto;
        private Meus_Controles.Button_2 btnColunas;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.RadioButton radioPagar;
        public System.Windows.Forms.RadioButton radioReceber;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioVencimento;
        private System.Windows.Forms.RadioButton radioEmissao;
        private System.Windows.Forms.RadioButton radioPagamento;
        private System.Windows.Forms.ListBox listVendedores;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.Button_2 btnRemove;
        private Meus_Controles.Button_2 btnAdd;
        private Meus_Controles.Button_2 btnRelatorio;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioVendedor;
        private System.Windows.Forms.RadioButton radioTodos;
        public dataset.dts4 dts4;
        private System.Data.DataSet ds;
        private System.Data.DataTable dsVendedor;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.BindingSource vendedoresBindingSource;
        private System.Windows.Forms.Panel panelAgentes;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox btnFechaPainel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelColunas;
        public System.Windows.Forms.CheckBox ckValorComissao;
        public System.Windows.Forms.CheckBox ckValorParcela;
        public System.Windows.Forms.CheckBox ckVencimento;
        public System.Windows.Forms.CheckBox ckEmissao;
        public System.Windows.Forms.CheckBox ckNomeCliente;
        public System.Windows.Forms.CheckBox ckComplemento;
        public System.Windows.Forms.CheckBox ckNota;
        public System.Windows.Forms.CheckBox ckDataPagto;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox btnFechaColunas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel10;
        public System.Windows.Forms.RadioButton radioAgente;
        public System.Windows.Forms.RadioButton radioRepresentante;
        private System.Data.DataTable dsStatus;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.BindingSource representantesBindingSource;
        private Meus_Controles.Grid3 grid32;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn statusDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
    }
}
