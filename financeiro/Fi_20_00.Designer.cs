namespace financeiro
{
    partial class Fi_20_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_20_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label_nome = new System.Windows.Forms.Label();
            this.label_cpf_cnpj = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.arquivo_retorno = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label_nro_remessa = new System.Windows.Forms.Label();
            this.arquivo_retornobindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid31 = new Meus_Controles.Grid3();
            this.baixarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.acrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorpagoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTitulo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nosso_numero = new System.Windows.Forms.DataGridViewButtonColumn();
            this.complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ocorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baixado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.titulo_localizado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pode_baixar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.estornado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.retorno_erro = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarifa_cobranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dts2 = new dataset.dts2();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_total_valor = new Meus_Controles.TextBox_global();
            this.txt_total_pago = new Meus_Controles.TextBox_global();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_selecionarTodos = new System.Windows.Forms.CheckBox();
            this.txt_titulos_selecionados = new Meus_Controles.TextBox_global();
            this.label12 = new System.Windows.Forms.Label();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.dts1 = new dataset.dts1();
            this.panel_baixa = new System.Windows.Forms.Panel();
            this.btn_concluir = new Meus_Controles.BotaoGrad2(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_complemento = new Meus_Controles.TextBox_global();
            this.label15 = new System.Windows.Forms.Label();
            this.comboconta = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_nome_banco = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.sispagBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rbNossoNumero = new System.Windows.Forms.RadioButton();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOcorrencia = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblNomeArquivo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblCarteira = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.painelGradiente1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.btn_filtrar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnRegistrar = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_baixar = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arquivo_retorno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arquivo_retornobindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.panel_baixa.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sispagBindingSource)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(925, 34);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(856, 1);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(278, 18);
            this.label_Controles.Text = "SISCOB - ARQUIVO RETORNO (COBRANÇA)";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(801, 10);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(142, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 55;
            this.label2.Text = "NOME";
            // 
            // label_nome
            // 
            this.label_nome.AutoSize = true;
            this.label_nome.BackColor = System.Drawing.Color.Transparent;
            this.label_nome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_nome.Location = new System.Drawing.Point(142, 32);
            this.label_nome.Name = "label_nome";
            this.label_nome.Size = new System.Drawing.Size(44, 13);
            this.label_nome.TabIndex = 57;
            this.label_nome.Text = "NOME ";
            // 
            // label_cpf_cnpj
            // 
            this.label_cpf_cnpj.AutoSize = true;
            this.label_cpf_cnpj.BackColor = System.Drawing.Color.Transparent;
            this.label_cpf_cnpj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cpf_cnpj.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_cpf_cnpj.Location = new System.Drawing.Point(3, 32);
            this.label_cpf_cnpj.Name = "label_cpf_cnpj";
            this.label_cpf_cnpj.Size = new System.Drawing.Size(68, 13);
            this.label_cpf_cnpj.TabIndex = 56;
            this.label_cpf_cnpj.Text = "CPF/CNPJ:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 14);
            this.label1.TabIndex = 54;
            this.label1.Text = "CPF/CNPJ:";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.arquivo_retorno});
            // 
            // arquivo_retorno
            // 
            this.arquivo_retorno.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn4,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23});
            this.arquivo_retorno.TableName = "arquivo_retorno";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "nome";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "vencimento";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "valor";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "baixar";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ocorrencia";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "desconto";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "acrescimo";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "valor_pago";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "valor_liquido";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "baixado";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "titulo_localizado";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "titulo";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "pode_baixar";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "banco";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "agencia";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "conta";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "pendente";
            this.dataColumn17.DataType = typeof(bool);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "retorno_erro";
            this.dataColumn18.DataType = typeof(bool);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "nosso_numero";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "estornado";
            this.dataColumn20.DataType = typeof(bool);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "complemento";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "record_id";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "tarifa_cobranca";
            this.dataColumn23.DataType = typeof(double);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label_nro_remessa
            // 
            this.label_nro_remessa.BackColor = System.Drawing.Color.Transparent;
            this.label_nro_remessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nro_remessa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_nro_remessa.Location = new System.Drawing.Point(3, 18);
            this.label_nro_remessa.Name = "label_nro_remessa";
            this.label_nro_remessa.Size = new System.Drawing.Size(89, 33);
            this.label_nro_remessa.TabIndex = 61;
            this.label_nro_remessa.Text = "0";
            this.label_nro_remessa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arquivo_retornobindingSource
            // 
            this.arquivo_retornobindingSource.DataMember = "arquivo_retorno";
            this.arquivo_retornobindingSource.DataSource = this.ds;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.baixarDataGridViewCheckBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.acrescimo,
            this.desconto,
            this.valorpagoDataGridViewTextBoxColumn,
            this.ColTitulo,
            this.nosso_numero,
            this.complemento,
            this.ocorrencia,
            this.baixado,
            this.titulo_localizado,
            this.pode_baixar,
            this.estornado,
            this.retorno_erro,
            this.record_id,
            this.tarifa_cobranca});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.arquivo_retornobindingSource;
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
            this.grid31.Location = new System.Drawing.Point(12, 180);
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
            this.grid31.Size = new System.Drawing.Size(908, 209);
            this.grid31.TabIndex = 62;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid31_ColumnHeaderMouseClick);
            this.grid31.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grid31_Scroll);
            // 
            // baixarDataGridViewCheckBoxColumn
            // 
            this.baixarDataGridViewCheckBoxColumn.DataPropertyName = "baixar";
            this.baixarDataGridViewCheckBoxColumn.HeaderText = "";
            this.baixarDataGridViewCheckBoxColumn.Name = "baixarDataGridViewCheckBoxColumn";
            this.baixarDataGridViewCheckBoxColumn.Width = 30;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 220;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Width = 80;
            // 
            // acrescimo
            // 
            this.acrescimo.DataPropertyName = "acrescimo";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.acrescimo.DefaultCellStyle = dataGridViewCellStyle6;
            this.acrescimo.HeaderText = "Juros";
            this.acrescimo.Name = "acrescimo";
            this.acrescimo.ReadOnly = true;
            this.acrescimo.Width = 80;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.desconto.DefaultCellStyle = dataGridViewCellStyle7;
            this.desconto.HeaderText = "Desc.";
            this.desconto.Name = "desconto";
            this.desconto.ReadOnly = true;
            this.desconto.Width = 80;
            // 
            // valorpagoDataGridViewTextBoxColumn
            // 
            this.valorpagoDataGridViewTextBoxColumn.DataPropertyName = "valor_pago";
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.valorpagoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.valorpagoDataGridViewTextBoxColumn.HeaderText = "Vlr. Recebido";
            this.valorpagoDataGridViewTextBoxColumn.Name = "valorpagoDataGridViewTextBoxColumn";
            this.valorpagoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ColTitulo
            // 
            this.ColTitulo.DataPropertyName = "titulo";
            this.ColTitulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColTitulo.HeaderText = "Título";
            this.ColTitulo.Name = "ColTitulo";
            this.ColTitulo.ReadOnly = true;
            this.ColTitulo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTitulo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nosso_numero
            // 
            this.nosso_numero.DataPropertyName = "nosso_numero";
            this.nosso_numero.FillWeight = 200F;
            this.nosso_numero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nosso_numero.HeaderText = "N. N.";
            this.nosso_numero.Name = "nosso_numero";
            this.nosso_numero.ReadOnly = true;
            this.nosso_numero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nosso_numero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.nosso_numero.Width = 200;
            // 
            // complemento
            // 
            this.complemento.DataPropertyName = "complemento";
            this.complemento.FillWeight = 200F;
            this.complemento.HeaderText = "Complemento";
            this.complemento.Name = "complemento";
            this.complemento.ReadOnly = true;
            this.complemento.Width = 200;
            // 
            // ocorrencia
            // 
            this.ocorrencia.DataPropertyName = "ocorrencia";
            this.ocorrencia.HeaderText = "Ocorrência";
            this.ocorrencia.Name = "ocorrencia";
            this.ocorrencia.ReadOnly = true;
            this.ocorrencia.Width = 300;
            // 
            // baixado
            // 
            this.baixado.DataPropertyName = "baixado";
            this.baixado.HeaderText = "baixado";
            this.baixado.Name = "baixado";
            this.baixado.Visible = false;
            // 
            // titulo_localizado
            // 
            this.titulo_localizado.DataPropertyName = "titulo_localizado";
            this.titulo_localizado.HeaderText = "titulo_localizado";
            this.titulo_localizado.Name = "titulo_localizado";
            this.titulo_localizado.Visible = false;
            // 
            // pode_baixar
            // 
            this.pode_baixar.DataPropertyName = "pode_baixar";
            this.pode_baixar.HeaderText = "pode_baixar";
            this.pode_baixar.Name = "pode_baixar";
            this.pode_baixar.Visible = false;
            // 
            // estornado
            // 
            this.estornado.DataPropertyName = "estornado";
            this.estornado.HeaderText = "estornado";
            this.estornado.Name = "estornado";
            this.estornado.ReadOnly = true;
            this.estornado.Visible = false;
            // 
            // retorno_erro
            // 
            this.retorno_erro.DataPropertyName = "retorno_erro";
            this.retorno_erro.HeaderText = "retorno_erro";
            this.retorno_erro.Name = "retorno_erro";
            this.retorno_erro.Visible = false;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // tarifa_cobranca
            // 
            this.tarifa_cobranca.DataPropertyName = "tarifa_cobranca";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.tarifa_cobranca.DefaultCellStyle = dataGridViewCellStyle9;
            this.tarifa_cobranca.FillWeight = 130F;
            this.tarifa_cobranca.HeaderText = "Tarifa Banco";
            this.tarifa_cobranca.Name = "tarifa_cobranca";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(269, 406);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 73;
            this.label10.Text = "Total valor:";
            // 
            // txt_total_valor
            // 
            this.txt_total_valor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_total_valor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_total_valor.Enabled = false;
            this.txt_total_valor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_valor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_total_valor.Location = new System.Drawing.Point(354, 404);
            this.txt_total_valor.Name = "txt_total_valor";
            this.txt_total_valor.Size = new System.Drawing.Size(100, 21);
            this.txt_total_valor.TabIndex = 74;
            // 
            // txt_total_pago
            // 
            this.txt_total_pago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_total_pago.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_total_pago.Enabled = false;
            this.txt_total_pago.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_pago.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_total_pago.Location = new System.Drawing.Point(576, 404);
            this.txt_total_pago.Name = "txt_total_pago";
            this.txt_total_pago.Size = new System.Drawing.Size(100, 21);
            this.txt_total_pago.TabIndex = 76;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(466, 406);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "Total valor pago:";
            // 
            // checkBox_selecionarTodos
            // 
            this.checkBox_selecionarTodos.AutoSize = true;
            this.checkBox_selecionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_selecionarTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_selecionarTodos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_selecionarTodos.Location = new System.Drawing.Point(12, 157);
            this.checkBox_selecionarTodos.Name = "checkBox_selecionarTodos";
            this.checkBox_selecionarTodos.Size = new System.Drawing.Size(123, 17);
            this.checkBox_selecionarTodos.TabIndex = 77;
            this.checkBox_selecionarTodos.Text = "Selecionar Todos";
            this.checkBox_selecionarTodos.UseVisualStyleBackColor = false;
            this.checkBox_selecionarTodos.CheckedChanged += new System.EventHandler(this.checkBox_selecionarTodos_CheckedChanged);
            this.checkBox_selecionarTodos.Click += new System.EventHandler(this.checkBox_selecionarTodos_Click);
            // 
            // txt_titulos_selecionados
            // 
            this.txt_titulos_selecionados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_titulos_selecionados.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_titulos_selecionados.Enabled = false;
            this.txt_titulos_selecionados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_titulos_selecionados.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_titulos_selecionados.Location = new System.Drawing.Point(157, 404);
            this.txt_titulos_selecionados.Name = "txt_titulos_selecionados";
            this.txt_titulos_selecionados.Size = new System.Drawing.Size(100, 21);
            this.txt_titulos_selecionados.TabIndex = 79;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(19, 406);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "Títulos selecionados:";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel_baixa
            // 
            this.panel_baixa.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_baixa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_baixa.Controls.Add(this.btn_concluir);
            this.panel_baixa.Controls.Add(this.dateTimePicker1);
            this.panel_baixa.Controls.Add(this.label16);
            this.panel_baixa.Controls.Add(this.txt_complemento);
            this.panel_baixa.Controls.Add(this.label15);
            this.panel_baixa.Controls.Add(this.comboconta);
            this.panel_baixa.Controls.Add(this.label14);
            this.panel_baixa.Controls.Add(this.panel2);
            this.panel_baixa.Location = new System.Drawing.Point(209, 200);
            this.panel_baixa.Name = "panel_baixa";
            this.panel_baixa.Size = new System.Drawing.Size(471, 174);
            this.panel_baixa.TabIndex = 81;
            this.panel_baixa.Visible = false;
            // 
            // btn_concluir
            // 
            this.btn_concluir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_concluir.BackgroundImage")));
            this.btn_concluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_concluir.CorClique = System.Drawing.Color.LightYellow;
            this.btn_concluir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_concluir.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_concluir.CorHover = System.Drawing.Color.LightGreen;
            this.btn_concluir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_concluir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_concluir.Degrade = true;
            this.btn_concluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_concluir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_concluir.ForeColor = System.Drawing.Color.White;
            this.btn_concluir.Image = ((System.Drawing.Image)(resources.GetObject("btn_concluir.Image")));
            this.btn_concluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_concluir.Location = new System.Drawing.Point(192, 138);
            this.btn_concluir.Name = "btn_concluir";
            this.btn_concluir.Size = new System.Drawing.Size(90, 25);
            this.btn_concluir.TabIndex = 1077;
            this.btn_concluir.Text = "Concluir";
            this.btn_concluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_concluir.UseVisualStyleBackColor = true;
            this.btn_concluir.Click += new System.EventHandler(this.btn_concluir_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(354, 52);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(112, 21);
            this.dateTimePicker1.TabIndex = 40;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(349, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 41;
            this.label16.Text = "Data";
            // 
            // txt_complemento
            // 
            this.txt_complemento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_complemento.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_complemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_complemento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_complemento.Location = new System.Drawing.Point(11, 111);
            this.txt_complemento.MaxLength = 50;
            this.txt_complemento.Name = "txt_complemento";
            this.txt_complemento.Size = new System.Drawing.Size(455, 21);
            this.txt_complemento.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(8, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(156, 13);
            this.label15.TabIndex = 38;
            this.label15.Text = "Complemento da baixa";
            // 
            // comboconta
            // 
            this.comboconta.DataSource = this.dts1;
            this.comboconta.DisplayMember = "contas.descricao";
            this.comboconta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboconta.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboconta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboconta.FormattingEnabled = true;
            this.comboconta.Location = new System.Drawing.Point(8, 52);
            this.comboconta.Name = "comboconta";
            this.comboconta.Size = new System.Drawing.Size(340, 21);
            this.comboconta.TabIndex = 35;
            this.comboconta.ValueMember = "contas.auxiliar";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(8, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "Destino";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.label13);
            this.panel2.ForeColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(-2, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 26);
            this.panel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(450, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(18, 18);
            this.button1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.button1.TabIndex = 201;
            this.button1.TabStop = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(151, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(174, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Destino da(s) Baixa(s)";
            // 
            // caixa_movimentoBindingSource
            // 
            this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
            this.caixa_movimentoBindingSource.DataSource = this.dts1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(32, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 82;
            this.label17.Text = "Não localizados";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label18.Location = new System.Drawing.Point(160, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 13);
            this.label18.TabIndex = 83;
            this.label18.Text = "Baixados";
            // 
            // label_nome_banco
            // 
            this.label_nome_banco.BackColor = System.Drawing.Color.Transparent;
            this.label_nome_banco.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nome_banco.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_nome_banco.Location = new System.Drawing.Point(63, 105);
            this.label_nome_banco.Name = "label_nome_banco";
            this.label_nome_banco.Size = new System.Drawing.Size(555, 23);
            this.label_nome_banco.TabIndex = 84;
            this.label_nome_banco.Text = "BANCO DO BRASIL";
            this.label_nome_banco.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label19.Location = new System.Drawing.Point(252, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 85;
            this.label19.Text = "A Baixar";
            // 
            // sispagBindingSource
            // 
            this.sispagBindingSource.DataMember = "sispag";
            this.sispagBindingSource.DataSource = this.dts4;
            // 
            // rbNossoNumero
            // 
            this.rbNossoNumero.AutoSize = true;
            this.rbNossoNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNossoNumero.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNossoNumero.Location = new System.Drawing.Point(3, 34);
            this.rbNossoNumero.Name = "rbNossoNumero";
            this.rbNossoNumero.Size = new System.Drawing.Size(108, 17);
            this.rbNossoNumero.TabIndex = 1;
            this.rbNossoNumero.Text = "Nosso Número";
            this.rbNossoNumero.UseVisualStyleBackColor = true;
            this.rbNossoNumero.CheckedChanged += new System.EventHandler(this.rbTitulo_CheckedChanged);
            // 
            // rbTitulo
            // 
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.Checked = true;
            this.rbTitulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTitulo.ForeColor = System.Drawing.Color.Maroon;
            this.rbTitulo.Location = new System.Drawing.Point(3, 18);
            this.rbTitulo.Name = "rbTitulo";
            this.rbTitulo.Size = new System.Drawing.Size(56, 17);
            this.rbTitulo.TabIndex = 0;
            this.rbTitulo.TabStop = true;
            this.rbTitulo.Text = "Título";
            this.rbTitulo.UseVisualStyleBackColor = true;
            this.rbTitulo.CheckedChanged += new System.EventHandler(this.rbTitulo_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Yellow;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(6, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(19, 16);
            this.panel5.TabIndex = 428;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.IndianRed;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(134, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(19, 16);
            this.panel1.TabIndex = 429;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.GreenYellow;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(226, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(19, 16);
            this.panel3.TabIndex = 430;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label21.Location = new System.Drawing.Point(7, 105);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 13);
            this.label21.TabIndex = 432;
            this.label21.Text = "Banco:";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Orange;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(315, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(19, 16);
            this.panel7.TabIndex = 433;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(341, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 434;
            this.label5.Text = "Estornados";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(19, 435);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 13);
            this.label6.TabIndex = 435;
            this.label6.Text = "Movimento/Ocorrência";
            // 
            // lblOcorrencia
            // 
            this.lblOcorrencia.BackColor = System.Drawing.Color.Transparent;
            this.lblOcorrencia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOcorrencia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOcorrencia.Location = new System.Drawing.Point(16, 450);
            this.lblOcorrencia.Name = "lblOcorrencia";
            this.lblOcorrencia.Size = new System.Drawing.Size(667, 28);
            this.lblOcorrencia.TabIndex = 436;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(444, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 438;
            this.label7.Text = "Erros";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.NavajoWhite;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(418, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(19, 16);
            this.panel4.TabIndex = 437;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(771, 435);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 13);
            this.label8.TabIndex = 439;
            this.label8.Text = "Arquivo de Retorno";
            // 
            // lblNomeArquivo
            // 
            this.lblNomeArquivo.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeArquivo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeArquivo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNomeArquivo.Location = new System.Drawing.Point(745, 455);
            this.lblNomeArquivo.Name = "lblNomeArquivo";
            this.lblNomeArquivo.Size = new System.Drawing.Size(168, 32);
            this.lblNomeArquivo.TabIndex = 440;
            this.lblNomeArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(513, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(157, 13);
            this.label9.TabIndex = 442;
            this.label9.Text = "Valor Pago dif. Valor Título";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Maroon;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(487, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(19, 16);
            this.panel6.TabIndex = 441;
            // 
            // lblCarteira
            // 
            this.lblCarteira.BackColor = System.Drawing.Color.Transparent;
            this.lblCarteira.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarteira.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCarteira.Location = new System.Drawing.Point(0, 15);
            this.lblCarteira.Name = "lblCarteira";
            this.lblCarteira.Size = new System.Drawing.Size(95, 34);
            this.lblCarteira.TabIndex = 445;
            this.lblCarteira.Text = "000000";
            this.lblCarteira.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gainsboro;
            this.panel10.Controls.Add(this.label25);
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.label_cpf_cnpj);
            this.panel10.Controls.Add(this.label_nome);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Location = new System.Drawing.Point(5, 36);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(591, 53);
            this.panel10.TabIndex = 486;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.DodgerBlue;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(591, 15);
            this.label25.TabIndex = 474;
            this.label25.Text = "Empresa";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.label_nro_remessa);
            this.panel8.Location = new System.Drawing.Point(601, 36);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(95, 53);
            this.panel8.TabIndex = 487;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 15);
            this.label3.TabIndex = 474;
            this.label3.Text = "Identificador";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.Controls.Add(this.label4);
            this.painelGradiente1.Controls.Add(this.rbNossoNumero);
            this.painelGradiente1.Controls.Add(this.rbTitulo);
            this.painelGradiente1.Location = new System.Drawing.Point(801, 36);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(119, 53);
            this.painelGradiente1.TabIndex = 488;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 15);
            this.label4.TabIndex = 474;
            this.label4.Text = "Localizar por";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Gainsboro;
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.lblCarteira);
            this.panel11.Location = new System.Drawing.Point(701, 36);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(95, 53);
            this.panel11.TabIndex = 489;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.DodgerBlue;
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 15);
            this.label20.TabIndex = 474;
            this.label20.Text = "Carteira";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_filtrar
            // 
            this.btn_filtrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_filtrar.BackgroundImage")));
            this.btn_filtrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_filtrar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_filtrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_filtrar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_filtrar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_filtrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_filtrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_filtrar.Degrade = true;
            this.btn_filtrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_filtrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_filtrar.ForeColor = System.Drawing.Color.White;
            this.btn_filtrar.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtrar.Image")));
            this.btn_filtrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_filtrar.Location = new System.Drawing.Point(815, 90);
            this.btn_filtrar.Name = "btn_filtrar";
            this.btn_filtrar.Size = new System.Drawing.Size(105, 52);
            this.btn_filtrar.TabIndex = 1076;
            this.btn_filtrar.Text = "Localizar Arquivo";
            this.btn_filtrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_filtrar.UseVisualStyleBackColor = true;
            this.btn_filtrar.Click += new System.EventHandler(this.btn_filtrar_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Gainsboro;
            this.panel12.Controls.Add(this.panel5);
            this.panel12.Controls.Add(this.label17);
            this.panel12.Controls.Add(this.label18);
            this.panel12.Controls.Add(this.label19);
            this.panel12.Controls.Add(this.panel1);
            this.panel12.Controls.Add(this.panel3);
            this.panel12.Controls.Add(this.panel7);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Controls.Add(this.label9);
            this.panel12.Controls.Add(this.panel4);
            this.panel12.Controls.Add(this.panel6);
            this.panel12.Controls.Add(this.label7);
            this.panel12.Location = new System.Drawing.Point(245, 148);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(675, 22);
            this.panel12.TabIndex = 1077;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRegistrar.BackgroundImage")));
            this.btnRegistrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRegistrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnRegistrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRegistrar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnRegistrar.CorHover = System.Drawing.Color.LightGreen;
            this.btnRegistrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRegistrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRegistrar.Degrade = true;
            this.btnRegistrar.Enabled = false;
            this.btnRegistrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegistrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegistrar.ForeColor = System.Drawing.Color.White;
            this.btnRegistrar.Image = ((System.Drawing.Image)(resources.GetObject("btnRegistrar.Image")));
            this.btnRegistrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegistrar.Location = new System.Drawing.Point(722, 395);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(96, 35);
            this.btnRegistrar.TabIndex = 1078;
            this.btnRegistrar.Text = "Registrar";
            this.btnRegistrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegistrar.UseVisualStyleBackColor = true;
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // btn_baixar
            // 
            this.btn_baixar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_baixar.BackgroundImage")));
            this.btn_baixar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_baixar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_baixar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_baixar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_baixar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_baixar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_baixar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_baixar.Degrade = true;
            this.btn_baixar.Enabled = false;
            this.btn_baixar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_baixar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_baixar.ForeColor = System.Drawing.Color.White;
            this.btn_baixar.Image = ((System.Drawing.Image)(resources.GetObject("btn_baixar.Image")));
            this.btn_baixar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_baixar.Location = new System.Drawing.Point(824, 395);
            this.btn_baixar.Name = "btn_baixar";
            this.btn_baixar.Size = new System.Drawing.Size(96, 35);
            this.btn_baixar.TabIndex = 1079;
            this.btn_baixar.Text = "Baixar";
            this.btn_baixar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_baixar.UseVisualStyleBackColor = true;
            this.btn_baixar.Click += new System.EventHandler(this.btn_baixar_Click);
            // 
            // Fi_20_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 496);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btn_baixar);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.btn_filtrar);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel_baixa);
            this.Controls.Add(this.lblNomeArquivo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblOcorrencia);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label_nome_banco);
            this.Controls.Add(this.txt_titulos_selecionados);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.checkBox_selecionarTodos);
            this.Controls.Add(this.txt_total_pago);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_total_valor);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.grid31);
            this.MaximizeBox = false;
            this.Name = "Fi_20_00";
            this.Activated += new System.EventHandler(this.Fi_20_00_Activated);
            this.Shown += new System.EventHandler(this.Fi_20_00_Shown);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txt_total_valor, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txt_total_pago, 0);
            this.Controls.SetChildIndex(this.checkBox_selecionarTodos, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txt_titulos_selecionados, 0);
            this.Controls.SetChildIndex(this.label_nome_banco, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lblOcorrencia, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.lblNomeArquivo, 0);
            this.Controls.SetChildIndex(this.panel_baixa, 0);
            this.Controls.SetChildIndex(this.panel10, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.panel11, 0);
            this.Controls.SetChildIndex(this.btn_filtrar, 0);
            this.Controls.SetChildIndex(this.panel12, 0);
            this.Controls.SetChildIndex(this.btnRegistrar, 0);
            this.Controls.SetChildIndex(this.btn_baixar, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arquivo_retorno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arquivo_retornobindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.panel_baixa.ResumeLayout(false);
            this.panel_baixa.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sispagBindingSource)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.arquivo_retornobindingSource.DataMember = "arquivo_retorno";
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.comboconta.DataSource = this.dts1.Tables["contas"];
            this.comboconta.DisplayMember = "descricao";
            this.comboconta.ValueMember = "auxiliar";
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_nome;
        private System.Windows.Forms.Label label_cpf_cnpj;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable arquivo_retorno;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_nro_remessa;
        private System.Windows.Forms.BindingSource arquivo_retornobindingSource;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Label label10;
        private Meus_Controles.TextBox_global txt_total_valor;
        private Meus_Controles.TextBox_global txt_total_pago;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox_selecionarTodos;
        private Meus_Controles.TextBox_global txt_titulos_selecionados;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel_baixa;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label13;
        private Meus_Controles.TextBox_global txt_complemento;
        private System.Windows.Forms.ComboBox comboconta;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_nome_banco;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.BindingSource sispagBindingSource;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Data.DataColumn dataColumn19;
        private System.Windows.Forms.RadioButton rbNossoNumero;
        private System.Windows.Forms.RadioButton rbTitulo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox button1;
        private System.Windows.Forms.Label label21;
        private System.Data.DataColumn dataColumn20;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblOcorrencia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblNomeArquivo;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Data.DataColumn dataColumn23;
        private System.Windows.Forms.DataGridViewCheckBoxColumn baixarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn acrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorpagoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn ColTitulo;
        private System.Windows.Forms.DataGridViewButtonColumn nosso_numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ocorrencia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn baixado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn titulo_localizado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pode_baixar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn estornado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn retorno_erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarifa_cobranca;
        private System.Windows.Forms.Label lblCarteira;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel painelGradiente1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label20;
        private Meus_Controles.BotaoGrad2 btn_concluir;
        private Meus_Controles.BotaoGrad2 btn_filtrar;
        private System.Windows.Forms.Panel panel12;
        private Meus_Controles.BotaoGrad2 btnRegistrar;
        private Meus_Controles.BotaoGrad2 btn_baixar;
    }
}
