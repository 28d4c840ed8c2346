namespace nota
{
    partial class Ns_05_10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ns_05_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            label1 = new System.Windows.Forms.Label();
            txtPesqNFs = new Meus_Controles.TextBox_global();
            txtPesqRPS = new Meus_Controles.TextBox_global();
            label28 = new System.Windows.Forms.Label();
            label143 = new System.Windows.Forms.Label();
            pnPrestador = new System.Windows.Forms.Panel();
            txtRazaoSocial = new Meus_Controles.TextBox_global();
            txtCnpjPrestador = new Meus_Controles.TextBox_global();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnPesquisarPrestador = new Meus_Controles.BotaoGrad2(components);
            label3 = new System.Windows.Forms.Label();
            btnPesquisar = new Meus_Controles.BotaoGrad2(components);
            panel5 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            dtFim = new System.Windows.Forms.DateTimePicker();
            panel2 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            dtInicio = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            rbPeriodo = new System.Windows.Forms.RadioButton();
            rbPrestador = new System.Windows.Forms.RadioButton();
            dsPesquisa = new System.Data.DataSet();
            dtRpsNFSe = new System.Data.DataTable();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn5 = new System.Data.DataColumn();
            dataColumn6 = new System.Data.DataColumn();
            dataColumn7 = new System.Data.DataColumn();
            dataColumn8 = new System.Data.DataColumn();
            dataColumn9 = new System.Data.DataColumn();
            bsPesquisa = new System.Windows.Forms.BindingSource(components);
            gridPesquisaRps = new Meus_Controles.Grid3();
            colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cliente_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rPSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nFSeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            emissãoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CNPJ_CPF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            prestadorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            situaçãoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnPrestador.SuspendLayout();
            panel5.SuspendLayout();
            panel2.SuspendLayout();
            groupBoxCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dsPesquisa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtRpsNFSe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsPesquisa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPesquisaRps).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.DodgerBlue;
            label1.Dock = System.Windows.Forms.DockStyle.Top;
            label1.Font = new System.Drawing.Font("Candara", 11.25F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(853, 54);
            label1.TabIndex = 0;
            label1.Text = "PESQUISA RPS e NFS-e";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPesqNFs
            // 
            txtPesqNFs.BackColor = System.Drawing.Color.White;
            txtPesqNFs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPesqNFs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPesqNFs.Cor_padrao = System.Drawing.SystemColors.Window;
            txtPesqNFs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            txtPesqNFs.ForeColor = System.Drawing.Color.Firebrick;
            txtPesqNFs.Location = new System.Drawing.Point(428, 21);
            txtPesqNFs.MaxLength = 10;
            txtPesqNFs.Name = "txtPesqNFs";
            txtPesqNFs.Size = new System.Drawing.Size(69, 23);
            txtPesqNFs.TabIndex = 1;
            txtPesqNFs.Tipo = Meus_Controles.TextBox_global.TipoValida.ToInt;
            txtPesqNFs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPesqNFs_KeyPress);
            txtPesqNFs.PreviewKeyDown += txtPesqNFs_PreviewKeyDown_1;
            // 
            // txtPesqRPS
            // 
            txtPesqRPS.BackColor = System.Drawing.Color.White;
            txtPesqRPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPesqRPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPesqRPS.Cor_padrao = System.Drawing.SystemColors.Window;
            txtPesqRPS.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            txtPesqRPS.ForeColor = System.Drawing.Color.Firebrick;
            txtPesqRPS.Location = new System.Drawing.Point(348, 21);
            txtPesqRPS.MaxLength = 10;
            txtPesqRPS.Name = "txtPesqRPS";
            txtPesqRPS.Size = new System.Drawing.Size(69, 23);
            txtPesqRPS.TabIndex = 0;
            txtPesqRPS.Tipo = Meus_Controles.TextBox_global.TipoValida.ToInt;
            txtPesqRPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPesqRPS_KeyPress);
            txtPesqRPS.PreviewKeyDown += txtPesqRPS_PreviewKeyDown_1;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = System.Drawing.Color.DodgerBlue;
            label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label28.ForeColor = System.Drawing.Color.White;
            label28.Location = new System.Drawing.Point(430, 7);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(66, 13);
            label28.TabIndex = 4020;
            label28.Text = "Nº NFS-e";
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.BackColor = System.Drawing.Color.DodgerBlue;
            label143.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label143.ForeColor = System.Drawing.Color.White;
            label143.Location = new System.Drawing.Point(356, 7);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(51, 13);
            label143.TabIndex = 4021;
            label143.Text = "Nº RPS";
            // 
            // pnPrestador
            // 
            pnPrestador.BackColor = System.Drawing.Color.Gainsboro;
            pnPrestador.Controls.Add(txtRazaoSocial);
            pnPrestador.Controls.Add(txtCnpjPrestador);
            pnPrestador.Controls.Add(label4);
            pnPrestador.Controls.Add(label2);
            pnPrestador.Controls.Add(btnPesquisarPrestador);
            pnPrestador.Controls.Add(label3);
            pnPrestador.Enabled = false;
            pnPrestador.Location = new System.Drawing.Point(3, 122);
            pnPrestador.Name = "pnPrestador";
            pnPrestador.Size = new System.Drawing.Size(850, 96);
            pnPrestador.TabIndex = 4022;
            // 
            // txtRazaoSocial
            // 
            txtRazaoSocial.Cor_padrao = System.Drawing.SystemColors.Window;
            txtRazaoSocial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            txtRazaoSocial.ForeColor = System.Drawing.Color.Firebrick;
            txtRazaoSocial.Location = new System.Drawing.Point(246, 56);
            txtRazaoSocial.Name = "txtRazaoSocial";
            txtRazaoSocial.ReadOnly = true;
            txtRazaoSocial.Size = new System.Drawing.Size(592, 21);
            txtRazaoSocial.TabIndex = 3;
            // 
            // txtCnpjPrestador
            // 
            txtCnpjPrestador.Cor_padrao = System.Drawing.SystemColors.Window;
            txtCnpjPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            txtCnpjPrestador.ForeColor = System.Drawing.Color.Firebrick;
            txtCnpjPrestador.Location = new System.Drawing.Point(12, 56);
            txtCnpjPrestador.Name = "txtCnpjPrestador";
            txtCnpjPrestador.ReadOnly = true;
            txtCnpjPrestador.Size = new System.Drawing.Size(210, 21);
            txtCnpjPrestador.TabIndex = 2;
            txtCnpjPrestador.Tipo = Meus_Controles.TextBox_global.TipoValida.ToInt;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.DodgerBlue;
            label4.Location = new System.Drawing.Point(243, 41);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(89, 13);
            label4.TabIndex = 4017;
            label4.Text = "Razão Social";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label2.ForeColor = System.Drawing.Color.DodgerBlue;
            label2.Location = new System.Drawing.Point(9, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 4016;
            label2.Text = "CNPJ/CPF";
            // 
            // btnPesquisarPrestador
            // 
            btnPesquisarPrestador.BackColor = System.Drawing.Color.DodgerBlue;
            btnPesquisarPrestador.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnPesquisarPrestador.BackgroundImage");
            btnPesquisarPrestador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPesquisarPrestador.CorClique = System.Drawing.Color.LightYellow;
            btnPesquisarPrestador.CorFim = System.Drawing.Color.DodgerBlue;
            btnPesquisarPrestador.CorFocus = System.Drawing.Color.DodgerBlue;
            btnPesquisarPrestador.CorHover = System.Drawing.Color.LightSkyBlue;
            btnPesquisarPrestador.CorInicio = System.Drawing.Color.DodgerBlue;
            btnPesquisarPrestador.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnPesquisarPrestador.Degrade = false;
            btnPesquisarPrestador.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPesquisarPrestador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPesquisarPrestador.Font = new System.Drawing.Font("Verdana", 8.25F);
            btnPesquisarPrestador.ForeColor = System.Drawing.Color.White;
            btnPesquisarPrestador.Image = (System.Drawing.Image)resources.GetObject("btnPesquisarPrestador.Image");
            btnPesquisarPrestador.Location = new System.Drawing.Point(4, 4);
            btnPesquisarPrestador.Name = "btnPesquisarPrestador";
            btnPesquisarPrestador.Size = new System.Drawing.Size(27, 23);
            btnPesquisarPrestador.TabIndex = 4015;
            btnPesquisarPrestador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPesquisarPrestador.UseVisualStyleBackColor = false;
            btnPesquisarPrestador.Click += btnPesquisarPrestador_Click;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.DodgerBlue;
            label3.Dock = System.Windows.Forms.DockStyle.Top;
            label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(850, 31);
            label3.TabIndex = 2;
            label3.Text = "        Dados do Prestador de Serviço";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnPesquisar.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnPesquisar.BackgroundImage");
            btnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPesquisar.CorClique = System.Drawing.Color.LightYellow;
            btnPesquisar.CorFim = System.Drawing.Color.DodgerBlue;
            btnPesquisar.CorFocus = System.Drawing.Color.Bisque;
            btnPesquisar.CorHover = System.Drawing.Color.LightCoral;
            btnPesquisar.CorInicio = System.Drawing.Color.DodgerBlue;
            btnPesquisar.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnPesquisar.Degrade = true;
            btnPesquisar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            btnPesquisar.ForeColor = System.Drawing.Color.White;
            btnPesquisar.Image = (System.Drawing.Image)resources.GetObject("btnPesquisar.Image");
            btnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPesquisar.Location = new System.Drawing.Point(366, 299);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(100, 34);
            btnPesquisar.TabIndex = 4026;
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.DodgerBlue;
            panel5.Controls.Add(label5);
            panel5.Location = new System.Drawing.Point(419, 241);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(274, 22);
            panel5.TabIndex = 4025;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(99, 2);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(77, 13);
            label5.TabIndex = 20;
            label5.Text = " Data Final";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtFim
            // 
            dtFim.Font = new System.Drawing.Font("Verdana", 8.25F);
            dtFim.Location = new System.Drawing.Point(419, 265);
            dtFim.Name = "dtFim";
            dtFim.Size = new System.Drawing.Size(274, 21);
            dtFim.TabIndex = 18;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.DodgerBlue;
            panel2.Controls.Add(label6);
            panel2.Location = new System.Drawing.Point(139, 241);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(274, 22);
            panel2.TabIndex = 4024;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(97, 3);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(82, 13);
            label6.TabIndex = 16;
            label6.Text = "Data Inicial";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtInicio
            // 
            dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F);
            dtInicio.Location = new System.Drawing.Point(139, 265);
            dtInicio.Name = "dtInicio";
            dtInicio.Size = new System.Drawing.Size(274, 21);
            dtInicio.TabIndex = 17;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label7.ForeColor = System.Drawing.Color.DodgerBlue;
            label7.Location = new System.Drawing.Point(388, 224);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(57, 13);
            label7.TabIndex = 4023;
            label7.Text = "Período";
            // 
            // groupBoxCustom1
            // 
            groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom1.BorderThickness = 1F;
            groupBoxCustom1.Controls.Add(rbPeriodo);
            groupBoxCustom1.Controls.Add(rbPrestador);
            groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom1.GroupImage = null;
            groupBoxCustom1.GroupTitle = "Opções de Pesquisa";
            groupBoxCustom1.Location = new System.Drawing.Point(286, 57);
            groupBoxCustom1.Name = "groupBoxCustom1";
            groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            groupBoxCustom1.PaintGroupBox = false;
            groupBoxCustom1.RoundCorners = 10;
            groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            groupBoxCustom1.ShadowControl = false;
            groupBoxCustom1.ShadowThickness = 3;
            groupBoxCustom1.Size = new System.Drawing.Size(276, 57);
            groupBoxCustom1.TabIndex = 2;
            // 
            // rbPeriodo
            // 
            rbPeriodo.AutoSize = true;
            rbPeriodo.BackColor = System.Drawing.Color.Transparent;
            rbPeriodo.Checked = true;
            rbPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            rbPeriodo.Location = new System.Drawing.Point(156, 31);
            rbPeriodo.Name = "rbPeriodo";
            rbPeriodo.Size = new System.Drawing.Size(101, 17);
            rbPeriodo.TabIndex = 3;
            rbPeriodo.TabStop = true;
            rbPeriodo.Text = "Por Período";
            rbPeriodo.UseVisualStyleBackColor = false;
            rbPeriodo.CheckedChanged += rbPeriodo_CheckedChanged;
            rbPeriodo.Click += rbPeriodo_Click;
            // 
            // rbPrestador
            // 
            rbPrestador.AutoSize = true;
            rbPrestador.BackColor = System.Drawing.Color.Transparent;
            rbPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            rbPrestador.Location = new System.Drawing.Point(19, 31);
            rbPrestador.Name = "rbPrestador";
            rbPrestador.Size = new System.Drawing.Size(115, 17);
            rbPrestador.TabIndex = 2;
            rbPrestador.Text = "Por Prestador";
            rbPrestador.UseVisualStyleBackColor = false;
            rbPrestador.CheckedChanged += rbPeriodo_CheckedChanged;
            // 
            // dsPesquisa
            // 
            dsPesquisa.DataSetName = "NewDataSet";
            dsPesquisa.Tables.AddRange(new System.Data.DataTable[] { dtRpsNFSe });
            // 
            // dtRpsNFSe
            // 
            dtRpsNFSe.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5, dataColumn6, dataColumn7, dataColumn8, dataColumn9 });
            dtRpsNFSe.TableName = "dtRpsNFSe";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "RPS";
            dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "NFSe";
            dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "Emissão";
            dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "Prestador";
            // 
            // dataColumn5
            // 
            dataColumn5.Caption = "Total";
            dataColumn5.ColumnName = "Total";
            dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            dataColumn6.Caption = "Situação";
            dataColumn6.ColumnName = "Situação";
            // 
            // dataColumn7
            // 
            dataColumn7.ColumnName = "record_id";
            dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            dataColumn8.Caption = "CNPJ_CPF";
            dataColumn8.ColumnName = "CNPJ_CPF";
            // 
            // dataColumn9
            // 
            dataColumn9.ColumnName = "cliente_id";
            dataColumn9.DataType = typeof(int);
            // 
            // bsPesquisa
            // 
            bsPesquisa.DataMember = "dtRpsNFSe";
            bsPesquisa.DataSource = dsPesquisa;
            // 
            // gridPesquisaRps
            // 
            gridPesquisaRps.AllowUserToAddRows = false;
            gridPesquisaRps.AllowUserToDeleteRows = false;
            gridPesquisaRps.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            gridPesquisaRps.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridPesquisaRps.AutoGenerateColumns = false;
            gridPesquisaRps.BackgroundColor = System.Drawing.Color.White;
            gridPesquisaRps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridPesquisaRps.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            gridPesquisaRps.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            gridPesquisaRps.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridPesquisaRps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridPesquisaRps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridPesquisaRps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colid, cliente_id, rPSDataGridViewTextBoxColumn, nFSeDataGridViewTextBoxColumn, emissãoDataGridViewTextBoxColumn, CNPJ_CPF, prestadorDataGridViewTextBoxColumn, totalDataGridViewTextBoxColumn, situaçãoDataGridViewTextBoxColumn });
            gridPesquisaRps.colunas_decimais = null;
            gridPesquisaRps.colunas_numerico = null;
            gridPesquisaRps.DataSource = bsPesquisa;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            gridPesquisaRps.DefaultCellStyle = dataGridViewCellStyle3;
            gridPesquisaRps.EnableHeadersVisualStyles = false;
            gridPesquisaRps.GridColor = System.Drawing.Color.DodgerBlue;
            gridPesquisaRps.Location = new System.Drawing.Point(3, 339);
            gridPesquisaRps.Name = "gridPesquisaRps";
            gridPesquisaRps.ReadOnly = true;
            gridPesquisaRps.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            gridPesquisaRps.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridPesquisaRps.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            gridPesquisaRps.RowHeadersWidth = 23;
            gridPesquisaRps.Size = new System.Drawing.Size(850, 200);
            gridPesquisaRps.TabIndex = 4;
            gridPesquisaRps.texto_maiusculo = true;
            gridPesquisaRps.CellDoubleClick += gridPesquisaRps_CellDoubleClick;
            // 
            // colid
            // 
            colid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colid.DataPropertyName = "record_id";
            colid.HeaderText = "record_id";
            colid.Name = "colid";
            colid.ReadOnly = true;
            colid.Visible = false;
            // 
            // cliente_id
            // 
            cliente_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cliente_id.DataPropertyName = "cliente_id";
            cliente_id.HeaderText = "cliente_id";
            cliente_id.Name = "cliente_id";
            cliente_id.ReadOnly = true;
            cliente_id.Visible = false;
            // 
            // rPSDataGridViewTextBoxColumn
            // 
            rPSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            rPSDataGridViewTextBoxColumn.DataPropertyName = "RPS";
            rPSDataGridViewTextBoxColumn.HeaderText = "RPS";
            rPSDataGridViewTextBoxColumn.Name = "rPSDataGridViewTextBoxColumn";
            rPSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nFSeDataGridViewTextBoxColumn
            // 
            nFSeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            nFSeDataGridViewTextBoxColumn.DataPropertyName = "NFSe";
            nFSeDataGridViewTextBoxColumn.HeaderText = "NFSe";
            nFSeDataGridViewTextBoxColumn.Name = "nFSeDataGridViewTextBoxColumn";
            nFSeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emissãoDataGridViewTextBoxColumn
            // 
            emissãoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            emissãoDataGridViewTextBoxColumn.DataPropertyName = "Emissão";
            emissãoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            emissãoDataGridViewTextBoxColumn.Name = "emissãoDataGridViewTextBoxColumn";
            emissãoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CNPJ_CPF
            // 
            CNPJ_CPF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CNPJ_CPF.DataPropertyName = "CNPJ_CPF";
            CNPJ_CPF.HeaderText = "CNPJ/CPF";
            CNPJ_CPF.Name = "CNPJ_CPF";
            CNPJ_CPF.ReadOnly = true;
            // 
            // prestadorDataGridViewTextBoxColumn
            // 
            prestadorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            prestadorDataGridViewTextBoxColumn.DataPropertyName = "Prestador";
            prestadorDataGridViewTextBoxColumn.HeaderText = "Prestador";
            prestadorDataGridViewTextBoxColumn.Name = "prestadorDataGridViewTextBoxColumn";
            prestadorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            totalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            totalDataGridViewTextBoxColumn.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            totalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            totalDataGridViewTextBoxColumn.HeaderText = "Total";
            totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            totalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situaçãoDataGridViewTextBoxColumn
            // 
            situaçãoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            situaçãoDataGridViewTextBoxColumn.DataPropertyName = "Situação";
            situaçãoDataGridViewTextBoxColumn.HeaderText = "Situação";
            situaçãoDataGridViewTextBoxColumn.Name = "situaçãoDataGridViewTextBoxColumn";
            situaçãoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Ns_05_10
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.Gainsboro;
            ClientSize = new System.Drawing.Size(853, 539);
            Controls.Add(gridPesquisaRps);
            Controls.Add(groupBoxCustom1);
            Controls.Add(dtFim);
            Controls.Add(dtInicio);
            Controls.Add(btnPesquisar);
            Controls.Add(panel5);
            Controls.Add(panel2);
            Controls.Add(label7);
            Controls.Add(pnPrestador);
            Controls.Add(txtPesqNFs);
            Controls.Add(txtPesqRPS);
            Controls.Add(label28);
            Controls.Add(label143);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Ns_05_10";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            pnPrestador.ResumeLayout(false);
            pnPrestador.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBoxCustom1.ResumeLayout(false);
            groupBoxCustom1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dsPesquisa).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtRpsNFSe).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsPesquisa).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPesquisaRps).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
