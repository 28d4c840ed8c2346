namespace padrao
{
    partial class Ge_65_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_65_00));
            this.cbVinculo = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dtAtividade = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dtVinculo = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dtTabelaVenda = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dtTransportadora = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dtVendedor = new System.Data.DataTable();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dtPais = new System.Data.DataTable();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dtEstado = new System.Data.DataTable();
            this.dtCidade = new System.Data.DataTable();
            this.dtDepartamento = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtDiversos = new System.Data.DataTable();
            this.cbDepartamento = new System.Windows.Forms.ComboBox();
            this.cbCidade = new System.Windows.Forms.ComboBox();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDataNascimento = new System.Windows.Forms.RadioButton();
            this.rbData = new System.Windows.Forms.RadioButton();
            this.rbVendedor = new System.Windows.Forms.RadioButton();
            this.rbTransportadora = new System.Windows.Forms.RadioButton();
            this.rbTabela = new System.Windows.Forms.RadioButton();
            this.rbPais = new System.Windows.Forms.RadioButton();
            this.rbEstado = new System.Windows.Forms.RadioButton();
            this.rbCidade = new System.Windows.Forms.RadioButton();
            this.rbDepartamento = new System.Windows.Forms.RadioButton();
            this.rbVinculo = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbAgrupaVendedor = new System.Windows.Forms.RadioButton();
            this.rbAgrupaTransp = new System.Windows.Forms.RadioButton();
            this.rbAgrupaTabVenda = new System.Windows.Forms.RadioButton();
            this.rbAgrupaPais = new System.Windows.Forms.RadioButton();
            this.rbAgrupaEstado = new System.Windows.Forms.RadioButton();
            this.rbAgrupaCidade = new System.Windows.Forms.RadioButton();
            this.rbAgrupaDepartamento = new System.Windows.Forms.RadioButton();
            this.rbAgrupaVinculo = new System.Windows.Forms.RadioButton();
            this.rbAgrupaNenhum = new System.Windows.Forms.RadioButton();
            this.cbTabela = new System.Windows.Forms.ComboBox();
            this.cbTransportadora = new System.Windows.Forms.ComboBox();
            this.cbVendedor = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.ckOutrosContatos = new System.Windows.Forms.CheckBox();
            this.ckOutrosEnderecos = new System.Windows.Forms.CheckBox();
            this.pnCPF = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnDtCadastro = new System.Windows.Forms.Panel();
            this.ckSomenteMes = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnVinculo = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pnDepartamento = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pnLocalizacao = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnTabelaVendas = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pnTransportadora = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pnVendedor = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pnOpcoes = new System.Windows.Forms.Panel();
            this.rbPessoaJuridica = new System.Windows.Forms.RadioButton();
            this.rbPessoaFisica = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.btnMostraRel = new Meus_Controles.BotaoGrad2(this.components);
            this.ckFormas = new System.Windows.Forms.CheckBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabelaVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransportadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiversos)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnCPF.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnDtCadastro.SuspendLayout();
            this.pnVinculo.SuspendLayout();
            this.pnDepartamento.SuspendLayout();
            this.pnLocalizacao.SuspendLayout();
            this.pnTabelaVendas.SuspendLayout();
            this.pnTransportadora.SuspendLayout();
            this.pnVendedor.SuspendLayout();
            this.pnOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackColor = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(923, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(892, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(248, 18);
            this.label_Controles.Text = "CLIENTES/FORNECEDORES/DIVERSOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(837, 12);
            this.checkBox_controles.Visible = false;
            // 
            // cbVinculo
            // 
            this.cbVinculo.DataSource = this.dtVinculo;
            this.cbVinculo.DisplayMember = "descricao";
            this.cbVinculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVinculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVinculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVinculo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbVinculo.FormattingEnabled = true;
            this.cbVinculo.Location = new System.Drawing.Point(13, 30);
            this.cbVinculo.Name = "cbVinculo";
            this.cbVinculo.Size = new System.Drawing.Size(295, 21);
            this.cbVinculo.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbVinculo, "A maneira pela qual a pessoa está vinculada a sua empresa");
            this.cbVinculo.ValueMember = "item";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtAtividade,
            this.dtVinculo,
            this.dtTabelaVenda,
            this.dtTransportadora,
            this.dtVendedor,
            this.dtPais,
            this.dtEstado,
            this.dtCidade,
            this.dtDepartamento,
            this.dtDiversos});
            // 
            // dtAtividade
            // 
            this.dtAtividade.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
            this.dtAtividade.TableName = "dtAtividade";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "item";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "descricao";
            // 
            // dtVinculo
            // 
            this.dtVinculo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12});
            this.dtVinculo.TableName = "dtVinculo";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "item";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "descricao";
            // 
            // dtTabelaVenda
            // 
            this.dtTabelaVenda.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21});
            this.dtTabelaVenda.TableName = "dtTabelaVenda";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "tabela";
            this.dataColumn21.DataType = typeof(short);
            // 
            // dtTransportadora
            // 
            this.dtTransportadora.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20});
            this.dtTransportadora.TableName = "dtTransportadora";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "record_id";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "nome";
            // 
            // dtVendedor
            // 
            this.dtVendedor.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn22,
            this.dataColumn23});
            this.dtVendedor.TableName = "dtVendedor";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "numero";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "nome";
            // 
            // dtPais
            // 
            this.dtPais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn40,
            this.dataColumn41});
            this.dtPais.TableName = "dtPais";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "record_id";
            this.dataColumn40.DataType = typeof(int);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "nome";
            // 
            // dtEstado
            // 
            this.dtEstado.TableName = "dtEstado";
            // 
            // dtCidade
            // 
            this.dtCidade.TableName = "dtCidade";
            // 
            // dtDepartamento
            // 
            this.dtDepartamento.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtDepartamento.TableName = "dtDepartamento";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "sequencia";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            // 
            // dtDiversos
            // 
            this.dtDiversos.TableName = "dtDiversos";
            // 
            // cbDepartamento
            // 
            this.cbDepartamento.DataSource = this.dtDepartamento;
            this.cbDepartamento.DisplayMember = "descricao";
            this.cbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDepartamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDepartamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbDepartamento.FormattingEnabled = true;
            this.cbDepartamento.Location = new System.Drawing.Point(13, 30);
            this.cbDepartamento.Name = "cbDepartamento";
            this.cbDepartamento.Size = new System.Drawing.Size(295, 21);
            this.cbDepartamento.TabIndex = 12;
            this.toolTip1.SetToolTip(this.cbDepartamento, "Departamento em que a pessoa está vinculada");
            this.cbDepartamento.ValueMember = "sequencia";
            // 
            // cbCidade
            // 
            this.cbCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCidade.FormattingEnabled = true;
            this.cbCidade.Location = new System.Drawing.Point(64, 55);
            this.cbCidade.Name = "cbCidade";
            this.cbCidade.Size = new System.Drawing.Size(251, 21);
            this.cbCidade.TabIndex = 64;
            this.toolTip1.SetToolTip(this.cbCidade, "Escolha a cidade");
            this.cbCidade.Click += new System.EventHandler(this.cbCidade_Click);
            // 
            // cbEstado
            // 
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEstado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(256, 31);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(59, 21);
            this.cbEstado.TabIndex = 63;
            this.toolTip1.SetToolTip(this.cbEstado, "Escolha o estado");
            this.cbEstado.SelectedIndexChanged += new System.EventHandler(this.cbEstado_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(226, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "UF";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Location = new System.Drawing.Point(8, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 66;
            this.label8.Text = "Cidade";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label12.Location = new System.Drawing.Point(8, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 67;
            this.label12.Text = "País";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cbPais
            // 
            this.cbPais.DataSource = this.dtPais;
            this.cbPais.DisplayMember = "nome";
            this.cbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPais.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(64, 31);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(156, 21);
            this.cbPais.TabIndex = 68;
            this.toolTip1.SetToolTip(this.cbPais, "Escolha o país");
            this.cbPais.ValueMember = "record_id";
            this.cbPais.SelectedIndexChanged += new System.EventHandler(this.cbPais_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rbDataNascimento);
            this.panel1.Controls.Add(this.rbData);
            this.panel1.Controls.Add(this.rbVendedor);
            this.panel1.Controls.Add(this.rbTransportadora);
            this.panel1.Controls.Add(this.rbTabela);
            this.panel1.Controls.Add(this.rbPais);
            this.panel1.Controls.Add(this.rbEstado);
            this.panel1.Controls.Add(this.rbCidade);
            this.panel1.Controls.Add(this.rbDepartamento);
            this.panel1.Controls.Add(this.rbVinculo);
            this.panel1.Controls.Add(this.rbTodos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 165);
            this.panel1.TabIndex = 7;
            // 
            // rbDataNascimento
            // 
            this.rbDataNascimento.AutoSize = true;
            this.rbDataNascimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbDataNascimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDataNascimento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbDataNascimento.Location = new System.Drawing.Point(0, 170);
            this.rbDataNascimento.Name = "rbDataNascimento";
            this.rbDataNascimento.Size = new System.Drawing.Size(225, 17);
            this.rbDataNascimento.TabIndex = 14;
            this.rbDataNascimento.Text = "Data de Nascimento";
            this.rbDataNascimento.UseVisualStyleBackColor = true;
            this.rbDataNascimento.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbDataNascimento.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbData
            // 
            this.rbData.AutoSize = true;
            this.rbData.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbData.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbData.Location = new System.Drawing.Point(0, 153);
            this.rbData.Name = "rbData";
            this.rbData.Size = new System.Drawing.Size(225, 17);
            this.rbData.TabIndex = 13;
            this.rbData.Text = "Data de Cadastro";
            this.rbData.UseVisualStyleBackColor = true;
            this.rbData.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbData.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbVendedor
            // 
            this.rbVendedor.AutoSize = true;
            this.rbVendedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendedor.Location = new System.Drawing.Point(0, 136);
            this.rbVendedor.Name = "rbVendedor";
            this.rbVendedor.Size = new System.Drawing.Size(225, 17);
            this.rbVendedor.TabIndex = 12;
            this.rbVendedor.Text = "Vendedor";
            this.rbVendedor.UseVisualStyleBackColor = true;
            this.rbVendedor.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbVendedor.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbTransportadora
            // 
            this.rbTransportadora.AutoSize = true;
            this.rbTransportadora.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbTransportadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTransportadora.Location = new System.Drawing.Point(0, 119);
            this.rbTransportadora.Name = "rbTransportadora";
            this.rbTransportadora.Size = new System.Drawing.Size(225, 17);
            this.rbTransportadora.TabIndex = 11;
            this.rbTransportadora.Text = "Transportadora";
            this.rbTransportadora.UseVisualStyleBackColor = true;
            this.rbTransportadora.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbTransportadora.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbTabela
            // 
            this.rbTabela.AutoSize = true;
            this.rbTabela.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbTabela.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTabela.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTabela.Location = new System.Drawing.Point(0, 102);
            this.rbTabela.Name = "rbTabela";
            this.rbTabela.Size = new System.Drawing.Size(225, 17);
            this.rbTabela.TabIndex = 10;
            this.rbTabela.Text = "Tabela de Venda";
            this.rbTabela.UseVisualStyleBackColor = true;
            this.rbTabela.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbTabela.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbPais
            // 
            this.rbPais.AutoSize = true;
            this.rbPais.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPais.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPais.Location = new System.Drawing.Point(0, 85);
            this.rbPais.Name = "rbPais";
            this.rbPais.Size = new System.Drawing.Size(225, 17);
            this.rbPais.TabIndex = 9;
            this.rbPais.Text = "País";
            this.rbPais.UseVisualStyleBackColor = true;
            this.rbPais.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbPais.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbEstado
            // 
            this.rbEstado.AutoSize = true;
            this.rbEstado.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEstado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEstado.Location = new System.Drawing.Point(0, 68);
            this.rbEstado.Name = "rbEstado";
            this.rbEstado.Size = new System.Drawing.Size(225, 17);
            this.rbEstado.TabIndex = 8;
            this.rbEstado.Text = "Estado";
            this.rbEstado.UseVisualStyleBackColor = true;
            this.rbEstado.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbEstado.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbCidade
            // 
            this.rbCidade.AutoSize = true;
            this.rbCidade.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCidade.Location = new System.Drawing.Point(0, 51);
            this.rbCidade.Name = "rbCidade";
            this.rbCidade.Size = new System.Drawing.Size(225, 17);
            this.rbCidade.TabIndex = 7;
            this.rbCidade.Text = "Cidade";
            this.rbCidade.UseVisualStyleBackColor = true;
            this.rbCidade.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbCidade.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbDepartamento
            // 
            this.rbDepartamento.AutoSize = true;
            this.rbDepartamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbDepartamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDepartamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbDepartamento.Location = new System.Drawing.Point(0, 34);
            this.rbDepartamento.Name = "rbDepartamento";
            this.rbDepartamento.Size = new System.Drawing.Size(225, 17);
            this.rbDepartamento.TabIndex = 0;
            this.rbDepartamento.Text = "Por Departamento";
            this.rbDepartamento.UseVisualStyleBackColor = true;
            this.rbDepartamento.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbDepartamento.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbVinculo
            // 
            this.rbVinculo.AutoSize = true;
            this.rbVinculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbVinculo.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.rbVinculo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.rbVinculo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Blue;
            this.rbVinculo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.rbVinculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVinculo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVinculo.Location = new System.Drawing.Point(0, 17);
            this.rbVinculo.Name = "rbVinculo";
            this.rbVinculo.Size = new System.Drawing.Size(225, 17);
            this.rbVinculo.TabIndex = 6;
            this.rbVinculo.Text = "Por Vínculo";
            this.rbVinculo.UseVisualStyleBackColor = true;
            this.rbVinculo.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbVinculo.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodos.Location = new System.Drawing.Point(0, 0);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(225, 17);
            this.rbTodos.TabIndex = 1;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.rbAgrupaVendedor);
            this.panel2.Controls.Add(this.rbAgrupaTransp);
            this.panel2.Controls.Add(this.rbAgrupaTabVenda);
            this.panel2.Controls.Add(this.rbAgrupaPais);
            this.panel2.Controls.Add(this.rbAgrupaEstado);
            this.panel2.Controls.Add(this.rbAgrupaCidade);
            this.panel2.Controls.Add(this.rbAgrupaDepartamento);
            this.panel2.Controls.Add(this.rbAgrupaVinculo);
            this.panel2.Controls.Add(this.rbAgrupaNenhum);
            this.panel2.Location = new System.Drawing.Point(8, 256);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(242, 125);
            this.panel2.TabIndex = 6;
            // 
            // rbAgrupaVendedor
            // 
            this.rbAgrupaVendedor.AutoSize = true;
            this.rbAgrupaVendedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaVendedor.Location = new System.Drawing.Point(0, 136);
            this.rbAgrupaVendedor.Name = "rbAgrupaVendedor";
            this.rbAgrupaVendedor.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaVendedor.TabIndex = 12;
            this.rbAgrupaVendedor.Text = "Vendedor";
            this.rbAgrupaVendedor.UseVisualStyleBackColor = true;
            this.rbAgrupaVendedor.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaVendedor.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaTransp
            // 
            this.rbAgrupaTransp.AutoSize = true;
            this.rbAgrupaTransp.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaTransp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaTransp.Location = new System.Drawing.Point(0, 119);
            this.rbAgrupaTransp.Name = "rbAgrupaTransp";
            this.rbAgrupaTransp.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaTransp.TabIndex = 11;
            this.rbAgrupaTransp.Text = "Transportadora";
            this.rbAgrupaTransp.UseVisualStyleBackColor = true;
            this.rbAgrupaTransp.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaTransp.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaTabVenda
            // 
            this.rbAgrupaTabVenda.AutoSize = true;
            this.rbAgrupaTabVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaTabVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaTabVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaTabVenda.Location = new System.Drawing.Point(0, 102);
            this.rbAgrupaTabVenda.Name = "rbAgrupaTabVenda";
            this.rbAgrupaTabVenda.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaTabVenda.TabIndex = 10;
            this.rbAgrupaTabVenda.Text = "Tabela de Venda";
            this.rbAgrupaTabVenda.UseVisualStyleBackColor = true;
            this.rbAgrupaTabVenda.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaTabVenda.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaPais
            // 
            this.rbAgrupaPais.AutoSize = true;
            this.rbAgrupaPais.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaPais.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaPais.Location = new System.Drawing.Point(0, 85);
            this.rbAgrupaPais.Name = "rbAgrupaPais";
            this.rbAgrupaPais.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaPais.TabIndex = 9;
            this.rbAgrupaPais.Text = "País";
            this.rbAgrupaPais.UseVisualStyleBackColor = true;
            this.rbAgrupaPais.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaPais.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaEstado
            // 
            this.rbAgrupaEstado.AutoSize = true;
            this.rbAgrupaEstado.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaEstado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaEstado.Location = new System.Drawing.Point(0, 68);
            this.rbAgrupaEstado.Name = "rbAgrupaEstado";
            this.rbAgrupaEstado.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaEstado.TabIndex = 8;
            this.rbAgrupaEstado.Text = "Estado";
            this.rbAgrupaEstado.UseVisualStyleBackColor = true;
            this.rbAgrupaEstado.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaEstado.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaCidade
            // 
            this.rbAgrupaCidade.AutoSize = true;
            this.rbAgrupaCidade.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaCidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaCidade.Location = new System.Drawing.Point(0, 51);
            this.rbAgrupaCidade.Name = "rbAgrupaCidade";
            this.rbAgrupaCidade.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaCidade.TabIndex = 7;
            this.rbAgrupaCidade.Text = "Cidade";
            this.rbAgrupaCidade.UseVisualStyleBackColor = true;
            this.rbAgrupaCidade.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaCidade.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaDepartamento
            // 
            this.rbAgrupaDepartamento.AutoSize = true;
            this.rbAgrupaDepartamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaDepartamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaDepartamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaDepartamento.Location = new System.Drawing.Point(0, 34);
            this.rbAgrupaDepartamento.Name = "rbAgrupaDepartamento";
            this.rbAgrupaDepartamento.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaDepartamento.TabIndex = 0;
            this.rbAgrupaDepartamento.Text = "Por Departamento";
            this.rbAgrupaDepartamento.UseVisualStyleBackColor = true;
            this.rbAgrupaDepartamento.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaDepartamento.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaVinculo
            // 
            this.rbAgrupaVinculo.AutoSize = true;
            this.rbAgrupaVinculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaVinculo.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.rbAgrupaVinculo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.rbAgrupaVinculo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Blue;
            this.rbAgrupaVinculo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.rbAgrupaVinculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaVinculo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgrupaVinculo.Location = new System.Drawing.Point(0, 17);
            this.rbAgrupaVinculo.Name = "rbAgrupaVinculo";
            this.rbAgrupaVinculo.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaVinculo.TabIndex = 6;
            this.rbAgrupaVinculo.Text = "Por Vínculo";
            this.rbAgrupaVinculo.UseVisualStyleBackColor = true;
            this.rbAgrupaVinculo.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaVinculo.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // rbAgrupaNenhum
            // 
            this.rbAgrupaNenhum.AutoSize = true;
            this.rbAgrupaNenhum.Checked = true;
            this.rbAgrupaNenhum.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAgrupaNenhum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgrupaNenhum.ForeColor = System.Drawing.Color.Maroon;
            this.rbAgrupaNenhum.Location = new System.Drawing.Point(0, 0);
            this.rbAgrupaNenhum.Name = "rbAgrupaNenhum";
            this.rbAgrupaNenhum.Size = new System.Drawing.Size(225, 17);
            this.rbAgrupaNenhum.TabIndex = 1;
            this.rbAgrupaNenhum.TabStop = true;
            this.rbAgrupaNenhum.Text = "Nenhum";
            this.rbAgrupaNenhum.UseVisualStyleBackColor = true;
            this.rbAgrupaNenhum.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbAgrupaNenhum.Click += new System.EventHandler(this.rbAgrupaNenhum_Click);
            // 
            // cbTabela
            // 
            this.cbTabela.DataSource = this.dtTabelaVenda;
            this.cbTabela.DisplayMember = "tabela";
            this.cbTabela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTabela.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTabela.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTabela.FormattingEnabled = true;
            this.cbTabela.Location = new System.Drawing.Point(13, 30);
            this.cbTabela.Name = "cbTabela";
            this.cbTabela.Size = new System.Drawing.Size(295, 21);
            this.cbTabela.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbTabela, "Selecione a tabela vinculada a um cliente");
            this.cbTabela.ValueMember = "tabela";
            // 
            // cbTransportadora
            // 
            this.cbTransportadora.DataSource = this.dtTransportadora;
            this.cbTransportadora.DisplayMember = "nome";
            this.cbTransportadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransportadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTransportadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTransportadora.FormattingEnabled = true;
            this.cbTransportadora.Location = new System.Drawing.Point(13, 30);
            this.cbTransportadora.Name = "cbTransportadora";
            this.cbTransportadora.Size = new System.Drawing.Size(295, 21);
            this.cbTransportadora.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbTransportadora, "Selecione a transportadora vinculada a um cliente");
            this.cbTransportadora.ValueMember = "record_id";
            // 
            // cbVendedor
            // 
            this.cbVendedor.DataSource = this.dtVendedor;
            this.cbVendedor.DisplayMember = "nome";
            this.cbVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbVendedor.FormattingEnabled = true;
            this.cbVendedor.Location = new System.Drawing.Point(13, 30);
            this.cbVendedor.Name = "cbVendedor";
            this.cbVendedor.Size = new System.Drawing.Size(295, 21);
            this.cbVendedor.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbVendedor, "Selecione o vendedor vinculado ao cliente");
            this.cbVendedor.ValueMember = "numero";
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.Navy;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação...";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(172, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Fim";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(172, 46);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(107, 20);
            this.dtFim.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(61, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Início";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(63, 46);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(103, 20);
            this.dtInicio.TabIndex = 4;
            // 
            // ckOutrosContatos
            // 
            this.ckOutrosContatos.AutoSize = true;
            this.ckOutrosContatos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOutrosContatos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckOutrosContatos.Location = new System.Drawing.Point(12, 54);
            this.ckOutrosContatos.Name = "ckOutrosContatos";
            this.ckOutrosContatos.Size = new System.Drawing.Size(166, 17);
            this.ckOutrosContatos.TabIndex = 1;
            this.ckOutrosContatos.Text = "Mostrar Outros Contatos";
            this.ckOutrosContatos.UseVisualStyleBackColor = true;
            this.ckOutrosContatos.CheckedChanged += new System.EventHandler(this.ckOutrosEnderecos_CheckedChanged);
            // 
            // ckOutrosEnderecos
            // 
            this.ckOutrosEnderecos.AutoSize = true;
            this.ckOutrosEnderecos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOutrosEnderecos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckOutrosEnderecos.Location = new System.Drawing.Point(12, 31);
            this.ckOutrosEnderecos.Name = "ckOutrosEnderecos";
            this.ckOutrosEnderecos.Size = new System.Drawing.Size(174, 17);
            this.ckOutrosEnderecos.TabIndex = 0;
            this.ckOutrosEnderecos.Text = "Mostrar Outros Endereços";
            this.ckOutrosEnderecos.UseVisualStyleBackColor = true;
            this.ckOutrosEnderecos.CheckedChanged += new System.EventHandler(this.ckOutrosEnderecos_CheckedChanged);
            // 
            // pnCPF
            // 
            this.pnCPF.BackColor = System.Drawing.Color.Gainsboro;
            this.pnCPF.Controls.Add(this.panel1);
            this.pnCPF.Controls.Add(this.label4);
            this.pnCPF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnCPF.Location = new System.Drawing.Point(8, 42);
            this.pnCPF.Name = "pnCPF";
            this.pnCPF.Size = new System.Drawing.Size(242, 186);
            this.pnCPF.TabIndex = 79;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(242, 21);
            this.label4.TabIndex = 20;
            this.label4.Text = "Escolha um Filtro";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.label3);
            this.panel3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel3.Location = new System.Drawing.Point(8, 234);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(242, 147);
            this.panel3.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 21);
            this.label3.TabIndex = 20;
            this.label3.Text = "Agrupar Por";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnDtCadastro
            // 
            this.pnDtCadastro.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDtCadastro.Controls.Add(this.ckSomenteMes);
            this.pnDtCadastro.Controls.Add(this.label2);
            this.pnDtCadastro.Controls.Add(this.label5);
            this.pnDtCadastro.Controls.Add(this.dtFim);
            this.pnDtCadastro.Controls.Add(this.label1);
            this.pnDtCadastro.Controls.Add(this.dtInicio);
            this.pnDtCadastro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnDtCadastro.Location = new System.Drawing.Point(256, 44);
            this.pnDtCadastro.Name = "pnDtCadastro";
            this.pnDtCadastro.Size = new System.Drawing.Size(333, 70);
            this.pnDtCadastro.TabIndex = 81;
            // 
            // ckSomenteMes
            // 
            this.ckSomenteMes.AutoSize = true;
            this.ckSomenteMes.BackColor = System.Drawing.Color.RoyalBlue;
            this.ckSomenteMes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSomenteMes.ForeColor = System.Drawing.Color.White;
            this.ckSomenteMes.Location = new System.Drawing.Point(156, 2);
            this.ckSomenteMes.Name = "ckSomenteMes";
            this.ckSomenteMes.Size = new System.Drawing.Size(147, 17);
            this.ckSomenteMes.TabIndex = 249;
            this.ckSomenteMes.Text = "Mês(Aniversariantes)";
            this.ckSomenteMes.UseVisualStyleBackColor = false;
            this.ckSomenteMes.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(333, 21);
            this.label5.TabIndex = 20;
            this.label5.Text = "Data de Cadastro";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnVinculo
            // 
            this.pnVinculo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnVinculo.Controls.Add(this.cbVinculo);
            this.pnVinculo.Controls.Add(this.label7);
            this.pnVinculo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnVinculo.Location = new System.Drawing.Point(594, 46);
            this.pnVinculo.Name = "pnVinculo";
            this.pnVinculo.Size = new System.Drawing.Size(321, 63);
            this.pnVinculo.TabIndex = 82;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(321, 21);
            this.label7.TabIndex = 20;
            this.label7.Text = "Vínculo  na Empresa";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnDepartamento
            // 
            this.pnDepartamento.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDepartamento.Controls.Add(this.cbDepartamento);
            this.pnDepartamento.Controls.Add(this.label9);
            this.pnDepartamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnDepartamento.Location = new System.Drawing.Point(594, 115);
            this.pnDepartamento.Name = "pnDepartamento";
            this.pnDepartamento.Size = new System.Drawing.Size(321, 59);
            this.pnDepartamento.TabIndex = 83;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(321, 21);
            this.label9.TabIndex = 20;
            this.label9.Text = "Departamento da Empresa";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLocalizacao
            // 
            this.pnLocalizacao.BackColor = System.Drawing.Color.Gainsboro;
            this.pnLocalizacao.Controls.Add(this.cbPais);
            this.pnLocalizacao.Controls.Add(this.label8);
            this.pnLocalizacao.Controls.Add(this.label10);
            this.pnLocalizacao.Controls.Add(this.label6);
            this.pnLocalizacao.Controls.Add(this.label12);
            this.pnLocalizacao.Controls.Add(this.cbEstado);
            this.pnLocalizacao.Controls.Add(this.cbCidade);
            this.pnLocalizacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnLocalizacao.Location = new System.Drawing.Point(256, 120);
            this.pnLocalizacao.Name = "pnLocalizacao";
            this.pnLocalizacao.Size = new System.Drawing.Size(333, 87);
            this.pnLocalizacao.TabIndex = 84;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(333, 21);
            this.label10.TabIndex = 20;
            this.label10.Text = "Localização da Empresa";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTabelaVendas
            // 
            this.pnTabelaVendas.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTabelaVendas.Controls.Add(this.cbTabela);
            this.pnTabelaVendas.Controls.Add(this.label11);
            this.pnTabelaVendas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnTabelaVendas.Location = new System.Drawing.Point(594, 184);
            this.pnTabelaVendas.Name = "pnTabelaVendas";
            this.pnTabelaVendas.Size = new System.Drawing.Size(321, 59);
            this.pnTabelaVendas.TabIndex = 85;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DodgerBlue;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(321, 21);
            this.label11.TabIndex = 20;
            this.label11.Text = "Tabela de Vendas";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTransportadora
            // 
            this.pnTransportadora.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTransportadora.Controls.Add(this.cbTransportadora);
            this.pnTransportadora.Controls.Add(this.label14);
            this.pnTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnTransportadora.Location = new System.Drawing.Point(594, 253);
            this.pnTransportadora.Name = "pnTransportadora";
            this.pnTransportadora.Size = new System.Drawing.Size(321, 59);
            this.pnTransportadora.TabIndex = 87;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(321, 21);
            this.label14.TabIndex = 20;
            this.label14.Text = "Transportadora";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnVendedor
            // 
            this.pnVendedor.BackColor = System.Drawing.Color.Gainsboro;
            this.pnVendedor.Controls.Add(this.cbVendedor);
            this.pnVendedor.Controls.Add(this.label15);
            this.pnVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnVendedor.Location = new System.Drawing.Point(594, 322);
            this.pnVendedor.Name = "pnVendedor";
            this.pnVendedor.Size = new System.Drawing.Size(321, 59);
            this.pnVendedor.TabIndex = 88;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(321, 21);
            this.label15.TabIndex = 20;
            this.label15.Text = "Vendedor";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnOpcoes
            // 
            this.pnOpcoes.BackColor = System.Drawing.Color.Gainsboro;
            this.pnOpcoes.Controls.Add(this.ckFormas);
            this.pnOpcoes.Controls.Add(this.rbPessoaJuridica);
            this.pnOpcoes.Controls.Add(this.rbPessoaFisica);
            this.pnOpcoes.Controls.Add(this.ckOutrosContatos);
            this.pnOpcoes.Controls.Add(this.label16);
            this.pnOpcoes.Controls.Add(this.ckOutrosEnderecos);
            this.pnOpcoes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnOpcoes.Location = new System.Drawing.Point(259, 213);
            this.pnOpcoes.Name = "pnOpcoes";
            this.pnOpcoes.Size = new System.Drawing.Size(330, 145);
            this.pnOpcoes.TabIndex = 89;
            // 
            // rbPessoaJuridica
            // 
            this.rbPessoaJuridica.AutoSize = true;
            this.rbPessoaJuridica.Checked = true;
            this.rbPessoaJuridica.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPessoaJuridica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPessoaJuridica.Location = new System.Drawing.Point(169, 109);
            this.rbPessoaJuridica.Name = "rbPessoaJuridica";
            this.rbPessoaJuridica.Size = new System.Drawing.Size(126, 17);
            this.rbPessoaJuridica.TabIndex = 252;
            this.rbPessoaJuridica.TabStop = true;
            this.rbPessoaJuridica.Text = "Pessoa Jurídica";
            this.rbPessoaJuridica.UseVisualStyleBackColor = true;
            // 
            // rbPessoaFisica
            // 
            this.rbPessoaFisica.AutoSize = true;
            this.rbPessoaFisica.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPessoaFisica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPessoaFisica.Location = new System.Drawing.Point(31, 109);
            this.rbPessoaFisica.Name = "rbPessoaFisica";
            this.rbPessoaFisica.Size = new System.Drawing.Size(113, 17);
            this.rbPessoaFisica.TabIndex = 251;
            this.rbPessoaFisica.Text = "Pessoa Física";
            this.rbPessoaFisica.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.DodgerBlue;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(330, 21);
            this.label16.TabIndex = 20;
            this.label16.Text = "Opções";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMostraRel
            // 
            this.btnMostraRel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMostraRel.BackgroundImage")));
            this.btnMostraRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMostraRel.CorClique = System.Drawing.Color.LightYellow;
            this.btnMostraRel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnMostraRel.CorFocus = System.Drawing.Color.Bisque;
            this.btnMostraRel.CorHover = System.Drawing.Color.LightCoral;
            this.btnMostraRel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnMostraRel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnMostraRel.Degrade = true;
            this.btnMostraRel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostraRel.ForeColor = System.Drawing.Color.White;
            this.btnMostraRel.Image = ((System.Drawing.Image)(resources.GetObject("btnMostraRel.Image")));
            this.btnMostraRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostraRel.Location = new System.Drawing.Point(340, 366);
            this.btnMostraRel.Name = "btnMostraRel";
            this.btnMostraRel.Size = new System.Drawing.Size(166, 43);
            this.btnMostraRel.TabIndex = 248;
            this.btnMostraRel.Text = "Imprimir Relatório";
            this.btnMostraRel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMostraRel.UseVisualStyleBackColor = true;
            this.btnMostraRel.Click += new System.EventHandler(this.btnMostraRel_Click);
            // 
            // ckFormas
            // 
            this.ckFormas.AutoSize = true;
            this.ckFormas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFormas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckFormas.Location = new System.Drawing.Point(12, 77);
            this.ckFormas.Name = "ckFormas";
            this.ckFormas.Size = new System.Drawing.Size(115, 17);
            this.ckFormas.TabIndex = 253;
            this.ckFormas.Text = "Mostrar Formas";
            this.ckFormas.UseVisualStyleBackColor = true;
            this.ckFormas.CheckedChanged += new System.EventHandler(this.ckFormas_CheckedChanged);
            // 
            // Ge_65_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(923, 420);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnMostraRel);
            this.Controls.Add(this.pnOpcoes);
            this.Controls.Add(this.pnVendedor);
            this.Controls.Add(this.pnTransportadora);
            this.Controls.Add(this.pnTabelaVendas);
            this.Controls.Add(this.pnLocalizacao);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnDepartamento);
            this.Controls.Add(this.pnVinculo);
            this.Controls.Add(this.pnDtCadastro);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnCPF);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_65_00";
            this.Controls.SetChildIndex(this.pnCPF, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.pnDtCadastro, 0);
            this.Controls.SetChildIndex(this.pnVinculo, 0);
            this.Controls.SetChildIndex(this.pnDepartamento, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pnLocalizacao, 0);
            this.Controls.SetChildIndex(this.pnTabelaVendas, 0);
            this.Controls.SetChildIndex(this.pnTransportadora, 0);
            this.Controls.SetChildIndex(this.pnVendedor, 0);
            this.Controls.SetChildIndex(this.pnOpcoes, 0);
            this.Controls.SetChildIndex(this.btnMostraRel, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabelaVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransportadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiversos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnCPF.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnDtCadastro.ResumeLayout(false);
            this.pnDtCadastro.PerformLayout();
            this.pnVinculo.ResumeLayout(false);
            this.pnDepartamento.ResumeLayout(false);
            this.pnLocalizacao.ResumeLayout(false);
            this.pnLocalizacao.PerformLayout();
            this.pnTabelaVendas.ResumeLayout(false);
            this.pnTransportadora.ResumeLayout(false);
            this.pnVendedor.ResumeLayout(false);
            this.pnOpcoes.ResumeLayout(false);
            this.pnOpcoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbVinculo;
        private System.Windows.Forms.ComboBox cbDepartamento;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtAtividade;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataTable dtVinculo;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataTable dtTabelaVenda;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataTable dtTransportadora;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataTable dtVendedor;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataTable dtPais;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataTable dtEstado;
        private System.Data.DataTable dtCidade;
        private System.Data.DataTable dtDepartamento;
        public System.Windows.Forms.ComboBox cbCidade;
        public System.Windows.Forms.ComboBox cbEstado;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox cbPais;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataTable dtDiversos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbAgrupaVendedor;
        private System.Windows.Forms.RadioButton rbAgrupaTransp;
        private System.Windows.Forms.RadioButton rbAgrupaTabVenda;
        private System.Windows.Forms.RadioButton rbAgrupaPais;
        private System.Windows.Forms.RadioButton rbAgrupaEstado;
        private System.Windows.Forms.RadioButton rbAgrupaCidade;
        private System.Windows.Forms.RadioButton rbAgrupaDepartamento;
        private System.Windows.Forms.RadioButton rbAgrupaVinculo;
        private System.Windows.Forms.RadioButton rbAgrupaNenhum;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbVendedor;
        private System.Windows.Forms.RadioButton rbTransportadora;
        private System.Windows.Forms.RadioButton rbTabela;
        private System.Windows.Forms.RadioButton rbPais;
        private System.Windows.Forms.RadioButton rbEstado;
        private System.Windows.Forms.RadioButton rbCidade;
        private System.Windows.Forms.RadioButton rbDepartamento;
        private System.Windows.Forms.RadioButton rbVinculo;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.ComboBox cbTabela;
        private System.Windows.Forms.ComboBox cbTransportadora;
        private System.Windows.Forms.ComboBox cbVendedor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rbData;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.CheckBox ckOutrosContatos;
        private System.Windows.Forms.CheckBox ckOutrosEnderecos;
        public System.Windows.Forms.Panel pnCPF;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Panel pnDtCadastro;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel pnVinculo;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Panel pnDepartamento;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Panel pnLocalizacao;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Panel pnTabelaVendas;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Panel pnTransportadora;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Panel pnVendedor;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Panel pnOpcoes;
        private System.Windows.Forms.Label label16;
        private Meus_Controles.BotaoGrad2 btnMostraRel;
        private System.Windows.Forms.RadioButton rbPessoaJuridica;
        private System.Windows.Forms.RadioButton rbPessoaFisica;
        private System.Windows.Forms.RadioButton rbDataNascimento;
        private System.Windows.Forms.CheckBox ckSomenteMes;
        private System.Windows.Forms.CheckBox ckFormas;
    }
}
