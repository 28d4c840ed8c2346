/*
 * Builds the form's controls; the grid shows dts3's nota table.
 */
namespace padrao
{
    partial class Fi_25_00
    {
        /// <summary>
        /// Layout stays suspended until every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_25_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dateTimePicker_inicial = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dateTimePicker_final = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radio_saida_eletronica = new System.Windows.Forms.RadioButton();
            this.radioButton_entradas = new System.Windows.Forms.RadioButton();
            this.radioButton_saida_1a = new System.Windows.Forms.RadioButton();
            this.btn_filtrar = new Meus_Controles.Button_2();
            this.grid31 = new Meus_Controles.Grid3();
            this.checkBox_todas = new System.Windows.Forms.CheckBox();
            this.btn_gerar = new Meus_Controles.Button_2();
            this.saidaSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.entradaSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.txt_path_saida = new Meus_Controles.TextBox_global();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_path_entrada = new Meus_Controles.TextBox_global();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_path_saida = new Meus_Controles.Button_2();
            this.btn_path_entrada = new Meus_Controles.Button_2();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gbEmissao = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.estornada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelo_nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.dts1 = new dataset.dts1();
            this.rbEntradaNFSe = new System.Windows.Forms.RadioButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.gbEmissao.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(679, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(636, 3);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(238, 18);
            this.label_Controles.Text = "INTEGRAÇÃO DE SISTEMAS EM XML";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(572, 12);
            this.checkBox_controles.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel6.Controls.Add(this.dateTimePicker_inicial);
            this.panel6.Controls.Add(this.label2);
            this.panel6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel6.Location = new System.Drawing.Point(10, 35);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(119, 36);
            this.panel6.TabIndex = 34;
            // 
            // dateTimePicker_inicial
            // 
            this.dateTimePicker_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_inicial.Location = new System.Drawing.Point(0, 16);
            this.dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            this.dateTimePicker_inicial.Size = new System.Drawing.Size(119, 20);
            this.dateTimePicker_inicial.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(38, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel7.Controls.Add(this.dateTimePicker_final);
            this.panel7.Controls.Add(this.label4);
            this.panel7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel7.Location = new System.Drawing.Point(150, 36);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(119, 35);
            this.panel7.TabIndex = 35;
            // 
            // dateTimePicker_final
            // 
            this.dateTimePicker_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_final.Location = new System.Drawing.Point(1, 15);
            this.dateTimePicker_final.Name = "dateTimePicker_final";
            this.dateTimePicker_final.Size = new System.Drawing.Size(119, 20);
            this.dateTimePicker_final.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(39, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Final";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(72, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Período Emissão";
            // 
            // radio_saida_eletronica
            // 
            this.radio_saida_eletronica.AutoSize = true;
            this.radio_saida_eletronica.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radio_saida_eletronica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radio_saida_eletronica.Location = new System.Drawing.Point(13, 36);
            this.radio_saida_eletronica.Name = "radio_saida_eletronica";
            this.radio_saida_eletronica.Size = new System.Drawing.Size(177, 17);
            this.radio_saida_eletronica.TabIndex = 2;
            this.radio_saida_eletronica.Text = "Saída (Nota Eletrônica)";
            this.radio_saida_eletronica.UseVisualStyleBackColor = true;
            this.radio_saida_eletronica.CheckedChanged += new System.EventHandler(this.radioButton_saida_1a_CheckedChanged);
            // 
            // radioButton_entradas
            // 
            this.radioButton_entradas.AutoSize = true;
            this.radioButton_entradas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_entradas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_entradas.Location = new System.Drawing.Point(13, 56);
            this.radioButton_entradas.Name = "radioButton_entradas";
            this.radioButton_entradas.Size = new System.Drawing.Size(76, 17);
            this.radioButton_entradas.TabIndex = 1;
            this.radioButton_entradas.Text = "Entrada";
            this.radioButton_entradas.UseVisualStyleBackColor = true;
            this.radioButton_entradas.CheckedChanged += new System.EventHandler(this.radioButton_saida_1a_CheckedChanged);
            // 
            // radioButton_saida_1a
            // 
            this.radioButton_saida_1a.AutoSize = true;
            this.radioButton_saida_1a.Checked = true;
            this.radioButton_saida_1a.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_saida_1a.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_saida_1a.Location = new System.Drawing.Point(13, 16);
            this.radioButton_saida_1a.Name = "radioButton_saida_1a";
            this.radioButton_saida_1a.Size = new System.Drawing.Size(138, 17);
            this.radioButton_saida_1a.TabIndex = 0;
            this.radioButton_saida_1a.TabStop = true;
            this.radioButton_saida_1a.Text = "Saída (Nota - 1A)";
            this.radioButton_saida_1a.UseVisualStyleBackColor = true;
            this.radioButton_saida_1a.CheckedChanged += new System.EventHandler(this.radioButton_saida_1a_CheckedChanged);
            // 
            // btn_filtrar
            // 
            this.btn_filtrar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_filtrar.BackColor = System.Drawing.Color.Transparent;
            this.btn_filtrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_filtrar.ForeColor = System.Drawing.Color.Navy;
            this.btn_filtrar.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtrar.Image")));
            this.btn_filtrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_filtrar.Location = new System.Drawing.Point(572, 102);
            this.btn_filtrar.Name = "btn_filtrar";
            this.btn_filtrar.PressedButton = false;
            this.btn_filtrar.Size = new System.Drawing.Size(93, 50);
            this.btn_filtrar.TabIndex = 41;
            this.btn_filtrar.Text = "Filtrar";
            this.btn_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_filtrar.Click += new System.EventHandler(this.btn_filtrar_Click);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.estornada,
            this.dataGridViewTextBoxColumn1,
            this.Nome,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.modelo_nota});
            this.grid31.colunas_decimais = ((System.Collections.Generic.List<string>)(null));
            this.grid31.colunas_numerico = ((System.Collections.Generic.List<string>)(null));
            this.grid31.DataSource = this.notaBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(12, 158);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(653, 270);
            this.grid31.TabIndex = 42;
            this.grid31.texto_maiusculo = true;
            // 
            // estornada
            // 
            this.estornada.DataPropertyName = "estornada";
            this.estornada.HeaderText = "";
            this.estornada.Name = "estornada";
            this.estornada.Width = 30;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nota";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nota";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // Nome
            // 
            this.Nome.DataPropertyName = "nome";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            this.Nome.Width = 330;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "data_emissao";
            this.dataGridViewTextBoxColumn2.HeaderText = "Emissão";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn3.HeaderText = "Total";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // modelo_nota
            // 
            this.modelo_nota.DataPropertyName = "modelo_nota";
            this.modelo_nota.HeaderText = "M";
            this.modelo_nota.Name = "modelo_nota";
            this.modelo_nota.ReadOnly = true;
            this.modelo_nota.Width = 20;
            // 
            // notaBindingSource
            // 
            this.notaBindingSource.DataSource = this.dts3;
            this.notaBindingSource.DataMember = "nota";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // checkBox_todas
            // 
            this.checkBox_todas.AutoSize = true;
            this.checkBox_todas.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_todas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.checkBox_todas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_todas.Location = new System.Drawing.Point(13, 135);
            this.checkBox_todas.Name = "checkBox_todas";
            this.checkBox_todas.Size = new System.Drawing.Size(59, 17);
            this.checkBox_todas.TabIndex = 43;
            this.checkBox_todas.Text = "Todas";
            this.checkBox_todas.UseVisualStyleBackColor = false;
            this.checkBox_todas.CheckedChanged += new System.EventHandler(this.checkBox_todas_CheckedChanged);
            this.checkBox_todas.Click += new System.EventHandler(this.checkBox_todas_Click);
            // 
            // btn_gerar
            // 
            this.btn_gerar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_gerar.BackColor = System.Drawing.Color.Transparent;
            this.btn_gerar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_gerar.ForeColor = System.Drawing.Color.Navy;
            this.btn_gerar.Image = ((System.Drawing.Image)(resources.GetObject("btn_gerar.Image")));
            this.btn_gerar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_gerar.Location = new System.Drawing.Point(572, 442);
            this.btn_gerar.Name = "btn_gerar";
            this.btn_gerar.PressedButton = false;
            this.btn_gerar.Size = new System.Drawing.Size(93, 64);
            this.btn_gerar.TabIndex = 44;
            this.btn_gerar.Text = "Gerar";
            this.btn_gerar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_gerar.Click += new System.EventHandler(this.btn_gerar_Click);
            // 
            // saidaSaveFileDialog
            // 
            this.saidaSaveFileDialog.RestoreDirectory = true;
            // 
            // entradaSaveFileDialog
            // 
            this.entradaSaveFileDialog.RestoreDirectory = true;
            // 
            // txt_path_saida
            // 
            this.txt_path_saida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_path_saida.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_path_saida.Enabled = false;
            this.txt_path_saida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_path_saida.ForeColor = System.Drawing.Color.Navy;
            this.txt_path_saida.Location = new System.Drawing.Point(67, 30);
            this.txt_path_saida.Name = "txt_path_saida";
            this.txt_path_saida.Size = new System.Drawing.Size(434, 21);
            this.txt_path_saida.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(266, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "Caminho onde serão salvos os arquivos";
            // 
            // txt_path_entrada
            // 
            this.txt_path_entrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_path_entrada.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_path_entrada.Enabled = false;
            this.txt_path_entrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_path_entrada.ForeColor = System.Drawing.Color.Navy;
            this.txt_path_entrada.Location = new System.Drawing.Point(67, 60);
            this.txt_path_entrada.Name = "txt_path_entrada";
            this.txt_path_entrada.Size = new System.Drawing.Size(434, 21);
            this.txt_path_entrada.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(9, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Saída:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(9, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "Entrada:";
            // 
            // btn_path_saida
            // 
            this.btn_path_saida.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_path_saida.BackColor = System.Drawing.Color.Transparent;
            this.btn_path_saida.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_path_saida.Image = ((System.Drawing.Image)(resources.GetObject("btn_path_saida.Image")));
            this.btn_path_saida.Location = new System.Drawing.Point(505, 29);
            this.btn_path_saida.Name = "btn_path_saida";
            this.btn_path_saida.PressedButton = false;
            this.btn_path_saida.Size = new System.Drawing.Size(31, 22);
            this.btn_path_saida.TabIndex = 50;
            this.btn_path_saida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_path_saida.Click += new System.EventHandler(this.btn_path_saida_Click);
            // 
            // btn_path_entrada
            // 
            this.btn_path_entrada.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_path_entrada.BackColor = System.Drawing.Color.Transparent;
            this.btn_path_entrada.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_path_entrada.Image = ((System.Drawing.Image)(resources.GetObject("btn_path_entrada.Image")));
            this.btn_path_entrada.Location = new System.Drawing.Point(506, 60);
            this.btn_path_entrada.Name = "btn_path_entrada";
            this.btn_path_entrada.PressedButton = false;
            this.btn_path_entrada.Size = new System.Drawing.Size(31, 22);
            this.btn_path_entrada.TabIndex = 51;
            this.btn_path_entrada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_path_entrada.Click += new System.EventHandler(this.btn_path_entrada_Click);
            // 
            // gbEmissao
            // 
            this.gbEmissao.BackgroundColor = System.Drawing.Color.White;
            this.gbEmissao.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbEmissao.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gbEmissao.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gbEmissao.BorderThickness = 1F;
            this.gbEmissao.Controls.Add(this.panel6);
            this.gbEmissao.Controls.Add(this.panel7);
            this.gbEmissao.Controls.Add(this.label1);
            this.gbEmissao.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbEmissao.GroupImage = null;
            this.gbEmissao.GroupTitle = "";
            this.gbEmissao.Location = new System.Drawing.Point(3, 43);
            this.gbEmissao.Name = "gbEmissao";
            this.gbEmissao.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gbEmissao.PaintGroupBox = false;
            this.gbEmissao.RoundCorners = 10;
            this.gbEmissao.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbEmissao.ShadowControl = false;
            this.gbEmissao.ShadowThickness = 3;
            this.gbEmissao.Size = new System.Drawing.Size(287, 77);
            this.gbEmissao.TabIndex = 483;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.rbEntradaNFSe);
            this.groupBoxCustom1.Controls.Add(this.radio_saida_eletronica);
            this.groupBoxCustom1.Controls.Add(this.radioButton_saida_1a);
            this.groupBoxCustom1.Controls.Add(this.radioButton_entradas);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(296, 43);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(216, 97);
            this.groupBoxCustom1.TabIndex = 484;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.btn_path_entrada);
            this.groupBoxCustom2.Controls.Add(this.btn_path_saida);
            this.groupBoxCustom2.Controls.Add(this.txt_path_saida);
            this.groupBoxCustom2.Controls.Add(this.txt_path_entrada);
            this.groupBoxCustom2.Controls.Add(this.label3);
            this.groupBoxCustom2.Controls.Add(this.label5);
            this.groupBoxCustom2.Controls.Add(this.label6);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(12, 424);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(548, 103);
            this.groupBoxCustom2.TabIndex = 485;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rbEntradaNFSe
            // 
            this.rbEntradaNFSe.AutoSize = true;
            this.rbEntradaNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbEntradaNFSe.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEntradaNFSe.Location = new System.Drawing.Point(13, 76);
            this.rbEntradaNFSe.Name = "rbEntradaNFSe";
            this.rbEntradaNFSe.Size = new System.Drawing.Size(119, 17);
            this.rbEntradaNFSe.TabIndex = 3;
            this.rbEntradaNFSe.Text = "Entrada NFS-e";
            this.rbEntradaNFSe.UseVisualStyleBackColor = true;
            // 
            // Fi_25_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 527);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.gbEmissao);
            this.Controls.Add(this.btn_gerar);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.btn_filtrar);
            this.Controls.Add(this.checkBox_todas);
            this.MaximizeBox = false;
            this.Name = "Fi_25_00";
            this.Shown += new System.EventHandler(this.Fi_25_00_Shown);
            this.Controls.SetChildIndex(this.checkBox_todas, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btn_filtrar, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.btn_gerar, 0);
            this.Controls.SetChildIndex(this.gbEmissao, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.gbEmissao.ResumeLayout(false);
            this.gbEmissao.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
