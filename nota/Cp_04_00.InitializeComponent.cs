// The designer parts 2-5 of Cp_04_00 (part 1, Cp_04_00.InitializeComponent.Designer.cs, creates
// the controls): these place what part 1 creates and does not place, in a generic layout (the original positions
// are unknown), and wire the handlers named <control>_<Event>.
namespace nota
{
    public partial class Cp_04_00
    {
        /// <summary>Barra de documentos e abas dos modais.</summary>
        private void InitializeComponentPart2()
        {
            this.tbNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1, this.txtNotaAdd, this.toolStripLabel4, this.cbTipoDoc, this.tbrAddNota, this.toolStripSeparator1, this.tbrXML });
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Documento";
            this.txtNotaAdd.Name = "txtNotaAdd";
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "Número / chave";
            this.cbTipoDoc.Name = "cbTipoDoc";
            this.cbTipoDoc.Items.AddRange(new object[] { "Nfe", "Nota", "Documento" });
            this.tbrAddNota.Name = "tbrAddNota";
            this.tbrAddNota.Text = "Adicionar nota";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.tbrXML.Name = "tbrXML";
            this.tbrXML.Text = "Importar XML da nota";
            this.tbNotas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDocumentos.Controls.Add(this.tbNotas);
            this.tabModal.Controls.Add(this.tabRodoviario);
            this.tabRodoviario.Text = "RODOVIARIO";
            this.pnRodoviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRodoviario.AutoScroll = true;
            this.tabRodoviario.Controls.Add(this.pnRodoviario);
            this.tabModal.Controls.Add(this.tabAereo);
            this.tabAereo.Text = "AEREO";
            this.pnAereo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAereo.AutoScroll = true;
            this.tabAereo.Controls.Add(this.pnAereo);
            this.tabModal.Controls.Add(this.tabAquaviario);
            this.tabAquaviario.Text = "AQUAVIARIO";
            this.pnAquaviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAquaviario.AutoScroll = true;
            this.tabAquaviario.Controls.Add(this.pnAquaviario);
            this.tabModal.Controls.Add(this.tabFerroviario);
            this.tabFerroviario.Text = "FERROVIARIO";
            this.pnFerroviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFerroviario.AutoScroll = true;
            this.tabFerroviario.Controls.Add(this.pnFerroviario);
            this.tabModal.Controls.Add(this.tabDutoviario);
            this.tabDutoviario.Text = "DUTOVIARIO";
            this.pnDutoviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDutoviario.AutoScroll = true;
            this.tabDutoviario.Controls.Add(this.pnDutoviario);
            this.tabModal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTransporte.Controls.Add(this.tabModal);
        }

        /// <summary>Grades de notas, carga e faturamento.</summary>
        private void InitializeComponentPart3()
        {
            this.nota.Name = "nota";
            this.nota.HeaderText = "nota";
            this.nota.DataPropertyName = "nota";
            this.chave_acesso.Name = "chave_acesso";
            this.chave_acesso.HeaderText = "chave_acesso";
            this.chave_acesso.DataPropertyName = "chave_acesso";
            this.pedido.Name = "pedido";
            this.pedido.HeaderText = "pedido";
            this.pedido.DataPropertyName = "pedido";
            this.serie.Name = "serie";
            this.serie.HeaderText = "serie";
            this.serie.DataPropertyName = "serie";
            this.nDoc.Name = "nDoc";
            this.nDoc.HeaderText = "nDoc";
            this.nDoc.DataPropertyName = "nDoc";
            this.data_emissao.Name = "data_emissao";
            this.data_emissao.HeaderText = "data_emissao";
            this.data_emissao.DataPropertyName = "data_emissao";
            this.vBC.Name = "vBC";
            this.vBC.HeaderText = "vBC";
            this.vBC.DataPropertyName = "vBC";
            this.vICMS.Name = "vICMS";
            this.vICMS.HeaderText = "vICMS";
            this.vICMS.DataPropertyName = "vICMS";
            this.vBCST.Name = "vBCST";
            this.vBCST.HeaderText = "vBCST";
            this.vBCST.DataPropertyName = "vBCST";
            this.vST.Name = "vST";
            this.vST.HeaderText = "vST";
            this.vST.DataPropertyName = "vST";
            this.vNF.Name = "vNF";
            this.vNF.HeaderText = "vNF";
            this.vNF.DataPropertyName = "vNF";
            this.vProd.Name = "vProd";
            this.vProd.HeaderText = "vProd";
            this.vProd.DataPropertyName = "vProd";
            this.nCFOP.Name = "nCFOP";
            this.nCFOP.HeaderText = "nCFOP";
            this.nCFOP.DataPropertyName = "nCFOP";
            this.nPeso.Name = "nPeso";
            this.nPeso.HeaderText = "nPeso";
            this.nPeso.DataPropertyName = "nPeso";
            this.PIN.Name = "PIN";
            this.PIN.HeaderText = "PIN";
            this.PIN.DataPropertyName = "PIN";
            this.tipoDoc.Name = "tipoDoc";
            this.tipoDoc.HeaderText = "tipoDoc";
            this.tipoDoc.DataPropertyName = "tipoDoc";
            this.descOutros.Name = "descOutros";
            this.descOutros.HeaderText = "descOutros";
            this.descOutros.DataPropertyName = "descOutros";
            this.tpDoc.Name = "tpDoc";
            this.tpDoc.HeaderText = "tpDoc";
            this.tpDoc.DataPropertyName = "tpDoc";
            this.mod.Name = "mod";
            this.mod.HeaderText = "mod";
            this.mod.DataPropertyName = "mod";
            this.colExcluirNota.Name = "colExcluirNota";
            this.colExcluirNota.HeaderText = "colExcluirNota";
            this.gridNotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nota, this.chave_acesso, this.pedido, this.serie, this.nDoc, this.data_emissao, this.vBC, this.vICMS, this.vBCST, this.vST, this.vNF, this.vProd, this.nCFOP, this.nPeso, this.PIN, this.tipoDoc, this.descOutros, this.tpDoc, this.mod, this.colExcluirNota });
            this.gridNotas.AutoGenerateColumns = false;
            this.gridNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codunidmedidoDataGridViewTextBoxColumn.Name = "codunidmedidoDataGridViewTextBoxColumn";
            this.codunidmedidoDataGridViewTextBoxColumn.HeaderText = "codunidmedido";
            this.codunidmedidoDataGridViewTextBoxColumn.DataPropertyName = "cod_unid_medido";
            this.unidmedidaDataGridViewTextBoxColumn.Name = "unidmedidaDataGridViewTextBoxColumn";
            this.unidmedidaDataGridViewTextBoxColumn.HeaderText = "unidmedida";
            this.unidmedidaDataGridViewTextBoxColumn.DataPropertyName = "unid_medida";
            this.qtdcargaDataGridViewTextBoxColumn.Name = "qtdcargaDataGridViewTextBoxColumn";
            this.qtdcargaDataGridViewTextBoxColumn.HeaderText = "qtdcarga";
            this.qtdcargaDataGridViewTextBoxColumn.DataPropertyName = "qtd_carga";
            this.colRemover.Name = "colRemover";
            this.colRemover.HeaderText = "colRemover";
            this.gridCarga.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.codunidmedidoDataGridViewTextBoxColumn, this.unidmedidaDataGridViewTextBoxColumn, this.qtdcargaDataGridViewTextBoxColumn, this.colRemover });
            this.gridCarga.AutoGenerateColumns = false;
            this.gridCarga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bancoDataGridViewTextBoxColumn.Name = "bancoDataGridViewTextBoxColumn";
            this.bancoDataGridViewTextBoxColumn.HeaderText = "banco";
            this.bancoDataGridViewTextBoxColumn.DataPropertyName = "banco";
            this.agenciaDataGridViewTextBoxColumn.Name = "agenciaDataGridViewTextBoxColumn";
            this.agenciaDataGridViewTextBoxColumn.HeaderText = "agencia";
            this.agenciaDataGridViewTextBoxColumn.DataPropertyName = "agencia";
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            this.contaDataGridViewTextBoxColumn.HeaderText = "conta";
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            this.chequeDataGridViewTextBoxColumn.Name = "chequeDataGridViewTextBoxColumn";
            this.chequeDataGridViewTextBoxColumn.HeaderText = "cheque";
            this.chequeDataGridViewTextBoxColumn.DataPropertyName = "cheque";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "parcela";
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.HeaderText = "valor";
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.tipostringDataGridViewTextBoxColumn.Name = "tipostringDataGridViewTextBoxColumn";
            this.tipostringDataGridViewTextBoxColumn.HeaderText = "tipostring";
            this.tipostringDataGridViewTextBoxColumn.DataPropertyName = "tipo_string";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "recordid";
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.nomecontaDataGridViewTextBoxColumn.Name = "nomecontaDataGridViewTextBoxColumn";
            this.nomecontaDataGridViewTextBoxColumn.HeaderText = "nomeconta";
            this.nomecontaDataGridViewTextBoxColumn.DataPropertyName = "nome_conta";
            this.gridFaturamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.bancoDataGridViewTextBoxColumn, this.agenciaDataGridViewTextBoxColumn, this.contaDataGridViewTextBoxColumn, this.chequeDataGridViewTextBoxColumn, this.parcelaDataGridViewTextBoxColumn, this.vencimentoDataGridViewTextBoxColumn, this.valorDataGridViewTextBoxColumn, this.tipostringDataGridViewTextBoxColumn, this.tipoDataGridViewTextBoxColumn, this.auxiliarDataGridViewTextBoxColumn, this.recordidDataGridViewTextBoxColumn, this.nomecontaDataGridViewTextBoxColumn });
            this.gridFaturamento.AutoGenerateColumns = false;
            this.gridFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDocumentos.Controls.Add(this.gridNotas);
            this.gridNotas.BringToFront();
            this.tabMedidasCarga.Controls.Add(this.gridCarga);
            this.pnFinanceiro.Controls.Add(this.gridFaturamento);
        }

        /// <summary>
        /// Demais campos, por área da tela: cada campo no painel em que a parte 1 o cria, com o rótulo que ela cria ao
        /// lado dele dizendo o que ele é (a coluna ou o dado do CT-e que o código lhe dá); cada painel com sua barra de título.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.crPre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPreview.Controls.Add(this.crPre);
            this.btnAddCN.Name = "btnAddCN";
            this.pnTopoItensNota.Name = "pnTopoItensNota";
            this.txtAdicionalFrete.Name = "txtAdicionalFrete";
            this.pnTopoTransportadora.Name = "pnTopoTransportadora";
            this.cbTipoTransp.Name = "cbTipoTransp";
            this.cbTipoTransp.Items.AddRange(new object[] { "01-Rodoviário", "02-Aéreo", "03-Aquaviário", "04-Ferroviário", "05-Dutoviário", "06-Transporte de Pessoas", "07-Transporte de Valores", "08-Excesso de Bagagem" });
            this.lblFaturamento.Name = "lblFaturamento";
            this.btnLocCFO.Name = "btnLocCFO";
            this.txtCFOP.Name = "txtCFOP";
            this.txtDescricaoCFOP.Name = "txtDescricaoCFOP";
            this.pnTopoCfop.Name = "pnTopoCfop";
            this.txtChave.Name = "txtChave";
            this.cbModeloCTe.Name = "cbModeloCTe";
            this.cbModeloCTe.Items.AddRange(new object[] { "57 - Modelo Normal", "67 - Modelo OS(Serviço)" });
            this.lblSituacao.Name = "lblSituacao";
            this.txtNumeroCTe.Name = "txtNumeroCTe";
            this.txtSerie.Name = "txtSerie";
            this.cbTipoServico.Name = "cbTipoServico";
            this.cbTipoServico.Items.AddRange(new object[] { "0 - Normal", "1 - Subcontratação", "2 - Redespacho", "3 - Redespacho Intermediário", "4 - Serviço Vinculado a Multimodal ", "6 - Transporte de Pessoas", "7 - Transporte de Valores", "8 - Excesso de Bagagem " });
            this.cbFinalidadeEmissao.Name = "cbFinalidadeEmissao";
            this.cbFinalidadeEmissao.Items.AddRange(new object[] { "0 - CT-e Normal", "1 - CT-e de Complemento de Valores", "2 - CT-e de Anulação", "3 - CT-e Substituto" });
            this.dtEmissao.Name = "dtEmissao";
            this.btnSalvarConfig.Name = "btnSalvarConfig";
            this.txtValCarga.Name = "txtValCarga";
            this.lblProdPred.Name = "lblProdPred";
            this.txtValTarifaAereo.Name = "txtValTarifaAereo";
            this.txtValorPrestacaoAqua.Name = "txtValorPrestacaoAqua";
            this.txtValFreteFerr.Name = "txtValFreteFerr";
            this.txtValTarifaDuto.Name = "txtValTarifaDuto";
            this.cbCodSitTrib.Name = "cbCodSitTrib";
            this.cbCodSitTrib.Items.AddRange(new object[] { "00 - TRIBUTAÇÃO NORMAL DO ICMS", "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS", "40 - ICMS ISENÇÃO", "41 - ICMS NÃO TRIBUTADO", "51 - ICMS DIFERIDO", "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB", "90 - ICMS OUTROS", "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO", "SIMPLES NACIONAL" });
            this.txtBase.Name = "txtBase";
            this.txtPercRedBase.Name = "txtPercRedBase";
            this.txtAliqICMS.Name = "txtAliqICMS";
            this.txtValICMS.Name = "txtValICMS";
            this.txtValCred.Name = "txtValCred";
            this.txtTotalPrestServico.Name = "txtTotalPrestServico";
            this.txtValTotTributos.Name = "txtValTotTributos";
            this.txtProdutoPred.Name = "txtProdutoPred";
            this.dtFimDuto.Name = "dtFimDuto";
            this.dtInicioDuto.Name = "dtInicioDuto";
            this.txtRNTRC.Name = "txtRNTRC";
            this.txtCIOT.Name = "txtCIOT";
            this.cbIndLotação.Name = "cbIndLotação";
            this.cbIndLotação.Items.AddRange(new object[] { "0 - Não", "1 - Sim" });
            this.dtPrevEntrega.Name = "dtPrevEntrega";
            this.txtDimensaoAereo.Name = "txtDimensaoAereo";
            this.cbClasseAereo.Name = "cbClasseAereo";
            this.cbClasseAereo.Items.AddRange(new object[] { "M - Tarifa Mínima", "G - Tarifa Geral", "E - Tarifa Específica" });
            this.txtMinutaAereo.Name = "txtMinutaAereo";
            this.dtPrevEntregaAereo.Name = "dtPrevEntregaAereo";
            this.txtIdNavio.Name = "txtIdNavio";
            this.txtNroControleAqua.Name = "txtNroControleAqua";
            this.txtFluxoFerr.Name = "txtFluxoFerr";
            this.txtChaveFerrOrigem.Name = "txtChaveFerrOrigem";
            this.cbRespFatFerr.Name = "cbRespFatFerr";
            this.cbRespFatFerr.Items.AddRange(new object[] { "1-Ferrovia de origem", "2-Ferrovia de destino" });
            this.cbTipoTrafegoFerr.Name = "cbTipoTrafegoFerr";
            this.cbTipoTrafegoFerr.Items.AddRange(new object[] { "0-Próprio", "1-Mútuo", "2-Rodoferroviário", "3-Rodoviário" });
            this.cbFerrEmit.Name = "cbFerrEmit";
            this.cbFerrEmit.Items.AddRange(new object[] { "1-Ferrovia de origem", "2-Ferrovia de destino" });
            this.txtValReceber.Name = "txtValReceber";
            this.btnRemoverEmit.Name = "btnRemoverEmit";
            this.btnLocEmitente.Name = "btnLocEmitente";
            this.txtEmitente.Name = "txtEmitente";
            this.txtCgcCicEmitente.Name = "txtCgcCicEmitente";
            this.btnRemExpedidor.Name = "btnRemExpedidor";
            this.btnLocExp.Name = "btnLocExp";
            this.btnRemoverRem.Name = "btnRemoverRem";
            this.btnLocRemetente.Name = "btnLocRemetente";
            this.btnRemDest.Name = "btnRemDest";
            this.btnLocDest.Name = "btnLocDest";
            this.btnRemRec.Name = "btnRemRec";
            this.txtCgcCicExpedidor.Name = "txtCgcCicExpedidor";
            this.txtCgcCicRemetente.Name = "txtCgcCicRemetente";
            this.txtExpedidor.Name = "txtExpedidor";
            this.txtRemetente.Name = "txtRemetente";
            this.btnLocRec.Name = "btnLocRec";
            this.txtCgcCicRecebedor.Name = "txtCgcCicRecebedor";
            this.txtRecebedor.Name = "txtRecebedor";
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtCgcCicDestinatario.Name = "txtCgcCicDestinatario";
            this.pnTopoDestinatario.Name = "pnTopoDestinatario";
            this.lblDadosDestinario.Name = "lblDadosDestinario";
            this.btnRemTomador.Name = "btnRemTomador";
            this.btnTomador.Name = "btnTomador";
            this.txtCgcCicTomador.Name = "txtCgcCicTomador";
            this.txtTomador.Name = "txtTomador";
            this.cbTomador.Name = "cbTomador";
            this.cbTomador.Items.AddRange(new object[] { "Remetente", "Expedidor", "Recebedor", "Destinatário", "Outros" });
            this.pnTopoEmitente.Name = "pnTopoEmitente";
            this.lblDadosEmitente.Name = "lblDadosEmitente";
            this.pnTopoFinanceiro.Name = "pnTopoFinanceiro";
            this.chNaoGeraFinanceiro.Name = "chNaoGeraFinanceiro";
            this.chNaoGeraFinanceiro.Text = "Não gera financeiro";
            this.btnFinanceiro.Name = "btnFinanceiro";
            this.btnFinanceiro.Text = "Financeiro";
            this.txtContaAuxDebito.Name = "txtContaAuxDebito";
            this.cbCidadeTermino.Name = "cbCidadeTermino";
            this.cbCidadeInicio.Name = "cbCidadeInicio";
            this.cbUFTermino.Name = "cbUFTermino";
            this.cbUFInicioPrest.Name = "cbUFInicioPrest";
            // barra do alto: versão do XML e importação; o CT-e aberto (localizar, número, copiar a chave)
            Poe(this.panel1, this.label18, 300, 14, 80, 15, "Versão XML");
            Poe(this.panel1, this.lblVersaoXML, 380, 14, 60, 15, null);
            Poe(this.panel1, this.btn_importXML, 450, 8, 120, 25, "Importar XML");
            this.label_Controles.Size = new System.Drawing.Size(260, 18);
            this.btnLocalizaCTe.Text = "...";
            this.tabPreview.Text = "Visualização";
            this.tabConfig.Text = "Configuração";
            this.btnChave.Size = new System.Drawing.Size(60, 27);
            this.btnChave.Text = "Chave";
            // dados gerais
            Barra(this.pnDadosGerais, this.pnTopoEmitente, this.lblDadosEmitente, "Dados Gerais");
            Campo(this.pnDadosGerais, this.label12, "Chave de Acesso", this.txtChave, 5, 28, 320);
            Campo(this.pnDadosGerais, this.label65, "Modelo", this.cbModeloCTe, 330, 28, 170);
            Campo(this.pnDadosGerais, this.label2, "Número", this.txtNumeroCTe, 505, 28, 90);
            Campo(this.pnDadosGerais, this.label9, "Série", this.txtSerie, 600, 28, 50);
            Campo(this.pnDadosGerais, this.label1, "Emissão", this.dtEmissao, 655, 28, 150);
            Poe(this.pnDadosGerais, this.label60, 810, 28, 80, 15, "Situação");
            Poe(this.pnDadosGerais, this.lblSituacao, 810, 47, 100, 17, null);
            Campo(this.pnDadosGerais, this.label70, "Tipo de Serviço", this.cbTipoServico, 5, 72, 250);
            Campo(this.pnDadosGerais, this.label23, "Finalidade", this.cbFinalidadeEmissao, 260, 72, 250);
            Campo(this.pnDadosGerais, this.label17, "Tomador", this.cbTomador, 515, 72, 120);
            Poe(this.pnDadosGerais, this.btnTomador, 5, 132, 28, 22, "...");
            Campo(this.pnDadosGerais, this.label4, "CPF/CNPJ do Tomador", this.txtCgcCicTomador, 35, 116, 140);
            Campo(this.pnDadosGerais, this.label69, "Nome do Tomador", this.txtTomador, 180, 116, 300);
            Poe(this.pnDadosGerais, this.btnRemTomador, 485, 132, 28, 22, "X");
            // CFOP e início e término da prestação
            Barra(this.pnCidades, this.pnTopoCfop, this.label31, "CFOP e Prestação");
            Poe(this.pnCidades, this.btnLocCFO, 5, 44, 28, 22, "...");
            Campo(this.pnCidades, this.label30, "CFOP", this.txtCFOP, 35, 28, 60);
            Campo(this.pnCidades, this.label74, "Descrição do CFOP", this.txtDescricaoCFOP, 100, 28, 400);
            Campo(this.pnCidades, this.label75, "UF Início", this.cbUFInicioPrest, 5, 72, 80);
            Campo(this.pnCidades, this.label32, "Cidade de Início", this.cbCidadeInicio, 90, 72, 250);
            Campo(this.pnCidades, this.label33, "UF Término", this.cbUFTermino, 345, 72, 80);
            Campo(this.pnCidades, this.label29, "Cidade de Término", this.cbCidadeTermino, 430, 72, 250);
            // participantes: localizar (...), CPF/CNPJ, nome, remover (X)
            Barra(this.pnParticipantes, this.pnTopoDestinatario, this.lblDadosDestinario, "Participantes");
            Participante(this.btnLocEmitente, this.label3, this.txtCgcCicEmitente, this.label10, "Emitente", this.txtEmitente, this.btnRemoverEmit, 5, 28);
            Participante(this.btnLocRemetente, this.label27, this.txtCgcCicRemetente, this.label28, "Remetente", this.txtRemetente, this.btnRemoverRem, 480, 28);
            Participante(this.btnLocExp, this.label24, this.txtCgcCicExpedidor, this.label20, "Expedidor", this.txtExpedidor, this.btnRemExpedidor, 5, 72);
            Participante(this.btnLocRec, this.label25, this.txtCgcCicRecebedor, this.label26, "Recebedor", this.txtRecebedor, this.btnRemRec, 480, 72);
            Participante(this.btnLocDest, this.label22, this.txtCgcCicDestinatario, this.label21, "Destinatário", this.txtDestinatario, this.btnRemDest, 5, 116);
            // valores e impostos da prestação, faturamento
            Barra(this.pnFinanceiro, this.pnTopoFinanceiro, this.lblFaturamento, "Faturamento");
            Poe(this.pnTopoFinanceiro, this.chNaoGeraFinanceiro, 200, 3, 160, 18, null);
            Poe(this.pnTopoFinanceiro, this.btnFinanceiro, 370, 1, 100, 22, null);
            Campo(this.pnFinanceiro, this.label37, "Situação Tributária", this.cbCodSitTrib, 5, 28, 330);
            Campo(this.pnFinanceiro, this.label39, "Base de Cálculo", this.txtBase, 340, 28, 100);
            Campo(this.pnFinanceiro, this.label40, "% Redução Base", this.txtPercRedBase, 445, 28, 100);
            Campo(this.pnFinanceiro, this.label35, "Alíquota ICMS", this.txtAliqICMS, 550, 28, 90);
            Campo(this.pnFinanceiro, this.label38, "Valor ICMS", this.txtValICMS, 645, 28, 100);
            Campo(this.pnFinanceiro, this.label42, "Valor Crédito", this.txtValCred, 750, 28, 100);
            Campo(this.pnFinanceiro, this.label41, "Total da Prestação", this.txtTotalPrestServico, 5, 72, 120);
            Campo(this.pnFinanceiro, this.label43, "Valor a Receber", this.txtValReceber, 130, 72, 120);
            Campo(this.pnFinanceiro, this.label54, "Total de Tributos", this.txtValTotTributos, 255, 72, 120);
            this.gridFaturamento.Dock = System.Windows.Forms.DockStyle.None;
            Poe(this.pnFinanceiro, this.gridFaturamento, 5, 116, 960, 108, null);
            // transporte: o modal e os dados de cada um
            Barra(this.pnTransporte, this.pnTopoTransportadora, this.label5, "Modal");
            Poe(this.pnTopoTransportadora, this.cbTipoTransp, 60, 1, 200, 21, null);
            Campo(this.pnRodoviario, this.label57, "RNTRC", this.txtRNTRC, 5, 5, 120);
            Campo(this.pnRodoviario, this.label15, "CIOT", this.txtCIOT, 130, 5, 120);
            Campo(this.pnRodoviario, this.label14, "Lotação", this.cbIndLotação, 255, 5, 100);
            Campo(this.pnRodoviario, this.label13, "Previsão de Entrega", this.dtPrevEntrega, 360, 5, 150);
            Campo(this.pnAereo, this.label90, "Dimensão", this.txtDimensaoAereo, 5, 5, 120);
            Campo(this.pnAereo, this.label81, "Valor da Tarifa", this.txtValTarifaAereo, 130, 5, 100);
            Campo(this.pnAereo, this.label83, "Classe da Tarifa", this.cbClasseAereo, 235, 5, 170);
            Campo(this.pnAereo, this.label8, "Minuta", this.txtMinutaAereo, 410, 5, 100);
            Campo(this.pnAereo, this.label82, "Previsão de Entrega", this.dtPrevEntregaAereo, 515, 5, 150);
            Campo(this.pnAquaviario, this.label72, "Valor da Prestação", this.txtValorPrestacaoAqua, 5, 5, 120);
            Campo(this.pnAquaviario, this.label67, "Adicional ao Frete", this.txtAdicionalFrete, 130, 5, 120);
            Campo(this.pnAquaviario, this.label77, "Navio", this.txtIdNavio, 255, 5, 150);
            Campo(this.pnAquaviario, this.label78, "Nº de Controle", this.txtNroControleAqua, 410, 5, 120);
            Campo(this.pnFerroviario, this.label91, "Fluxo", this.txtFluxoFerr, 5, 5, 100);
            Campo(this.pnFerroviario, this.label86, "Chave do CT-e de Origem", this.txtChaveFerrOrigem, 110, 5, 320);
            Campo(this.pnFerroviario, this.label85, "Valor do Frete", this.txtValFreteFerr, 435, 5, 100);
            Campo(this.pnFerroviario, this.label84, "Ferrovia Emitente", this.cbFerrEmit, 5, 49, 170);
            Campo(this.pnFerroviario, this.label80, "Responsável pelo Faturamento", this.cbRespFatFerr, 180, 49, 190);
            Campo(this.pnFerroviario, this.label71, "Tipo de Tráfego", this.cbTipoTrafegoFerr, 375, 49, 170);
            Campo(this.pnDutoviario, this.label87, "Valor da Tarifa", this.txtValTarifaDuto, 5, 5, 100);
            Campo(this.pnDutoviario, this.label88, "Início", this.dtInicioDuto, 110, 5, 150);
            Campo(this.pnDutoviario, this.label76, "Fim", this.dtFimDuto, 265, 5, 150);
            // documentos do CT-e
            Barra(this.pnDocumentos, this.pnTopoItensNota, this.label6, "Documentos");
            // carga: valor, produto predominante, seguros e medidas
            Barra(this.pnImpostos, this.pnTopoImpostos, this.label7, "Carga");
            Campo(this.pnImpostos, this.label19, "Valor da Carga", this.txtValCarga, 5, 28, 120);
            Campo(this.pnImpostos, this.lblProdPred, "Produto Predominante", this.txtProdutoPred, 130, 28, 300);
            this.tabsSegMCVN.Location = new System.Drawing.Point(5, 72);
            this.tabMedidasCarga.Text = "Medidas da Carga";
            this.gridCarga.Dock = System.Windows.Forms.DockStyle.None;
            Poe(this.tabMedidasCarga, this.gridCarga, 3, 3, 859, 100, null);
            Poe(this.tabMedidasCarga, this.btnAddCN, 880, 42, 115, 25, "Adicionar");
            // configuração
            Campo(this.tabConfig, this.label11, "Conta Auxiliar de Débito", this.txtContaAuxDebito, 10, 10, 200);
            Poe(this.tabConfig, this.btnSalvarConfig, 10, 54, 100, 25, "Salvar");
            this.pnDadosGerais.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDadosGerais.Height = 160;
            this.pnCidades.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCidades.Height = 116;
            this.pnParticipantes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnParticipantes.Height = 160;
            this.pnFinanceiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFinanceiro.Height = 230;
            this.pnTransporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTransporte.Height = 150;
            this.pnDocumentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDocumentos.Height = 180;
            this.pnImpostos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnImpostos.Height = 215;
            this.pnDadosAdicionais.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDadosAdicionais.Height = 120;
            this.tabCTe.AutoScroll = true;
        }

        /// <summary>Põe o controle no painel, no lugar e tamanho dados, com o texto dado (se houver).</summary>
        private static void Poe(System.Windows.Forms.Control pai, System.Windows.Forms.Control controle, int x, int y, int largura, int altura, string texto)
        {
            // Adds before placing, so Location is read relative to pai. A docked control keeps its
            // dock layout over this Location and Size, which is why gridFaturamento and gridCarga
            // are set to DockStyle.None before they come here.
            pai.Controls.Add(controle);
            controle.Location = new System.Drawing.Point(x, y);
            controle.Size = new System.Drawing.Size(largura, altura);
            // A null texto keeps whatever text the control already has, as for lblSituacao and the
            // grids; an empty string would blank it.
            if (texto != null) controle.Text = texto;
        }

        /// <summary>Um campo com o seu rótulo acima.</summary>
        private static void Campo(System.Windows.Forms.Control pai, System.Windows.Forms.Label rotulo, string texto, System.Windows.Forms.Control campo, int x, int y, int largura)
        {
            // The label is 15 high at y and the field 21 high at y + 16. At y = 28 the label spans
            // 28–43 and the field 44–65, so rows 44 apart (28, 72, 116) leave a 7-pixel gap. The
            // label is 4 wider than the field.
            Poe(pai, rotulo, x, y, largura + 4, 15, texto);
            Poe(pai, campo, x, y + 16, largura, 21, null);
        }

        /// <summary>A barra de título do painel (no alto) com o seu título.</summary>
        private static void Barra(System.Windows.Forms.Control pai, System.Windows.Forms.Panel barra, System.Windows.Forms.Label titulo, string texto)
        {
            // The 24-high bar docked Top covers y 0–23, so the panels' first row at y = 28 clears
            // it.
            pai.Controls.Add(barra);
            barra.Dock = System.Windows.Forms.DockStyle.Top;
            barra.Height = 24;
            Poe(barra, titulo, 5, 5, 180, 15, texto);
        }

        /// <summary>Um participante do CT-e: localizar, CPF/CNPJ, nome e remover.</summary>
        private void Participante(System.Windows.Forms.Control localizar, System.Windows.Forms.Label rotuloCgc, System.Windows.Forms.Control cgc,
            System.Windows.Forms.Label rotuloNome, string nome, System.Windows.Forms.Control campoNome, System.Windows.Forms.Control remover, int x, int y)
        {
            // The buttons go at y + 16 to line up with the fields. A row starting at x fills x to
            // x + 458, so the columns at 5 and 480 do not overlap.
            Poe(this.pnParticipantes, localizar, x, y + 16, 28, 22, "...");
            Campo(this.pnParticipantes, rotuloCgc, "CPF/CNPJ", cgc, x + 30, y, 140);
            Campo(this.pnParticipantes, rotuloNome, nome, campoNome, x + 175, y, 250);
            Poe(this.pnParticipantes, remover, x + 430, y + 16, 28, 22, "X");
        }

        /// <summary>A tela e os eventos.</summary>
        private void InitializeComponentPart5()
        {
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 40;
            this.pnCTe.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCTe.Width = 320;
            this.tabMae.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMae.BringToFront();
            this.pnFundo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.pnFundo);
            this.Controls.Add(this.panel1);
            this.pnFundo.BringToFront();
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Name = "Cp_04_00";
            this.Text = "ENTRADA DE CT-E";
            this.btnAddCN.Click += this.btnAddCN_Click;
            this.btn_importXML.Click += this.btn_importXML_Click;
            this.btnLocCFO.Click += this.btnLocCFO_Click;
            this.txtCFOP.Validating += this.txtCFOP_Validating;
            this.txtCFOP.PreviewKeyDown += this.txtCFOP_PreviewKeyDown;
            this.chNaoGeraFinanceiro.Click += this.chNaoGeraFinanceiro_Click;
            this.chNaoGeraFinanceiro.CheckedChanged += this.chNaoGeraFinanceiro_CheckedChanged;
            this.btnLocRemetente.Click += this.btnLocRemetente_Click;
            this.btnRemoverRem.Click += this.btnRemoverRem_Click;
            this.btnLocEmitente.Click += this.btnLocRemetente_Click;
            this.btnLocDest.Click += this.btnLocRemetente_Click;
            this.btnLocExp.Click += this.btnLocRemetente_Click;
            this.btnLocRec.Click += this.btnLocRemetente_Click;
            this.btnTomador.Click += this.btnLocRemetente_Click;
            this.btnRemoverEmit.Click += this.btnRemoverRem_Click;
            this.btnRemDest.Click += this.btnRemoverRem_Click;
            this.btnRemExpedidor.Click += this.btnRemoverRem_Click;
            this.btnRemRec.Click += this.btnRemoverRem_Click;
            this.btnRemTomador.Click += this.btnRemoverRem_Click;
            this.btnFinanceiro.Click += this.btnFinanceiro_Click;
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAtalhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeguradora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQtdCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVagao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeicPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVagao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixa)).EndInit();
            // Mono drops a DataMember set while ds is still initializing: the binding sources are set after EndInit.
            this.bsSeguradora.DataMember = "dtSeguro";
            this.bsNotas.DataMember = "dtNotas";
            this.bsNotas.DataSource = this.ds;
            this.bsCarga.DataMember = "dtQtdCarga";
            this.bsCarga.DataSource = this.ds;
            this.bsFinanceiro.DataMember = "dtFinanceiro";
            this.bsFinanceiro.DataSource = this.ds;
            this.gridNotas.DataSource = this.bsNotas;
            this.gridCarga.DataSource = this.bsCarga;
            this.gridFaturamento.DataSource = this.bsFinanceiro;
            this.panel1.ResumeLayout(false);
            this.pnCTe.ResumeLayout(false);
            this.pnFundo.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.tabMae.ResumeLayout(false);
            this.tabCTe.ResumeLayout(false);
            this.pnDadosAdicionais.ResumeLayout(false);
            this.pnTopoDadosAdicionais.ResumeLayout(false);
            this.pnImpostos.ResumeLayout(false);
            this.tabsSegMCVN.ResumeLayout(false);
            this.tabSeguros.ResumeLayout(false);
            this.tabMedidasCarga.ResumeLayout(false);
            this.pnTopoImpostos.ResumeLayout(false);
            this.pnDocumentos.ResumeLayout(false);
            this.tbNotas.ResumeLayout(false);
            this.pnTopoItensNota.ResumeLayout(false);
            this.pnTransporte.ResumeLayout(false);
            this.tabModal.ResumeLayout(false);
            this.tabRodoviario.ResumeLayout(false);
            this.pnRodoviario.ResumeLayout(false);
            this.tabAereo.ResumeLayout(false);
            this.pnAereo.ResumeLayout(false);
            this.tabAquaviario.ResumeLayout(false);
            this.pnAquaviario.ResumeLayout(false);
            this.tabFerroviario.ResumeLayout(false);
            this.pnFerroviario.ResumeLayout(false);
            this.tabDutoviario.ResumeLayout(false);
            this.pnDutoviario.ResumeLayout(false);
            this.pnTopoTransportadora.ResumeLayout(false);
            this.pnFinanceiro.ResumeLayout(false);
            this.pnTopoFinanceiro.ResumeLayout(false);
            this.pnParticipantes.ResumeLayout(false);
            this.pnTopoDestinatario.ResumeLayout(false);
            this.pnCidades.ResumeLayout(false);
            this.pnTopoCfop.ResumeLayout(false);
            this.pnDadosGerais.ResumeLayout(false);
            this.pnTopoEmitente.ResumeLayout(false);
            this.tabPreview.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
