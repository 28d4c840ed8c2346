namespace nota
{
    public partial class Cp_01_00 : System.Windows.Forms.Form
    {
		private void InitializeComponentPart2()
		{

            this.dataColumn28.DataType = typeof(System.DateTime);
            this.dataColumn29.ColumnName = "valor";
            this.dataColumn29.DataType = typeof(double);

            this.dtQtdCarga.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32});
            this.dtQtdCarga.TableName = "dtQtdCarga";
            this.dataColumn30.ColumnName = "cod_unid_medido";
            this.dataColumn31.ColumnName = "unid_medida";
            this.dataColumn32.ColumnName = "qtd_carga";
            this.dataColumn32.DataType = typeof(double);

            this.dtCidades.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
            this.dtCidades.TableName = "dtCidades";
            this.dataColumn33.ColumnName = "codigo";
            this.dataColumn34.ColumnName = "nome";
            this.dataColumn35.ColumnName = "uf";
            this.dtImpostos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn36,
            this.dataColumn37});
            this.dtImpostos.TableName = "dtImpostos";
            this.dataColumn36.ColumnName = "nome";
            this.dataColumn37.ColumnName = "valor";
            this.dataColumn37.DataType = typeof(double);
            this.TipoPagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn38,
            this.dataColumn39});
            this.TipoPagamentos.TableName = "TipoPagamentos";
            this.dataColumn38.ColumnName = "item";
            this.dataColumn38.DataType = typeof(int);
            this.dataColumn39.ColumnName = "descricao";
            this.dtSeguro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46});
            this.dtSeguro.TableName = "dtSeguro";
            this.dataColumn42.ColumnName = "responsavel";
            this.dataColumn43.ColumnName = "seguradora";
            this.dataColumn44.ColumnName = "apolice";
            this.dataColumn45.ColumnName = "averbacao";
            this.dataColumn46.ColumnName = "valor";
            this.dataColumn46.DataType = typeof(double);
            this.dtVagao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn49,
            this.dataColumn50});
            this.dtVagao.TableName = "dtVagao";
            this.dataColumn7.ColumnName = "nVag";
            this.dataColumn7.DataType = typeof(int);
            this.dataColumn49.Caption = "pesoR";
            this.dataColumn49.ColumnName = "pesoR";
            this.dataColumn49.DataType = typeof(double);
            this.dataColumn50.ColumnName = "pesoBC";
            this.dataColumn50.DataType = typeof(double);
            this.dtErros.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn51,
            this.dataColumn52,
            this.dataColumn53});
            this.dtErros.TableName = "dtErros";
            this.dataColumn51.ColumnName = "linha";
            this.dataColumn51.DataType = typeof(int);
            this.dataColumn52.ColumnName = "coluna";
            this.dataColumn52.DataType = typeof(int);
            this.dataColumn53.ColumnName = "descricao";
            this.dtFinanceiro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn61,
            this.dataColumn62,
            this.dataColumn63,
            this.dataColumn64,
            this.dataColumn65});
            this.dtFinanceiro.TableName = "dtFinanceiro";
            this.dataColumn54.ColumnName = "parcela";
            this.dataColumn54.DataType = typeof(short);
            this.dataColumn55.ColumnName = "vencimento";
            this.dataColumn55.DataType = typeof(System.DateTime);
            this.dataColumn56.ColumnName = "valor";
            this.dataColumn56.DataType = typeof(double);
            this.dataColumn57.ColumnName = "auxiliar";
            this.dataColumn57.DataType = typeof(long);
            this.dataColumn58.ColumnName = "nome_conta";
            this.dataColumn59.ColumnName = "tipo";
            this.dataColumn59.DataType = typeof(int);
            this.dataColumn60.ColumnName = "tipo_string";
            this.dataColumn61.ColumnName = "record_id";
            this.dataColumn61.DataType = typeof(int);
            this.dataColumn62.ColumnName = "banco";
            this.dataColumn63.ColumnName = "conta";
            this.dataColumn64.ColumnName = "agencia";
            this.dataColumn65.ColumnName = "cheque";
            this.dtAvisos.TableName = "dtAvisos";
            this.dtVeicPrincipal.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn66,
            this.dataColumn67,
            this.dataColumn68,
            this.dataColumn69,
            this.dataColumn70,
            this.dataColumn71,
            this.dataColumn72,
            this.dataColumn73,
            this.dataColumn74,
            this.dataColumn75,
            this.dataColumn78});
            this.dtVeicPrincipal.TableName = "dtVeicPrincipal";
            this.dataColumn66.ColumnName = "cInt";
            this.dataColumn67.ColumnName = "RENAVAM";
            this.dataColumn68.ColumnName = "tara";
            this.dataColumn69.ColumnName = "capKG";
            this.dataColumn70.ColumnName = "capM3";
            this.dataColumn71.ColumnName = "tpProp";
            this.dataColumn72.ColumnName = "tpVeic";
            this.dataColumn73.ColumnName = "tpRod";
            this.dataColumn74.ColumnName = "tpCar";
            this.dataColumn75.ColumnName = "UF";
            this.dataColumn78.ColumnName = "placa";
            this.dtMotorista.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn76,
            this.dataColumn77});
            this.dtMotorista.TableName = "dtMotorista";
            this.dataColumn76.ColumnName = "xNome";
            this.dataColumn77.ColumnName = "CPF";
            this.dtNotasFiscais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn82,
            this.dataColumn83,
            this.dataColumn84,
            this.dataColumn85,
            this.dataColumn86,
            this.dataColumn87,
            this.dataColumn88,
            this.dataColumn89,
            this.dataColumn90,
            this.dataColumn91,
            this.dataColumn92,
            this.dataColumn93,
            this.dataColumn94,
            this.dataColumn95,
            this.dataColumn96,
            this.dataColumn97,
            this.dataColumn98,
            this.dataColumn99,
            this.dataColumn100,
            this.dataColumn101,
            this.dataColumn102,
            this.dataColumn103,
            this.dataColumn104});
            this.dtNotasFiscais.TableName = "dtNotasFiscais";
            this.dataColumn82.ColumnName = "NotaFiscal";
            this.dataColumn83.ColumnName = "Numero";
            this.dataColumn84.ColumnName = "Serie";
            this.dataColumn85.ColumnName = "Data";
            this.dataColumn86.ColumnName = "ValorTotal";
            this.dataColumn86.DataType = typeof(double);
            this.dataColumn87.ColumnName = "ValorDaMercadoriaPorUnidade";
            this.dataColumn87.DataType = typeof(double);
            this.dataColumn88.ColumnName = "CodigoNCMNaturezaCarga";
            this.dataColumn89.ColumnName = "DescricaoDaMercadoria";
            this.dataColumn90.ColumnName = "UnidadeDeMedidaDaMercadoria";
            this.dataColumn91.ColumnName = "TipoDeCalculo";
            this.dataColumn92.ColumnName = "ValorDoFretePorUnidadeDeMercadoria";
            this.dataColumn92.DataType = typeof(double);
            this.dataColumn93.ColumnName = "QuantidadeDaMercadoriaNoEmbarque";
            this.dataColumn93.DataType = typeof(double);
            this.dataColumn94.ColumnName = "TipoTolerancia";
            this.dataColumn95.ColumnName = "ValorTolerancia";
            this.dataColumn95.DataType = typeof(double);
            this.dataColumn96.ColumnName = "DiferencaDeFrete ";
            this.dataColumn97.ColumnName = "Tipo ";
            this.dataColumn98.ColumnName = "BaseFrete";
            this.dataColumn99.ColumnName = "TipoDiferenca";
            this.dataColumn100.ColumnName = "BaseRecalculo";
            this.dataColumn101.ColumnName = "Tolerancia ";
            this.dataColumn102.ColumnName = "TipoDefTolerancia";
            this.dataColumn103.ColumnName = "ValorTol1";
            this.dataColumn103.DataType = typeof(double);
            this.dataColumn104.ColumnName = "ValorTol2";
            this.dataColumn104.DataType = typeof(double);
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTip1.ToolTipTitle = "Informação:";
            this.dtEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmissao.Location = new System.Drawing.Point(906, 51);
            this.dtEmissao.Name = "dtEmissao";
            this.dtEmissao.Size = new System.Drawing.Size(115, 21);
            this.dtEmissao.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtEmissao, "Data e hora de emissão do CT-e");
            this.dtEmissao.Validating += new System.ComponentModel.CancelEventHandler(this.dtEmissao_Validating);

            this.txtSerie.BackColor = System.Drawing.Color.White;
            this.txtSerie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerie.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSerie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtSerie.Location = new System.Drawing.Point(85, 51);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(40, 21);
            this.txtSerie.TabIndex = 434;
            this.txtSerie.Text = "0";
            this.txtSerie.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtSerie, "Série do Documento Fiscal");
            this.cbTomador.BackColor = System.Drawing.Color.White;
            this.cbTomador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTomador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTomador.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTomador.FormattingEnabled = true;
            this.cbTomador.Items.AddRange(new object[] {
            "Remetente",
            "Expedidor",
            "Recebedor",
            "Destinatário",
            "Outro"});
            this.cbTomador.Location = new System.Drawing.Point(485, 51);
            this.cbTomador.Name = "cbTomador";
            this.cbTomador.Size = new System.Drawing.Size(145, 21);
            this.cbTomador.TabIndex = 437;
            this.toolTip1.SetToolTip(this.cbTomador, "Tomador do Serviço(Caso for Outros, deverá ser informado abaixo)");
            this.cbTomador.SelectedIndexChanged += new System.EventHandler(this.cbTomador_SelectedIndexChanged);
            this.cbTomador.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            this.cbTomador.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbFormaPagto.BackColor = System.Drawing.Color.White;
            this.cbFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPagto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFormaPagto.FormattingEnabled = true;
            this.cbFormaPagto.Items.AddRange(new object[] {
            "0 - Pago",
            "1 - A pagar",
            "2 - Outro"});
            this.cbFormaPagto.Location = new System.Drawing.Point(8, 92);
            this.cbFormaPagto.Name = "cbFormaPagto";
            this.cbFormaPagto.Size = new System.Drawing.Size(111, 21);
            this.cbFormaPagto.TabIndex = 440;
            this.toolTip1.SetToolTip(this.cbFormaPagto, "Forma de Pagamento");
            this.cbFormaPagto.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbTipoServico.BackColor = System.Drawing.Color.White;
            this.cbTipoServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoServico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoServico.FormattingEnabled = true;
            this.cbTipoServico.Items.AddRange(new object[] {
            "0 - Normal",
            "1 - Subcontratação",
            "2 - Redespacho",
            "3 - Redespacho Intermediário",
            "4 - Serviço Vinculado a Multimodal ",
            "6 - Transporte de Pessoas",
            "7 - Transporte de Valores",
            "8 - Excesso de Bagagem "});
            this.cbTipoServico.Location = new System.Drawing.Point(301, 51);
            this.cbTipoServico.Name = "cbTipoServico";
            this.cbTipoServico.Size = new System.Drawing.Size(178, 21);
            this.cbTipoServico.TabIndex = 438;
            this.toolTip1.SetToolTip(this.cbTipoServico, "Tipo do Serviço");
            this.cbTipoServico.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            this.cbTipoServico.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbFinalidadeEmissao.BackColor = System.Drawing.Color.White;
            this.cbFinalidadeEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFinalidadeEmissao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFinalidadeEmissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFinalidadeEmissao.FormattingEnabled = true;
            this.cbFinalidadeEmissao.Items.AddRange(new object[] {
            "0 - CT-e Normal",
            "1 - CT-e de Complemento de Valores",
            "2 - CT-e de Anulação",
            "3 - CT-e Substituto"});
            this.cbFinalidadeEmissao.Location = new System.Drawing.Point(129, 51);
            this.cbFinalidadeEmissao.Name = "cbFinalidadeEmissao";
            this.cbFinalidadeEmissao.Size = new System.Drawing.Size(169, 21);
            this.cbFinalidadeEmissao.TabIndex = 433;
            this.toolTip1.SetToolTip(this.cbFinalidadeEmissao, "Tipo do CT-e");
            this.cbFinalidadeEmissao.SelectedIndexChanged += new System.EventHandler(this.cbFinalidadeEmissao_SelectedIndexChanged);
            this.cbFinalidadeEmissao.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            this.cbFinalidadeEmissao.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);

            this.txtNumeroCTe.BackColor = System.Drawing.Color.White;
            this.txtNumeroCTe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroCTe.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumeroCTe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCTe.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNumeroCTe.Location = new System.Drawing.Point(9, 51);
            this.txtNumeroCTe.MaxLength = 10;
            this.txtNumeroCTe.Name = "txtNumeroCTe";
            this.txtNumeroCTe.ReadOnly = true;
            this.txtNumeroCTe.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroCTe.TabIndex = 442;
            this.txtNumeroCTe.Text = "0";
            this.txtNumeroCTe.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtNumeroCTe, "Digite o número da nota para localizar");

            this.txtChave.BackColor = System.Drawing.Color.White;
            this.txtChave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChave.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtChave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtChave.Location = new System.Drawing.Point(130, 93);
            this.txtChave.MaxLength = 44;
            this.txtChave.Name = "txtChave";
            this.txtChave.ReadOnly = true;
            this.txtChave.Size = new System.Drawing.Size(430, 21);
            this.txtChave.TabIndex = 444;
            this.txtChave.TabStop = false;
            this.txtChave.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtChave, "Chave de Acesso");
            this.cbUFTermino.BackColor = System.Drawing.Color.White;
            this.cbUFTermino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUFTermino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUFTermino.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbUFTermino.FormattingEnabled = true;
            this.cbUFTermino.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbUFTermino.Location = new System.Drawing.Point(328, 55);
            this.cbUFTermino.Name = "cbUFTermino";
            this.cbUFTermino.Size = new System.Drawing.Size(48, 21);
            this.cbUFTermino.TabIndex = 452;
            this.toolTip1.SetToolTip(this.cbUFTermino, "UF do término da prestação");
            this.cbUFTermino.SelectedIndexChanged += new System.EventHandler(this.cbUFTermino_SelectedIndexChanged);
            this.cbUFTermino.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbUFInicioPrest.BackColor = System.Drawing.Color.White;
            this.cbUFInicioPrest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUFInicioPrest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUFInicioPrest.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbUFInicioPrest.FormattingEnabled = true;
            this.cbUFInicioPrest.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbUFInicioPrest.Location = new System.Drawing.Point(9, 55);
            this.cbUFInicioPrest.Name = "cbUFInicioPrest";
            this.cbUFInicioPrest.Size = new System.Drawing.Size(48, 21);
            this.cbUFInicioPrest.TabIndex = 449;
            this.toolTip1.SetToolTip(this.cbUFInicioPrest, "UF do início da prestação");
            this.cbUFInicioPrest.SelectedIndexChanged += new System.EventHandler(this.cbUFInicioPrest_SelectedIndexChanged);
            this.cbUFInicioPrest.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbTipoTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoTransp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoTransp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoTransp.FormattingEnabled = true;
            this.cbTipoTransp.Items.AddRange(new object[] {
            "01-Rodoviário",
            "02-Aéreo",
            "03-Aquaviário",
            "04-Ferroviário",
            "05-Dutoviário",
            "06-Transporte de Pessoas",
            "07-Transporte de Valores",
            "08-Excesso de Bagagem"});
            this.cbTipoTransp.Location = new System.Drawing.Point(129, 1);
            this.cbTipoTransp.Name = "cbTipoTransp";
            this.cbTipoTransp.Size = new System.Drawing.Size(140, 21);
            this.cbTipoTransp.TabIndex = 431;
            this.toolTip1.SetToolTip(this.cbTipoTransp, "Modal");
            this.cbTipoTransp.SelectedIndexChanged += new System.EventHandler(this.cbTipoTransp_SelectedIndexChanged);
            this.txtRNTRC.BackColor = System.Drawing.Color.White;
            this.txtRNTRC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRNTRC.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRNTRC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRNTRC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtRNTRC.Location = new System.Drawing.Point(13, 29);
            this.txtRNTRC.MaxLength = 8;
            this.txtRNTRC.Name = "txtRNTRC";
            this.txtRNTRC.Size = new System.Drawing.Size(147, 21);
            this.txtRNTRC.TabIndex = 434;
            this.txtRNTRC.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtRNTRC, "Registro Nacional de Transportadores Rodoviários de Carga");
            this.txtRNTRC.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtCIOT.BackColor = System.Drawing.Color.White;
            this.txtCIOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCIOT.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCIOT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCIOT.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCIOT.Location = new System.Drawing.Point(437, 29);
            this.txtCIOT.MaxLength = 12;
            this.txtCIOT.Name = "txtCIOT";
            this.txtCIOT.Size = new System.Drawing.Size(147, 21);
            this.txtCIOT.TabIndex = 438;
            this.txtCIOT.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtCIOT, "Código Indentificador de Opeação de Transporte ou Conta Frete");
            this.txtCIOT.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbIndLotação.BackColor = System.Drawing.Color.White;
            this.cbIndLotação.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIndLotação.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIndLotação.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbIndLotação.FormattingEnabled = true;
            this.cbIndLotação.Items.AddRange(new object[] {
            "0 - Não",
            "1 - Sim"});
            this.cbIndLotação.Location = new System.Drawing.Point(320, 29);
            this.cbIndLotação.Name = "cbIndLotação";
            this.cbIndLotação.Size = new System.Drawing.Size(111, 21);
            this.cbIndLotação.TabIndex = 440;
            this.toolTip1.SetToolTip(this.cbIndLotação, "Indicador de Lotação");
            this.cbIndLotação.SelectionChangeCommitted += new System.EventHandler(this.ChamandoValidacao_SelectionChangeCommitted);
            this.cbIndLotação.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.dtPrevEntrega.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtPrevEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrevEntrega.Location = new System.Drawing.Point(179, 29);
            this.dtPrevEntrega.Name = "dtPrevEntrega";
            this.dtPrevEntrega.Size = new System.Drawing.Size(115, 21);
            this.dtPrevEntrega.TabIndex = 437;
            this.toolTip1.SetToolTip(this.dtPrevEntrega, "Data da Prev. de Entrega");
            this.dtPrevEntrega.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);

            this.txtValTarifaAereo.BackColor = System.Drawing.Color.White;
            this.txtValTarifaAereo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValTarifaAereo.casas_decimais_manual = false;
            this.txtValTarifaAereo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValTarifaAereo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValTarifaAereo.Location = new System.Drawing.Point(386, 34);
            this.txtValTarifaAereo.Name = "txtValTarifaAereo";
            this.txtValTarifaAereo.numero_casas_decimais_manual = 2;
            this.txtValTarifaAereo.Size = new System.Drawing.Size(130, 21);
            this.txtValTarifaAereo.TabIndex = 449;
            this.txtValTarifaAereo.Text = "0,00";
            this.txtValTarifaAereo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValTarifaAereo, "Valor da Prestação Base de Cálculo do");
            this.txtValTarifaAereo.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtAdicionalFrete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdicionalFrete.casas_decimais_manual = false;
            this.txtAdicionalFrete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdicionalFrete.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAdicionalFrete.Location = new System.Drawing.Point(422, 28);
            this.txtAdicionalFrete.MaxLength = 16;
            this.txtAdicionalFrete.Name = "txtAdicionalFrete";
            this.txtAdicionalFrete.numero_casas_decimais_manual = 2;
            this.txtAdicionalFrete.Size = new System.Drawing.Size(130, 21);
            this.txtAdicionalFrete.TabIndex = 446;
            this.txtAdicionalFrete.Text = "0,00";
            this.txtAdicionalFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAdicionalFrete, "AFRMM (Adicional de Frete para");
            this.txtAdicionalFrete.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtValorPrestacaoAqua.BackColor = System.Drawing.Color.White;
            this.txtValorPrestacaoAqua.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorPrestacaoAqua.casas_decimais_manual = false;
            this.txtValorPrestacaoAqua.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorPrestacaoAqua.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorPrestacaoAqua.Location = new System.Drawing.Point(282, 28);
            this.txtValorPrestacaoAqua.MaxLength = 16;
            this.txtValorPrestacaoAqua.Name = "txtValorPrestacaoAqua";
            this.txtValorPrestacaoAqua.numero_casas_decimais_manual = 2;
            this.txtValorPrestacaoAqua.Size = new System.Drawing.Size(130, 21);
            this.txtValorPrestacaoAqua.TabIndex = 441;
            this.txtValorPrestacaoAqua.Text = "0,00";
            this.txtValorPrestacaoAqua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValorPrestacaoAqua, "Valor da Prestação Base de Cálculo do");
            this.txtValorPrestacaoAqua.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtValTarifaDuto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValTarifaDuto.casas_decimais_manual = false;
            this.txtValTarifaDuto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValTarifaDuto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValTarifaDuto.Location = new System.Drawing.Point(267, 32);
            this.txtValTarifaDuto.Name = "txtValTarifaDuto";
            this.txtValTarifaDuto.numero_casas_decimais_manual = 2;
            this.txtValTarifaDuto.Size = new System.Drawing.Size(130, 21);
            this.txtValTarifaDuto.TabIndex = 472;
            this.txtValTarifaDuto.Text = "0,00";
            this.txtValTarifaDuto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValTarifaDuto, "AFRMM (Adicional de Frete para");
            this.txtValTarifaDuto.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtCgcCicTomador.BackColor = System.Drawing.Color.White;
            this.txtCgcCicTomador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCicTomador.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCicTomador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCicTomador.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCicTomador.Location = new System.Drawing.Point(621, 96);
            this.txtCgcCicTomador.MaxLength = 14;
            this.txtCgcCicTomador.Name = "txtCgcCicTomador";
            this.txtCgcCicTomador.ReadOnly = true;
            this.txtCgcCicTomador.Size = new System.Drawing.Size(109, 21);
            this.txtCgcCicTomador.TabIndex = 447;
            this.toolTip1.SetToolTip(this.txtCgcCicTomador, "CNPJ do Tomador do Serviço");
            this.txtTomador.BackColor = System.Drawing.Color.White;
            this.txtTomador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTomador.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtTomador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTomador.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTomador.Location = new System.Drawing.Point(736, 96);
            this.txtTomador.Name = "txtTomador";
            this.txtTomador.ReadOnly = true;
            this.txtTomador.Size = new System.Drawing.Size(285, 21);
            this.txtTomador.TabIndex = 449;
            this.txtTomador.TabStop = false;
            this.toolTip1.SetToolTip(this.txtTomador, "Razão Social do Tomador do Serviço");
            this.txtCgcCicRemetente.BackColor = System.Drawing.Color.White;
            this.txtCgcCicRemetente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCicRemetente.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCicRemetente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCicRemetente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCicRemetente.Location = new System.Drawing.Point(63, 52);
            this.txtCgcCicRemetente.MaxLength = 14;
            this.txtCgcCicRemetente.Name = "txtCgcCicRemetente";
            this.txtCgcCicRemetente.ReadOnly = true;
            this.txtCgcCicRemetente.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCicRemetente.TabIndex = 438;
            this.toolTip1.SetToolTip(this.txtCgcCicRemetente, "Número do CNPJ Remetente");
            this.txtRemetente.BackColor = System.Drawing.Color.White;
            this.txtRemetente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemetente.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRemetente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemetente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtRemetente.Location = new System.Drawing.Point(199, 52);
            this.txtRemetente.Name = "txtRemetente";
            this.txtRemetente.ReadOnly = true;
            this.txtRemetente.Size = new System.Drawing.Size(314, 21);
            this.txtRemetente.TabIndex = 440;
            this.txtRemetente.TabStop = false;
            this.toolTip1.SetToolTip(this.txtRemetente, "Razão Social do Remetente");
            this.txtDestinatario.BackColor = System.Drawing.Color.White;
            this.txtDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDestinatario.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDestinatario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinatario.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDestinatario.Location = new System.Drawing.Point(711, 52);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.ReadOnly = true;
            this.txtDestinatario.Size = new System.Drawing.Size(314, 21);
            this.txtDestinatario.TabIndex = 445;
            this.txtDestinatario.TabStop = false;
            this.toolTip1.SetToolTip(this.txtDestinatario, "Razão Social do Destinatário");
            this.txtCgcCicDestinatario.BackColor = System.Drawing.Color.White;
            this.txtCgcCicDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCicDestinatario.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCicDestinatario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCicDestinatario.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCicDestinatario.Location = new System.Drawing.Point(575, 52);
            this.txtCgcCicDestinatario.MaxLength = 14;
            this.txtCgcCicDestinatario.Name = "txtCgcCicDestinatario";
            this.txtCgcCicDestinatario.ReadOnly = true;
            this.txtCgcCicDestinatario.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCicDestinatario.TabIndex = 443;
            this.toolTip1.SetToolTip(this.txtCgcCicDestinatario, "Número do CNPJ do Destinatário");
            this.txtCgcCicExpedidor.BackColor = System.Drawing.Color.White;
            this.txtCgcCicExpedidor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCicExpedidor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCicExpedidor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCicExpedidor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCicExpedidor.Location = new System.Drawing.Point(63, 102);
            this.txtCgcCicExpedidor.MaxLength = 14;
            this.txtCgcCicExpedidor.Name = "txtCgcCicExpedidor";
            this.txtCgcCicExpedidor.ReadOnly = true;
            this.txtCgcCicExpedidor.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCicExpedidor.TabIndex = 448;
            this.toolTip1.SetToolTip(this.txtCgcCicExpedidor, "Número do CNPJ Expedidor");
            this.txtExpedidor.BackColor = System.Drawing.Color.White;
            this.txtExpedidor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpedidor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtExpedidor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpedidor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtExpedidor.Location = new System.Drawing.Point(199, 102);
            this.txtExpedidor.Name = "txtExpedidor";
            this.txtExpedidor.ReadOnly = true;
            this.txtExpedidor.Size = new System.Drawing.Size(314, 21);
            this.txtExpedidor.TabIndex = 450;
            this.txtExpedidor.TabStop = false;
            this.toolTip1.SetToolTip(this.txtExpedidor, "Razão Social do Expedidor");
            this.txtCgcCicRecebedor.BackColor = System.Drawing.Color.White;
            this.txtCgcCicRecebedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCicRecebedor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCicRecebedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCicRecebedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCicRecebedor.Location = new System.Drawing.Point(574, 102);
            this.txtCgcCicRecebedor.MaxLength = 14;
            this.txtCgcCicRecebedor.Name = "txtCgcCicRecebedor";
            this.txtCgcCicRecebedor.ReadOnly = true;
            this.txtCgcCicRecebedor.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCicRecebedor.TabIndex = 453;
            this.toolTip1.SetToolTip(this.txtCgcCicRecebedor, "Número do CNPJ do Recebedor");
            this.txtRecebedor.BackColor = System.Drawing.Color.White;
            this.txtRecebedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecebedor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRecebedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecebedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtRecebedor.Location = new System.Drawing.Point(710, 102);
            this.txtRecebedor.Name = "txtRecebedor";
            this.txtRecebedor.ReadOnly = true;
            this.txtRecebedor.Size = new System.Drawing.Size(314, 21);
            this.txtRecebedor.TabIndex = 455;
            this.txtRecebedor.TabStop = false;
            this.toolTip1.SetToolTip(this.txtRecebedor, "Razão Social do Recebedor");
            this.txtCFOP.BackColor = System.Drawing.Color.White;
            this.txtCFOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCFOP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCFOP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCFOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCFOP.Location = new System.Drawing.Point(664, 56);
            this.txtCFOP.MaxLength = 4;
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.Size = new System.Drawing.Size(66, 21);
            this.txtCFOP.TabIndex = 455;
            this.txtCFOP.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtCFOP, "CFOP do Conhecimento");
            this.txtCFOP.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCFOP_PreviewKeyDown);
            this.txtCFOP.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtDescricaoCFOP.BackColor = System.Drawing.Color.White;
            this.txtDescricaoCFOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricaoCFOP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDescricaoCFOP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricaoCFOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDescricaoCFOP.Location = new System.Drawing.Point(736, 56);
            this.txtDescricaoCFOP.MaxLength = 40;
            this.txtDescricaoCFOP.Name = "txtDescricaoCFOP";
            this.txtDescricaoCFOP.ReadOnly = true;
            this.txtDescricaoCFOP.Size = new System.Drawing.Size(285, 21);
            this.txtDescricaoCFOP.TabIndex = 457;
            this.txtDescricaoCFOP.TabStop = false;
            this.toolTip1.SetToolTip(this.txtDescricaoCFOP, "Descrição do CFOP");
            this.cbCodSitTrib.BackColor = System.Drawing.Color.White;
            this.cbCodSitTrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCodSitTrib.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCodSitTrib.ForeColor = System.Drawing.Color.Navy;
            this.cbCodSitTrib.FormattingEnabled = true;
            this.cbCodSitTrib.Items.AddRange(new object[] {
            "00 - TRIBUTAÇÃO NORMAL DO ICMS",
            "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS",
            "40 - ICMS ISENÇÃO",
            "41 - ICMS NÃO TRIBUTADO",
            "51 - ICMS DIFERIDO",
            "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB",
            "90 - ICMS OUTROS",
            "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO",
            "SIMPLES NACIONAL"});
            this.cbCodSitTrib.Location = new System.Drawing.Point(17, 173);
            this.cbCodSitTrib.Name = "cbCodSitTrib";
            this.cbCodSitTrib.Size = new System.Drawing.Size(245, 21);
            this.cbCodSitTrib.TabIndex = 491;
            this.toolTip1.SetToolTip(this.cbCodSitTrib, "Classificação Tributária do");
            this.cbCodSitTrib.SelectedIndexChanged += new System.EventHandler(this.cbCodSitTrib_SelectedIndexChanged);
            this.cbCodSitTrib.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtPercRedBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercRedBase.casas_decimais_manual = false;
            this.txtPercRedBase.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRedBase.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercRedBase.Location = new System.Drawing.Point(268, 172);
            this.txtPercRedBase.MaxLength = 16;
            this.txtPercRedBase.Name = "txtPercRedBase";
            this.txtPercRedBase.numero_casas_decimais_manual = 2;
            this.txtPercRedBase.Size = new System.Drawing.Size(166, 21);
            this.txtPercRedBase.TabIndex = 492;
            this.txtPercRedBase.Text = "0,00";
            this.txtPercRedBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPercRedBase, "Percentual de redução da BC");
            this.txtPercRedBase.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBase.casas_decimais_manual = false;
            this.txtBase.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBase.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtBase.Location = new System.Drawing.Point(452, 172);
            this.txtBase.MaxLength = 16;
            this.txtBase.Name = "txtBase";
            this.txtBase.numero_casas_decimais_manual = 2;
            this.txtBase.Size = new System.Drawing.Size(166, 21);
            this.txtBase.TabIndex = 493;
            this.txtBase.Text = "0,00";
            this.txtBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBase, "Valor da BC do ICMS");
            this.txtBase.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtAliqICMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliqICMS.casas_decimais_manual = false;
            this.txtAliqICMS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliqICMS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliqICMS.Location = new System.Drawing.Point(635, 173);
            this.txtAliqICMS.MaxLength = 16;
            this.txtAliqICMS.Name = "txtAliqICMS";
            this.txtAliqICMS.numero_casas_decimais_manual = 2;
            this.txtAliqICMS.Size = new System.Drawing.Size(74, 21);
            this.txtAliqICMS.TabIndex = 494;
            this.txtAliqICMS.Text = "0,00";
            this.txtAliqICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAliqICMS, "Alíquota do ICMS");
            this.txtAliqICMS.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtValICMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValICMS.casas_decimais_manual = false;
            this.txtValICMS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValICMS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValICMS.Location = new System.Drawing.Point(729, 172);
            this.txtValICMS.MaxLength = 16;
            this.txtValICMS.Name = "txtValICMS";
            this.txtValICMS.numero_casas_decimais_manual = 2;
            this.txtValICMS.Size = new System.Drawing.Size(97, 21);
            this.txtValICMS.TabIndex = 495;
            this.txtValICMS.Text = "0,00";
            this.txtValICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValICMS, "Valor do ICMS");
            this.txtValICMS.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtValCred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValCred.casas_decimais_manual = false;
            this.txtValCred.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValCred.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValCred.Location = new System.Drawing.Point(837, 172);
            this.txtValCred.MaxLength = 16;
            this.txtValCred.Name = "txtValCred";
            this.txtValCred.numero_casas_decimais_manual = 2;
            this.txtValCred.Size = new System.Drawing.Size(166, 21);
            this.txtValCred.TabIndex = 496;
            this.txtValCred.Text = "0,00";
            this.txtValCred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtValCred, "Valor do Crédito");
            this.txtValCred.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtObs.BackColor = System.Drawing.Color.White;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObs.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtObs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtObs.Location = new System.Drawing.Point(0, 25);
            this.txtObs.MaxLength = 1500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(1032, 96);
            this.txtObs.TabIndex = 496;
            this.txtObs.TabStop = false;
            this.toolTip1.SetToolTip(this.txtObs, "Observação do CTe");
            this.txtObs.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbOrientacao.BackColor = System.Drawing.Color.White;
            this.cbOrientacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrientacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrientacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbOrientacao.FormattingEnabled = true;
            this.cbOrientacao.Items.AddRange(new object[] {
            "1 - Retrato",
            "2 - Paisagem"});
            this.cbOrientacao.Location = new System.Drawing.Point(314, 37);
            this.cbOrientacao.Name = "cbOrientacao";
            this.cbOrientacao.Size = new System.Drawing.Size(111, 21);
            this.cbOrientacao.TabIndex = 451;
            this.toolTip1.SetToolTip(this.cbOrientacao, "Formato de impressão do");
            this.cbCidadeInicio.BackColor = System.Drawing.Color.White;
            this.cbCidadeInicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCidadeInicio.DropDownWidth = 150;
            this.cbCidadeInicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCidadeInicio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCidadeInicio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCidadeInicio.FormattingEnabled = true;
            this.cbCidadeInicio.Location = new System.Drawing.Point(74, 55);
            this.cbCidadeInicio.Name = "cbCidadeInicio";
            this.cbCidadeInicio.Size = new System.Drawing.Size(244, 21);
            this.cbCidadeInicio.TabIndex = 460;
            this.toolTip1.SetToolTip(this.cbCidadeInicio, "Cidade de descarregamento");
            this.cbCidadeInicio.SelectedIndexChanged += new System.EventHandler(this.cbCidadeInicio_SelectedIndexChanged);
            this.cbCidadeInicio.Click += new System.EventHandler(this.cbCidadeInicio_Click);
            this.cbCidadeInicio.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbCidadeTermino.BackColor = System.Drawing.Color.White;
            this.cbCidadeTermino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCidadeTermino.DropDownWidth = 150;
            this.cbCidadeTermino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCidadeTermino.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCidadeTermino.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCidadeTermino.FormattingEnabled = true;
            this.cbCidadeTermino.Location = new System.Drawing.Point(385, 56);
            this.cbCidadeTermino.Name = "cbCidadeTermino";
            this.cbCidadeTermino.Size = new System.Drawing.Size(228, 21);
            this.cbCidadeTermino.TabIndex = 461;
            this.toolTip1.SetToolTip(this.cbCidadeTermino, "Cidade de descarregamento");
            this.cbCidadeTermino.SelectedIndexChanged += new System.EventHandler(this.cbCidadeTermino_SelectedIndexChanged);
            this.cbCidadeTermino.Click += new System.EventHandler(this.cbCidadeTermino_Click);
            this.cbCidadeTermino.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.cbCodSitTrib2.BackColor = System.Drawing.Color.Gainsboro;
            this.cbCodSitTrib2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCodSitTrib2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCodSitTrib2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCodSitTrib2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCodSitTrib2.FormattingEnabled = true;
            this.cbCodSitTrib2.Items.AddRange(new object[] {
            "00 - TRIBUTAÇÃO NORMAL DO ICMS",
            "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS",
            "40 - ICMS ISENÇÃO",
            "41 - ICMS NÃO TRIBUTADO",
            "51 - ICMS DIFERIDO",
            "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB",
            "90 - ICMS OUTROS",
            "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO",
            "SIMPLES NACIONAL"});
            this.cbCodSitTrib2.Location = new System.Drawing.Point(18, 78);
            this.cbCodSitTrib2.Name = "cbCodSitTrib2";
            this.cbCodSitTrib2.Size = new System.Drawing.Size(289, 20);
            this.cbCodSitTrib2.TabIndex = 444;
            this.toolTip1.SetToolTip(this.cbCodSitTrib2, "Classificação Tributária do");
            this.cbCodSitTrib2.Visible = false;
            this.cbCodSitTrib2.SelectedIndexChanged += new System.EventHandler(this.cbCodSitTrib2_SelectedIndexChanged);
            this.cbCodSitTrib2.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtConhComp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConhComp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtConhComp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConhComp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtConhComp.Location = new System.Drawing.Point(21, 29);
            this.txtConhComp.MaxLength = 9;
            this.txtConhComp.Name = "txtConhComp";
            this.txtConhComp.Size = new System.Drawing.Size(117, 21);
            this.txtConhComp.TabIndex = 447;
            this.txtConhComp.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiros;
            this.toolTip1.SetToolTip(this.txtConhComp, "Número do CT-e");
            this.txtConhComp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtConhComp_PreviewKeyDown);
            this.txtConhComp.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtChaveAcessoComplementado.BackColor = System.Drawing.Color.White;
            this.txtChaveAcessoComplementado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChaveAcessoComplementado.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtChaveAcessoComplementado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChaveAcessoComplementado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtChaveAcessoComplementado.Location = new System.Drawing.Point(153, 29);
            this.txtChaveAcessoComplementado.MaxLength = 44;
		}
	}
}
