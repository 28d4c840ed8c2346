namespace nota
{
    public partial class Cp_01_00
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cp_01_00));
            this.txtChaveAcessoComplementado.Name = "txtChaveAcessoComplementado";
            this.txtChaveAcessoComplementado.Size = new System.Drawing.Size(666, 21);
            this.txtChaveAcessoComplementado.TabIndex = 436;
            this.txtChaveAcessoComplementado.TabStop = false;
            this.txtChaveAcessoComplementado.Tipo = Meus_Controles.TextBox_global.TipoValida.Codigo;
            this.toolTip1.SetToolTip(this.txtChaveAcessoComplementado, "Chave de Acesso");
            this.txtChaveAcessoComplementado.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValCred2
            // 
            this.txtValCred2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValCred2.casas_decimais_manual = false;
            this.txtValCred2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValCred2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValCred2.Location = new System.Drawing.Point(829, 77);
            this.txtValCred2.MaxLength = 16;
            this.txtValCred2.Name = "txtValCred2";
            this.txtValCred2.numero_casas_decimais_manual = 2;
            this.txtValCred2.Size = new System.Drawing.Size(166, 21);
            this.txtValCred2.TabIndex = 444;
            this.txtValCred2.Text = "0,00";
            this.txtValCred2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValCred2, "Valor do Crédito");
            this.txtValCred2.Visible = false;
            this.txtValCred2.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValICMS2
            // 
            this.txtValICMS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValICMS2.casas_decimais_manual = false;
            this.txtValICMS2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValICMS2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValICMS2.Location = new System.Drawing.Point(723, 77);
            this.txtValICMS2.MaxLength = 16;
            this.txtValICMS2.Name = "txtValICMS2";
            this.txtValICMS2.numero_casas_decimais_manual = 2;
            this.txtValICMS2.Size = new System.Drawing.Size(97, 21);
            this.txtValICMS2.TabIndex = 442;
            this.txtValICMS2.Text = "0,00";
            this.txtValICMS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValICMS2, "Valor do ICMS");
            this.txtValICMS2.Visible = false;
            this.txtValICMS2.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtAliqICMS2
            // 
            this.txtAliqICMS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliqICMS2.casas_decimais_manual = false;
            this.txtAliqICMS2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliqICMS2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliqICMS2.Location = new System.Drawing.Point(600, 77);
            this.txtAliqICMS2.MaxLength = 16;
            this.txtAliqICMS2.Name = "txtAliqICMS2";
            this.txtAliqICMS2.numero_casas_decimais_manual = 2;
            this.txtAliqICMS2.Size = new System.Drawing.Size(114, 21);
            this.txtAliqICMS2.TabIndex = 441;
            this.txtAliqICMS2.Text = "0,00";
            this.txtAliqICMS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAliqICMS2, "Alíquota do ICMS");
            this.txtAliqICMS2.Visible = false;
            this.txtAliqICMS2.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtBase2
            // 
            this.txtBase2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBase2.casas_decimais_manual = false;
            this.txtBase2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBase2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtBase2.Location = new System.Drawing.Point(425, 77);
            this.txtBase2.MaxLength = 16;
            this.txtBase2.Name = "txtBase2";
            this.txtBase2.numero_casas_decimais_manual = 2;
            this.txtBase2.Size = new System.Drawing.Size(166, 21);
            this.txtBase2.TabIndex = 440;
            this.txtBase2.Text = "0,00";
            this.txtBase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBase2, "Valor da BC do ICMS");
            this.txtBase2.Visible = false;
            this.txtBase2.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtPercRedBase2
            // 
            this.txtPercRedBase2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercRedBase2.casas_decimais_manual = false;
            this.txtPercRedBase2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRedBase2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercRedBase2.Location = new System.Drawing.Point(311, 77);
            this.txtPercRedBase2.MaxLength = 16;
            this.txtPercRedBase2.Name = "txtPercRedBase2";
            this.txtPercRedBase2.numero_casas_decimais_manual = 2;
            this.txtPercRedBase2.Size = new System.Drawing.Size(105, 21);
            this.txtPercRedBase2.TabIndex = 439;
            this.txtPercRedBase2.Text = "0,00";
            this.txtPercRedBase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPercRedBase2, "Percentual de redução da BC");
            this.txtPercRedBase2.Visible = false;
            this.txtPercRedBase2.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtConhAnu
            // 
            this.txtConhAnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConhAnu.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtConhAnu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConhAnu.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtConhAnu.Location = new System.Drawing.Point(22, 29);
            this.txtConhAnu.MaxLength = 9;
            this.txtConhAnu.Name = "txtConhAnu";
            this.txtConhAnu.Size = new System.Drawing.Size(104, 21);
            this.txtConhAnu.TabIndex = 440;
            this.txtConhAnu.Tipo = Meus_Controles.TextBox_global.TipoValida.Codigo;
            this.toolTip1.SetToolTip(this.txtConhAnu, "Número do CT-e");
            this.txtConhAnu.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtChaveAcessoAnular
            // 
            this.txtChaveAcessoAnular.BackColor = System.Drawing.Color.White;
            this.txtChaveAcessoAnular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChaveAcessoAnular.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtChaveAcessoAnular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChaveAcessoAnular.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtChaveAcessoAnular.Location = new System.Drawing.Point(155, 29);
            this.txtChaveAcessoAnular.MaxLength = 44;
            this.txtChaveAcessoAnular.Name = "txtChaveAcessoAnular";
            this.txtChaveAcessoAnular.Size = new System.Drawing.Size(702, 21);
            this.txtChaveAcessoAnular.TabIndex = 434;
            this.txtChaveAcessoAnular.TabStop = false;
            this.txtChaveAcessoAnular.Tipo = Meus_Controles.TextBox_global.TipoValida.Codigo;
            this.toolTip1.SetToolTip(this.txtChaveAcessoAnular, "Chave de Acesso");
            this.txtChaveAcessoAnular.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // dtEmissAnulacao
            // 
            this.dtEmissAnulacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEmissAnulacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmissAnulacao.Location = new System.Drawing.Point(25, 78);
            this.dtEmissAnulacao.Name = "dtEmissAnulacao";
            this.dtEmissAnulacao.Size = new System.Drawing.Size(115, 21);
            this.dtEmissAnulacao.TabIndex = 439;
            this.toolTip1.SetToolTip(this.dtEmissAnulacao, "Data da Prev. de Entrega");
            this.dtEmissAnulacao.ValueChanged += new System.EventHandler(this.dtEmissAnulacao_ValueChanged);
            // 
            // cbTipoTranspPadrao
            // 
            this.cbTipoTranspPadrao.BackColor = System.Drawing.Color.White;
            this.cbTipoTranspPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoTranspPadrao.DropDownWidth = 250;
            this.cbTipoTranspPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoTranspPadrao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoTranspPadrao.FormattingEnabled = true;
            this.cbTipoTranspPadrao.Items.AddRange(new object[] {
            "01-Rodoviário",
            "02-Aéreo",
            "03-Aquaviário",
            "04-Ferroviário",
            "05-Dutoviário",
            "06 - Transporte de Pessoas",
            "07 - Transporte de Valores",
            "08 - Excesso de Bagagem"});
            this.cbTipoTranspPadrao.Location = new System.Drawing.Point(447, 37);
            this.cbTipoTranspPadrao.Name = "cbTipoTranspPadrao";
            this.cbTipoTranspPadrao.Size = new System.Drawing.Size(178, 21);
            this.cbTipoTranspPadrao.TabIndex = 460;
            this.toolTip1.SetToolTip(this.cbTipoTranspPadrao, "Modal");
            // 
            // cbTomadorPadrao
            // 
            this.cbTomadorPadrao.BackColor = System.Drawing.Color.White;
            this.cbTomadorPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTomadorPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTomadorPadrao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTomadorPadrao.FormattingEnabled = true;
            this.cbTomadorPadrao.Items.AddRange(new object[] {
            "Remetente",
            "Expedidor",
            "Recebedor",
            "Destinatário",
            "Outro"});
            this.cbTomadorPadrao.Location = new System.Drawing.Point(15, 94);
            this.cbTomadorPadrao.Name = "cbTomadorPadrao";
            this.cbTomadorPadrao.Size = new System.Drawing.Size(145, 21);
            this.cbTomadorPadrao.TabIndex = 461;
            this.toolTip1.SetToolTip(this.cbTomadorPadrao, "Tomador do Serviço(Caso for Outros, deverá ser informado abaixo)");
            // 
            // txtEmailContador
            // 
            this.txtEmailContador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailContador.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmailContador.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEmailContador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailContador.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtEmailContador.Location = new System.Drawing.Point(18, 138);
            this.txtEmailContador.MaxLength = 60;
            this.txtEmailContador.Name = "txtEmailContador";
            this.txtEmailContador.Size = new System.Drawing.Size(391, 21);
            this.txtEmailContador.TabIndex = 464;
            this.toolTip1.SetToolTip(this.txtEmailContador, "E-Mail do Contador que será enviado os MDF-es em monitoração");
            // 
            // cbFormaEmissao
            // 
            this.cbFormaEmissao.BackColor = System.Drawing.Color.White;
            this.cbFormaEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaEmissao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaEmissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFormaEmissao.FormattingEnabled = true;
            this.cbFormaEmissao.Items.AddRange(new object[] {
            "1 - Normal",
            "5 - Contingência FSDA",
            "7 - Autorização pela SVC-RS",
            "8 - Autorização pela SVC-SP"});
            this.cbFormaEmissao.Location = new System.Drawing.Point(634, 37);
            this.cbFormaEmissao.Name = "cbFormaEmissao";
            this.cbFormaEmissao.Size = new System.Drawing.Size(177, 21);
            this.cbFormaEmissao.TabIndex = 465;
            this.toolTip1.SetToolTip(this.cbFormaEmissao, "Forma de emissão do CT-e");
            // 
            // rbHomo
            // 
            this.rbHomo.AutoSize = true;
            this.rbHomo.BackColor = System.Drawing.Color.Transparent;
            this.rbHomo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbHomo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbHomo.Location = new System.Drawing.Point(23, 52);
            this.rbHomo.Name = "rbHomo";
            this.rbHomo.Size = new System.Drawing.Size(113, 17);
            this.rbHomo.TabIndex = 446;
            this.rbHomo.Text = "Homologação";
            this.toolTip1.SetToolTip(this.rbHomo, "O valor da nota irá diretamente para conta Estoque");
            this.rbHomo.UseVisualStyleBackColor = false;
            // 
            // txtBCIcmsUfFim
            // 
            this.txtBCIcmsUfFim.BackColor = System.Drawing.Color.White;
            this.txtBCIcmsUfFim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBCIcmsUfFim.casas_decimais_manual = false;
            this.txtBCIcmsUfFim.Enabled = false;
            this.txtBCIcmsUfFim.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCIcmsUfFim.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtBCIcmsUfFim.Location = new System.Drawing.Point(6, 45);
            this.txtBCIcmsUfFim.MaxLength = 16;
            this.txtBCIcmsUfFim.Name = "txtBCIcmsUfFim";
            this.txtBCIcmsUfFim.numero_casas_decimais_manual = 2;
            this.txtBCIcmsUfFim.Size = new System.Drawing.Size(118, 18);
            this.txtBCIcmsUfFim.TabIndex = 496;
            this.txtBCIcmsUfFim.Text = "0,00";
            this.txtBCIcmsUfFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBCIcmsUfFim, "Valor da BC do ICMS na UF de término da\r\nprestação do serviço de transporte");
            this.txtBCIcmsUfFim.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtAliqIntUFFim
            // 
            this.txtAliqIntUFFim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliqIntUFFim.casas_decimais_manual = false;
            this.txtAliqIntUFFim.Enabled = false;
            this.txtAliqIntUFFim.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliqIntUFFim.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliqIntUFFim.Location = new System.Drawing.Point(255, 45);
            this.txtAliqIntUFFim.MaxLength = 16;
            this.txtAliqIntUFFim.Name = "txtAliqIntUFFim";
            this.txtAliqIntUFFim.numero_casas_decimais_manual = 2;
            this.txtAliqIntUFFim.Size = new System.Drawing.Size(118, 18);
            this.txtAliqIntUFFim.TabIndex = 498;
            this.txtAliqIntUFFim.Text = "0,00";
            this.txtAliqIntUFFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAliqIntUFFim, "Alíquota interna da UF de término da\r\nprestação do serviço de transporte");
            this.txtAliqIntUFFim.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtAliqInterUF
            // 
            this.txtAliqInterUF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliqInterUF.casas_decimais_manual = false;
            this.txtAliqInterUF.Enabled = false;
            this.txtAliqInterUF.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliqInterUF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliqInterUF.Location = new System.Drawing.Point(254, 81);
            this.txtAliqInterUF.MaxLength = 16;
            this.txtAliqInterUF.Name = "txtAliqInterUF";
            this.txtAliqInterUF.numero_casas_decimais_manual = 2;
            this.txtAliqInterUF.Size = new System.Drawing.Size(118, 18);
            this.txtAliqInterUF.TabIndex = 502;
            this.txtAliqInterUF.Text = "0,00";
            this.txtAliqInterUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAliqInterUF, "Alíquota interestadual das UF envolvidas");
            this.txtAliqInterUF.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtPartilhaICMS
            // 
            this.txtPartilhaICMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartilhaICMS.casas_decimais_manual = false;
            this.txtPartilhaICMS.Enabled = false;
            this.txtPartilhaICMS.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartilhaICMS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPartilhaICMS.Location = new System.Drawing.Point(377, 45);
            this.txtPartilhaICMS.MaxLength = 16;
            this.txtPartilhaICMS.Name = "txtPartilhaICMS";
            this.txtPartilhaICMS.numero_casas_decimais_manual = 2;
            this.txtPartilhaICMS.Size = new System.Drawing.Size(118, 18);
            this.txtPartilhaICMS.TabIndex = 499;
            this.txtPartilhaICMS.Text = "0,00";
            this.txtPartilhaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPartilhaICMS, "Percentual provisório de partilha entre os estados");
            this.txtPartilhaICMS.Visible = false;
            this.txtPartilhaICMS.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValICMSPartFim
            // 
            this.txtValICMSPartFim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValICMSPartFim.casas_decimais_manual = false;
            this.txtValICMSPartFim.Enabled = false;
            this.txtValICMSPartFim.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValICMSPartFim.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValICMSPartFim.Location = new System.Drawing.Point(501, 45);
            this.txtValICMSPartFim.MaxLength = 16;
            this.txtValICMSPartFim.Name = "txtValICMSPartFim";
            this.txtValICMSPartFim.numero_casas_decimais_manual = 2;
            this.txtValICMSPartFim.Size = new System.Drawing.Size(118, 18);
            this.txtValICMSPartFim.TabIndex = 500;
            this.txtValICMSPartFim.Text = "0,00";
            this.txtValICMSPartFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValICMSPartFim, "Valor do ICMS de partilha para a UF de\r\ntérmino da prestação do serviço de\r\ntrans" +
                    "porte");
            this.txtValICMSPartFim.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValIcmsPartInicio
            // 
            this.txtValIcmsPartInicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValIcmsPartInicio.casas_decimais_manual = false;
            this.txtValIcmsPartInicio.Enabled = false;
            this.txtValIcmsPartInicio.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValIcmsPartInicio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValIcmsPartInicio.Location = new System.Drawing.Point(499, 81);
            this.txtValIcmsPartInicio.MaxLength = 16;
            this.txtValIcmsPartInicio.Name = "txtValIcmsPartInicio";
            this.txtValIcmsPartInicio.numero_casas_decimais_manual = 2;
            this.txtValIcmsPartInicio.Size = new System.Drawing.Size(118, 18);
            this.txtValIcmsPartInicio.TabIndex = 503;
            this.txtValIcmsPartInicio.Text = "0,00";
            this.txtValIcmsPartInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValIcmsPartInicio, "Valor do ICMS de partilha para a UF de\r\ninício da prestação do serviço de transpo" +
                    "rte");
            this.txtValIcmsPartInicio.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // ckPrestServTransp
            // 
            this.ckPrestServTransp.AutoSize = true;
            this.ckPrestServTransp.ForeColor = System.Drawing.Color.Red;
            this.ckPrestServTransp.Location = new System.Drawing.Point(307, 6);
            this.ckPrestServTransp.Name = "ckPrestServTransp";
            this.ckPrestServTransp.Size = new System.Drawing.Size(370, 16);
            this.ckPrestServTransp.TabIndex = 507;
            this.ckPrestServTransp.Text = "Habilitar Campos prestações de serviço de transporte interestaduais";
            this.toolTip1.SetToolTip(this.ckPrestServTransp, "Situação da Requisição");
            this.ckPrestServTransp.UseVisualStyleBackColor = true;
            this.ckPrestServTransp.CheckedChanged += new System.EventHandler(this.ckPrestServTransp_CheckedChanged);
            this.ckPrestServTransp.Click += new System.EventHandler(this.ckPrestServTransp_Click);
            // 
            // txtICMSCombPobreza
            // 
            this.txtICMSCombPobreza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtICMSCombPobreza.casas_decimais_manual = false;
            this.txtICMSCombPobreza.Enabled = false;
            this.txtICMSCombPobreza.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtICMSCombPobreza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtICMSCombPobreza.Location = new System.Drawing.Point(130, 45);
            this.txtICMSCombPobreza.MaxLength = 16;
            this.txtICMSCombPobreza.Name = "txtICMSCombPobreza";
            this.txtICMSCombPobreza.numero_casas_decimais_manual = 2;
            this.txtICMSCombPobreza.Size = new System.Drawing.Size(118, 18);
            this.txtICMSCombPobreza.TabIndex = 497;
            this.txtICMSCombPobreza.Text = "0,00";
            this.txtICMSCombPobreza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtICMSCombPobreza, "Percentual de ICMS correspondente ao\r\nFundo de Combate à pobreza na UF de\r\ntérmin" +
                    "o da prestação\r\n");
            this.txtICMSCombPobreza.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValICMSCombPobreza
            // 
            this.txtValICMSCombPobreza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValICMSCombPobreza.casas_decimais_manual = false;
            this.txtValICMSCombPobreza.Enabled = false;
            this.txtValICMSCombPobreza.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValICMSCombPobreza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValICMSCombPobreza.Location = new System.Drawing.Point(130, 81);
            this.txtValICMSCombPobreza.MaxLength = 16;
            this.txtValICMSCombPobreza.Name = "txtValICMSCombPobreza";
            this.txtValICMSCombPobreza.numero_casas_decimais_manual = 2;
            this.txtValICMSCombPobreza.Size = new System.Drawing.Size(118, 18);
            this.txtValICMSCombPobreza.TabIndex = 501;
            this.txtValICMSCombPobreza.Text = "0,00";
            this.txtValICMSCombPobreza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValICMSCombPobreza, "Valor de ICMS correspondente ao Fundo\r\nde Combate à pobreza na UF de término\r\nda" +
                    " prestação");
            this.txtValICMSCombPobreza.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // btnLocRemetente
            // 
            this.btnLocRemetente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocRemetente.BackgroundImage")));
            this.btnLocRemetente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocRemetente.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocRemetente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocRemetente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocRemetente.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocRemetente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocRemetente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocRemetente.Degrade = true;
            this.btnLocRemetente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocRemetente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocRemetente.ForeColor = System.Drawing.Color.White;
            this.btnLocRemetente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocRemetente.Image")));
            this.btnLocRemetente.Location = new System.Drawing.Point(6, 48);
            this.btnLocRemetente.Name = "btnLocRemetente";
            this.btnLocRemetente.Size = new System.Drawing.Size(25, 25);
            this.btnLocRemetente.TabIndex = 1077;
            this.btnLocRemetente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocRemetente, "Localiza o arquivo de excel");
            this.btnLocRemetente.UseVisualStyleBackColor = true;
            this.btnLocRemetente.Click += new System.EventHandler(this.btnLocRemetente_Click);
            // 
            // btnLocDest
            // 
            this.btnLocDest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocDest.BackgroundImage")));
            this.btnLocDest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocDest.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocDest.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocDest.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocDest.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocDest.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocDest.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocDest.Degrade = true;
            this.btnLocDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocDest.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocDest.ForeColor = System.Drawing.Color.White;
            this.btnLocDest.Image = ((System.Drawing.Image)(resources.GetObject("btnLocDest.Image")));
            this.btnLocDest.Location = new System.Drawing.Point(516, 52);
            this.btnLocDest.Name = "btnLocDest";
            this.btnLocDest.Size = new System.Drawing.Size(25, 25);
            this.btnLocDest.TabIndex = 1078;
            this.btnLocDest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocDest, "Localiza o arquivo de excel");
            this.btnLocDest.UseVisualStyleBackColor = true;
            this.btnLocDest.Click += new System.EventHandler(this.btnLocRemetente_Click);
            // 
            // btnLocExp
            // 
            this.btnLocExp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocExp.BackgroundImage")));
            this.btnLocExp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocExp.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocExp.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocExp.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocExp.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocExp.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocExp.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocExp.Degrade = true;
            this.btnLocExp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocExp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocExp.ForeColor = System.Drawing.Color.White;
            this.btnLocExp.Image = ((System.Drawing.Image)(resources.GetObject("btnLocExp.Image")));
            this.btnLocExp.Location = new System.Drawing.Point(6, 102);
            this.btnLocExp.Name = "btnLocExp";
            this.btnLocExp.Size = new System.Drawing.Size(25, 25);
            this.btnLocExp.TabIndex = 1079;
            this.btnLocExp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocExp, "Localiza o arquivo de excel");
            this.btnLocExp.UseVisualStyleBackColor = true;
            this.btnLocExp.Click += new System.EventHandler(this.btnLocRemetente_Click);
            // 
            // btnLocRec
            // 
            this.btnLocRec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocRec.BackgroundImage")));
            this.btnLocRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocRec.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocRec.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocRec.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocRec.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocRec.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocRec.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocRec.Degrade = true;
            this.btnLocRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocRec.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocRec.ForeColor = System.Drawing.Color.White;
            this.btnLocRec.Image = ((System.Drawing.Image)(resources.GetObject("btnLocRec.Image")));
            this.btnLocRec.Location = new System.Drawing.Point(516, 102);
            this.btnLocRec.Name = "btnLocRec";
            this.btnLocRec.Size = new System.Drawing.Size(25, 25);
            this.btnLocRec.TabIndex = 1080;
            this.btnLocRec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocRec, "Localiza o arquivo de excel");
            this.btnLocRec.UseVisualStyleBackColor = true;
            this.btnLocRec.Click += new System.EventHandler(this.btnLocRemetente_Click);
            // 
            // btnTomador
            // 
            this.btnTomador.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTomador.BackgroundImage")));
            this.btnTomador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTomador.CorClique = System.Drawing.Color.LightYellow;
            this.btnTomador.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnTomador.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnTomador.CorHover = System.Drawing.Color.LightGreen;
            this.btnTomador.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnTomador.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnTomador.Degrade = true;
            this.btnTomador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTomador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTomador.ForeColor = System.Drawing.Color.White;
            this.btnTomador.Image = ((System.Drawing.Image)(resources.GetObject("btnTomador.Image")));
            this.btnTomador.Location = new System.Drawing.Point(566, 93);
            this.btnTomador.Name = "btnTomador";
            this.btnTomador.Size = new System.Drawing.Size(25, 25);
            this.btnTomador.TabIndex = 1077;
            this.btnTomador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnTomador, "Localiza o arquivo de excel");
            this.btnTomador.UseVisualStyleBackColor = true;
            this.btnTomador.Click += new System.EventHandler(this.btnLocRemetente_Click);
            // 
            // btnLocCFO
            // 
            this.btnLocCFO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocCFO.BackgroundImage")));
            this.btnLocCFO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocCFO.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocCFO.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocCFO.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocCFO.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocCFO.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocCFO.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocCFO.Degrade = true;
            this.btnLocCFO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocCFO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocCFO.ForeColor = System.Drawing.Color.White;
            this.btnLocCFO.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCFO.Image")));
            this.btnLocCFO.Location = new System.Drawing.Point(633, 55);
            this.btnLocCFO.Name = "btnLocCFO";
            this.btnLocCFO.Size = new System.Drawing.Size(25, 25);
            this.btnLocCFO.TabIndex = 1078;
            this.btnLocCFO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocCFO, "Localiza o arquivo de excel");
            this.btnLocCFO.UseVisualStyleBackColor = true;
            this.btnLocCFO.Click += new System.EventHandler(this.btnLocCFO_Click);
            // 
            // btnAddCN
            // 
            this.btnAddCN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCN.BackgroundImage")));
            this.btnAddCN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCN.CorClique = System.Drawing.Color.Gold;
            this.btnAddCN.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddCN.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddCN.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddCN.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddCN.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddCN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCN.Degrade = true;
            this.btnAddCN.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddCN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCN.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCN.ForeColor = System.Drawing.Color.White;
            this.btnAddCN.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCN.Image")));
            this.btnAddCN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddCN.Location = new System.Drawing.Point(655, 77);
            this.btnAddCN.Name = "btnAddCN";
            this.btnAddCN.Size = new System.Drawing.Size(91, 25);
            this.btnAddCN.TabIndex = 513;
            this.btnAddCN.Text = "Adicionar";
            this.btnAddCN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnAddCN, "Adicionar uma medida de carga");
            this.btnAddCN.UseVisualStyleBackColor = true;
            this.btnAddCN.Click += new System.EventHandler(this.btnAddCN_Click);
            // 
            // btnAddVeiculosNovos
            // 
            this.btnAddVeiculosNovos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddVeiculosNovos.BackgroundImage")));
            this.btnAddVeiculosNovos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddVeiculosNovos.CorClique = System.Drawing.Color.Gold;
            this.btnAddVeiculosNovos.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddVeiculosNovos.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddVeiculosNovos.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddVeiculosNovos.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddVeiculosNovos.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddVeiculosNovos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddVeiculosNovos.Degrade = true;
            this.btnAddVeiculosNovos.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddVeiculosNovos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddVeiculosNovos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVeiculosNovos.ForeColor = System.Drawing.Color.White;
            this.btnAddVeiculosNovos.Image = ((System.Drawing.Image)(resources.GetObject("btnAddVeiculosNovos.Image")));
            this.btnAddVeiculosNovos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddVeiculosNovos.Location = new System.Drawing.Point(889, 12);
            this.btnAddVeiculosNovos.Name = "btnAddVeiculosNovos";
            this.btnAddVeiculosNovos.Size = new System.Drawing.Size(91, 25);
            this.btnAddVeiculosNovos.TabIndex = 514;
            this.btnAddVeiculosNovos.Text = "Adicionar";
            this.btnAddVeiculosNovos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnAddVeiculosNovos, "Adiciona veículos novos");
            this.btnAddVeiculosNovos.UseVisualStyleBackColor = true;
            this.btnAddVeiculosNovos.Click += new System.EventHandler(this.btnAddVeiculosNovos_Click);
            // 
            // btnAddSeguro
            // 
            this.btnAddSeguro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSeguro.BackgroundImage")));
            this.btnAddSeguro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddSeguro.CorClique = System.Drawing.Color.Gold;
            this.btnAddSeguro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddSeguro.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddSeguro.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddSeguro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddSeguro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddSeguro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSeguro.Degrade = true;
            this.btnAddSeguro.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddSeguro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSeguro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSeguro.ForeColor = System.Drawing.Color.White;
            this.btnAddSeguro.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSeguro.Image")));
            this.btnAddSeguro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddSeguro.Location = new System.Drawing.Point(886, 6);
            this.btnAddSeguro.Name = "btnAddSeguro";
            this.btnAddSeguro.Size = new System.Drawing.Size(91, 25);
            this.btnAddSeguro.TabIndex = 516;
            this.btnAddSeguro.Text = "Adicionar";
            this.btnAddSeguro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnAddSeguro, "Adiciona uma linha sobre o seguro");
            this.btnAddSeguro.UseVisualStyleBackColor = true;
            this.btnAddSeguro.Click += new System.EventHandler(this.btnAddSeguro_Click);
            // 
            // btnSalvarConfig
            // 
            this.btnSalvarConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvarConfig.BackgroundImage")));
            this.btnSalvarConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvarConfig.CorClique = System.Drawing.Color.Gold;
            this.btnSalvarConfig.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvarConfig.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvarConfig.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSalvarConfig.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvarConfig.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvarConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarConfig.Degrade = true;
            this.btnSalvarConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSalvarConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarConfig.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarConfig.ForeColor = System.Drawing.Color.White;
            this.btnSalvarConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarConfig.Image")));
            this.btnSalvarConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvarConfig.Location = new System.Drawing.Point(397, 192);
            this.btnSalvarConfig.Name = "btnSalvarConfig";
            this.btnSalvarConfig.Size = new System.Drawing.Size(175, 36);
            this.btnSalvarConfig.TabIndex = 478;
            this.btnSalvarConfig.Text = "Salvar Configurações";
            this.btnSalvarConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSalvarConfig, "Salvar Configurações");
            this.btnSalvarConfig.UseVisualStyleBackColor = true;
            this.btnSalvarConfig.Click += new System.EventHandler(this.btnSalvaConfig_Click);
            // 
            // btnFinanceiro
            // 
            this.btnFinanceiro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFinanceiro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiro.BackgroundImage")));
            this.btnFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinanceiro.CorClique = System.Drawing.Color.LightYellow;
            this.btnFinanceiro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiro.CorFocus = System.Drawing.Color.Bisque;
            this.btnFinanceiro.CorHover = System.Drawing.Color.LightCoral;
            this.btnFinanceiro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinanceiro.Degrade = true;
            this.btnFinanceiro.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFinanceiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinanceiro.ForeColor = System.Drawing.Color.White;
            this.btnFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiro.Image")));
            this.btnFinanceiro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinanceiro.Location = new System.Drawing.Point(945, 0);
            this.btnFinanceiro.Name = "btnFinanceiro";
            this.btnFinanceiro.Size = new System.Drawing.Size(83, 23);
            this.btnFinanceiro.TabIndex = 361;
            this.btnFinanceiro.Text = "Definir";
            this.btnFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnFinanceiro, "Define como será o faturamento do CT-e");
            this.btnFinanceiro.UseVisualStyleBackColor = true;
            this.btnFinanceiro.Click += new System.EventHandler(this.btnFinanceiro_Click);
            // 
            // btnOutrosDados
            // 
            this.btnOutrosDados.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOutrosDados.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOutrosDados.BackgroundImage")));
            this.btnOutrosDados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOutrosDados.CorClique = System.Drawing.Color.LightYellow;
            this.btnOutrosDados.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnOutrosDados.CorFocus = System.Drawing.Color.Bisque;
            this.btnOutrosDados.CorHover = System.Drawing.Color.LightCoral;
            this.btnOutrosDados.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnOutrosDados.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnOutrosDados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutrosDados.Degrade = true;
            this.btnOutrosDados.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnOutrosDados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutrosDados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutrosDados.ForeColor = System.Drawing.Color.White;
            this.btnOutrosDados.Image = ((System.Drawing.Image)(resources.GetObject("btnOutrosDados.Image")));
            this.btnOutrosDados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOutrosDados.Location = new System.Drawing.Point(590, 27);
            this.btnOutrosDados.Name = "btnOutrosDados";
            this.btnOutrosDados.Size = new System.Drawing.Size(120, 23);
            this.btnOutrosDados.TabIndex = 517;
            this.btnOutrosDados.Text = "Outros Dados";
            this.btnOutrosDados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnOutrosDados, "Define como será o faturamento do CT-e");
            this.btnOutrosDados.UseVisualStyleBackColor = true;
            this.btnOutrosDados.Click += new System.EventHandler(this.btnOutrosDados_Click);
            // 
            // cbFormaPagtoPadrao
            // 
            this.cbFormaPagtoPadrao.BackColor = System.Drawing.Color.White;
            this.cbFormaPagtoPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPagtoPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPagtoPadrao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFormaPagtoPadrao.FormattingEnabled = true;
            this.cbFormaPagtoPadrao.Items.AddRange(new object[] {
            "0 - Pago",
            "1 - A pagar",
            "2 - Outro"});
            this.cbFormaPagtoPadrao.Location = new System.Drawing.Point(298, 94);
            this.cbFormaPagtoPadrao.Name = "cbFormaPagtoPadrao";
            this.cbFormaPagtoPadrao.Size = new System.Drawing.Size(111, 21);
            this.cbFormaPagtoPadrao.TabIndex = 516;
            this.toolTip1.SetToolTip(this.cbFormaPagtoPadrao, "Forma de Pagamento");
            // 
            // cbCodSitTribPadrao
            // 
            this.cbCodSitTribPadrao.BackColor = System.Drawing.Color.White;
            this.cbCodSitTribPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCodSitTribPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCodSitTribPadrao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCodSitTribPadrao.FormattingEnabled = true;
            this.cbCodSitTribPadrao.Items.AddRange(new object[] {
            "00 - TRIBUTAÇÃO NORMAL DO ICMS",
            "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS",
            "40 - ICMS ISENÇÃO",
            "41 - ICMS NÃO TRIBUTADO",
            "51 - ICMS DIFERIDO",
            "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB",
            "90 - ICMS OUTROS",
            "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO",
            "SIMPLES NACIONAL"});
            this.cbCodSitTribPadrao.Location = new System.Drawing.Point(415, 94);
            this.cbCodSitTribPadrao.Name = "cbCodSitTribPadrao";
            this.cbCodSitTribPadrao.Size = new System.Drawing.Size(245, 21);
            this.cbCodSitTribPadrao.TabIndex = 518;
            this.toolTip1.SetToolTip(this.cbCodSitTribPadrao, "Classificação Tributária do");
            // 
            // txtMsgImpostoAproximado
            // 
            this.txtMsgImpostoAproximado.BackColor = System.Drawing.Color.White;
            this.txtMsgImpostoAproximado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsgImpostoAproximado.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtMsgImpostoAproximado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMsgImpostoAproximado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtMsgImpostoAproximado.Location = new System.Drawing.Point(156, 127);
            this.txtMsgImpostoAproximado.MaxLength = 44;
            this.txtMsgImpostoAproximado.Name = "txtMsgImpostoAproximado";
            this.txtMsgImpostoAproximado.ReadOnly = true;
            this.txtMsgImpostoAproximado.Size = new System.Drawing.Size(872, 21);
            this.txtMsgImpostoAproximado.TabIndex = 497;
            this.txtMsgImpostoAproximado.TabStop = false;
            this.txtMsgImpostoAproximado.Tipo = Meus_Controles.TextBox_global.TipoValida.Codigo;
            this.toolTip1.SetToolTip(this.txtMsgImpostoAproximado, "Chave de Acesso");
            // 
            // cbModeloCTe
            // 
            this.cbModeloCTe.BackColor = System.Drawing.Color.White;
            this.cbModeloCTe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModeloCTe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbModeloCTe.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbModeloCTe.FormattingEnabled = true;
            this.cbModeloCTe.Items.AddRange(new object[] {
            "57 - Modelo Normal",
            "67 - Modelo OS(Serviço)"});
            this.cbModeloCTe.Location = new System.Drawing.Point(636, 50);
            this.cbModeloCTe.Name = "cbModeloCTe";
            this.cbModeloCTe.Size = new System.Drawing.Size(145, 21);
            this.cbModeloCTe.TabIndex = 1081;
            this.toolTip1.SetToolTip(this.cbModeloCTe, "Tomador do Serviço(Caso for Outros, deverá ser informado abaixo)");
            this.cbModeloCTe.SelectedIndexChanged += new System.EventHandler(this.cbModeloCTe_SelectedIndexChanged);
            this.cbModeloCTe.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            // 
            // cbModeloCTePadrao
            // 
            this.cbModeloCTePadrao.BackColor = System.Drawing.Color.White;
            this.cbModeloCTePadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModeloCTePadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}
