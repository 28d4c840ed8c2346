namespace financeiro
{
    partial class Ge_56_10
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_56_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            bsEstoque = new System.Windows.Forms.BindingSource(components);
            dts3 = new dataset.dts3();
            bsProdutos = new System.Windows.Forms.BindingSource(components);
            rbManual = new System.Windows.Forms.RadioButton();
            rbAutomatico = new System.Windows.Forms.RadioButton();
            grid31 = new Meus_Controles.Grid3();
            rbDiminuir = new System.Windows.Forms.RadioButton();
            rbAumentar = new System.Windows.Forms.RadioButton();
            txtPercentual = new Meus_Controles.TextBox_Monetario();
            groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            label5 = new System.Windows.Forms.Label();
            painelOperacao = new Meus_Controles.GroupBoxCustom();
            label2 = new System.Windows.Forms.Label();
            painelPercentual = new Meus_Controles.GroupBoxCustom();
            label4 = new System.Windows.Forms.Label();
            btnAtualizar = new Meus_Controles.BotaoGrad2(components);
            btnCalcular = new Meus_Controles.BotaoGrad2(components);
            btnPrecoCusto = new Meus_Controles.BotaoGrad2(components);
            lblTotalRegistro = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            rbVenda = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            rbCusto = new System.Windows.Forms.RadioButton();
            recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            custo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valor_inicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grid31)).BeginInit();
            groupBoxCustom1.SuspendLayout();
            painelOperacao.SuspendLayout();
            painelPercentual.SuspendLayout();
            groupBoxCustom2.SuspendLayout();
            SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            painelGradiente_Controles.Size = new System.Drawing.Size(822, 38);
            // 
            // pictureBox_helpControles
            // 
            pictureBox_helpControles.Location = new System.Drawing.Point(785, 3);
            pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            label_Controles.Size = new System.Drawing.Size(227, 18);
            label_Controles.Text = "ALTERA PREÇO DE VENDA / CUSTO";
            // 
            // checkBox_controles
            // 
            checkBox_controles.Location = new System.Drawing.Point(751, 11);
            checkBox_controles.Visible = false;
            // 
            // bsEstoque
            // 
            bsEstoque.DataMember = "estoque_venda";
            bsEstoque.DataSource = dts3;
            // 
            // dts3
            // 
            dts3.DataSetName = "dts3";
            dts3.Locale = new System.Globalization.CultureInfo("");
            dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsProdutos
            // 
            bsProdutos.DataMember = "estoque";
            bsProdutos.DataSource = dts3;
            // 
            // rbManual
            // 
            rbManual.AutoSize = true;
            rbManual.BackColor = System.Drawing.Color.Transparent;
            rbManual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbManual.ForeColor = System.Drawing.Color.RoyalBlue;
            rbManual.Location = new System.Drawing.Point(11, 44);
            rbManual.Name = "rbManual";
            rbManual.Size = new System.Drawing.Size(65, 17);
            rbManual.TabIndex = 3;
            rbManual.Text = "Manual";
            rbManual.UseVisualStyleBackColor = false;
            rbManual.CheckedChanged += new System.EventHandler(rbAutomatico_CheckedChanged);
            rbManual.Click += new System.EventHandler(rbAutomatico_Click);
            // 
            // rbAutomatico
            // 
            rbAutomatico.AutoSize = true;
            rbAutomatico.BackColor = System.Drawing.Color.Transparent;
            rbAutomatico.Checked = true;
            rbAutomatico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbAutomatico.ForeColor = System.Drawing.Color.Maroon;
            rbAutomatico.Location = new System.Drawing.Point(11, 24);
            rbAutomatico.Name = "rbAutomatico";
            rbAutomatico.Size = new System.Drawing.Size(89, 17);
            rbAutomatico.TabIndex = 2;
            rbAutomatico.TabStop = true;
            rbAutomatico.Text = "Automático";
            rbAutomatico.UseVisualStyleBackColor = false;
            rbAutomatico.CheckedChanged += new System.EventHandler(rbAutomatico_CheckedChanged);
            rbAutomatico.Click += new System.EventHandler(rbAutomatico_Click);
            // 
            // grid31
            // 
            grid31.AllowUserToAddRows = false;
            grid31.AllowUserToDeleteRows = false;
            grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grid31.AutoGenerateColumns = false;
            grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            recordidDataGridViewTextBoxColumn,
            tabelaDataGridViewTextBoxColumn,
            colCodigo,
            colDesc,
            ColMarca,
            custo,
            valor_inicial,
            valor,
            colMl});
            grid31.colunas_decimais = null;
            grid31.colunas_numerico = null;
            grid31.DataSource = bsEstoque;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid31.DefaultCellStyle = dataGridViewCellStyle3;
            grid31.EnableHeadersVisualStyles = false;
            grid31.GridColor = System.Drawing.Color.DodgerBlue;
            grid31.Location = new System.Drawing.Point(12, 156);
            grid31.Name = "grid31";
            grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid31.RowHeadersWidth = 23;
            grid31.Size = new System.Drawing.Size(792, 243);
            grid31.TabIndex = 20;
            grid31.texto_maiusculo = true;
            grid31.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grid31_CellValidating);
            // 
            // rbDiminuir
            // 
            rbDiminuir.AutoSize = true;
            rbDiminuir.BackColor = System.Drawing.Color.Transparent;
            rbDiminuir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbDiminuir.ForeColor = System.Drawing.Color.RoyalBlue;
            rbDiminuir.Location = new System.Drawing.Point(11, 44);
            rbDiminuir.Name = "rbDiminuir";
            rbDiminuir.Size = new System.Drawing.Size(73, 17);
            rbDiminuir.TabIndex = 3;
            rbDiminuir.Text = "Diminuir";
            rbDiminuir.UseVisualStyleBackColor = false;
            rbDiminuir.CheckedChanged += new System.EventHandler(rbAutomatico_CheckedChanged);
            rbDiminuir.Click += new System.EventHandler(rbAumentar_Click);
            // 
            // rbAumentar
            // 
            rbAumentar.AutoSize = true;
            rbAumentar.BackColor = System.Drawing.Color.Transparent;
            rbAumentar.Checked = true;
            rbAumentar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbAumentar.ForeColor = System.Drawing.Color.Maroon;
            rbAumentar.Location = new System.Drawing.Point(11, 24);
            rbAumentar.Name = "rbAumentar";
            rbAumentar.Size = new System.Drawing.Size(81, 17);
            rbAumentar.TabIndex = 2;
            rbAumentar.TabStop = true;
            rbAumentar.Text = "Aumentar";
            rbAumentar.UseVisualStyleBackColor = false;
            rbAumentar.CheckedChanged += new System.EventHandler(rbAutomatico_CheckedChanged);
            rbAumentar.Click += new System.EventHandler(rbAumentar_Click);
            // 
            // txtPercentual
            // 
            txtPercentual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPercentual.casas_decimais_manual = false;
            txtPercentual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPercentual.ForeColor = System.Drawing.Color.Navy;
            txtPercentual.Location = new System.Drawing.Point(16, 39);
            txtPercentual.Name = "txtPercentual";
            txtPercentual.numero_casas_decimais_manual = 2;
            txtPercentual.Size = new System.Drawing.Size(100, 21);
            txtPercentual.TabIndex = 5;
            txtPercentual.Text = "0,00";
            txtPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercentual.KeyDown += new System.Windows.Forms.KeyEventHandler(txtValor_KeyDown);
            // 
            // groupBoxCustom1
            // 
            groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom1.BorderThickness = 1F;
            groupBoxCustom1.Controls.Add(rbManual);
            groupBoxCustom1.Controls.Add(label5);
            groupBoxCustom1.Controls.Add(rbAutomatico);
            groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom1.GroupImage = null;
            groupBoxCustom1.GroupTitle = "";
            groupBoxCustom1.Location = new System.Drawing.Point(193, 44);
            groupBoxCustom1.Name = "groupBoxCustom1";
            groupBoxCustom1.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            groupBoxCustom1.PaintGroupBox = false;
            groupBoxCustom1.RoundCorners = 1;
            groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            groupBoxCustom1.ShadowControl = true;
            groupBoxCustom1.ShadowThickness = 1;
            groupBoxCustom1.Size = new System.Drawing.Size(129, 68);
            groupBoxCustom1.TabIndex = 268;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.DodgerBlue;
            label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.White;
            label5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label5.Location = new System.Drawing.Point(0, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(129, 20);
            label5.TabIndex = 158;
            label5.Text = "Opção";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painelOperacao
            // 
            painelOperacao.BackgroundColor = System.Drawing.Color.Gainsboro;
            painelOperacao.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            painelOperacao.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            painelOperacao.BorderColor = System.Drawing.Color.DodgerBlue;
            painelOperacao.BorderThickness = 1F;
            painelOperacao.Controls.Add(label2);
            painelOperacao.Controls.Add(rbDiminuir);
            painelOperacao.Controls.Add(rbAumentar);
            painelOperacao.CustomGroupBoxColor = System.Drawing.Color.White;
            painelOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            painelOperacao.ForeColor = System.Drawing.Color.DodgerBlue;
            painelOperacao.GroupImage = null;
            painelOperacao.GroupTitle = "";
            painelOperacao.Location = new System.Drawing.Point(494, 46);
            painelOperacao.Name = "painelOperacao";
            painelOperacao.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            painelOperacao.PaintGroupBox = false;
            painelOperacao.RoundCorners = 1;
            painelOperacao.ShadowColor = System.Drawing.Color.DarkGray;
            painelOperacao.ShadowControl = true;
            painelOperacao.ShadowThickness = 1;
            painelOperacao.Size = new System.Drawing.Size(129, 68);
            painelOperacao.TabIndex = 269;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.DodgerBlue;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label2.Location = new System.Drawing.Point(0, 1);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(129, 20);
            label2.TabIndex = 158;
            label2.Text = "Operação";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painelPercentual
            // 
            painelPercentual.BackgroundColor = System.Drawing.Color.Gainsboro;
            painelPercentual.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            painelPercentual.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            painelPercentual.BorderColor = System.Drawing.Color.DodgerBlue;
            painelPercentual.BorderThickness = 1F;
            painelPercentual.Controls.Add(txtPercentual);
            painelPercentual.Controls.Add(label4);
            painelPercentual.CustomGroupBoxColor = System.Drawing.Color.White;
            painelPercentual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            painelPercentual.ForeColor = System.Drawing.Color.DodgerBlue;
            painelPercentual.GroupImage = null;
            painelPercentual.GroupTitle = "";
            painelPercentual.Location = new System.Drawing.Point(342, 45);
            painelPercentual.Name = "painelPercentual";
            painelPercentual.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            painelPercentual.PaintGroupBox = false;
            painelPercentual.RoundCorners = 1;
            painelPercentual.ShadowColor = System.Drawing.Color.DarkGray;
            painelPercentual.ShadowControl = true;
            painelPercentual.ShadowThickness = 1;
            painelPercentual.Size = new System.Drawing.Size(129, 68);
            painelPercentual.TabIndex = 270;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.DodgerBlue;
            label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.White;
            label4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label4.Location = new System.Drawing.Point(0, 1);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(129, 20);
            label4.TabIndex = 158;
            label4.Text = "Percentual";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAtualizar
            // 
            btnAtualizar.BackColor = System.Drawing.Color.DodgerBlue;
            btnAtualizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.BackgroundImage")));
            btnAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnAtualizar.CorClique = System.Drawing.Color.LightYellow;
            btnAtualizar.CorFim = System.Drawing.Color.DodgerBlue;
            btnAtualizar.CorFocus = System.Drawing.Color.DodgerBlue;
            btnAtualizar.CorHover = System.Drawing.Color.LightSkyBlue;
            btnAtualizar.CorInicio = System.Drawing.Color.DodgerBlue;
            btnAtualizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnAtualizar.Degrade = false;
            btnAtualizar.FlatAppearance.BorderSize = 0;
            btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAtualizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAtualizar.ForeColor = System.Drawing.Color.White;
            btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            btnAtualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAtualizar.Location = new System.Drawing.Point(359, 404);
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Size = new System.Drawing.Size(99, 31);
            btnAtualizar.TabIndex = 4012;
            btnAtualizar.Text = "Atualizar";
            btnAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAtualizar.UseVisualStyleBackColor = false;
            btnAtualizar.Click += new System.EventHandler(btnAtualizar_Click);
            // 
            // btnCalcular
            // 
            btnCalcular.BackColor = System.Drawing.Color.DodgerBlue;
            btnCalcular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCalcular.BackgroundImage")));
            btnCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnCalcular.CorClique = System.Drawing.Color.LightYellow;
            btnCalcular.CorFim = System.Drawing.Color.DodgerBlue;
            btnCalcular.CorFocus = System.Drawing.Color.DodgerBlue;
            btnCalcular.CorHover = System.Drawing.Color.LightSkyBlue;
            btnCalcular.CorInicio = System.Drawing.Color.DodgerBlue;
            btnCalcular.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnCalcular.Degrade = false;
            btnCalcular.FlatAppearance.BorderSize = 0;
            btnCalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCalcular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCalcular.ForeColor = System.Drawing.Color.White;
            btnCalcular.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcular.Image")));
            btnCalcular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCalcular.Location = new System.Drawing.Point(359, 119);
            btnCalcular.Name = "btnCalcular";
            btnCalcular.Size = new System.Drawing.Size(99, 31);
            btnCalcular.TabIndex = 4013;
            btnCalcular.Text = "Calcular";
            btnCalcular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCalcular.UseVisualStyleBackColor = false;
            btnCalcular.Click += new System.EventHandler(btnCalcular_Click);
            // 
            // btnPrecoCusto
            // 
            btnPrecoCusto.BackColor = System.Drawing.Color.DodgerBlue;
            btnPrecoCusto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrecoCusto.BackgroundImage")));
            btnPrecoCusto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPrecoCusto.CorClique = System.Drawing.Color.LightYellow;
            btnPrecoCusto.CorFim = System.Drawing.Color.White;
            btnPrecoCusto.CorFocus = System.Drawing.Color.White;
            btnPrecoCusto.CorHover = System.Drawing.Color.LightSkyBlue;
            btnPrecoCusto.CorInicio = System.Drawing.Color.White;
            btnPrecoCusto.CorPadrao = System.Drawing.Color.White;
            btnPrecoCusto.Degrade = false;
            btnPrecoCusto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrecoCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPrecoCusto.ForeColor = System.Drawing.Color.DodgerBlue;
            btnPrecoCusto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPrecoCusto.Location = new System.Drawing.Point(666, 119);
            btnPrecoCusto.Name = "btnPrecoCusto";
            btnPrecoCusto.Size = new System.Drawing.Size(138, 27);
            btnPrecoCusto.TabIndex = 4016;
            btnPrecoCusto.Text = "Preço de Custo";
            btnPrecoCusto.UseVisualStyleBackColor = false;
            btnPrecoCusto.Click += new System.EventHandler(btnPrecoCusto_Click);
            // 
            // lblTotalRegistro
            // 
            lblTotalRegistro.BackColor = System.Drawing.Color.Transparent;
            lblTotalRegistro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalRegistro.ForeColor = System.Drawing.Color.Firebrick;
            lblTotalRegistro.Location = new System.Drawing.Point(628, 404);
            lblTotalRegistro.Name = "lblTotalRegistro";
            lblTotalRegistro.Size = new System.Drawing.Size(126, 13);
            lblTotalRegistro.TabIndex = 4040;
            lblTotalRegistro.Text = "0";
            lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.Color.DodgerBlue;
            label10.Location = new System.Drawing.Point(628, 418);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(177, 13);
            label10.TabIndex = 4039;
            label10.Text = "Registro(s) encontrado(s)";
            // 
            // groupBoxCustom2
            // 
            groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom2.BorderThickness = 1F;
            groupBoxCustom2.Controls.Add(rbVenda);
            groupBoxCustom2.Controls.Add(label1);
            groupBoxCustom2.Controls.Add(rbCusto);
            groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom2.GroupImage = null;
            groupBoxCustom2.GroupTitle = "";
            groupBoxCustom2.Location = new System.Drawing.Point(12, 44);
            groupBoxCustom2.Name = "groupBoxCustom2";
            groupBoxCustom2.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            groupBoxCustom2.PaintGroupBox = false;
            groupBoxCustom2.RoundCorners = 1;
            groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            groupBoxCustom2.ShadowControl = true;
            groupBoxCustom2.ShadowThickness = 1;
            groupBoxCustom2.Size = new System.Drawing.Size(129, 68);
            groupBoxCustom2.TabIndex = 4041;
            // 
            // rbVenda
            // 
            rbVenda.AutoSize = true;
            rbVenda.BackColor = System.Drawing.Color.Transparent;
            rbVenda.Checked = true;
            rbVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            rbVenda.Location = new System.Drawing.Point(11, 44);
            rbVenda.Name = "rbVenda";
            rbVenda.Size = new System.Drawing.Size(114, 17);
            rbVenda.TabIndex = 3;
            rbVenda.TabStop = true;
            rbVenda.Text = "Preço de Venda";
            rbVenda.UseVisualStyleBackColor = false;
            rbVenda.Click += new System.EventHandler(rbVenda_Click);
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.DodgerBlue;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label1.Location = new System.Drawing.Point(0, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(129, 20);
            label1.TabIndex = 158;
            label1.Text = "Alterar";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbCusto
            // 
            rbCusto.AutoSize = true;
            rbCusto.BackColor = System.Drawing.Color.Transparent;
            rbCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbCusto.ForeColor = System.Drawing.Color.RoyalBlue;
            rbCusto.Location = new System.Drawing.Point(11, 24);
            rbCusto.Name = "rbCusto";
            rbCusto.Size = new System.Drawing.Size(112, 17);
            rbCusto.TabIndex = 2;
            rbCusto.Text = "Preço de Custo";
            rbCusto.UseVisualStyleBackColor = false;
            rbCusto.Click += new System.EventHandler(rbCusto_Click);
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            recordidDataGridViewTextBoxColumn.ReadOnly = true;
            recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            tabelaDataGridViewTextBoxColumn.DataPropertyName = "tabela";
            tabelaDataGridViewTextBoxColumn.FillWeight = 50F;
            tabelaDataGridViewTextBoxColumn.HeaderText = "Tabela";
            tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            tabelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colCodigo
            // 
            colCodigo.DataPropertyName = "codigo";
            colCodigo.HeaderText = "Código";
            colCodigo.Name = "colCodigo";
            colCodigo.ReadOnly = true;
            // 
            // colDesc
            // 
            colDesc.DataPropertyName = "nome";
            colDesc.FillWeight = 170F;
            colDesc.HeaderText = "Descrição";
            colDesc.Name = "colDesc";
            colDesc.ReadOnly = true;
            // 
            // ColMarca
            // 
            ColMarca.DataPropertyName = "marca";
            ColMarca.HeaderText = "Marca";
            ColMarca.Name = "ColMarca";
            ColMarca.ReadOnly = true;
            // 
            // custo
            // 
            custo.DataPropertyName = "custo_mercadoria";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = "0";
            custo.DefaultCellStyle = dataGridViewCellStyle5;
            custo.HeaderText = "Custo";
            custo.Name = "custo";
            custo.ReadOnly = true;
            // 
            // valor_inicial
            // 
            valor_inicial.DataPropertyName = "valor_inicial";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            valor_inicial.DefaultCellStyle = dataGridViewCellStyle6;
            valor_inicial.HeaderText = "Valor Inicial";
            valor_inicial.Name = "valor_inicial";
            valor_inicial.ReadOnly = true;
            // 
            // valor
            // 
            valor.DataPropertyName = "valor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            valor.DefaultCellStyle = dataGridViewCellStyle7;
            valor.HeaderText = "Valor Final";
            valor.Name = "valor";
            // 
            // colMl
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            colMl.DefaultCellStyle = dataGridViewCellStyle8;
            colMl.HeaderText = "M. L. %";
            colMl.Name = "colMl";
            // 
            // Ge_56_10
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(822, 447);
            Color2 = System.Drawing.Color.White;
            Controls.Add(groupBoxCustom2);
            Controls.Add(lblTotalRegistro);
            Controls.Add(label10);
            Controls.Add(btnPrecoCusto);
            Controls.Add(btnCalcular);
            Controls.Add(btnAtualizar);
            Controls.Add(painelPercentual);
            Controls.Add(painelOperacao);
            Controls.Add(groupBoxCustom1);
            Controls.Add(grid31);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "Ge_56_10";
            Shown += new System.EventHandler(Ge_56_10_Shown);
            Controls.SetChildIndex(grid31, 0);
            Controls.SetChildIndex(groupBoxCustom1, 0);
            Controls.SetChildIndex(painelOperacao, 0);
            Controls.SetChildIndex(painelPercentual, 0);
            Controls.SetChildIndex(painelGradiente_Controles, 0);
            Controls.SetChildIndex(btnAtualizar, 0);
            Controls.SetChildIndex(btnCalcular, 0);
            Controls.SetChildIndex(btnPrecoCusto, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(lblTotalRegistro, 0);
            Controls.SetChildIndex(groupBoxCustom2, 0);
            painelGradiente_Controles.ResumeLayout(false);
            painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grid31)).EndInit();
            groupBoxCustom1.ResumeLayout(false);
            groupBoxCustom1.PerformLayout();
            painelOperacao.ResumeLayout(false);
            painelOperacao.PerformLayout();
            painelPercentual.ResumeLayout(false);
            painelPercentual.PerformLayout();
            groupBoxCustom2.ResumeLayout(false);
            groupBoxCustom2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
