namespace nota
{
    partial class Ge_79_20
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
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts3 = new dataset.dts3();
            this.dts1 = new dataset.dts1();
            this.ds = new System.Data.DataSet();
            this.cabeca = new System.Data.DataTable();
            this.saida_entrada = new System.Data.DataColumn();
            this.serie = new System.Data.DataColumn();
            this.natureza_operacao = new System.Data.DataColumn();
            this.ie_emitente = new System.Data.DataColumn();
            this.cnpj = new System.Data.DataColumn();
            this.chave = new System.Data.DataColumn();
            this.nome_destinatario = new System.Data.DataColumn();
            this.cnpj_cpf_destinatario = new System.Data.DataColumn();
            this.emisssao = new System.Data.DataColumn();
            this.endereco_destinatario = new System.Data.DataColumn();
            this.bairro_destinatario = new System.Data.DataColumn();
            this.cep_destinatario = new System.Data.DataColumn();
            this.data_saida_entrada = new System.Data.DataColumn();
            this.cidade_destinatario = new System.Data.DataColumn();
            this.fone = new System.Data.DataColumn();
            this.uf_destinatario = new System.Data.DataColumn();
            this.ie_destinatario = new System.Data.DataColumn();
            this.hora_saida = new System.Data.DataColumn();
            this.base_icms = new System.Data.DataColumn();
            this.icms = new System.Data.DataColumn();
            this.base_icms_s = new System.Data.DataColumn();
            this.icms_s = new System.Data.DataColumn();
            this.mercadoria = new System.Data.DataColumn();
            this.frete = new System.Data.DataColumn();
            this.seguro = new System.Data.DataColumn();
            this.total_desconto = new System.Data.DataColumn();
            this.outras = new System.Data.DataColumn();
            this.ipi = new System.Data.DataColumn();
            this.total = new System.Data.DataColumn();
            this.nome_transportadora = new System.Data.DataColumn();
            this.frete_por_conta = new System.Data.DataColumn();
            this.codigo_transportadora = new System.Data.DataColumn();
            this.placa_veiculo = new System.Data.DataColumn();
            this.uf_veiculo = new System.Data.DataColumn();
            this.cnpj_cpf_transportadora = new System.Data.DataColumn();
            this.endereco_transportadora = new System.Data.DataColumn();
            this.cidade_transportadora = new System.Data.DataColumn();
            this.uf_transportadora = new System.Data.DataColumn();
            this.inscricao_estadual_t = new System.Data.DataColumn();
            this.qtde_transportadora = new System.Data.DataColumn();
            this.especie = new System.Data.DataColumn();
            this.marca = new System.Data.DataColumn();
            this.numero = new System.Data.DataColumn();
            this.peso_bruto = new System.Data.DataColumn();
            this.peso_liquido = new System.Data.DataColumn();
            this.servico = new System.Data.DataColumn();
            this.total_valor_issqn = new System.Data.DataColumn();
            this.info_complementares = new System.Data.DataColumn();
            this.nota = new System.Data.DataColumn();
            this.protocolo = new System.Data.DataColumn();
            this.codigo_barras = new System.Data.DataColumn();
            this.vencimento1 = new System.Data.DataColumn();
            this.vencimento2 = new System.Data.DataColumn();
            this.vencimento3 = new System.Data.DataColumn();
            this.vencimento4 = new System.Data.DataColumn();
            this.vencimento5 = new System.Data.DataColumn();
            this.vencimento6 = new System.Data.DataColumn();
            this.valor1 = new System.Data.DataColumn();
            this.valor2 = new System.Data.DataColumn();
            this.valor3 = new System.Data.DataColumn();
            this.valor4 = new System.Data.DataColumn();
            this.valor5 = new System.Data.DataColumn();
            this.valor6 = new System.Data.DataColumn();
            this.nome_emitente = new System.Data.DataColumn();
            this.endereco_emitente = new System.Data.DataColumn();
            this.bairro_emitente = new System.Data.DataColumn();
            this.cidade_emitente = new System.Data.DataColumn();
            this.cep_emitente = new System.Data.DataColumn();
            this.fone_emitente = new System.Data.DataColumn();
            this.uf_emitente = new System.Data.DataColumn();
            this.saida_hora = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.corpo = new System.Data.DataTable();
            this.codigo = new System.Data.DataColumn();
            this.produto = new System.Data.DataColumn();
            this.ncm = new System.Data.DataColumn();
            this.situacao_tributaria = new System.Data.DataColumn();
            this.cfo = new System.Data.DataColumn();
            this.unidade = new System.Data.DataColumn();
            this.quantidade = new System.Data.DataColumn();
            this.unitario = new System.Data.DataColumn();
            this.total_produto = new System.Data.DataColumn();
            this.bc_icms = new System.Data.DataColumn();
            this.v_icms = new System.Data.DataColumn();
            this.v_ipi = new System.Data.DataColumn();
            this.icms_percentual = new System.Data.DataColumn();
            this.ipi_percentual = new System.Data.DataColumn();
            this.n_nota = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cabeca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.corpo)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1224, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1132, 0);
            this.pictureBox_helpControles.Size = new System.Drawing.Size(32, 36);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(251, 18);
            this.label_Controles.Text = "FORMULARIO DE EXIBIÇÃO DO DANFE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox_controles.Location = new System.Drawing.Point(1164, 0);
            this.checkBox_controles.Size = new System.Drawing.Size(58, 36);
            this.checkBox_controles.Visible = false;
            // 
            // crv
            // 
            this.crv.ActiveViewIndex = -1;
            this.crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv.Location = new System.Drawing.Point(0, 41);
            this.crv.Name = "crv";
            this.crv.SelectionFormula = "";
            this.crv.Size = new System.Drawing.Size(1224, 631);
            this.crv.TabIndex = 2;
            this.crv.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crv.ViewTimeSelectionFormula = "";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.cabeca,
            this.corpo});
            // 
            // cabeca
            // 
            this.cabeca.Columns.AddRange(new System.Data.DataColumn[] {
            this.saida_entrada,
            this.serie,
            this.natureza_operacao,
            this.ie_emitente,
            this.cnpj,
            this.chave,
            this.nome_destinatario,
            this.cnpj_cpf_destinatario,
            this.emisssao,
            this.endereco_destinatario,
            this.bairro_destinatario,
            this.cep_destinatario,
            this.data_saida_entrada,
            this.cidade_destinatario,
            this.fone,
            this.uf_destinatario,
            this.ie_destinatario,
            this.hora_saida,
            this.base_icms,
            this.icms,
            this.base_icms_s,
            this.icms_s,
            this.mercadoria,
            this.frete,
            this.seguro,
            this.total_desconto,
            this.outras,
            this.ipi,
            this.total,
            this.nome_transportadora,
            this.frete_por_conta,
            this.codigo_transportadora,
            this.placa_veiculo,
            this.uf_veiculo,
            this.cnpj_cpf_transportadora,
            this.endereco_transportadora,
            this.cidade_transportadora,
            this.uf_transportadora,
            this.inscricao_estadual_t,
            this.qtde_transportadora,
            this.especie,
            this.marca,
            this.numero,
            this.peso_bruto,
            this.peso_liquido,
            this.servico,
            this.total_valor_issqn,
            this.info_complementares,
            this.nota,
            this.protocolo,
            this.codigo_barras,
            this.vencimento1,
            this.vencimento2,
            this.vencimento3,
            this.vencimento4,
            this.vencimento5,
            this.vencimento6,
            this.valor1,
            this.valor2,
            this.valor3,
            this.valor4,
            this.valor5,
            this.valor6,
            this.nome_emitente,
            this.endereco_emitente,
            this.bairro_emitente,
            this.cidade_emitente,
            this.cep_emitente,
            this.fone_emitente,
            this.uf_emitente,
            this.saida_hora,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.cabeca.TableName = "cabeca";
            // 
            // saida_entrada
            // 
            this.saida_entrada.ColumnName = "saida_entrada";
            // 
            // serie
            // 
            this.serie.ColumnName = "serie";
            this.serie.DataType = typeof(string);
            // 
            // natureza_operacao
            // 
            this.natureza_operacao.ColumnName = "natureza_operacao";
            // 
            // ie_emitente
            // 
            this.ie_emitente.ColumnName = "ie_emitente";
            // 
            // cnpj
            // 
            this.cnpj.ColumnName = "cnpj_emitente";
            // 
            // chave
            // 
            this.chave.ColumnName = "chave";
            // 
            // nome_destinatario
            // 
            this.nome_destinatario.ColumnName = "nome_destinatario";
            // 
            // cnpj_cpf_destinatario
            // 
            this.cnpj_cpf_destinatario.ColumnName = "cnpj_cpf_destinatario";
            // 
            // emisssao
            // 
            this.emisssao.ColumnName = "emissao";
            // 
            // endereco_destinatario
            // 
            this.endereco_destinatario.ColumnName = "endereco_destinatario";
            // 
            // bairro_destinatario
            // 
            this.bairro_destinatario.ColumnName = "bairro_destinatario";
            // 
            // cep_destinatario
            // 
            this.cep_destinatario.ColumnName = "cep_destinatario";
            // 
            // data_saida_entrada
            // 
            this.data_saida_entrada.ColumnName = "data_saida_entrada";
            // 
            // cidade_destinatario
            // 
            this.cidade_destinatario.ColumnName = "cidade_destinatario";
            // 
            // fone
            // 
            this.fone.ColumnName = "fone";
            // 
            // uf_destinatario
            // 
            this.uf_destinatario.ColumnName = "uf_destinatario";
            // 
            // ie_destinatario
            // 
            this.ie_destinatario.ColumnName = "ie_destinatario";
            // 
            // hora_saida
            // 
            this.hora_saida.ColumnName = "xhora_saida";
            // 
            // base_icms
            // 
            this.base_icms.ColumnName = "base_icms";
            this.base_icms.DataType = typeof(double);
            // 
            // icms
            // 
            this.icms.ColumnName = "icms";
            this.icms.DataType = typeof(double);
            // 
            // base_icms_s
            // 
            this.base_icms_s.ColumnName = "base_icms_s";
            this.base_icms_s.DataType = typeof(double);
            // 
            // icms_s
            // 
            this.icms_s.ColumnName = "icms_s";
            this.icms_s.DataType = typeof(double);
            // 
            // mercadoria
            // 
            this.mercadoria.Caption = "mercadoria";
            this.mercadoria.ColumnName = "mercadoria";
            this.mercadoria.DataType = typeof(double);
            // 
            // frete
            // 
            this.frete.ColumnName = "frete";
            this.frete.DataType = typeof(double);
            // 
            // seguro
            // 
            this.seguro.ColumnName = "seguro";
            this.seguro.DataType = typeof(double);
            // 
            // total_desconto
            // 
            this.total_desconto.ColumnName = "total_desconto";
            this.total_desconto.DataType = typeof(double);
            // 
            // outras
            // 
            this.outras.ColumnName = "outras";
            this.outras.DataType = typeof(double);
            // 
            // ipi
            // 
            this.ipi.ColumnName = "ipi";
            this.ipi.DataType = typeof(double);
            // 
            // total
            // 
            this.total.ColumnName = "total";
            this.total.DataType = typeof(double);
            // 
            // nome_transportadora
            // 
            this.nome_transportadora.ColumnName = "nome_transportadora";
            // 
            // frete_por_conta
            // 
            this.frete_por_conta.ColumnName = "frete_por_conta";
            this.frete_por_conta.DataType = typeof(int);
            // 
            // codigo_transportadora
            // 
            this.codigo_transportadora.ColumnName = "codigo_transportadora";
            // 
            // placa_veiculo
            // 
            this.placa_veiculo.ColumnName = "placa_veiculo";
            // 
            // uf_veiculo
            // 
            this.uf_veiculo.ColumnName = "uf_veiculo";
            // 
            // cnpj_cpf_transportadora
            // 
            this.cnpj_cpf_transportadora.ColumnName = "cnpj_cpf_transportadora";
            // 
            // endereco_transportadora
            // 
            this.endereco_transportadora.ColumnName = "endereco_transportadora";
            // 
            // cidade_transportadora
            // 
            this.cidade_transportadora.ColumnName = "cidade_transportadora";
            // 
            // uf_transportadora
            // 
            this.uf_transportadora.ColumnName = "uf_transportadora";
            // 
            // inscricao_estadual_t
            // 
            this.inscricao_estadual_t.ColumnName = "inscricao_estadual_t";
            // 
            // qtde_transportadora
            // 
            this.qtde_transportadora.ColumnName = "qtde_transportadora";
            this.qtde_transportadora.DataType = typeof(double);
            // 
            // especie
            // 
            this.especie.ColumnName = "especie";
            // 
            // marca
            // 
            this.marca.ColumnName = "marca";
            // 
            // numero
            // 
            this.numero.ColumnName = "numero";
            this.numero.DataType = typeof(int);
            // 
            // peso_bruto
            // 
            this.peso_bruto.ColumnName = "peso_bruto";
            this.peso_bruto.DataType = typeof(double);
            // 
            // peso_liquido
            // 
            this.peso_liquido.ColumnName = "peso_liquido";
            this.peso_liquido.DataType = typeof(double);
            // 
            // servico
            // 
            this.servico.ColumnName = "servico";
            this.servico.DataType = typeof(double);
            // 
            // total_valor_issqn
            // 
            this.total_valor_issqn.ColumnName = "total_valor_issqn";
            this.total_valor_issqn.DataType = typeof(double);
            // 
            // info_complementares
            // 
            this.info_complementares.ColumnName = "info_complementares";
            // 
            // nota
            // 
            this.nota.ColumnName = "nota";
            this.nota.DataType = typeof(int);
            // 
            // protocolo
            // 
            this.protocolo.ColumnName = "protocolo";
            // 
            // codigo_barras
            // 
            this.codigo_barras.ColumnName = "codigo_barras";
            // 
            // vencimento1
            // 
            this.vencimento1.ColumnName = "vencimento1";
            // 
            // vencimento2
            // 
            this.vencimento2.ColumnName = "vencimento2";
            // 
            // vencimento3
            // 
            this.vencimento3.ColumnName = "vencimento3";
            // 
            // vencimento4
            // 
            this.vencimento4.ColumnName = "vencimento4";
            // 
            // vencimento5
            // 
            this.vencimento5.ColumnName = "vencimento5";
            // 
            // vencimento6
            // 
            this.vencimento6.ColumnName = "vencimento6";
            // 
            // valor1
            // 
            this.valor1.ColumnName = "valor1";
            this.valor1.DataType = typeof(double);
            // 
            // valor2
            // 
            this.valor2.ColumnName = "valor2";
            this.valor2.DataType = typeof(double);
            // 
            // valor3
            // 
            this.valor3.ColumnName = "valor3";
            this.valor3.DataType = typeof(double);
            // 
            // valor4
            // 
            this.valor4.ColumnName = "valor4";
            this.valor4.DataType = typeof(double);
            // 
            // valor5
            // 
            this.valor5.ColumnName = "valor5";
            this.valor5.DataType = typeof(double);
            // 
            // valor6
            // 
            this.valor6.ColumnName = "valor6";
            this.valor6.DataType = typeof(double);
            // 
            // nome_emitente
            // 
            this.nome_emitente.ColumnName = "nome_emitente";
            // 
            // endereco_emitente
            // 
            this.endereco_emitente.ColumnName = "endereco_emitente";
            // 
            // bairro_emitente
            // 
            this.bairro_emitente.ColumnName = "bairro_emitente";
            // 
            // cidade_emitente
            // 
            this.cidade_emitente.ColumnName = "cidade_emitente";
            // 
            // cep_emitente
            // 
            this.cep_emitente.ColumnName = "cep_emitente";
            // 
            // fone_emitente
            // 
            this.fone_emitente.ColumnName = "fone_emitente";
            // 
            // uf_emitente
            // 
            this.uf_emitente.ColumnName = "uf_emitente";
            // 
            // saida_hora
            // 
            this.saida_hora.ColumnName = "saida_hora";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "numero_nota";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "texto_canhoto";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "vencimento7";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "vencimento8";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "vencimento9";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "vencimento10";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "valor7";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "valor8";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "valor9";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "valor10";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "inscricao_municipal";
            // 
            // corpo
            // 
            this.corpo.Columns.AddRange(new System.Data.DataColumn[] {
            this.codigo,
            this.produto,
            this.ncm,
            this.situacao_tributaria,
            this.cfo,
            this.unidade,
            this.quantidade,
            this.unitario,
            this.total_produto,
            this.bc_icms,
            this.v_icms,
            this.v_ipi,
            this.icms_percentual,
            this.ipi_percentual,
            this.n_nota});
            this.corpo.TableName = "corpo";
            // 
            // codigo
            // 
            this.codigo.ColumnName = "codigo";
            // 
            // produto
            // 
            this.produto.ColumnName = "produto";
            // 
            // ncm
            // 
            this.ncm.ColumnName = "ncm";
            // 
            // situacao_tributaria
            // 
            this.situacao_tributaria.ColumnName = "situacao_tributaria";
            // 
            // cfo
            // 
            this.cfo.ColumnName = "cfo";
            // 
            // unidade
            // 
            this.unidade.ColumnName = "unidade";
            // 
            // quantidade
            // 
            this.quantidade.ColumnName = "quantidade";
            this.quantidade.DataType = typeof(double);
            // 
            // unitario
            // 
            this.unitario.ColumnName = "unitario";
            this.unitario.DataType = typeof(double);
            // 
            // total_produto
            // 
            this.total_produto.Caption = "total_produto";
            this.total_produto.ColumnName = "total_produto";
            this.total_produto.DataType = typeof(double);
            // 
            // bc_icms
            // 
            this.bc_icms.ColumnName = "bc_icms";
            this.bc_icms.DataType = typeof(double);
            // 
            // v_icms
            // 
            this.v_icms.ColumnName = "v_icms";
            this.v_icms.DataType = typeof(double);
            // 
            // v_ipi
            // 
            this.v_ipi.ColumnName = "v_ipi";
            this.v_ipi.DataType = typeof(double);
            // 
            // icms_percentual
            // 
            this.icms_percentual.ColumnName = "icms_percentual";
            this.icms_percentual.DataType = typeof(double);
            // 
            // ipi_percentual
            // 
            this.ipi_percentual.ColumnName = "ipi_percentual";
            this.ipi_percentual.DataType = typeof(double);
            // 
            // n_nota
            // 
            this.n_nota.ColumnName = "n_nota";
            this.n_nota.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "inscricao_estadual_st";
            // 
            // Ge_79_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 672);
            this.Controls.Add(this.crv);
            this.MaximizeBox = false;
            this.Name = "Ge_79_20";
            this.Text = "DANFE PAISAGEM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Ge_79_20_FormClosed);
            this.Load += new System.EventHandler(this.Ge_79_20_Load);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.crv, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cabeca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.corpo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
