namespace padrao
    {
    partial class Ge_31_30
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
            {
            if ( disposing && ( components != null ) )
                {
                components.Dispose();
                }
            base.Dispose( disposing );
            }

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Ge_31_30 ) );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_planilha = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCaminhoArquivo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gridLote = new Meus_Controles.Grid3();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.txtPesquisa = new Meus_Controles.TextBox_global();
            this.dts3 = new dataset.dts3();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas( this.components );
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2( this.components );
            this.btn_cadastrar = new Meus_Controles.BotaoGrad2( this.components );
            this.btn_pesquisa_xls = new Meus_Controles.BotaoGrad2( this.components );
            this.painelGradiente_Controles.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_helpControles ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridLote ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dts3 ) ).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).BeginInit();
            this.SuspendLayout();

            this.painelGradiente_Controles.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "painelGradiente_Controles.BackgroundImage" ) ) );
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point( 0, 0 );
            this.painelGradiente_Controles.Size = new System.Drawing.Size( 800, 33 );

            this.pictureBox_helpControles.Location = new System.Drawing.Point( 760, 1 );
            this.pictureBox_helpControles.Visible = false;

            this.label_Controles.Location = new System.Drawing.Point( 294, 8 );
            this.label_Controles.Size = new System.Drawing.Size( 189, 18 );
            this.label_Controles.Text = "IMPORTAR PRODUTO EXCEL";

            this.checkBox_controles.Location = new System.Drawing.Point( 705, 10 );
            this.checkBox_controles.Visible = false;

            this.txt_planilha.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.txt_planilha.ForeColor = System.Drawing.Color.Navy;
            this.txt_planilha.Location = new System.Drawing.Point( 3, 19 );
            this.txt_planilha.Name = "txt_planilha";
            this.txt_planilha.Size = new System.Drawing.Size( 261, 23 );
            this.txt_planilha.TabIndex = 20;
            this.txt_planilha.Text = "Plan1";

            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point( 0, 3 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 120, 13 );
            this.label1.TabIndex = 21;
            this.label1.Text = "Nome da planilha";

            this.txtCaminhoArquivo.Location = new System.Drawing.Point( 3, 51 );
            this.txtCaminhoArquivo.Name = "txtCaminhoArquivo";
            this.txtCaminhoArquivo.ReadOnly = true;
            this.txtCaminhoArquivo.Size = new System.Drawing.Size( 774, 21 );
            this.txtCaminhoArquivo.TabIndex = 19;

            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Location = new System.Drawing.Point( 5, 121 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 131, 13 );
            this.label4.TabIndex = 208;
            this.label4.Text = "Código a pesquisar";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;

            this.gridLote.AllowUserToAddRows = false;
            this.gridLote.AllowUserToDeleteRows = false;
            this.gridLote.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridLote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridLote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLote.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridLote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridLote.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridLote.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridLote.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridLote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridLote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLote.colunas_decimais = null;
            this.gridLote.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridLote.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridLote.EnableHeadersVisualStyles = false;
            this.gridLote.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridLote.Location = new System.Drawing.Point( 8, 207 );
            this.gridLote.Max_de_linhas = 3;
            this.gridLote.Name = "gridLote";
            this.gridLote.ReadOnly = true;
            this.gridLote.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridLote.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridLote.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridLote.RowHeadersWidth = 23;
            this.gridLote.Size = new System.Drawing.Size( 781, 123 );
            this.gridLote.TabIndex = 210;
            this.gridLote.texto_maiusculo = true;

            this.openFileDialog.FileName = "openFileDialog";

            this.txtPesquisa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPesquisa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesquisa.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPesquisa.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.txtPesquisa.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtPesquisa.Location = new System.Drawing.Point( 8, 137 );
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size( 781, 27 );
            this.txtPesquisa.TabIndex = 211;

            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add( this.btn_pesquisa_xls );
            this.painel_com_bordas1.Controls.Add( this.pictureBox2 );
            this.painel_com_bordas1.Controls.Add( this.label1 );
            this.painel_com_bordas1.Controls.Add( this.txtCaminhoArquivo );
            this.painel_com_bordas1.Controls.Add( this.txt_planilha );
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font( "Verdana", 8.25F );
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point( 8, 39 );
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size( 781, 79 );
            this.painel_com_bordas1.TabIndex = 4009;

            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point( 0, 410 );
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size( 252, 22 );
            this.pictureBox2.TabIndex = 1064;
            this.pictureBox2.TabStop = false;

            this.btnFiltrar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "btnFiltrar.BackgroundImage" ) ) );
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = false;
            this.btnFiltrar.FlatAppearance.BorderSize = 0;
            this.btnFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltrar.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ( (System.Drawing.Image)( resources.GetObject( "btnFiltrar.Image" ) ) );
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point( 348, 171 );
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size( 104, 26 );
            this.btnFiltrar.TabIndex = 4011;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = false;
            this.btnFiltrar.Click += new System.EventHandler( this.btnFiltrar_Click );

            this.btn_cadastrar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_cadastrar.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "btn_cadastrar.BackgroundImage" ) ) );
            this.btn_cadastrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cadastrar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_cadastrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_cadastrar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_cadastrar.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_cadastrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_cadastrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_cadastrar.Degrade = false;
            this.btn_cadastrar.Enabled = false;
            this.btn_cadastrar.FlatAppearance.BorderSize = 0;
            this.btn_cadastrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cadastrar.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_cadastrar.ForeColor = System.Drawing.Color.White;
            this.btn_cadastrar.Image = ( (System.Drawing.Image)( resources.GetObject( "btn_cadastrar.Image" ) ) );
            this.btn_cadastrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cadastrar.Location = new System.Drawing.Point( 348, 336 );
            this.btn_cadastrar.Name = "btn_cadastrar";
            this.btn_cadastrar.Size = new System.Drawing.Size( 104, 31 );
            this.btn_cadastrar.TabIndex = 4012;
            this.btn_cadastrar.Text = "Cadastrar";
            this.btn_cadastrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cadastrar.UseVisualStyleBackColor = false;
            this.btn_cadastrar.Click += new System.EventHandler( this.btn_cadastrar_Click );

            this.btn_pesquisa_xls.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_pesquisa_xls.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "btn_pesquisa_xls.BackgroundImage" ) ) );
            this.btn_pesquisa_xls.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisa_xls.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisa_xls.CorFim = System.Drawing.Color.White;
            this.btn_pesquisa_xls.CorFocus = System.Drawing.Color.White;
            this.btn_pesquisa_xls.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_pesquisa_xls.CorInicio = System.Drawing.Color.White;
            this.btn_pesquisa_xls.CorPadrao = System.Drawing.Color.White;
            this.btn_pesquisa_xls.Degrade = false;
            this.btn_pesquisa_xls.Enabled = false;
            this.btn_pesquisa_xls.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_xls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisa_xls.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_pesquisa_xls.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_xls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pesquisa_xls.Location = new System.Drawing.Point( 280, 15 );
            this.btn_pesquisa_xls.Name = "btn_pesquisa_xls";
            this.btn_pesquisa_xls.Size = new System.Drawing.Size( 241, 27 );
            this.btn_pesquisa_xls.TabIndex = 4015;
            this.btn_pesquisa_xls.Text = "Selecionar arquivo Excel";
            this.btn_pesquisa_xls.UseVisualStyleBackColor = false;
            this.btn_pesquisa_xls.Click += new System.EventHandler( this.button1_Click );

            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 800, 373 );
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add( this.btn_cadastrar );
            this.Controls.Add( this.btnFiltrar );
            this.Controls.Add( this.painel_com_bordas1 );
            this.Controls.Add( this.txtPesquisa );
            this.Controls.Add( this.gridLote );
            this.Controls.Add( this.label4 );
            this.Name = "Ge_31_30";
            this.Load += new System.EventHandler( this.Ge_31_30_Load );
            this.Controls.SetChildIndex( this.painelGradiente_Controles, 0 );
            this.Controls.SetChildIndex( this.label4, 0 );
            this.Controls.SetChildIndex( this.gridLote, 0 );
            this.Controls.SetChildIndex( this.txtPesquisa, 0 );
            this.Controls.SetChildIndex( this.painel_com_bordas1, 0 );
            this.Controls.SetChildIndex( this.btnFiltrar, 0 );
            this.Controls.SetChildIndex( this.btn_cadastrar, 0 );
            this.painelGradiente_Controles.ResumeLayout( false );
            this.painelGradiente_Controles.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_helpControles ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridLote ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dts3 ) ).EndInit();
            this.painel_com_bordas1.ResumeLayout( false );
            this.painel_com_bordas1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
            }

        private System.Windows.Forms.TextBox txt_planilha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCaminhoArquivo;
        private System.Windows.Forms.Label label4;
        public Meus_Controles.Grid3 gridLote;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        public Meus_Controles.TextBox_global txtPesquisa;
        private dataset.dts3 dts3;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.PictureBox pictureBox2;
        public Meus_Controles.BotaoGrad2 btnFiltrar;
        public Meus_Controles.BotaoGrad2 btn_cadastrar;
        public Meus_Controles.BotaoGrad2 btn_pesquisa_xls;
        }
    }
