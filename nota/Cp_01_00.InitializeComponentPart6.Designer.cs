namespace nota
{
    public partial class Cp_01_00 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cp_01_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            //pnRodoviario
            //
            this.pnRodoviario.Controls.Add(this.label15);
            this.pnRodoviario.Controls.Add(this.label14);
            this.pnRodoviario.Controls.Add(this.label13);
            this.pnRodoviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRodoviario.Location = new System.Drawing.Point(0, 0);
            this.pnRodoviario.Name = "pnRodoviario";
            this.pnRodoviario.Size = new System.Drawing.Size(1024, 95);
            this.pnRodoviario.TabIndex = 442;
            //           
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label57.Location = new System.Drawing.Point(434, 13);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(38, 13);
            this.label57.TabIndex = 439;
            this.label57.Text = "CIOT";
            //            
            //label15
            //
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(317, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 13);
            this.label15.TabIndex = 441;
            this.label15.Text = "Ind. Lotação*";
            //
            //label14
            //
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(179, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(138, 13);
            this.label14.TabIndex = 436;
            this.label14.Text = "Data Prev. Entrega*";
            //
            //label13
            //
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(10, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 435;
            this.label13.Text = "RNTRC*";
            //
            //tabAereo
            //
            this.tabAereo.Controls.Add(this.panel11);
            this.tabAereo.ImageIndex = 2;
            this.tabAereo.Location = new System.Drawing.Point(4, 26);
            this.tabAereo.Name = "tabAereo";
            this.tabAereo.Size = new System.Drawing.Size(1024, 95);
            this.tabAereo.TabIndex = 3;
            this.tabAereo.Text = "Aéreo";
            this.tabAereo.UseVisualStyleBackColor = true;
            //
            //panel11
            // 
            this.panel11.Controls.Add(this.pnAereo);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1024, 95);
            this.panel11.TabIndex = 460;
            //
            //pnAereo
            //
            this.pnAereo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnAereo.Controls.Add(this.txtDimensaoAereo);
            this.pnAereo.Controls.Add(this.label90);
            this.pnAereo.Controls.Add(this.txtValTarifaAereo);
            this.pnAereo.Controls.Add(this.cbClasseAereo);
            this.pnAereo.Controls.Add(this.txtMinutaAereo);
            this.pnAereo.Controls.Add(this.dtPrevEntregaAereo);
            this.pnAereo.Controls.Add(this.label81);
            this.pnAereo.Controls.Add(this.label83);
            this.pnAereo.Controls.Add(this.label8);
            this.pnAereo.Controls.Add(this.label82);
            this.pnAereo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAereo.Location = new System.Drawing.Point(0, 0);
            this.pnAereo.Name = "pnAereo";
            this.pnAereo.Size = new System.Drawing.Size(1024, 95);
            this.pnAereo.TabIndex = 460;
            //
            //txtDimensaoAereo
            //
            this.txtDimensaoAereo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDimensaoAereo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDimensaoAereo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDimensaoAereo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDimensaoAereo.Location = new System.Drawing.Point(535, 34);
            this.txtDimensaoAereo.MaxLength = 14;
            this.txtDimensaoAereo.Name = "txtDimensaoAereo";
            this.txtDimensaoAereo.Size = new System.Drawing.Size(295, 21);
            this.txtDimensaoAereo.TabIndex = 463;
            this.txtDimensaoAereo.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //label90
            //
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label90.Location = new System.Drawing.Point(531, 14);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(294, 13);
            this.label90.TabIndex = 461;
            this.label90.Text = "Dimensões(Formato:1234X1234X1234 (cm).";
            //
            //cbClasseAereo
            //
            this.cbClasseAereo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasseAereo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbClasseAereo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbClasseAereo.FormattingEnabled = true;
            this.cbClasseAereo.Items.AddRange(new object[] {
            "M - Tarifa Mínima",
            "G - Tarifa Geral",
            "E - Tarifa Específica"});
            this.cbClasseAereo.Location = new System.Drawing.Point(247, 34);
            this.cbClasseAereo.Name = "cbClasseAereo";
            this.cbClasseAereo.Size = new System.Drawing.Size(119, 21);
            this.cbClasseAereo.TabIndex = 459;
            this.cbClasseAereo.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);

            //
            //txtMinutaAereo
            //
            this.txtMinutaAereo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinutaAereo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtMinutaAereo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinutaAereo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtMinutaAereo.Location = new System.Drawing.Point(6, 34);
            this.txtMinutaAereo.MaxLength = 9;
            this.txtMinutaAereo.Name = "txtMinutaAereo";
            this.txtMinutaAereo.Size = new System.Drawing.Size(86, 21);
            this.txtMinutaAereo.TabIndex = 450;
            this.txtMinutaAereo.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            this.txtMinutaAereo.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //dtPrevEntregaAereo
            //
            this.dtPrevEntregaAereo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtPrevEntregaAereo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrevEntregaAereo.Location = new System.Drawing.Point(112, 34);
            this.dtPrevEntregaAereo.Name = "dtPrevEntregaAereo";
            this.dtPrevEntregaAereo.Size = new System.Drawing.Size(115, 21);
            this.dtPrevEntregaAereo.TabIndex = 457;
            this.dtPrevEntregaAereo.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //label81
            //
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label81.Location = new System.Drawing.Point(3, 14);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(90, 13);
            this.label81.TabIndex = 448;
            this.label81.Text = "Nº da Minuta";
            //
            //label83
            //
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label83.Location = new System.Drawing.Point(246, 14);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(57, 13);
            this.label83.TabIndex = 458;
            this.label83.Text = "Classe*";
            //
            //label8
            //
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(384, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 13);
            this.label8.TabIndex = 453;
            this.label8.Text = "Valor da Tarifa*";
            //
            //label82
            //
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label82.Location = new System.Drawing.Point(109, 14);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(138, 13);
            this.label82.TabIndex = 456;
            this.label82.Text = "Data Prev. Entrega*";
            ///
            //tabAquaviario
            //
            this.tabAquaviario.Controls.Add(this.pnAquaviario);
            this.tabAquaviario.ImageIndex = 3;
            this.tabAquaviario.Location = new System.Drawing.Point(4, 26);
            this.tabAquaviario.Name = "tabAquaviario";
            this.tabAquaviario.Padding = new System.Windows.Forms.Padding(3);
            this.tabAquaviario.Size = new System.Drawing.Size(1024, 95);
            this.tabAquaviario.TabIndex = 2;
            this.tabAquaviario.Text = "Aquaviário";
            this.tabAquaviario.UseVisualStyleBackColor = true;
            //
            //pnAquaviario
            //
            this.pnAquaviario.BackColor = System.Drawing.Color.Gainsboro;
            this.pnAquaviario.Controls.Add(this.txtAdicionalFrete);
            this.pnAquaviario.Controls.Add(this.txtIdNavio);
            this.pnAquaviario.Controls.Add(this.txtNroControleAqua);
            this.pnAquaviario.Controls.Add(this.txtValorPrestacaoAqua);
            this.pnAquaviario.Controls.Add(this.label72);
            this.pnAquaviario.Controls.Add(this.label67);
            this.pnAquaviario.Controls.Add(this.label77);
            this.pnAquaviario.Controls.Add(this.label78);
            this.pnAquaviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAquaviario.Location = new System.Drawing.Point(3, 3);
            this.pnAquaviario.Name = "pnAquaviario";
            this.pnAquaviario.Size = new System.Drawing.Size(1018, 89);
            this.pnAquaviario.TabIndex = 448;
            //
            //txtIdNavio
            //
            this.txtIdNavio.BackColor = System.Drawing.Color.White;
            this.txtIdNavio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdNavio.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtIdNavio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdNavio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtIdNavio.Location = new System.Drawing.Point(110, 28);
            this.txtIdNavio.MaxLength = 60;
            this.txtIdNavio.Name = "txtIdNavio";
            this.txtIdNavio.Size = new System.Drawing.Size(162, 21);
            this.txtIdNavio.TabIndex = 443;
            this.txtIdNavio.TabStop = false;
            this.txtIdNavio.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtNroControleAqua
            //
            this.txtNroControleAqua.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNroControleAqua.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNroControleAqua.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNroControleAqua.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNroControleAqua.Location = new System.Drawing.Point(9, 28);
            this.txtNroControleAqua.MaxLength = 10;
            this.txtNroControleAqua.Name = "txtNroControleAqua";
            this.txtNroControleAqua.Size = new System.Drawing.Size(86, 21);
            this.txtNroControleAqua.TabIndex = 442;
            this.txtNroControleAqua.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            this.txtNroControleAqua.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //label72
            //
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label72.Location = new System.Drawing.Point(3, 12);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(102, 13);
            this.label72.TabIndex = 231;
            this.label72.Text = "Nº de Controle";
            //
            //label67
            //
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label67.Location = new System.Drawing.Point(107, 12);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(162, 13);
            this.label67.TabIndex = 444;
            this.label67.Text = "Identificação do Navio*";
            //
            //label77
            //
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label77.Location = new System.Drawing.Point(233, 12);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(187, 13);
            this.label77.TabIndex = 445;
            this.label77.Text = "Valor Prestação BC AFRMM*";
            //
            //label78
            //
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label78.Location = new System.Drawing.Point(426, 12);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(134, 13);
            this.label78.TabIndex = 447;
            this.label78.Text = "Adicional de Frete*";
            //
            //tabFerroviario
            //
            this.tabFerroviario.Controls.Add(this.pnFerroviario);
            this.tabFerroviario.ImageIndex = 4;
            this.tabFerroviario.Location = new System.Drawing.Point(4, 26);
            this.tabFerroviario.Name = "tabFerroviario";
            this.tabFerroviario.Size = new System.Drawing.Size(1024, 95);
            this.tabFerroviario.TabIndex = 4;
            this.tabFerroviario.Text = "Ferroviário";
            this.tabFerroviario.UseVisualStyleBackColor = true;
            //
            //pnFerroviario
            //
            this.pnFerroviario.BackColor = System.Drawing.Color.Gainsboro;
            this.pnFerroviario.Controls.Add(this.txtFluxoFerr);
            this.pnFerroviario.Controls.Add(this.label91);
            this.pnFerroviario.Controls.Add(this.txtChaveFerrOrigem);
            this.pnFerroviario.Controls.Add(this.label86);
            this.pnFerroviario.Controls.Add(this.txtValFreteFerr);
            this.pnFerroviario.Controls.Add(this.label85);
            this.pnFerroviario.Controls.Add(this.cbFerrEmit);
            this.pnFerroviario.Controls.Add(this.label84);
            this.pnFerroviario.Controls.Add(this.cbRespFatFerr);
            this.pnFerroviario.Controls.Add(this.label80);
            this.pnFerroviario.Controls.Add(this.btnAddVagao);
            this.pnFerroviario.Controls.Add(this.gridVagao);
            this.pnFerroviario.Controls.Add(this.cbTipoTrafegoFerr);
            this.pnFerroviario.Controls.Add(this.label71);
            this.pnFerroviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFerroviario.Location = new System.Drawing.Point(0, 0);
            this.pnFerroviario.Name = "pnFerroviario";
            this.pnFerroviario.Size = new System.Drawing.Size(1024, 95);
            this.pnFerroviario.TabIndex = 467;
            //
            //label91
            //
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label91.Location = new System.Drawing.Point(8, 51);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(121, 13);
            this.label91.TabIndex = 527;
            this.label91.Text = "Fluxo Ferroviário";
            //
            //label86
            //
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.Transparent;
            this.label86.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label86.Location = new System.Drawing.Point(566, 6);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(228, 13);
            this.label86.TabIndex = 526;
            this.label86.Text = "Chave de Acesso Ferrovia Origem";
            //
            //label85
            //
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label85.Location = new System.Drawing.Point(436, 6);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(108, 13);
            this.label85.TabIndex = 524;
            this.label85.Text = "Valor do Frete*";
            //
            //cbFerrEmit
            //
            this.cbFerrEmit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFerrEmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFerrEmit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFerrEmit.FormattingEnabled = true;
            this.cbFerrEmit.Items.AddRange(new object[] {
            "1-Ferrovia de origem",
            "2-Ferrovia de destino"});
            this.cbFerrEmit.Location = new System.Drawing.Point(286, 22);
            this.cbFerrEmit.Name = "cbFerrEmit";
            this.cbFerrEmit.Size = new System.Drawing.Size(140, 21);
            this.cbFerrEmit.TabIndex = 522;
            this.cbFerrEmit.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            //
            //label84
            //
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label84.Location = new System.Drawing.Point(285, 6);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(128, 13);
            this.label84.TabIndex = 521;
            this.label84.Text = "Ferrovia Emit. CTe";
            //
            //cbRespFatFerr
            //
            this.cbRespFatFerr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRespFatFerr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRespFatFerr.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbRespFatFerr.FormattingEnabled = true;
            this.cbRespFatFerr.Items.AddRange(new object[] {
            "1-Ferrovia de origem",
            "2-Ferrovia de destino"});
            this.cbRespFatFerr.Location = new System.Drawing.Point(135, 22);
            this.cbRespFatFerr.Name = "cbRespFatFerr";
            this.cbRespFatFerr.Size = new System.Drawing.Size(140, 21);
            this.cbRespFatFerr.TabIndex = 520;
            this.cbRespFatFerr.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            //
            //label80
            //
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label80.Location = new System.Drawing.Point(134, 6);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(130, 13);
            this.label80.TabIndex = 519;
            this.label80.Text = "Resp. Faturamento";
            //
            //gridVagao
            //
            this.gridVagao.AllowUserToAddRows = false;
            this.gridVagao.AllowUserToDeleteRows = false;
            this.gridVagao.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridVagao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridVagao.AutoGenerateColumns = false;
            this.gridVagao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVagao.BackgroundColor = System.Drawing.Color.White;
            this.gridVagao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridVagao.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridVagao.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridVagao.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVagao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridVagao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVagao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn4,
            this.dataGridViewImageColumn3,
            this.nVagDataGridViewTextBoxColumn,
            this.pesoRDataGridViewTextBoxColumn,
            this.pesoBCDataGridViewTextBoxColumn});
            this.gridVagao.colunas_decimais = null;
            this.gridVagao.colunas_numerico = null;
            this.gridVagao.DataSource = this.bsVagao;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridVagao.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridVagao.EnableHeadersVisualStyles = false;
            this.gridVagao.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridVagao.Location = new System.Drawing.Point(989, 0);
            this.gridVagao.Max_de_linhas = 10;
            this.gridVagao.Name = "gridVagao";
            this.gridVagao.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridVagao.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVagao.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridVagao.RowHeadersWidth = 23;
            this.gridVagao.Size = new System.Drawing.Size(32, 34);
            this.gridVagao.TabIndex = 495;
            this.gridVagao.texto_maiusculo = true;
            this.gridVagao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.gridVagao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridVagao.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridEditControlShowing);
            //
            //dataGridViewImageColumn4
            //
            this.dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn4.FillWeight = 20F;
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn4.Image")));
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Width = 5;
            //
            //dataGridViewImageColumn3
            //
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn3.FillWeight = 24.9048F;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Width = 5;
            //
            //nVagDataGridViewTextBoxColumn
            //
            this.nVagDataGridViewTextBoxColumn.DataPropertyName = "nVag";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.nVagDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.nVagDataGridViewTextBoxColumn.HeaderText = "Vagão";
            this.nVagDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.nVagDataGridViewTextBoxColumn.Name = "nVagDataGridViewTextBoxColumn";
            //
            //pesoRDataGridViewTextBoxColumn
            //
            this.pesoRDataGridViewTextBoxColumn.DataPropertyName = "pesoR";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = "0";
            this.pesoRDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.pesoRDataGridViewTextBoxColumn.HeaderText ="Peso Real";
            this.pesoRDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.pesoRDataGridViewTextBoxColumn.Name = "pesoRDataGridViewTextBoxColumn";
            //
            //pesoBCDataGridViewTextBoxColumn
            //
            this.pesoBCDataGridViewTextBoxColumn.DataPropertyName = "pesoBC";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.pesoBCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.pesoBCDataGridViewTextBoxColumn.HeaderText = "Peso BC Frete";
            this.pesoBCDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.pesoBCDataGridViewTextBoxColumn.Name = "pesoBCDataGridViewTextBoxColumn";
            //
            //bsVagao
            //
            this.bsVagao.DataMember = "dtVagao";
            this.bsVagao.DataSource = this.ds;
            //
            //cbTipoTrafegoFerr
            //
            this.cbTipoTrafegoFerr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoTrafegoFerr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoTrafegoFerr.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoTrafegoFerr.FormattingEnabled = true;
            this.cbTipoTrafegoFerr.Items.AddRange(new object[] {
            "0-Próprio",
            "1-Mútuo",
            "2-Rodoferroviário",
            "3-Rodoviário"});
            this.cbTipoTrafegoFerr.Location = new System.Drawing.Point(8, 22);
            this.cbTipoTrafegoFerr.Name = "cbTipoTrafegoFerr";
            this.cbTipoTrafegoFerr.Size = new System.Drawing.Size(119, 21);
            this.cbTipoTrafegoFerr.TabIndex = 461;
            this.cbTipoTrafegoFerr.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //label71
            //
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label71.Location = new System.Drawing.Point(7, 6);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(118, 13);
            this.label71.TabIndex = 460;
            this.label71.Text = "Tipo de Tráfego*";
            //
            //tabDutoviario
            //
            this.tabDutoviario.Controls.Add(this.pnDutoviario);
            this.tabDutoviario.ImageIndex = 5;
            this.tabDutoviario.Location = new System.Drawing.Point(4, 26);
            this.tabDutoviario.Name = "tabDutoviario";
            this.tabDutoviario.Size = new System.Drawing.Size(1024, 95);
            this.tabDutoviario.TabIndex = 5;
            this.tabDutoviario.Text = "Dutoviário";
            this.tabDutoviario.UseVisualStyleBackColor = true;
            //
            //pnDutoviario
            //
            this.pnDutoviario.Controls.Add(this.txtValTarifaDuto);
            this.pnDutoviario.Controls.Add(this.dtFimDuto);
            this.pnDutoviario.Controls.Add(this.dtInicioDuto);
            this.pnDutoviario.Controls.Add(this.label87);
            this.pnDutoviario.Controls.Add(this.label88);
            this.pnDutoviario.Controls.Add(this.label76);
            this.pnDutoviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDutoviario.Location = new System.Drawing.Point(0, 0);
            this.pnDutoviario.Name = "pnDutoviario";
            this.pnDutoviario.Size = new System.Drawing.Size(1024, 95);
            this.pnDutoviario.TabIndex = 474;
            //
            //dtFimDuto
            //
            this.dtFimDuto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFimDuto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFimDuto.Location = new System.Drawing.Point(133, 32);
            this.dtFimDuto.Name = "dtFimDuto";
            this.dtFimDuto.Size = new System.Drawing.Size(115, 21);
            this.dtFimDuto.TabIndex = 461;
            this.dtFimDuto.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //dtInicioDuto
            //
            this.dtInicioDuto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicioDuto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicioDuto.Location = new System.Drawing.Point(12, 32);
            this.dtInicioDuto.Name = "dtInicioDuto";
            this.dtInicioDuto.Size = new System.Drawing.Size(115, 21);
            this.dtInicioDuto.TabIndex = 459;
            this.dtInicioDuto.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //label87
            //
            this.label87.AutoSize = true;
            this.label87.BackColor = System.Drawing.Color.Transparent;
            this.label87.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label87.Location = new System.Drawing.Point(9, 14);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(86, 13);
            this.label87.TabIndex = 458;
            this.label87.Text = "Data Início*";
            //
            //label88
            //
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.Transparent;
            this.label88.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label88.Location = new System.Drawing.Point(130, 14);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(73, 13);
            this.label88.TabIndex = 460;
            this.label88.Text = "Data Fim*";
            //
            //label76
            //
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label76.Location = new System.Drawing.Point(264, 14);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(104, 13);
            this.label76.TabIndex = 473;
            this.label76.Text = "Valor da Tarifa";
            //
            //tabRodoviarioOS
            //
            this.tabRodoviarioOS.BackColor = System.Drawing.Color.Gainsboro;
            this.tabRodoviarioOS.Controls.Add(this.pnRodoOS);
            this.tabRodoviarioOS.ImageKey = "caminhao.png";
            this.tabRodoviarioOS.Location = new System.Drawing.Point(4, 26);
            this.tabRodoviarioOS.Name = "tabRodoviarioOS";
            this.tabRodoviarioOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabRodoviarioOS.Size = new System.Drawing.Size(1024, 95);
            this.tabRodoviarioOS.TabIndex = 8;
            this.tabRodoviarioOS.Text = "Rodoviários OS";
            //
            //pnRodoOS
            //
            this.pnRodoOS.Controls.Add(this.cbUFVeicOS);
            this.pnRodoOS.Controls.Add(this.txtPlacaRodOS);
            this.pnRodoOS.Controls.Add(this.txtRenavamRodOS);
            this.pnRodoOS.Controls.Add(this.txtTaF);
            this.pnRodoOS.Controls.Add(this.dtHoraViagemOS);
            this.pnRodoOS.Controls.Add(this.dtViagemOS);
            this.pnRodoOS.Controls.Add(this.txtNumRegEst);
            this.pnRodoOS.Controls.Add(this.cbTipoFretamento);
            this.pnRodoOS.Controls.Add(this.label119);
            this.pnRodoOS.Controls.Add(this.label118);
            this.pnRodoOS.Controls.Add(this.label63);
            this.pnRodoOS.Controls.Add(this.label68);
            this.pnRodoOS.Controls.Add(this.label73);
            this.pnRodoOS.Controls.Add(this.label117);
            this.pnRodoOS.Controls.Add(this.label116);
            this.pnRodoOS.Controls.Add(this.label79);
            this.pnRodoOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRodoOS.Location = new System.Drawing.Point(3, 3);
            this.pnRodoOS.Name = "pnRodoOS";
            this.pnRodoOS.Size = new System.Drawing.Size(1018, 89);
            this.pnRodoOS.TabIndex = 499;
            //
            //label119
            //
            this.label119.AutoSize = true;
            this.label119.BackColor = System.Drawing.Color.Transparent;
            this.label119.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label119.Location = new System.Drawing.Point(209, 46);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(24, 13);
            this.label119.TabIndex = 500;
            this.label119.Text = "UF";
            //
            //label118
            //
            this.label118.AutoSize = true;
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label118.Location = new System.Drawing.Point(692, 6);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(110, 13);
            this.label118.TabIndex = 498;
            this.label118.Text = "Hora da Viagem";
            //
            //label63
            //
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label63.Location = new System.Drawing.Point(7, 7);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(40, 13);
            this.label63.TabIndex = 437;
            this.label63.Text = "TAF*";
            //
            //label68
            //
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label68.Location = new System.Drawing.Point(165, 7);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(115, 13);
            this.label68.TabIndex = 439;
            this.label68.Text = "Nº Reg. Estadual";
            //
            //label73
            //
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label73.Location = new System.Drawing.Point(9, 49);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(93, 13);
            this.label73.TabIndex = 441;
            this.label73.Text = "Placa Veículo";
            //
            //label117
            //
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label117.Location = new System.Drawing.Point(574, 6);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(109, 13);
            this.label117.TabIndex = 495;
            this.label117.Text = "Data da Viagem";
            //
            //label116
            //
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label116.Location = new System.Drawing.Point(394, 7);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(115, 13);
            this.label116.TabIndex = 494;
            this.label116.Text = "Tipo Fretamento";
            //
            //label79
            //
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label79.Location = new System.Drawing.Point(106, 49);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(68, 13);
            this.label79.TabIndex = 443;
            this.label79.Text = "RENAVAM";
            //
            //imageList3
            //
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "Notepad Bloc notes 2.PNG");
            this.imageList3.Images.SetKeyName(1, "caminhao.png");
            this.imageList3.Images.SetKeyName(2, "aereo.png");
            this.imageList3.Images.SetKeyName(3, "importacao.gif");
            this.imageList3.Images.SetKeyName(4, "train.png");
            this.imageList3.Images.SetKeyName(5, "pipe.png");
            this.imageList3.Images.SetKeyName(6, "excluir__20x20.png");
            //
            //pnTopoTransportadora
            //
            this.pnTopoTransportadora.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoTransportadora.Controls.Add(this.cbTipoTransp);
            this.pnTopoTransportadora.Controls.Add(this.label5);
            this.pnTopoTransportadora.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoTransportadora.Location = new System.Drawing.Point(0, 0);
            this.pnTopoTransportadora.Name = "pnTopoTransportadora";
            this.pnTopoTransportadora.Size = new System.Drawing.Size(1032, 25);
            this.pnTopoTransportadora.TabIndex = 1;
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 430;
            this.label5.Text = "Tipo Transporte";
            //
            //pnFaturamento
            //
            this.pnFaturamento.BackColor = System.Drawing.Color.Gainsboro;
            this.pnFaturamento.Controls.Add(this.txtValINSS);
            this.pnFaturamento.Controls.Add(this.txtValCSLL);
            this.pnFaturamento.Controls.Add(this.txtPerINSS);
            this.pnFaturamento.Controls.Add(this.txtPerCSLL);
            this.pnFaturamento.Controls.Add(this.txtValPIS);
            this.pnFaturamento.Controls.Add(this.txtValCofins);
            this.pnFaturamento.Controls.Add(this.txtValIR);
            this.pnFaturamento.Controls.Add(this.txtPerPis);
            this.pnFaturamento.Controls.Add(this.txtPerCofins);
            this.pnFaturamento.Controls.Add(this.txtPerIR);
            this.pnFaturamento.Controls.Add(this.label98);
            this.pnFaturamento.Controls.Add(this.label99);
            this.pnFaturamento.Controls.Add(this.label112);
            this.pnFaturamento.Controls.Add(this.label113);
            this.pnFaturamento.Controls.Add(this.label114);
            this.pnFaturamento.Controls.Add(this.label96);
            this.pnFaturamento.Controls.Add(this.label97);
            this.pnFaturamento.Controls.Add(this.label93);
            this.pnFaturamento.Controls.Add(this.label94);
            this.pnFaturamento.Controls.Add(this.label95);
            this.pnFaturamento.Controls.Add(this.cbCodSitTrib);
            this.pnFaturamento.Controls.Add(this.txtBase);
            this.pnFaturamento.Controls.Add(this.txtPercRedBase);
            this.pnFaturamento.Controls.Add(this.txtAliqICMS);
            this.pnFaturamento.Controls.Add(this.txtValICMS);
            this.pnFaturamento.Controls.Add(this.txtValCred);
            this.pnFaturamento.Controls.Add(this.txtTotalPrestServico);
            this.pnFaturamento.Controls.Add(this.txtValReceber);
            this.pnFaturamento.Controls.Add(this.txtValTotTributos);
            this.pnFaturamento.Controls.Add(this.gridFaturamento);
            this.pnFaturamento.Controls.Add(this.pnTopoFinanceiro);
            this.pnFaturamento.Controls.Add(this.label37);
            this.pnFaturamento.Controls.Add(this.label39);
            this.pnFaturamento.Controls.Add(this.label40);
            this.pnFaturamento.Controls.Add(this.label35);
            this.pnFaturamento.Controls.Add(this.label38);
            this.pnFaturamento.Controls.Add(this.label42);
            this.pnFaturamento.Controls.Add(this.label41);
            this.pnFaturamento.Controls.Add(this.label43);
            this.pnFaturamento.Controls.Add(this.label54);
            this.pnFaturamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFaturamento.Location = new System.Drawing.Point(0, 559);
            this.pnFaturamento.Name = "pnFaturamento";
            this.pnFaturamento.Size = new System.Drawing.Size(1032, 309);
            this.pnFaturamento.TabIndex = 3;
            //
            //txtValINSS
            //
            this.txtValINSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValINSS.casas_decimais_manual = false;
            this.txtValINSS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValINSS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValINSS.Location = new System.Drawing.Point(86, 271);
            this.txtValINSS.MaxLength = 16;
            this.txtValINSS.Name = "txtValINSS";
            this.txtValINSS.numero_casas_decimais_manual = 2;
            this.txtValINSS.Size = new System.Drawing.Size(88, 21);
            this.txtValINSS.TabIndex = 507;
            this.txtValINSS.Text = "0,00";
            this.txtValINSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValINSS.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);

            //
            //txtValCSLL
            //
            this.txtValCSLL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValCSLL.casas_decimais_manual = false;
            this.txtValCSLL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValCSLL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValCSLL.Location = new System.Drawing.Point(254, 271);
            this.txtValCSLL.MaxLength = 16;
            this.txtValCSLL.Name = "txtValCSLL";
            this.txtValCSLL.numero_casas_decimais_manual = 2;
            this.txtValCSLL.Size = new System.Drawing.Size(88, 21);
            this.txtValCSLL.TabIndex = 509;
            this.txtValCSLL.Text = "0,00";
            this.txtValCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValCSLL.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtPerINSS
            //
            this.txtPerINSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerINSS.casas_decimais_manual = false;
            this.txtPerINSS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerINSS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPerINSS.Location = new System.Drawing.Point(19, 271);
            this.txtPerINSS.MaxLength = 16;
            this.txtPerINSS.Name = "txtPerINSS";
            this.txtPerINSS.numero_casas_decimais_manual = 2;
            this.txtPerINSS.Size = new System.Drawing.Size(62, 21);
            this.txtPerINSS.TabIndex = 506;
            this.txtPerINSS.Text = "0,00";
            this.txtPerINSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerINSS.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);

            //
            //txtPerCSLL
            //
            this.txtPerCSLL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerCSLL.casas_decimais_manual = false;
            this.txtPerCSLL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerCSLL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPerCSLL.Location = new System.Drawing.Point(186, 271);
            this.txtPerCSLL.MaxLength = 16;
            this.txtPerCSLL.Name = "txtPerCSLL";
            this.txtPerCSLL.numero_casas_decimais_manual = 2;
            this.txtPerCSLL.Size = new System.Drawing.Size(62, 21);
            this.txtPerCSLL.TabIndex = 508;
            this.txtPerCSLL.Text = "0,00";
            this.txtPerCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerCSLL.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtValPIS
            //
            this.txtValPIS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValPIS.casas_decimais_manual = false;
            this.txtValPIS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValPIS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValPIS.Location = new System.Drawing.Point(86, 222);
            this.txtValPIS.MaxLength = 16;
            this.txtValPIS.Name = "txtValPIS";
            this.txtValPIS.numero_casas_decimais_manual = 2;
            this.txtValPIS.Size = new System.Drawing.Size(88, 21);
            this.txtValPIS.TabIndex = 501;
            this.txtValPIS.Text = "0,00";
            this.txtValPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValPIS.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtValCofins
            //
            this.txtValCofins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValCofins.casas_decimais_manual = false;
            this.txtValCofins.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValCofins.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValCofins.Location = new System.Drawing.Point(256, 222);
            this.txtValCofins.MaxLength = 16;
            this.txtValCofins.Name = "txtValCofins";
            this.txtValCofins.numero_casas_decimais_manual = 2;
            this.txtValCofins.Size = new System.Drawing.Size(88, 21);
            this.txtValCofins.TabIndex = 503;
            this.txtValCofins.Text = "0,00";
            this.txtValCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValCofins.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtValIR
            //
            this.txtValIR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValIR.casas_decimais_manual = false;
            this.txtValIR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValIR.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValIR.Location = new System.Drawing.Point(427, 222);
            this.txtValIR.MaxLength = 16;
            this.txtValIR.Name = "txtValIR";
            this.txtValIR.numero_casas_decimais_manual = 2;
            this.txtValIR.Size = new System.Drawing.Size(88, 21);
            this.txtValIR.TabIndex = 505;
            this.txtValIR.Text = "0,00";
            this.txtValIR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValIR.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtPerPis
            //
            this.txtPerPis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerPis.casas_decimais_manual = false;
            this.txtPerPis.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerPis.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPerPis.Location = new System.Drawing.Point(17, 222);
            this.txtPerPis.MaxLength = 16;
            this.txtPerPis.Name = "txtPerPis";
            this.txtPerPis.numero_casas_decimais_manual = 2;
            this.txtPerPis.Size = new System.Drawing.Size(62, 21);
            this.txtPerPis.TabIndex = 500;
            this.txtPerPis.Text = "0,00";
            this.txtPerPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerPis.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            //
            //txtPerCofins
            //
            this.txtPerCofins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerCofins.casas_decimais_manual = false;
            this.txtPerCofins.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerCofins.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPerCofins.Location = new System.Drawing.Point(186, 222);
            this.txtPerCofins.MaxLength = 16;
            this.txtPerCofins.Name = "txtPerCofins";
            this.txtPerCofins.numero_casas_decimais_manual = 2;
            this.txtPerCofins.Size = new System.Drawing.Size(62, 21);
            this.txtPerCofins.TabIndex = 502;
            this.txtPerCofins.Text = "0,00";
            this.txtPerCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerCofins.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);

            //
            //txtPerIR
            //
            this.txtPerIR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerIR.casas_decimais_manual = false;
            this.txtPerIR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerIR.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPerIR.Location = new System.Drawing.Point(350, 222);
            this.txtPerIR.MaxLength = 16;
            this.txtPerIR.Name = "txtPerIR";
            this.txtPerIR.numero_casas_decimais_manual = 2;
            this.txtPerIR.Size = new System.Drawing.Size(62, 21);
            this.txtPerIR.TabIndex = 504;
            this.txtPerIR.Text = "0,00";
            this.txtPerIR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            
        }
    }
}
