/*
 * Lays out the sales form and builds an in-memory DataSet whose dtItens, dtPagamentos,
 * dtFinanceiro and dtEmpresaSenhas tables back its three grids and user combo.
 */
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Mestre;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_19_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ds = new System.Data.DataSet();
            this.dtItens = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dtPagamentos = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dtFinanceiro = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dtEmpresaSenhas = new System.Data.DataTable();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.txt_qtd = new Meus_Controles.TextBox_Monetario();
            this.lbl_codigo = new System.Windows.Forms.Label();
            this.lbl_qtd = new System.Windows.Forms.Label();
            this.txt_codigo = new Meus_Controles.TextBox_global();
            this.ckBalanca = new System.Windows.Forms.CheckBox();
            this.btnLocProd = new Meus_Controles.BotaoGrad2(this.components);
            this.CB_tabela = new Meus_Controles.ComboBoxMultiline();
            this.label8 = new System.Windows.Forms.Label();
            this.pnFundoFormasPagto = new System.Windows.Forms.Panel();
            this.gridFormas = new Meus_Controles.Grid3();
            this.imagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoformaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_colValor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLanca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNomeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtalho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.pnFundoValLancados = new System.Windows.Forms.Panel();
            this.gridFinanceiro = new Meus_Controles.Grid3();
            this.parcelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipostringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomecontaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.pnPedido = new System.Windows.Forms.Panel();
            this.txt_loc_cupom = new Meus_Controles.TextBox_global();
            this.txt_loc_pedido = new Meus_Controles.TextBox_global();
            this.label5 = new System.Windows.Forms.Label();
            this.btnLocalizaPedido = new Meus_Controles.BotaoGrad2(this.components);
            this.label143 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_sair_pdv = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_config = new Meus_Controles.BotaoGrad2(this.components);
            this.btnMinimizar = new Meus_Controles.BotaoGrad2(this.components);
            this.picAtalhos = new System.Windows.Forms.PictureBox();
            this.btnAlteraTab = new Meus_Controles.BotaoGrad2(this.components);
            this.pnInferior = new System.Windows.Forms.Panel();
            this.txtEntrega = new Meus_Controles.TextBox_Monetario();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_acresc_porcento = new Meus_Controles.TextBox_Monetario();
            this.txt_acresc_dinheiro = new Meus_Controles.TextBox_Monetario();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_desc_porcento = new Meus_Controles.TextBox_Monetario();
            this.txt_desc_dinheiro = new Meus_Controles.TextBox_Monetario();
            this.lbl_total_recebido = new System.Windows.Forms.Label();
            this.lbl_tot_recebido = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_troco = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_diferenca = new System.Windows.Forms.Label();
            this.lbl_total_vendas = new System.Windows.Forms.Label();
            this.lbl_text_troco = new System.Windows.Forms.Label();
            this.lbl_tot_vendas = new System.Windows.Forms.Label();
            this.lbl_desconto = new System.Windows.Forms.Label();
            this.lbl_liquido = new System.Windows.Forms.Label();
            this.pnCliente = new System.Windows.Forms.Panel();
            this.txt_CNPJ_cliente = new Meus_Controles.TextBox_global();
            this.CB_nome_cliente = new System.Windows.Forms.ComboBox();
            this.btn_add_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_busca_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_nome_cliente = new System.Windows.Forms.Label();
            this.lbl_CNPJ_cliente = new System.Windows.Forms.Label();
            this.pnVendedor = new System.Windows.Forms.Panel();
            this.CB_nome_vendedor = new System.Windows.Forms.ComboBox();
            this.txt_cnpj_vendedor = new Meus_Controles.TextBox_global();
            this.btn_busca_vendedor = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_nome_vendedor = new System.Windows.Forms.Label();
            this.lbl_num_vendedor = new System.Windows.Forms.Label();
            this.pnRight = new System.Windows.Forms.Panel();
            this.btnDadosAdicionais = new Meus_Controles.BotaoGrad2(this.components);
            this.btnImprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_emitir_boleto = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_novo_pedido = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_fechar_venda = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_limpar_formas = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_cancelar_cupom = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_emitir_cupom = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_emitir_carne = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_em_uso = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCancelada = new System.Windows.Forms.Label();
            this.painelDadosCliente = new System.Windows.Forms.Panel();
            this.panelUserSenha = new System.Windows.Forms.Panel();
            this.btnOK = new Meus_Controles.BotaoGrad2(this.components);
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.comboUsuario = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnFecharGerente = new System.Windows.Forms.PictureBox();
            this.txtMotivoBloqueio = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.ckBloqueio = new System.Windows.Forms.CheckBox();
            this.txtLimite_credito = new Meus_Controles.TextBox_Monetario();
            this.label28 = new System.Windows.Forms.Label();
            this.pnDadosClienteTopo = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btnSalvar = new Meus_Controles.BotaoGrad2(this.components);
            this.btnLiberar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnCorpo = new System.Windows.Forms.Panel();
            this.pnDadosAdicionais = new System.Windows.Forms.Panel();
            this.txtDadosAdicionais = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gridItens = new Meus_Controles.Grid3();
            this.ColDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadenroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.controla_lote = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnCodigo = new System.Windows.Forms.Panel();
            this.pnCorpoFormas = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresaSenhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            this.pnFundoFormasPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormas)).BeginInit();
            this.pnFundoValLancados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiro)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAtalhos)).BeginInit();
            this.pnInferior.SuspendLayout();
            this.pnCliente.SuspendLayout();
            this.pnVendedor.SuspendLayout();
            this.pnRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.painelDadosCliente.SuspendLayout();
            this.panelUserSenha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharGerente)).BeginInit();
            this.pnDadosClienteTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.panel7.SuspendLayout();
            this.pnCorpo.SuspendLayout();
            this.pnDadosAdicionais.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.pnCodigo.SuspendLayout();
            this.pnCorpoFormas.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.AutoSize = false;
            this.label_Controles.Location = new System.Drawing.Point(168, 0);
            this.label_Controles.Size = new System.Drawing.Size(388, 47);
            this.label_Controles.Text = "PDV";
            this.label_Controles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(1321, 655);
            this.pic_info.Size = new System.Drawing.Size(20, 17);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_em_uso);
            this.panel1.Controls.Add(this.pnPedido);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnMinimizar);
            this.panel1.Controls.Add(this.btn_config);
            this.panel1.Controls.Add(this.btn_sair_pdv);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Size = new System.Drawing.Size(1160, 47);
            this.panel1.Controls.SetChildIndex(this.btn_sair_pdv, 0);
            this.panel1.Controls.SetChildIndex(this.btn_config, 0);
            this.panel1.Controls.SetChildIndex(this.label_Controles, 0);
            this.panel1.Controls.SetChildIndex(this.btnMinimizar, 0);
            this.panel1.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panel1.Controls.SetChildIndex(this.pnPedido, 0);
            this.panel1.Controls.SetChildIndex(this.lbl_em_uso, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtItens,
            this.dtPagamentos,
            this.dtFinanceiro,
            this.dtEmpresaSenhas});
            // 
            // dtItens
            // 
            this.dtItens.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn48,
            this.dataColumn49});
            this.dtItens.TableName = "dtItens";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AutoIncrement = true;
            this.dataColumn1.AutoIncrementSeed = -1;
            this.dataColumn1.AutoIncrementStep = -1;
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "codigo";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "descricao";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "unidade";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "quantidade";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "unidade_nro";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "unitario";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "total";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "item";
            this.dataColumn25.DataType = typeof(short);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "id_produto";
            this.dataColumn26.DataType = typeof(int);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "desconto_item";
            this.dataColumn27.DataType = typeof(double);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "cfop";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "pis";
            this.dataColumn29.DataType = typeof(double);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "cofins";
            this.dataColumn30.DataType = typeof(double);
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "ipi";
            this.dataColumn31.DataType = typeof(double);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "icms_percentual";
            this.dataColumn32.DataType = typeof(double);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "acrescimo_item";
            this.dataColumn41.DataType = typeof(double);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "atualizou_estoque";
            this.dataColumn42.DataType = typeof(bool);
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "controla_lote";
            this.dataColumn43.DataType = typeof(bool);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "lotes";
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "tipo";
            this.dataColumn48.DataType = typeof(int);
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "frete";
            this.dataColumn49.DataType = typeof(double);
            // 
            // dtPagamentos
            // 
            this.dtPagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40});
            this.dtPagamentos.TableName = "dtPagamentos";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "tipo";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "valor";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "saldo";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "auxiliar";
            this.dataColumn12.DataType = typeof(long);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "lanca";
            this.dataColumn13.DataType = typeof(bool);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "nome_conta";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "atalho";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "descricao_forma";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "item";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "imagem";
            this.dataColumn37.DataType = typeof(byte[]);
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "operadora_cartao";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "operadora_nome_cartao";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "cnpj_operadora_cartao";
            // 
            // dtFinanceiro
            // 
            this.dtFinanceiro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36});
            this.dtFinanceiro.TableName = "dtFinanceiro";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "parcela";
            this.dataColumn18.DataType = typeof(short);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "vencimento";
            this.dataColumn19.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "valor";
            this.dataColumn20.DataType = typeof(double);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "tipo";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "tipo_string";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "auxiliar";
            this.dataColumn23.DataType = typeof(long);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "nome_conta";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "banco";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "agencia";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "conta";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "cheque";
            // 
            // dtEmpresaSenhas
            // 
            this.dtEmpresaSenhas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47});
            this.dtEmpresaSenhas.TableName = "dtEmpresaSenhas";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "record_id";
            this.dataColumn45.DataType = typeof(int);
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "usuario";
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "senha";
            // 
            // bsItens
            // 
            this.bsItens.DataMember = "dtItens";
            this.bsItens.DataSource = this.ds;
            // 
            // txt_qtd
            // 
            this.txt_qtd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_qtd.Casas_Decimais = Meus_Controles.TextBox_Monetario.NDecimais.cinco;
            this.txt_qtd.casas_decimais_manual = true;
            this.txt_qtd.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qtd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_qtd.Location = new System.Drawing.Point(151, 18);
            this.txt_qtd.Name = "txt_qtd";
            this.txt_qtd.numero_casas_decimais_manual = 4;
            this.txt_qtd.Size = new System.Drawing.Size(89, 27);
            this.txt_qtd.TabIndex = 14;
            this.txt_qtd.Text = "1,00";
            this.txt_qtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_qtd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loc_pedido_KeyPress);
            this.txt_qtd.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_loc_pedido_KeyPress);
            // 
            // lbl_codigo
            // 
            this.lbl_codigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_codigo.AutoSize = true;
            this.lbl_codigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_codigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_codigo.Location = new System.Drawing.Point(277, 3);
            this.lbl_codigo.Name = "lbl_codigo";
            this.lbl_codigo.Size = new System.Drawing.Size(113, 13);
            this.lbl_codigo.TabIndex = 255;
            this.lbl_codigo.Text = "Código do Produto";
            // 
            // lbl_qtd
            // 
            this.lbl_qtd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_qtd.AutoSize = true;
            this.lbl_qtd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_qtd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_qtd.Location = new System.Drawing.Point(148, 3);
            this.lbl_qtd.Name = "lbl_qtd";
            this.lbl_qtd.Size = new System.Drawing.Size(72, 13);
            this.lbl_qtd.TabIndex = 256;
            this.lbl_qtd.Text = "Quantidade";
            // 
            // txt_codigo
            // 
            this.txt_codigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_codigo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.ForeColor = System.Drawing.Color.Navy;
            this.txt_codigo.Location = new System.Drawing.Point(279, 19);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(527, 27);
            this.txt_codigo.TabIndex = 16;
            this.txt_codigo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_codigo_PreviewKeyDown);
            // 
            // ckBalanca
            // 
            this.ckBalanca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckBalanca.AutoSize = true;
            this.ckBalanca.BackColor = System.Drawing.Color.Transparent;
            this.ckBalanca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBalanca.ForeColor = System.Drawing.Color.Red;
            this.ckBalanca.Location = new System.Drawing.Point(652, 1);
            this.ckBalanca.Name = "ckBalanca";
            this.ckBalanca.Size = new System.Drawing.Size(77, 17);
            this.ckBalanca.TabIndex = 4016;
            this.ckBalanca.TabStop = false;
            this.ckBalanca.Text = "Balança";
            this.ckBalanca.UseVisualStyleBackColor = false;
            // 
            // btnLocProd
            // 
            this.btnLocProd.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocProd.BackgroundImage")));
            this.btnLocProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocProd.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocProd.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocProd.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.Degrade = false;
            this.btnLocProd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLocProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocProd.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocProd.ForeColor = System.Drawing.Color.White;
            this.btnLocProd.Image = ((System.Drawing.Image)(resources.GetObject("btnLocProd.Image")));
            this.btnLocProd.Location = new System.Drawing.Point(246, 20);
            this.btnLocProd.Name = "btnLocProd";
            this.btnLocProd.Size = new System.Drawing.Size(27, 24);
            this.btnLocProd.TabIndex = 15;
            this.btnLocProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocProd, "Use Ctrl + P para pesquisar");
            this.btnLocProd.UseVisualStyleBackColor = false;
            this.btnLocProd.Click += new System.EventHandler(this.btnLocProd_Click);
            // 
            // CB_tabela
            // 
            this.CB_tabela.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CB_tabela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_tabela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_tabela.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_tabela.ForeColor = System.Drawing.Color.RoyalBlue;
            this.CB_tabela.FormattingEnabled = true;
            this.CB_tabela.Location = new System.Drawing.Point(15, 18);
            this.CB_tabela.Name = "CB_tabela";
            this.CB_tabela.Size = new System.Drawing.Size(93, 28);
            this.CB_tabela.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(12, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 257;
            this.label8.Text = "Tabela";
            // 
            // pnFundoFormasPagto
            // 
            this.pnFundoFormasPagto.Controls.Add(this.gridFormas);
            this.pnFundoFormasPagto.Controls.Add(this.label1);
            this.pnFundoFormasPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFundoFormasPagto.Location = new System.Drawing.Point(0, 0);
            this.pnFundoFormasPagto.Name = "pnFundoFormasPagto";
            this.pnFundoFormasPagto.Size = new System.Drawing.Size(346, 277);
            this.pnFundoFormasPagto.TabIndex = 276;
            // 
            // gridFormas
            // 
            this.gridFormas.AllowUserToAddRows = false;
            this.gridFormas.AllowUserToDeleteRows = false;
            this.gridFormas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFormas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFormas.AutoGenerateColumns = false;
            this.gridFormas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFormas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridFormas.BackgroundColor = System.Drawing.Color.White;
            this.gridFormas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFormas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFormas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFormas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFormas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFormas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFormas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imagem,
            this.colTipo,
            this.descricaoformaDataGridViewTextBoxColumn,
            this.btn_colValor,
            this.colSaldo,
            this.colAuxiliar,
            this.colLanca,
            this.colNomeConta,
            this.colAtalho,
            this.colItem});
            this.gridFormas.colunas_decimais = null;
            this.gridFormas.colunas_numerico = null;
            this.gridFormas.DataMember = "dtPagamentos";
            this.gridFormas.DataSource = this.ds;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFormas.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFormas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFormas.EnableHeadersVisualStyles = false;
            this.gridFormas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFormas.Location = new System.Drawing.Point(0, 26);
            this.gridFormas.Name = "gridFormas";
            this.gridFormas.ReadOnly = true;
            this.gridFormas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFormas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFormas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFormas.RowHeadersWidth = 23;
            this.gridFormas.Size = new System.Drawing.Size(346, 251);
            this.gridFormas.TabIndex = 22;
            this.gridFormas.texto_maiusculo = true;
            this.gridFormas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFormas_CellClick);
            this.gridFormas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFormas_DataError);
            // 
            // imagem
            // 
            this.imagem.DataPropertyName = "imagem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.imagem.DefaultCellStyle = dataGridViewCellStyle5;
            this.imagem.FillWeight = 25F;
            this.imagem.HeaderText = "";
            this.imagem.Name = "imagem";
            this.imagem.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Visible = false;
            // 
            // descricaoformaDataGridViewTextBoxColumn
            // 
            this.descricaoformaDataGridViewTextBoxColumn.DataPropertyName = "descricao_forma";
            this.descricaoformaDataGridViewTextBoxColumn.HeaderText = "Forma";
            this.descricaoformaDataGridViewTextBoxColumn.Name = "descricaoformaDataGridViewTextBoxColumn";
            this.descricaoformaDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoformaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_colValor
            // 
            this.btn_colValor.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.btn_colValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.btn_colValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_colValor.HeaderText = "Valor";
            this.btn_colValor.Name = "btn_colValor";
            this.btn_colValor.ReadOnly = true;
            this.btn_colValor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colSaldo
            // 
            this.colSaldo.DataPropertyName = "saldo";
            this.colSaldo.HeaderText = "saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.ReadOnly = true;
            this.colSaldo.Visible = false;
            // 
            // colAuxiliar
            // 
            this.colAuxiliar.DataPropertyName = "auxiliar";
            this.colAuxiliar.HeaderText = "auxiliar";
            this.colAuxiliar.Name = "colAuxiliar";
            this.colAuxiliar.ReadOnly = true;
            this.colAuxiliar.Visible = false;
            // 
            // colLanca
            // 
            this.colLanca.DataPropertyName = "lanca";
            this.colLanca.HeaderText = "lanca";
            this.colLanca.Name = "colLanca";
            this.colLanca.ReadOnly = true;
            this.colLanca.Visible = false;
            // 
            // colNomeConta
            // 
            this.colNomeConta.DataPropertyName = "nome_conta";
            this.colNomeConta.HeaderText = "nome_conta";
            this.colNomeConta.Name = "colNomeConta";
            this.colNomeConta.ReadOnly = true;
            this.colNomeConta.Visible = false;
            // 
            // colAtalho
            // 
            this.colAtalho.DataPropertyName = "atalho";
            this.colAtalho.HeaderText = "atalho";
            this.colAtalho.Name = "colAtalho";
            this.colAtalho.ReadOnly = true;
            this.colAtalho.Visible = false;
            // 
            // colItem
            // 
            this.colItem.DataPropertyName = "item";
            this.colItem.HeaderText = "item";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            this.colItem.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(346, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Formas de Pagamento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnFundoValLancados
            // 
            this.pnFundoValLancados.Controls.Add(this.gridFinanceiro);
            this.pnFundoValLancados.Controls.Add(this.label2);
            this.pnFundoValLancados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFundoValLancados.Location = new System.Drawing.Point(0, 277);
            this.pnFundoValLancados.Name = "pnFundoValLancados";
            this.pnFundoValLancados.Size = new System.Drawing.Size(346, 263);
            this.pnFundoValLancados.TabIndex = 277;
            // 
            // gridFinanceiro
            // 
            this.gridFinanceiro.AllowUserToAddRows = false;
            this.gridFinanceiro.AllowUserToDeleteRows = false;
            this.gridFinanceiro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFinanceiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridFinanceiro.AutoGenerateColumns = false;
            this.gridFinanceiro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFinanceiro.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridFinanceiro.BackgroundColor = System.Drawing.Color.White;
            this.gridFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFinanceiro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFinanceiro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridFinanceiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFinanceiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parcelaDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn1,
            this.tipoDataGridViewTextBoxColumn1,
            this.tipostringDataGridViewTextBoxColumn,
            this.auxiliarDataGridViewTextBoxColumn1,
            this.nomecontaDataGridViewTextBoxColumn1});
            this.gridFinanceiro.colunas_decimais = null;
            this.gridFinanceiro.colunas_numerico = null;
            this.gridFinanceiro.DataMember = "dtFinanceiro";
            this.gridFinanceiro.DataSource = this.ds;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFinanceiro.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFinanceiro.EnableHeadersVisualStyles = false;
            this.gridFinanceiro.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.Location = new System.Drawing.Point(0, 26);
            this.gridFinanceiro.Max_de_linhas = 4;
            this.gridFinanceiro.Name = "gridFinanceiro";
            this.gridFinanceiro.ReadOnly = true;
            this.gridFinanceiro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridFinanceiro.RowHeadersWidth = 23;
            this.gridFinanceiro.Size = new System.Drawing.Size(346, 237);
            this.gridFinanceiro.TabIndex = 22;
            this.gridFinanceiro.texto_maiusculo = true;
            this.gridFinanceiro.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFinanceiro_DataError);
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "valor";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            this.valorDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tipoDataGridViewTextBoxColumn1
            // 
            this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn1.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
            this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // tipostringDataGridViewTextBoxColumn
            // 
            this.tipostringDataGridViewTextBoxColumn.DataPropertyName = "tipo_string";
            this.tipostringDataGridViewTextBoxColumn.HeaderText = "tipo_string";
            this.tipostringDataGridViewTextBoxColumn.Name = "tipostringDataGridViewTextBoxColumn";
            this.tipostringDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipostringDataGridViewTextBoxColumn.Visible = false;
            // 
            // auxiliarDataGridViewTextBoxColumn1
            // 
            this.auxiliarDataGridViewTextBoxColumn1.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn1.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn1.Name = "auxiliarDataGridViewTextBoxColumn1";
            this.auxiliarDataGridViewTextBoxColumn1.ReadOnly = true;
            this.auxiliarDataGridViewTextBoxColumn1.Visible = false;
            // 
            // nomecontaDataGridViewTextBoxColumn1
            // 
            this.nomecontaDataGridViewTextBoxColumn1.DataPropertyName = "nome_conta";
            this.nomecontaDataGridViewTextBoxColumn1.HeaderText = "Conta";
            this.nomecontaDataGridViewTextBoxColumn1.Name = "nomecontaDataGridViewTextBoxColumn1";
            this.nomecontaDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nomecontaDataGridViewTextBoxColumn1.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(346, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "Valores Lançados";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnPedido
            // 
            this.pnPedido.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnPedido.Controls.Add(this.txt_loc_cupom);
            this.pnPedido.Controls.Add(this.txt_loc_pedido);
            this.pnPedido.Controls.Add(this.label5);
            this.pnPedido.Controls.Add(this.btnLocalizaPedido);
            this.pnPedido.Controls.Add(this.label143);
            this.pnPedido.Location = new System.Drawing.Point(562, 4);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(228, 40);
            this.pnPedido.TabIndex = 250;
            // 
            // txt_loc_cupom
            // 
            this.txt_loc_cupom.BackColor = System.Drawing.Color.White;
            this.txt_loc_cupom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loc_cupom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_loc_cupom.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_loc_cupom.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loc_cupom.ForeColor = System.Drawing.Color.Firebrick;
            this.txt_loc_cupom.Location = new System.Drawing.Point(130, 13);
            this.txt_loc_cupom.MaxLength = 10;
            this.txt_loc_cupom.Name = "txt_loc_cupom";
            this.txt_loc_cupom.Size = new System.Drawing.Size(89, 27);
            this.txt_loc_cupom.TabIndex = 3;
            this.txt_loc_cupom.Tipo = Meus_Controles.TextBox_global.TipoValida.str;
            this.txt_loc_cupom.TextChanged += new System.EventHandler(this.txt_loc_cupom_TextChanged);
            this.txt_loc_cupom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loc_pedido_KeyPress);
            this.txt_loc_cupom.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_loc_cupom_PreviewKeyDown);
            // 
            // txt_loc_pedido
            // 
            this.txt_loc_pedido.BackColor = System.Drawing.Color.White;
            this.txt_loc_pedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loc_pedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_loc_pedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_loc_pedido.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loc_pedido.ForeColor = System.Drawing.Color.Firebrick;
            this.txt_loc_pedido.Location = new System.Drawing.Point(37, 13);
            this.txt_loc_pedido.MaxLength = 10;
            this.txt_loc_pedido.Name = "txt_loc_pedido";
            this.txt_loc_pedido.Size = new System.Drawing.Size(83, 27);
            this.txt_loc_pedido.TabIndex = 2;
            this.txt_loc_pedido.Tipo = Meus_Controles.TextBox_global.TipoValida.str;
            this.txt_loc_pedido.TextChanged += new System.EventHandler(this.txt_loc_pedido_TextChanged);
            this.txt_loc_pedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loc_pedido_KeyPress);
            this.txt_loc_pedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_loc_pedido_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(126, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 4015;
            this.label5.Text = "Cupom Fiscal";
            // 
            // btnLocalizaPedido
            // 
            this.btnLocalizaPedido.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaPedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizaPedido.BackgroundImage")));
            this.btnLocalizaPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizaPedido.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizaPedido.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaPedido.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaPedido.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocalizaPedido.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaPedido.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaPedido.Degrade = false;
            this.btnLocalizaPedido.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLocalizaPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizaPedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocalizaPedido.ForeColor = System.Drawing.Color.White;
            this.btnLocalizaPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizaPedido.Image")));
            this.btnLocalizaPedido.Location = new System.Drawing.Point(5, 13);
            this.btnLocalizaPedido.Name = "btnLocalizaPedido";
            this.btnLocalizaPedido.Size = new System.Drawing.Size(27, 24);
            this.btnLocalizaPedido.TabIndex = 1;
            this.btnLocalizaPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocalizaPedido, "Use Ctrl + F para pesquisar");
            this.btnLocalizaPedido.UseVisualStyleBackColor = false;
            this.btnLocalizaPedido.Click += new System.EventHandler(this.btnLocalizaPedido_Click);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.White;
            this.label143.Location = new System.Drawing.Point(51, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(51, 13);
            this.label143.TabIndex = 200;
            this.label143.Text = "Pedido";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação";
            // 
            // btn_sair_pdv
            // 
            this.btn_sair_pdv.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_sair_pdv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_sair_pdv.BackgroundImage")));
            this.btn_sair_pdv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_sair_pdv.CorClique = System.Drawing.Color.LightYellow;
            this.btn_sair_pdv.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_sair_pdv.CorFocus = System.Drawing.Color.Bisque;
            this.btn_sair_pdv.CorHover = System.Drawing.Color.LightCoral;
            this.btn_sair_pdv.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_sair_pdv.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_sair_pdv.Degrade = true;
            this.btn_sair_pdv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_sair_pdv.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_sair_pdv.Image = ((System.Drawing.Image)(resources.GetObject("btn_sair_pdv.Image")));
            this.btn_sair_pdv.Location = new System.Drawing.Point(1121, 0);
            this.btn_sair_pdv.Name = "btn_sair_pdv";
            this.btn_sair_pdv.Size = new System.Drawing.Size(39, 47);
            this.btn_sair_pdv.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btn_sair_pdv, "Fechar PDV (Esc)");
            this.btn_sair_pdv.UseVisualStyleBackColor = false;
            this.btn_sair_pdv.Click += new System.EventHandler(this.btn_sair_pdv_Click);
            // 
            // btn_config
            // 
            this.btn_config.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_config.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_config.BackgroundImage")));
            this.btn_config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_config.CorClique = System.Drawing.Color.LightYellow;
            this.btn_config.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_config.CorFocus = System.Drawing.Color.Bisque;
            this.btn_config.CorHover = System.Drawing.Color.LightCoral;
            this.btn_config.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_config.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_config.Degrade = true;
            this.btn_config.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_config.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_config.Image = ((System.Drawing.Image)(resources.GetObject("btn_config.Image")));
            this.btn_config.Location = new System.Drawing.Point(1082, 0);
            this.btn_config.Name = "btn_config";
            this.btn_config.Size = new System.Drawing.Size(39, 47);
            this.btn_config.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btn_config, "Alterar configurações (Ctrl + F7)");
            this.btn_config.UseVisualStyleBackColor = false;
            this.btn_config.Click += new System.EventHandler(this.btn_config_Click);
            // 
            // btnMinimizar
            // 
            this.btnMinimizar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnMinimizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMinimizar.BackgroundImage")));
            this.btnMinimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMinimizar.CorClique = System.Drawing.Color.LightYellow;
            this.btnMinimizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnMinimizar.CorFocus = System.Drawing.Color.Bisque;
            this.btnMinimizar.CorHover = System.Drawing.Color.LightCoral;
            this.btnMinimizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnMinimizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnMinimizar.Degrade = true;
            this.btnMinimizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMinimizar.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinimizar.ForeColor = System.Drawing.Color.White;
            this.btnMinimizar.Location = new System.Drawing.Point(1043, 0);
            this.btnMinimizar.Name = "btnMinimizar";
            this.btnMinimizar.Size = new System.Drawing.Size(39, 47);
            this.btnMinimizar.TabIndex = 4;
            this.btnMinimizar.Text = "_";
            this.toolTip1.SetToolTip(this.btnMinimizar, "Minimiza a tela");
            this.btnMinimizar.UseVisualStyleBackColor = false;
            this.btnMinimizar.Click += new System.EventHandler(this.btnMinimizar_Click);
            // 
            // picAtalhos
            // 
            this.picAtalhos.BackColor = System.Drawing.Color.Transparent;
            this.picAtalhos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAtalhos.Image = ((System.Drawing.Image)(resources.GetObject("picAtalhos.Image")));
            this.picAtalhos.Location = new System.Drawing.Point(73, 4);
            this.picAtalhos.Name = "picAtalhos";
            this.picAtalhos.Size = new System.Drawing.Size(20, 20);
            this.picAtalhos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAtalhos.TabIndex = 34;
            this.picAtalhos.TabStop = false;
            this.toolTip1.SetToolTip(this.picAtalhos, "Mostra os Atalhos do Sistema");
            this.picAtalhos.Click += new System.EventHandler(this.picAtalhos_Click);
            // 
            // btnAlteraTab
            // 
            this.btnAlteraTab.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAlteraTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlteraTab.BackgroundImage")));
            this.btnAlteraTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAlteraTab.CorClique = System.Drawing.Color.LightYellow;
            this.btnAlteraTab.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAlteraTab.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnAlteraTab.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnAlteraTab.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAlteraTab.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAlteraTab.Degrade = false;
            this.btnAlteraTab.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAlteraTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlteraTab.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAlteraTab.ForeColor = System.Drawing.Color.White;
            this.btnAlteraTab.Image = ((System.Drawing.Image)(resources.GetObject("btnAlteraTab.Image")));
            this.btnAlteraTab.Location = new System.Drawing.Point(118, 20);
            this.btnAlteraTab.Name = "btnAlteraTab";
            this.btnAlteraTab.Size = new System.Drawing.Size(27, 24);
            this.btnAlteraTab.TabIndex = 4017;
            this.btnAlteraTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnAlteraTab, "Atualiza tabela");
            this.btnAlteraTab.UseVisualStyleBackColor = false;
            this.btnAlteraTab.Click += new System.EventHandler(this.btnAlteraTab_Click);
            // 
            // pnInferior
            // 
            this.pnInferior.BackColor = System.Drawing.Color.Gainsboro;
            this.pnInferior.Controls.Add(this.txtEntrega);
            this.pnInferior.Controls.Add(this.label12);
            this.pnInferior.Controls.Add(this.label11);
            this.pnInferior.Controls.Add(this.txt_acresc_porcento);
            this.pnInferior.Controls.Add(this.txt_acresc_dinheiro);
            this.pnInferior.Controls.Add(this.label9);
            this.pnInferior.Controls.Add(this.label10);
            this.pnInferior.Controls.Add(this.txt_desc_porcento);
            this.pnInferior.Controls.Add(this.txt_desc_dinheiro);
            this.pnInferior.Controls.Add(this.lbl_total_recebido);
            this.pnInferior.Controls.Add(this.lbl_tot_recebido);
            this.pnInferior.Controls.Add(this.label7);
            this.pnInferior.Controls.Add(this.label6);
            this.pnInferior.Controls.Add(this.label3);
            this.pnInferior.Controls.Add(this.lbl_troco);
            this.pnInferior.Controls.Add(this.label4);
            this.pnInferior.Controls.Add(this.lbl_diferenca);
            this.pnInferior.Controls.Add(this.lbl_total_vendas);
            this.pnInferior.Controls.Add(this.lbl_text_troco);
            this.pnInferior.Controls.Add(this.lbl_tot_vendas);
            this.pnInferior.Controls.Add(this.lbl_desconto);
            this.pnInferior.Controls.Add(this.lbl_liquido);
            this.pnInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInferior.Location = new System.Drawing.Point(0, 634);
            this.pnInferior.Name = "pnInferior";
            this.pnInferior.Size = new System.Drawing.Size(1337, 93);
            this.pnInferior.TabIndex = 281;
            // 
            // txtEntrega
            // 
            this.txtEntrega.casas_decimais_manual = false;
            this.txtEntrega.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txtEntrega.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtEntrega.Location = new System.Drawing.Point(555, 60);
            this.txtEntrega.Name = "txtEntrega";
            this.txtEntrega.numero_casas_decimais_manual = 2;
            this.txtEntrega.Size = new System.Drawing.Size(80, 24);
            this.txtEntrega.TabIndex = 292;
            this.txtEntrega.Text = "0,00";
            this.txtEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntrega.Validating += new System.ComponentModel.CancelEventHandler(this.txtEntrega_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(551, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 19);
            this.label12.TabIndex = 293;
            this.label12.Text = "Entrega (R$)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(400, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 22);
            this.label11.TabIndex = 291;
            this.label11.Text = "Acréscimo";
            // 
            // txt_acresc_porcento
            // 
            this.txt_acresc_porcento.casas_decimais_manual = false;
            this.txt_acresc_porcento.Enabled = false;
            this.txt_acresc_porcento.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_acresc_porcento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_acresc_porcento.Location = new System.Drawing.Point(373, 60);
            this.txt_acresc_porcento.Name = "txt_acresc_porcento";
            this.txt_acresc_porcento.numero_casas_decimais_manual = 2;
            this.txt_acresc_porcento.Size = new System.Drawing.Size(80, 24);
            this.txt_acresc_porcento.TabIndex = 20;
            this.txt_acresc_porcento.Text = "0,00";
            this.txt_acresc_porcento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_acresc_porcento.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_acresc_porcento_PreviewKeyDown);
            // 
            // txt_acresc_dinheiro
            // 
            this.txt_acresc_dinheiro.casas_decimais_manual = false;
            this.txt_acresc_dinheiro.Enabled = false;
            this.txt_acresc_dinheiro.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_acresc_dinheiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_acresc_dinheiro.Location = new System.Drawing.Point(459, 60);
            this.txt_acresc_dinheiro.Name = "txt_acresc_dinheiro";
            this.txt_acresc_dinheiro.numero_casas_decimais_manual = 2;
            this.txt_acresc_dinheiro.Size = new System.Drawing.Size(80, 24);
            this.txt_acresc_dinheiro.TabIndex = 21;
            this.txt_acresc_dinheiro.Text = "0,00";
            this.txt_acresc_dinheiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_acresc_dinheiro.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_acresc_dinheiro_PreviewKeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(455, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 19);
            this.label9.TabIndex = 290;
            this.label9.Text = "Valor (R$)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(369, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 19);
            this.label10.TabIndex = 289;
            this.label10.Text = "%";
            // 
            // txt_desc_porcento
            // 
            this.txt_desc_porcento.casas_decimais_manual = false;
            this.txt_desc_porcento.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_desc_porcento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_desc_porcento.Location = new System.Drawing.Point(180, 60);
            this.txt_desc_porcento.Name = "txt_desc_porcento";
            this.txt_desc_porcento.numero_casas_decimais_manual = 2;
            this.txt_desc_porcento.Size = new System.Drawing.Size(80, 24);
            this.txt_desc_porcento.TabIndex = 18;
            this.txt_desc_porcento.Text = "0,00";
            this.txt_desc_porcento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_desc_porcento.Validating += new System.ComponentModel.CancelEventHandler(this.txt_desc_porcento_Validating);
            // 
            // txt_desc_dinheiro
            // 
            this.txt_desc_dinheiro.casas_decimais_manual = false;
            this.txt_desc_dinheiro.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_desc_dinheiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_desc_dinheiro.Location = new System.Drawing.Point(266, 60);
            this.txt_desc_dinheiro.Name = "txt_desc_dinheiro";
            this.txt_desc_dinheiro.numero_casas_decimais_manual = 2;
            this.txt_desc_dinheiro.Size = new System.Drawing.Size(80, 24);
            this.txt_desc_dinheiro.TabIndex = 19;
            this.txt_desc_dinheiro.Text = "0,00";
            this.txt_desc_dinheiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_desc_dinheiro.Validating += new System.ComponentModel.CancelEventHandler(this.txt_desc_dinheiro_Validating);
            // 
            // lbl_total_recebido
            // 
            this.lbl_total_recebido.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_total_recebido.Font = new System.Drawing.Font("Open Sans", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total_recebido.ForeColor = System.Drawing.Color.Red;
            this.lbl_total_recebido.Location = new System.Drawing.Point(824, 52);
            this.lbl_total_recebido.Name = "lbl_total_recebido";
            this.lbl_total_recebido.Size = new System.Drawing.Size(162, 32);
            this.lbl_total_recebido.TabIndex = 276;
            this.lbl_total_recebido.Text = "R$0,00";
            this.lbl_total_recebido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_tot_recebido
            // 
            this.lbl_tot_recebido.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tot_recebido.AutoSize = true;
            this.lbl_tot_recebido.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tot_recebido.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_tot_recebido.Location = new System.Drawing.Point(860, 17);
            this.lbl_tot_recebido.Name = "lbl_tot_recebido";
            this.lbl_tot_recebido.Size = new System.Drawing.Size(123, 22);
            this.lbl_tot_recebido.TabIndex = 265;
            this.lbl_tot_recebido.Text = "Total Lançado";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(698, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 22);
            this.label7.TabIndex = 284;
            this.label7.Text = "Total Líquido";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(262, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 19);
            this.label6.TabIndex = 283;
            this.label6.Text = "Valor (R$)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(176, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 19);
            this.label3.TabIndex = 282;
            this.label3.Text = "%";
            // 
            // lbl_troco
            // 
            this.lbl_troco.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_troco.Font = new System.Drawing.Font("Open Sans", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_troco.ForeColor = System.Drawing.Color.Red;
            this.lbl_troco.Location = new System.Drawing.Point(996, 52);
            this.lbl_troco.Name = "lbl_troco";
            this.lbl_troco.Size = new System.Drawing.Size(145, 32);
            this.lbl_troco.TabIndex = 280;
            this.lbl_troco.Text = "R$0,00";
            this.lbl_troco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(1229, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 22);
            this.label4.TabIndex = 278;
            this.label4.Text = "Diferença";
            // 
            // lbl_diferenca
            // 
            this.lbl_diferenca.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_diferenca.Font = new System.Drawing.Font("Open Sans", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_diferenca.ForeColor = System.Drawing.Color.Red;
            this.lbl_diferenca.Location = new System.Drawing.Point(1146, 52);
            this.lbl_diferenca.Name = "lbl_diferenca";
            this.lbl_diferenca.Size = new System.Drawing.Size(179, 32);
            this.lbl_diferenca.TabIndex = 277;
            this.lbl_diferenca.Text = "R$0,00";
            this.lbl_diferenca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_total_vendas
            // 
            this.lbl_total_vendas.Font = new System.Drawing.Font("Open Sans", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total_vendas.ForeColor = System.Drawing.Color.Red;
            this.lbl_total_vendas.Location = new System.Drawing.Point(7, 52);
            this.lbl_total_vendas.Name = "lbl_total_vendas";
            this.lbl_total_vendas.Size = new System.Drawing.Size(146, 32);
            this.lbl_total_vendas.TabIndex = 275;
            this.lbl_total_vendas.Text = "R$0,00";
            this.lbl_total_vendas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_text_troco
            // 
            this.lbl_text_troco.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_text_troco.AutoSize = true;
            this.lbl_text_troco.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_text_troco.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_text_troco.Location = new System.Drawing.Point(1076, 17);
            this.lbl_text_troco.Name = "lbl_text_troco";
            this.lbl_text_troco.Size = new System.Drawing.Size(54, 22);
            this.lbl_text_troco.TabIndex = 274;
            this.lbl_text_troco.Text = "Troco";
            // 
            // lbl_tot_vendas
            // 
            this.lbl_tot_vendas.AutoSize = true;
            this.lbl_tot_vendas.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tot_vendas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_tot_vendas.Location = new System.Drawing.Point(3, 17);
            this.lbl_tot_vendas.Name = "lbl_tot_vendas";
            this.lbl_tot_vendas.Size = new System.Drawing.Size(145, 22);
            this.lbl_tot_vendas.TabIndex = 264;
            this.lbl_tot_vendas.Text = "Total das Vendas";
            // 
            // lbl_desconto
            // 
            this.lbl_desconto.AutoSize = true;
            this.lbl_desconto.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_desconto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_desconto.Location = new System.Drawing.Point(205, 17);
            this.lbl_desconto.Name = "lbl_desconto";
            this.lbl_desconto.Size = new System.Drawing.Size(85, 22);
            this.lbl_desconto.TabIndex = 266;
            this.lbl_desconto.Text = "Desconto";
            // 
            // lbl_liquido
            // 
            this.lbl_liquido.Font = new System.Drawing.Font("Open Sans", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_liquido.ForeColor = System.Drawing.Color.Red;
            this.lbl_liquido.Location = new System.Drawing.Point(662, 52);
            this.lbl_liquido.Name = "lbl_liquido";
            this.lbl_liquido.Size = new System.Drawing.Size(158, 32);
            this.lbl_liquido.TabIndex = 285;
            this.lbl_liquido.Text = "R$0,00";
            this.lbl_liquido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnCliente
            // 
            this.pnCliente.BackColor = System.Drawing.Color.Gainsboro;
            this.pnCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCliente.Controls.Add(this.txt_CNPJ_cliente);
            this.pnCliente.Controls.Add(this.CB_nome_cliente);
            this.pnCliente.Controls.Add(this.btn_add_cliente);
            this.pnCliente.Controls.Add(this.btn_busca_cliente);
            this.pnCliente.Controls.Add(this.lbl_nome_cliente);
            this.pnCliente.Controls.Add(this.lbl_CNPJ_cliente);
            this.pnCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCliente.Location = new System.Drawing.Point(0, 0);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Size = new System.Drawing.Size(628, 47);
            this.pnCliente.TabIndex = 253;
            // 
            // txt_CNPJ_cliente
            // 
            this.txt_CNPJ_cliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_CNPJ_cliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_CNPJ_cliente.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_CNPJ_cliente.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_CNPJ_cliente.ForeColor = System.Drawing.Color.Firebrick;
            this.txt_CNPJ_cliente.Location = new System.Drawing.Point(40, 17);
            this.txt_CNPJ_cliente.Name = "txt_CNPJ_cliente";
            this.txt_CNPJ_cliente.Size = new System.Drawing.Size(157, 24);
            this.txt_CNPJ_cliente.TabIndex = 8;
            this.txt_CNPJ_cliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loc_pedido_KeyPress);
            this.txt_CNPJ_cliente.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_CNPJ_cliente_PreviewKeyDown);
            // 
            // CB_nome_cliente
            // 
            this.CB_nome_cliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_nome_cliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CB_nome_cliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CB_nome_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_nome_cliente.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_nome_cliente.ForeColor = System.Drawing.Color.Firebrick;
            this.CB_nome_cliente.FormattingEnabled = true;
            this.CB_nome_cliente.Location = new System.Drawing.Point(203, 17);
            this.CB_nome_cliente.Name = "CB_nome_cliente";
            this.CB_nome_cliente.Size = new System.Drawing.Size(384, 24);
            this.CB_nome_cliente.TabIndex = 9;
            this.CB_nome_cliente.SelectedIndexChanged += new System.EventHandler(this.CB_nome_cliente_SelectedIndexChanged);
            this.CB_nome_cliente.TextChanged += new System.EventHandler(this.CB_nome_cliente_TextChanged);
            // 
            // btn_add_cliente
            // 
            this.btn_add_cliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_cliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_cliente.BackgroundImage")));
            this.btn_add_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_add_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.Degrade = false;
            this.btn_add_cliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_add_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_cliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_add_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_cliente.Image")));
            this.btn_add_cliente.Location = new System.Drawing.Point(593, 17);
            this.btn_add_cliente.Name = "btn_add_cliente";
            this.btn_add_cliente.Size = new System.Drawing.Size(27, 24);
            this.btn_add_cliente.TabIndex = 10;
            this.btn_add_cliente.UseVisualStyleBackColor = false;
            this.btn_add_cliente.Click += new System.EventHandler(this.btn_add_cliente_Click);
            // 
            // btn_busca_cliente
            // 
            this.btn_busca_cliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_busca_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_busca_cliente.BackgroundImage")));
            this.btn_busca_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_busca_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_busca_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_busca_cliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_busca_cliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_busca_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_busca_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_busca_cliente.Degrade = false;
            this.btn_busca_cliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_busca_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_busca_cliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_busca_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_busca_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_busca_cliente.Image")));
            this.btn_busca_cliente.Location = new System.Drawing.Point(7, 17);
            this.btn_busca_cliente.Name = "btn_busca_cliente";
            this.btn_busca_cliente.Size = new System.Drawing.Size(27, 24);
            this.btn_busca_cliente.TabIndex = 7;
            this.btn_busca_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_busca_cliente.UseVisualStyleBackColor = false;
            this.btn_busca_cliente.Click += new System.EventHandler(this.btn_busca_cliente_Click);
            // 
            // lbl_nome_cliente
            // 
            this.lbl_nome_cliente.AutoSize = true;
            this.lbl_nome_cliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nome_cliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_nome_cliente.Location = new System.Drawing.Point(200, 2);
            this.lbl_nome_cliente.Name = "lbl_nome_cliente";
            this.lbl_nome_cliente.Size = new System.Drawing.Size(102, 13);
            this.lbl_nome_cliente.TabIndex = 257;
            this.lbl_nome_cliente.Text = "Nome do Cliente";
            // 
            // lbl_CNPJ_cliente
            // 
            this.lbl_CNPJ_cliente.AutoSize = true;
            this.lbl_CNPJ_cliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CNPJ_cliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_CNPJ_cliente.Location = new System.Drawing.Point(37, 2);
            this.lbl_CNPJ_cliente.Name = "lbl_CNPJ_cliente";
            this.lbl_CNPJ_cliente.Size = new System.Drawing.Size(107, 13);
            this.lbl_CNPJ_cliente.TabIndex = 256;
            this.lbl_CNPJ_cliente.Text = "CNPJ/CPF Cliente";
            // 
            // pnVendedor
            // 
            this.pnVendedor.BackColor = System.Drawing.Color.Gainsboro;
            this.pnVendedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnVendedor.Controls.Add(this.CB_nome_vendedor);
            this.pnVendedor.Controls.Add(this.txt_cnpj_vendedor);
            this.pnVendedor.Controls.Add(this.btn_busca_vendedor);
            this.pnVendedor.Controls.Add(this.lbl_nome_vendedor);
            this.pnVendedor.Controls.Add(this.lbl_num_vendedor);
            this.pnVendedor.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnVendedor.Location = new System.Drawing.Point(628, 0);
            this.pnVendedor.Name = "pnVendedor";
            this.pnVendedor.Size = new System.Drawing.Size(532, 47);
            this.pnVendedor.TabIndex = 283;
            // 
            // CB_nome_vendedor
            // 
            this.CB_nome_vendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_nome_vendedor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CB_nome_vendedor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CB_nome_vendedor.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.CB_nome_vendedor.ForeColor = System.Drawing.Color.Firebrick;
            this.CB_nome_vendedor.FormattingEnabled = true;
            this.CB_nome_vendedor.ItemHeight = 16;
            this.CB_nome_vendedor.Location = new System.Drawing.Point(202, 17);
            this.CB_nome_vendedor.Name = "CB_nome_vendedor";
            this.CB_nome_vendedor.Size = new System.Drawing.Size(322, 24);
            this.CB_nome_vendedor.TabIndex = 6;
            this.CB_nome_vendedor.SelectedIndexChanged += new System.EventHandler(this.CB_nome_vendedor_SelectedIndexChanged);
            // 
            // txt_cnpj_vendedor
            // 
            this.txt_cnpj_vendedor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_cnpj_vendedor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_cnpj_vendedor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_cnpj_vendedor.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_cnpj_vendedor.ForeColor = System.Drawing.Color.Firebrick;
            this.txt_cnpj_vendedor.Location = new System.Drawing.Point(39, 17);
            this.txt_cnpj_vendedor.Name = "txt_cnpj_vendedor";
            this.txt_cnpj_vendedor.Size = new System.Drawing.Size(157, 24);
            this.txt_cnpj_vendedor.TabIndex = 12;
            this.txt_cnpj_vendedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loc_pedido_KeyPress);
            this.txt_cnpj_vendedor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_cnpj_vendedor_PreviewKeyDown);
            // 
            // btn_busca_vendedor
            // 
            this.btn_busca_vendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_busca_vendedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_busca_vendedor.BackgroundImage")));
            this.btn_busca_vendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_busca_vendedor.CorClique = System.Drawing.Color.LightYellow;
            this.btn_busca_vendedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_busca_vendedor.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_busca_vendedor.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_busca_vendedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_busca_vendedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_busca_vendedor.Degrade = false;
            this.btn_busca_vendedor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_busca_vendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_busca_vendedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_busca_vendedor.ForeColor = System.Drawing.Color.White;
            this.btn_busca_vendedor.Image = ((System.Drawing.Image)(resources.GetObject("btn_busca_vendedor.Image")));
            this.btn_busca_vendedor.Location = new System.Drawing.Point(6, 17);
            this.btn_busca_vendedor.Name = "btn_busca_vendedor";
            this.btn_busca_vendedor.Size = new System.Drawing.Size(27, 24);
            this.btn_busca_vendedor.TabIndex = 11;
            this.btn_busca_vendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_busca_vendedor.UseVisualStyleBackColor = false;
            this.btn_busca_vendedor.Click += new System.EventHandler(this.btn_busca_vendedor_Click);
            // 
            // lbl_nome_vendedor
            // 
            this.lbl_nome_vendedor.AutoSize = true;
            this.lbl_nome_vendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nome_vendedor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_nome_vendedor.Location = new System.Drawing.Point(199, 2);
            this.lbl_nome_vendedor.Name = "lbl_nome_vendedor";
            this.lbl_nome_vendedor.Size = new System.Drawing.Size(116, 13);
            this.lbl_nome_vendedor.TabIndex = 257;
            this.lbl_nome_vendedor.Text = "Nome do Vendedor";
            // 
            // lbl_num_vendedor
            // 
            this.lbl_num_vendedor.AutoSize = true;
            this.lbl_num_vendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_num_vendedor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_num_vendedor.Location = new System.Drawing.Point(37, 2);
            this.lbl_num_vendedor.Name = "lbl_num_vendedor";
            this.lbl_num_vendedor.Size = new System.Drawing.Size(128, 13);
            this.lbl_num_vendedor.TabIndex = 256;
            this.lbl_num_vendedor.Text = "Número do Vendedor";
            // 
            // pnRight
            // 
            this.pnRight.BackColor = System.Drawing.Color.Gainsboro;
            this.pnRight.Controls.Add(this.picAtalhos);
            this.pnRight.Controls.Add(this.btnDadosAdicionais);
            this.pnRight.Controls.Add(this.btnImprimir);
            this.pnRight.Controls.Add(this.btn_emitir_boleto);
            this.pnRight.Controls.Add(this.btn_novo_pedido);
            this.pnRight.Controls.Add(this.btn_fechar_venda);
            this.pnRight.Controls.Add(this.btn_limpar_formas);
            this.pnRight.Controls.Add(this.btn_cancelar_cupom);
            this.pnRight.Controls.Add(this.btn_emitir_cupom);
            this.pnRight.Controls.Add(this.btn_emitir_carne);
            this.pnRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnRight.Location = new System.Drawing.Point(1160, 0);
            this.pnRight.Name = "pnRight";
            this.pnRight.Size = new System.Drawing.Size(177, 634);
            this.pnRight.TabIndex = 284;
            // 
            // btnDadosAdicionais
            // 
            this.btnDadosAdicionais.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDadosAdicionais.BackgroundImage")));
            this.btnDadosAdicionais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDadosAdicionais.CorClique = System.Drawing.Color.LightYellow;
            this.btnDadosAdicionais.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnDadosAdicionais.CorFocus = System.Drawing.Color.Bisque;
            this.btnDadosAdicionais.CorHover = System.Drawing.Color.LightCoral;
            this.btnDadosAdicionais.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnDadosAdicionais.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnDadosAdicionais.Degrade = true;
            this.btnDadosAdicionais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDadosAdicionais.ForeColor = System.Drawing.Color.White;
            this.btnDadosAdicionais.Image = ((System.Drawing.Image)(resources.GetObject("btnDadosAdicionais.Image")));
            this.btnDadosAdicionais.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDadosAdicionais.Location = new System.Drawing.Point(10, 561);
            this.btnDadosAdicionais.Name = "btnDadosAdicionais";
            this.btnDadosAdicionais.Size = new System.Drawing.Size(155, 54);
            this.btnDadosAdicionais.TabIndex = 30;
            this.btnDadosAdicionais.Text = "      Dados Adicionais do CF-e";
            this.btnDadosAdicionais.UseVisualStyleBackColor = true;
            this.btnDadosAdicionais.Click += new System.EventHandler(this.btnDadosAdicionais_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.CorClique = System.Drawing.Color.LightYellow;
            this.btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            this.btnImprimir.CorHover = System.Drawing.Color.LightCoral;
            this.btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.Degrade = true;
            this.btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(10, 208);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(155, 54);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.Text = "  Imprimir Pedido\r\n(Ctrl + I)";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btn_emitir_boleto
            // 
            this.btn_emitir_boleto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_emitir_boleto.BackgroundImage")));
            this.btn_emitir_boleto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_emitir_boleto.CorClique = System.Drawing.Color.LightYellow;
            this.btn_emitir_boleto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_boleto.CorFocus = System.Drawing.Color.Bisque;
            this.btn_emitir_boleto.CorHover = System.Drawing.Color.LightCoral;
            this.btn_emitir_boleto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_boleto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_boleto.Degrade = true;
            this.btn_emitir_boleto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_emitir_boleto.ForeColor = System.Drawing.Color.White;
            this.btn_emitir_boleto.Image = ((System.Drawing.Image)(resources.GetObject("btn_emitir_boleto.Image")));
            this.btn_emitir_boleto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_emitir_boleto.Location = new System.Drawing.Point(10, 328);
            this.btn_emitir_boleto.Name = "btn_emitir_boleto";
            this.btn_emitir_boleto.Size = new System.Drawing.Size(155, 54);
            this.btn_emitir_boleto.TabIndex = 27;
            this.btn_emitir_boleto.Text = "Emitir Boleto\r\n(Ctrl + F5)";
            this.btn_emitir_boleto.UseVisualStyleBackColor = true;
            this.btn_emitir_boleto.Click += new System.EventHandler(this.btn_emitir_boleto_Click);
            // 
            // btn_novo_pedido
            // 
            this.btn_novo_pedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_novo_pedido.BackgroundImage")));
            this.btn_novo_pedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_novo_pedido.CorClique = System.Drawing.Color.LightYellow;
            this.btn_novo_pedido.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_novo_pedido.CorFocus = System.Drawing.Color.Bisque;
            this.btn_novo_pedido.CorHover = System.Drawing.Color.LightCoral;
            this.btn_novo_pedido.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_novo_pedido.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_novo_pedido.Degrade = true;
            this.btn_novo_pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_novo_pedido.ForeColor = System.Drawing.Color.White;
            this.btn_novo_pedido.Image = ((System.Drawing.Image)(resources.GetObject("btn_novo_pedido.Image")));
            this.btn_novo_pedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_novo_pedido.Location = new System.Drawing.Point(10, 448);
            this.btn_novo_pedido.Name = "btn_novo_pedido";
            this.btn_novo_pedido.Size = new System.Drawing.Size(155, 54);
            this.btn_novo_pedido.TabIndex = 29;
            this.btn_novo_pedido.Text = "Novo Pedido\r\n(Ctrl + N)";
            this.btn_novo_pedido.UseVisualStyleBackColor = true;
            this.btn_novo_pedido.Click += new System.EventHandler(this.btn_novo_pedido_Click);
            // 
            // btn_fechar_venda
            // 
            this.btn_fechar_venda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_fechar_venda.BackgroundImage")));
            this.btn_fechar_venda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_fechar_venda.CorClique = System.Drawing.Color.LightYellow;
            this.btn_fechar_venda.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_venda.CorFocus = System.Drawing.Color.Bisque;
            this.btn_fechar_venda.CorHover = System.Drawing.Color.LightCoral;
            this.btn_fechar_venda.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_venda.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_venda.Degrade = true;
            this.btn_fechar_venda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_fechar_venda.ForeColor = System.Drawing.Color.White;
            this.btn_fechar_venda.Image = ((System.Drawing.Image)(resources.GetObject("btn_fechar_venda.Image")));
            this.btn_fechar_venda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_fechar_venda.Location = new System.Drawing.Point(10, 25);
            this.btn_fechar_venda.Name = "btn_fechar_venda";
            this.btn_fechar_venda.Size = new System.Drawing.Size(155, 55);
            this.btn_fechar_venda.TabIndex = 23;
            this.btn_fechar_venda.Text = "Fechar Venda\r\n(Ctrl + F1)";
            this.btn_fechar_venda.UseVisualStyleBackColor = true;
            this.btn_fechar_venda.Click += new System.EventHandler(this.btn_fechar_venda_Click);
            // 
            // btn_limpar_formas
            // 
            this.btn_limpar_formas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_limpar_formas.BackgroundImage")));
            this.btn_limpar_formas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_limpar_formas.CorClique = System.Drawing.Color.LightYellow;
            this.btn_limpar_formas.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_limpar_formas.CorFocus = System.Drawing.Color.Bisque;
            this.btn_limpar_formas.CorHover = System.Drawing.Color.LightCoral;
            this.btn_limpar_formas.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_limpar_formas.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_limpar_formas.Degrade = true;
            this.btn_limpar_formas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_limpar_formas.ForeColor = System.Drawing.Color.White;
            this.btn_limpar_formas.Image = ((System.Drawing.Image)(resources.GetObject("btn_limpar_formas.Image")));
            this.btn_limpar_formas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_limpar_formas.Location = new System.Drawing.Point(10, 388);
            this.btn_limpar_formas.Name = "btn_limpar_formas";
            this.btn_limpar_formas.Size = new System.Drawing.Size(155, 54);
            this.btn_limpar_formas.TabIndex = 28;
            this.btn_limpar_formas.Text = "  Limpar Formas\r\n(Ctrl + F6)";
            this.btn_limpar_formas.UseVisualStyleBackColor = true;
            this.btn_limpar_formas.Click += new System.EventHandler(this.btn_limpar_formas_Click);
            // 
            // btn_cancelar_cupom
            // 
            this.btn_cancelar_cupom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar_cupom.BackgroundImage")));
            this.btn_cancelar_cupom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cancelar_cupom.CorClique = System.Drawing.Color.LightYellow;
            this.btn_cancelar_cupom.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_cancelar_cupom.CorFocus = System.Drawing.Color.Bisque;
            this.btn_cancelar_cupom.CorHover = System.Drawing.Color.LightCoral;
            this.btn_cancelar_cupom.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_cancelar_cupom.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_cancelar_cupom.Degrade = true;
            this.btn_cancelar_cupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar_cupom.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar_cupom.Image = ((System.Drawing.Image)(resources.GetObject("btn_cancelar_cupom.Image")));
            this.btn_cancelar_cupom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar_cupom.Location = new System.Drawing.Point(10, 147);
            this.btn_cancelar_cupom.Name = "btn_cancelar_cupom";
            this.btn_cancelar_cupom.Size = new System.Drawing.Size(155, 55);
            this.btn_cancelar_cupom.TabIndex = 25;
            this.btn_cancelar_cupom.Text = "   Cancelar Cupom\r\n  (Ctrl  + F3)";
            this.btn_cancelar_cupom.UseVisualStyleBackColor = true;
            this.btn_cancelar_cupom.Click += new System.EventHandler(this.btn_cancelar_cupom_Click);
            // 
            // btn_emitir_cupom
            // 
            this.btn_emitir_cupom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_emitir_cupom.BackgroundImage")));
            this.btn_emitir_cupom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_emitir_cupom.CorClique = System.Drawing.Color.LightYellow;
            this.btn_emitir_cupom.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_cupom.CorFocus = System.Drawing.Color.Bisque;
            this.btn_emitir_cupom.CorHover = System.Drawing.Color.LightCoral;
            this.btn_emitir_cupom.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_cupom.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_cupom.Degrade = true;
            this.btn_emitir_cupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_emitir_cupom.ForeColor = System.Drawing.Color.White;
            this.btn_emitir_cupom.Image = ((System.Drawing.Image)(resources.GetObject("btn_emitir_cupom.Image")));
            this.btn_emitir_cupom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_emitir_cupom.Location = new System.Drawing.Point(10, 86);
            this.btn_emitir_cupom.Name = "btn_emitir_cupom";
            this.btn_emitir_cupom.Size = new System.Drawing.Size(155, 55);
            this.btn_emitir_cupom.TabIndex = 24;
            this.btn_emitir_cupom.Text = " Emitir Cupom\r\n (Ctrl + F2)";
            this.btn_emitir_cupom.UseVisualStyleBackColor = true;
            this.btn_emitir_cupom.Click += new System.EventHandler(this.btn_emitir_cupom_Click);
            // 
            // btn_emitir_carne
            // 
            this.btn_emitir_carne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_emitir_carne.BackgroundImage")));
            this.btn_emitir_carne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_emitir_carne.CorClique = System.Drawing.Color.LightYellow;
            this.btn_emitir_carne.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_carne.CorFocus = System.Drawing.Color.Bisque;
            this.btn_emitir_carne.CorHover = System.Drawing.Color.LightCoral;
            this.btn_emitir_carne.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_carne.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_emitir_carne.Degrade = true;
            this.btn_emitir_carne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_emitir_carne.ForeColor = System.Drawing.Color.White;
            this.btn_emitir_carne.Image = ((System.Drawing.Image)(resources.GetObject("btn_emitir_carne.Image")));
            this.btn_emitir_carne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_emitir_carne.Location = new System.Drawing.Point(10, 268);
            this.btn_emitir_carne.Name = "btn_emitir_carne";
            this.btn_emitir_carne.Size = new System.Drawing.Size(155, 54);
            this.btn_emitir_carne.TabIndex = 26;
            this.btn_emitir_carne.Text = "Emitir Carnê\r\n(Ctrl + F4)";
            this.btn_emitir_carne.UseVisualStyleBackColor = true;
            this.btn_emitir_carne.Click += new System.EventHandler(this.btn_emitir_carne_Click);
            // 
            // lbl_em_uso
            // 
            this.lbl_em_uso.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_em_uso.ForeColor = System.Drawing.Color.Gold;
            this.lbl_em_uso.Location = new System.Drawing.Point(993, 14);
            this.lbl_em_uso.Name = "lbl_em_uso";
            this.lbl_em_uso.Size = new System.Drawing.Size(151, 19);
            this.lbl_em_uso.TabIndex = 253;
            this.lbl_em_uso.Text = "PEDIDO EM USO";
            this.lbl_em_uso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_em_uso.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Black;
            this.imageList1.Images.SetKeyName(0, "money.png");
            this.imageList1.Images.SetKeyName(1, "creditcard.png");
            this.imageList1.Images.SetKeyName(2, "credit-card.png");
            this.imageList1.Images.SetKeyName(3, "cheque-icon.png");
            this.imageList1.Images.SetKeyName(4, "Note-icon.png");
            this.imageList1.Images.SetKeyName(5, "application-form-icon.png");
            this.imageList1.Images.SetKeyName(6, "Steak-icon.png");
            this.imageList1.Images.SetKeyName(7, "Pork-Chop-Set-icon.png");
            this.imageList1.Images.SetKeyName(8, "Present-icon.png");
            this.imageList1.Images.SetKeyName(9, "Gas-pump-icon.png");
            this.imageList1.Images.SetKeyName(10, "Notepad-2-icon.png");
            this.imageList1.Images.SetKeyName(11, "Fleche haut bleue.PNG");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 50);
            this.pictureBox1.TabIndex = 255;
            this.pictureBox1.TabStop = false;
            // 
            // lblCancelada
            // 
            this.lblCancelada.AutoSize = true;
            this.lblCancelada.Font = new System.Drawing.Font("Verdana", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelada.ForeColor = System.Drawing.Color.Red;
            this.lblCancelada.Location = new System.Drawing.Point(246, 159);
            this.lblCancelada.Name = "lblCancelada";
            this.lblCancelada.Size = new System.Drawing.Size(708, 116);
            this.lblCancelada.TabIndex = 4015;
            this.lblCancelada.Text = "CANCELADO";
            this.lblCancelada.Visible = false;
            // 
            // painelDadosCliente
            // 
            this.painelDadosCliente.BackColor = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelDadosCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelDadosCliente.Controls.Add(this.panelUserSenha);
            this.painelDadosCliente.Controls.Add(this.txtMotivoBloqueio);
            this.painelDadosCliente.Controls.Add(this.label29);
            this.painelDadosCliente.Controls.Add(this.ckBloqueio);
            this.painelDadosCliente.Controls.Add(this.txtLimite_credito);
            this.painelDadosCliente.Controls.Add(this.label28);
            this.painelDadosCliente.Controls.Add(this.pnDadosClienteTopo);
            this.painelDadosCliente.Controls.Add(this.btnSalvar);
            this.painelDadosCliente.Controls.Add(this.btnLiberar);
            this.painelDadosCliente.Location = new System.Drawing.Point(378, 240);
            this.painelDadosCliente.Name = "painelDadosCliente";
            this.painelDadosCliente.Size = new System.Drawing.Size(398, 199);
            this.painelDadosCliente.TabIndex = 4016;
            this.painelDadosCliente.Visible = false;
            // 
            // panelUserSenha
            // 
            this.panelUserSenha.BackColor = System.Drawing.Color.Gainsboro;
            this.panelUserSenha.Controls.Add(this.btnOK);
            this.panelUserSenha.Controls.Add(this.txtSenha);
            this.panelUserSenha.Controls.Add(this.comboUsuario);
            this.panelUserSenha.Controls.Add(this.label32);
            this.panelUserSenha.Controls.Add(this.label33);
            this.panelUserSenha.Controls.Add(this.btnFecharGerente);
            this.panelUserSenha.Location = new System.Drawing.Point(61, 27);
            this.panelUserSenha.Name = "panelUserSenha";
            this.panelUserSenha.Size = new System.Drawing.Size(253, 145);
            this.panelUserSenha.TabIndex = 329;
            this.panelUserSenha.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.CorClique = System.Drawing.Color.LightYellow;
            this.btnOK.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnOK.CorFocus = System.Drawing.Color.Bisque;
            this.btnOK.CorHover = System.Drawing.Color.LightCoral;
            this.btnOK.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnOK.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnOK.Degrade = true;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(107, 103);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(43, 39);
            this.btnOK.TabIndex = 331;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(22, 80);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(210, 21);
            this.txtSenha.TabIndex = 5;
            // 
            // comboUsuario
            // 
            this.comboUsuario.DataSource = this.ds;
            this.comboUsuario.DisplayMember = "dtEmpresaSenhas.usuario";
            this.comboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboUsuario.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboUsuario.FormattingEnabled = true;
            this.comboUsuario.Location = new System.Drawing.Point(26, 26);
            this.comboUsuario.Name = "comboUsuario";
            this.comboUsuario.Size = new System.Drawing.Size(200, 21);
            this.comboUsuario.TabIndex = 0;
            this.comboUsuario.ValueMember = "dtEmpresaSenhas.record_id";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.Location = new System.Drawing.Point(23, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Senha";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label33.Location = new System.Drawing.Point(23, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(57, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Usuário";
            // 
            // btnFecharGerente
            // 
            this.btnFecharGerente.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharGerente.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharGerente.Image")));
            this.btnFecharGerente.Location = new System.Drawing.Point(236, 3);
            this.btnFecharGerente.Name = "btnFecharGerente";
            this.btnFecharGerente.Size = new System.Drawing.Size(14, 15);
            this.btnFecharGerente.TabIndex = 201;
            this.btnFecharGerente.TabStop = false;
            this.btnFecharGerente.Click += new System.EventHandler(this.btnFecharGerente_Click);
            // 
            // txtMotivoBloqueio
            // 
            this.txtMotivoBloqueio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotivoBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivoBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.txtMotivoBloqueio.Location = new System.Drawing.Point(217, 85);
            this.txtMotivoBloqueio.Multiline = true;
            this.txtMotivoBloqueio.Name = "txtMotivoBloqueio";
            this.txtMotivoBloqueio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoBloqueio.Size = new System.Drawing.Size(164, 102);
            this.txtMotivoBloqueio.TabIndex = 216;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(244, 68);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 13);
            this.label29.TabIndex = 217;
            this.label29.Text = "Motivo bloqueio";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ckBloqueio
            // 
            this.ckBloqueio.AutoSize = true;
            this.ckBloqueio.BackColor = System.Drawing.Color.Transparent;
            this.ckBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.ckBloqueio.Location = new System.Drawing.Point(249, 38);
            this.ckBloqueio.Name = "ckBloqueio";
            this.ckBloqueio.Size = new System.Drawing.Size(86, 17);
            this.ckBloqueio.TabIndex = 215;
            this.ckBloqueio.Text = "Bloqueado";
            this.ckBloqueio.UseVisualStyleBackColor = false;
            // 
            // txtLimite_credito
            // 
            this.txtLimite_credito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimite_credito.casas_decimais_manual = false;
            this.txtLimite_credito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimite_credito.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLimite_credito.Location = new System.Drawing.Point(45, 96);
            this.txtLimite_credito.Name = "txtLimite_credito";
            this.txtLimite_credito.numero_casas_decimais_manual = 2;
            this.txtLimite_credito.Size = new System.Drawing.Size(100, 21);
            this.txtLimite_credito.TabIndex = 212;
            this.txtLimite_credito.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(42, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 13);
            this.label28.TabIndex = 211;
            this.label28.Text = "Limite de Crédito";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pnDadosClienteTopo
            // 
            this.pnDadosClienteTopo.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnDadosClienteTopo.Controls.Add(this.btnFechar);
            this.pnDadosClienteTopo.Controls.Add(this.label31);
            this.pnDadosClienteTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDadosClienteTopo.Location = new System.Drawing.Point(0, 0);
            this.pnDadosClienteTopo.Name = "pnDadosClienteTopo";
            this.pnDadosClienteTopo.Size = new System.Drawing.Size(396, 21);
            this.pnDadosClienteTopo.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(378, 2);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 329;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(141, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 13);
            this.label31.TabIndex = 328;
            this.label31.Text = "Dados do cliente";
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvar.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvar.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.Degrade = true;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(9, 152);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(81, 39);
            this.btnSalvar.TabIndex = 31;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click_1);
            // 
            // btnLiberar
            // 
            this.btnLiberar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiberar.BackgroundImage")));
            this.btnLiberar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLiberar.CorClique = System.Drawing.Color.LightYellow;
            this.btnLiberar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLiberar.CorFocus = System.Drawing.Color.Bisque;
            this.btnLiberar.CorHover = System.Drawing.Color.LightCoral;
            this.btnLiberar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLiberar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLiberar.Degrade = true;
            this.btnLiberar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiberar.ForeColor = System.Drawing.Color.White;
            this.btnLiberar.Image = ((System.Drawing.Image)(resources.GetObject("btnLiberar.Image")));
            this.btnLiberar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiberar.Location = new System.Drawing.Point(96, 152);
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.Size = new System.Drawing.Size(81, 39);
            this.btnLiberar.TabIndex = 330;
            this.btnLiberar.Text = "Liberar";
            this.btnLiberar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLiberar.UseVisualStyleBackColor = true;
            this.btnLiberar.Click += new System.EventHandler(this.botaoGrad21_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pnCliente);
            this.panel7.Controls.Add(this.pnVendedor);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 47);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1160, 47);
            this.panel7.TabIndex = 4017;
            // 
            // pnCorpo
            // 
            this.pnCorpo.Controls.Add(this.pnDadosAdicionais);
            this.pnCorpo.Controls.Add(this.lblCancelada);
            this.pnCorpo.Controls.Add(this.gridItens);
            this.pnCorpo.Controls.Add(this.pnCodigo);
            this.pnCorpo.Controls.Add(this.pnCorpoFormas);
            this.pnCorpo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCorpo.Location = new System.Drawing.Point(0, 94);
            this.pnCorpo.Name = "pnCorpo";
            this.pnCorpo.Size = new System.Drawing.Size(1160, 540);
            this.pnCorpo.TabIndex = 4018;
            // 
            // pnDadosAdicionais
            // 
            this.pnDadosAdicionais.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDadosAdicionais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnDadosAdicionais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDadosAdicionais.Controls.Add(this.txtDadosAdicionais);
            this.pnDadosAdicionais.Controls.Add(this.panel4);
            this.pnDadosAdicionais.Location = new System.Drawing.Point(378, 351);
            this.pnDadosAdicionais.Name = "pnDadosAdicionais";
            this.pnDadosAdicionais.Size = new System.Drawing.Size(398, 95);
            this.pnDadosAdicionais.TabIndex = 4017;
            this.pnDadosAdicionais.Visible = false;
            // 
            // txtDadosAdicionais
            // 
            this.txtDadosAdicionais.Location = new System.Drawing.Point(3, 27);
            this.txtDadosAdicionais.MaxLength = 100;
            this.txtDadosAdicionais.Multiline = true;
            this.txtDadosAdicionais.Name = "txtDadosAdicionais";
            this.txtDadosAdicionais.Size = new System.Drawing.Size(388, 63);
            this.txtDadosAdicionais.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(396, 21);
            this.panel4.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(378, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 15);
            this.pictureBox3.TabIndex = 329;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(115, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(172, 13);
            this.label16.TabIndex = 328;
            this.label16.Text = "Dados Adicionais do CF-e";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.gridItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridItens.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridItens.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridItens.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDel,
            this.item,
            this.recordidDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.colQtde,
            this.unidadeDataGridViewTextBoxColumn,
            this.unidadenroDataGridViewTextBoxColumn,
            this.colUnitario,
            this.desconto_item,
            this.colTotal,
            this.controla_lote});
            this.gridItens.colunas_decimais = null;
            this.gridItens.colunas_numerico = null;
            this.gridItens.DataSource = this.bsItens;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItens.DefaultCellStyle = dataGridViewCellStyle15;
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItens.EnableHeadersVisualStyles = false;
            this.gridItens.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridItens.Location = new System.Drawing.Point(0, 52);
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridItens.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridItens.RowHeadersWidth = 23;
            this.gridItens.RowTemplate.Height = 30;
            this.gridItens.Size = new System.Drawing.Size(814, 488);
            this.gridItens.TabIndex = 4018;
            this.gridItens.texto_maiusculo = true;
            this.gridItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItens_CellClick);
            this.gridItens.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridItens_CellValidating);
            this.gridItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridItens_DataError);
            this.gridItens.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridItens_EditingControlShowing);
            this.gridItens.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridItens_Scroll);
            // 
            // ColDel
            // 
            this.ColDel.FillWeight = 19.56161F;
            this.ColDel.HeaderText = "";
            this.ColDel.Image = ((System.Drawing.Image)(resources.GetObject("ColDel.Image")));
            this.ColDel.Name = "ColDel";
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.FillWeight = 40F;
            this.item.HeaderText = "Item";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codigoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.codigoDataGridViewTextBoxColumn.FillWeight = 97.80807F;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 187.3096F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colQtde
            // 
            this.colQtde.DataPropertyName = "quantidade";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.colQtde.DefaultCellStyle = dataGridViewCellStyle19;
            this.colQtde.FillWeight = 97.80807F;
            this.colQtde.HeaderText = "Qtde";
            this.colQtde.Name = "colQtde";
            this.colQtde.ReadOnly = true;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.FillWeight = 61.31084F;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "Unid";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unidadenroDataGridViewTextBoxColumn
            // 
            this.unidadenroDataGridViewTextBoxColumn.DataPropertyName = "unidade_nro";
            this.unidadenroDataGridViewTextBoxColumn.HeaderText = "unidade_nro";
            this.unidadenroDataGridViewTextBoxColumn.Name = "unidadenroDataGridViewTextBoxColumn";
            this.unidadenroDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadenroDataGridViewTextBoxColumn.Visible = false;
            // 
            // colUnitario
            // 
            this.colUnitario.DataPropertyName = "unitario";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.colUnitario.DefaultCellStyle = dataGridViewCellStyle20;
            this.colUnitario.FillWeight = 97.80807F;
            this.colUnitario.HeaderText = "Unitário";
            this.colUnitario.Name = "colUnitario";
            // 
            // desconto_item
            // 
            this.desconto_item.DataPropertyName = "desconto_item";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.desconto_item.DefaultCellStyle = dataGridViewCellStyle21;
            this.desconto_item.FillWeight = 97.80807F;
            this.desconto_item.HeaderText = "Desc";
            this.desconto_item.Name = "desconto_item";
            this.desconto_item.ReadOnly = true;
            this.desconto_item.Visible = false;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle22;
            this.colTotal.FillWeight = 97.80807F;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // controla_lote
            // 
            this.controla_lote.DataPropertyName = "controla_lote";
            this.controla_lote.HeaderText = "controla_lote";
            this.controla_lote.Name = "controla_lote";
            this.controla_lote.Visible = false;
            // 
            // pnCodigo
            // 
            this.pnCodigo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCodigo.Controls.Add(this.btnAlteraTab);
            this.pnCodigo.Controls.Add(this.txt_codigo);
            this.pnCodigo.Controls.Add(this.txt_qtd);
            this.pnCodigo.Controls.Add(this.CB_tabela);
            this.pnCodigo.Controls.Add(this.label8);
            this.pnCodigo.Controls.Add(this.lbl_codigo);
            this.pnCodigo.Controls.Add(this.ckBalanca);
            this.pnCodigo.Controls.Add(this.lbl_qtd);
            this.pnCodigo.Controls.Add(this.btnLocProd);
            this.pnCodigo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCodigo.Location = new System.Drawing.Point(0, 0);
            this.pnCodigo.Name = "pnCodigo";
            this.pnCodigo.Size = new System.Drawing.Size(814, 52);
            this.pnCodigo.TabIndex = 4017;
            // 
            // pnCorpoFormas
            // 
            this.pnCorpoFormas.Controls.Add(this.pnFundoFormasPagto);
            this.pnCorpoFormas.Controls.Add(this.pnFundoValLancados);
            this.pnCorpoFormas.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCorpoFormas.Location = new System.Drawing.Point(814, 0);
            this.pnCorpoFormas.Name = "pnCorpoFormas";
            this.pnCorpoFormas.Size = new System.Drawing.Size(346, 540);
            this.pnCorpoFormas.TabIndex = 0;
            // 
            // Fn_19_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1337, 727);
            this.Controls.Add(this.painelDadosCliente);
            this.Controls.Add(this.pnCorpo);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.pnRight);
            this.Controls.Add(this.pnInferior);
            this.Name = "Fn_19_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.Fn_19_00_Activated);
            this.Load += new System.EventHandler(this.Fn_19_00_Load_1);
            this.Shown += new System.EventHandler(this.Fn_19_00_Shown);
            this.Resize += new System.EventHandler(this.Fn_19_00_Resize);
            this.Controls.SetChildIndex(this.pnInferior, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.pnCorpo, 0);
            this.Controls.SetChildIndex(this.painelDadosCliente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresaSenhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            this.pnFundoFormasPagto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormas)).EndInit();
            this.pnFundoValLancados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiro)).EndInit();
            this.pnPedido.ResumeLayout(false);
            this.pnPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAtalhos)).EndInit();
            this.pnInferior.ResumeLayout(false);
            this.pnInferior.PerformLayout();
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            this.pnVendedor.ResumeLayout(false);
            this.pnVendedor.PerformLayout();
            this.pnRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.painelDadosCliente.ResumeLayout(false);
            this.painelDadosCliente.PerformLayout();
            this.panelUserSenha.ResumeLayout(false);
            this.panelUserSenha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharGerente)).EndInit();
            this.pnDadosClienteTopo.ResumeLayout(false);
            this.pnDadosClienteTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.panel7.ResumeLayout(false);
            this.pnCorpo.ResumeLayout(false);
            this.pnCorpo.PerformLayout();
            this.pnDadosAdicionais.ResumeLayout(false);
            this.pnDadosAdicionais.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.pnCodigo.ResumeLayout(false);
            this.pnCodigo.PerformLayout();
            this.pnCorpoFormas.ResumeLayout(false);
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsItens.DataMember = "dtItens";
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.comboUsuario.DataSource = this.ds.Tables["dtEmpresaSenhas"];
            this.comboUsuario.DisplayMember = "usuario";
            this.comboUsuario.ValueMember = "record_id";
        }
    }
}
