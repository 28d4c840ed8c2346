/*
 * Loads one order's data from the database into DataTable fields and works out the totals shown on
 * the form. Each loader runs a query through comandos_sql.RetornaDataSet and either replaces its
 * field or clears and merges into a designer or typed table. Most loaders read dt_pedido.Rows[0],
 * so the order row must be loaded before they run. soma_totais sums the items in dt_pedido_item,
 * fills the payment grid from dt_caixa_movimento and then calls CalculaEspecifico for
 * company-specific reductions. carrega_caixa_movimento may defer to verifica_orc, which can
 * rebuild dt_caixa_movimento from a stored message instead of stored cash entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fa_10_10 : Meus_Controles.Form_pai2
    {
        #region Controles
        public DataSet ds;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn cartao;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataTable dsConta;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataTable dsPagtoImp;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label4;
        private Label label3;
        private Label label2;
        private Meus_Controles.BotaoGrad2 btn_pesquisar;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private Label label5;
        public Meus_Controles.TextBox_global txtClienteNome;
        private Label label6;
        private Meus_Controles.painel_com_bordas panel_vendedores;
        private Meus_Controles.BotaoGrad2 btn_comissao;
        private Label btn_maximiza_vendedor;
        private Label btn_minimiza_vendedor;
        private Meus_Controles.Grid3 grid_vendedores;
        private Label label7;
        private PictureBox pictureBox2;
        private Label label21;
        public Label lblFrete;
        private Label label12;
        public Label lblDesconto;
        private Label label14;
        public Label lblTotal;
        public Label lblValorTotal;
        private Label label17;
        private Label label18;
        public Label lblValorLancado;
        private Label label20;
        public Label lblValorDiferenca;
        private BindingSource pagamentos_bindingSource;
        private DateTimePicker data_emissao;
        private Label label8;
        private Meus_Controles.BotaoGrad2 btn_vizualizar;
        private Meus_Controles.painel_com_bordas painel_com_bordas2;
        private Label lbl_itens;
        private Label label10;
        private DateTimePicker data_entrega;
        private Label label9;
        private PictureBox pictureBox4;
        private Label label13;
        private Label lbl_bloqueio;
        private Label label16;
        private Label label19;
        private DateTimePicker data_ultima;
        private Label label22;
        private Label lbl_obs;
        private Label lbl_dados;
        private Meus_Controles.BotaoGrad2 btn_situacao;
        private Meus_Controles.BotaoGrad2 btn_fecha_pedido;
        public Meus_Controles.TextBox_global txt_cupom;
        public Meus_Controles.TextBox_global txt_nota;
        private BindingSource movimentoBindingSource;
        private dataset.dts1 dts1;
        private Label label11;
        private PictureBox pic_info;
        public Meus_Controles.BotaoGrad2 btn_trocar_caixa;
        public Meus_Controles.GroupBoxCustom group_caixas;
        private Panel panel2;
        public DateTimePicker date_caixa;
        private Label label15;
        private ImageList imageList1;
        private ToolTip toolTip1;
        public Label label_controles2;
        private Meus_Controles.BotaoGrad2 btn_desconto;
        /// <summary>
        /// Payment grid whose cells tipo, valor, lanca and auxiliar are read and written by
        /// soma_totais and verifica_orc.
        /// </summary>
        public Meus_Controles.Grid3 grid_pagamentos;
        private Panel panel_troco;
        private Panel panel12;
        private Label label24;
        private Meus_Controles.BotaoGrad2 btn_cupom;
        private TextBox txt_consumidor_endereco;
        private Meus_Controles.mascara_validar_campos txt_consumidor_cnpj_cpf;
        private TextBox txt_consumidor_nome;
        private Label label23;
        private Label label25;
        private Label label26;
        private Meus_Controles.painel_com_bordas panel_dados_consumidor;
        private Label label30;
        private PictureBox pictureBox3;
        private Panel panel_financeiro;
        private Label lbl_fecha_cupom;
        private Meus_Controles.BotaoGrad2 btn_consumidor_continuar;
        private Meus_Controles.BotaoGrad2 btnNaoEnvia;
        public Meus_Controles.TextBox_global txt_pedido;
        private CheckBox ckComissao;
        private DataGridViewImageColumn remover;
        private DataGridViewTextBoxColumn numero;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewTextBoxColumn comissao_porcento;
        private DataGridViewTextBoxColumn comissao_valor;
        private Meus_Controles.BotaoGrad2 btn_imprimir;
        private CheckBox ck_imprimir;
        public dataset.dts4 dts4;
        public dataset.dts3 dts3;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn coluna_descricao;
        private DataGridViewButtonColumn valor;
        private DataGridViewTextBoxColumn saldo_;
        private DataGridViewTextBoxColumn auxiliar;
        private DataGridViewCheckBoxColumn lanca;
        private DataGridViewTextBoxColumn nome_conta;
        private DataGridViewTextBoxColumn cartao_;
        private DataGridViewImageColumn remover_pagto;
        public Meus_Controles.TextBox_Monetario txt_dinheiro;
        public Label lbl_troco;
        public dataset.dts2 dts2;
        private Label lbl_orc;
        /// <summary>
        /// Filled by CarregaEmpresaSenhas with the company's tipo_usuario 2 accounts, without
        /// password columns.
        /// </summary>
        private DataTable dtEmpresaSenhas;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private Panel painelDadosCliente;
        private TextBox txtMotivoBloqueio;
        private Label label29;
        private CheckBox ckBloqueio;
        private Meus_Controles.Button_2 btnLiberar;
        private Meus_Controles.Button_2 btnSalvar;
        private Meus_Controles.TextBox_Monetario txtLimite_credito;
        private Label label28;
        private ComboBox cbPlano;
        private Label label27;
        private Panel panel1;
        private Label label31;
        private Panel panelUserSenha;
        private PictureBox btnFecharGerente;
        private Meus_Controles.Button_2 btnOk;
        private Meus_Controles.TextBox_global txtSenha;
        private ComboBox comboUsuario;
        private Label label32;
        private Label label33;
        private PictureBox btnFechar;
        /// <summary>
        /// Filled by MontaPlanos with one row per plan that has conditions: planos, parcelas (the
        /// day list) and record_id.
        /// </summary>
        private DataTable dsPlanos;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variáveis
        public static Fa_10_10 fa_10_10;
        /// <summary>
        /// Set by the order-number constructor; the parameterless constructor leaves it unset.
        /// </summary>
        Mestre.classes.custom_settings config;

        /// <summary>
        /// Read once when the form is created, so a later change to the setting does not affect
        /// this instance; CarregaEmpresaSenhas uses this field and the other loaders use
        /// Empresa_id, which reads the same setting.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Most methods declare a local named Consulta, which hides this field inside them.
        /// </summary>
        private Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();

        private int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
      
        private int pedido_atual = 0;
        private int nota = 0;
        private int cupom = 0;
        private int modelo_nota = 0;
        /// <summary>
        /// Order number passed to the second constructor.
        /// </summary>
        private int numero_pedido = 0;

        private bool comissao_normal = true;
        private bool ACBR = false;
        private bool ImprimiuCupom = false;
        private bool imprimiuACBR = false;
        private bool imprimiu = false;
        private bool possuizero = false;
        private bool chamada_pedido = false; // ver se salvou pedido ou apenas mostrou pedido lançado
 
        /// <summary>
        /// Gross value of every item, trade-ins included, each line rounded to two places;
        /// CalculaEspecifico may reduce it for some companies.
        /// </summary>
        private decimal Valor_pedido = 0;
        private decimal valor_desconto = 0;
        private decimal valor_frete = 0;
        private decimal valor_produtos = 0;
        private decimal valor_impostos = 0;
        /// <summary>
        /// Sum of the lines whose tipo is 2; subtracted in the displayed total.
        /// </summary>
        private decimal valor_troca = 0;
        /// <summary>
        /// Sum of the lines whose tipo is not 2; the base of the displayed total.
        /// </summary>
        private decimal valor_venda = 0;
        private decimal valor_financeiro = 0;

        public string MensagemImpostoCupom = string.Empty;

        private long atualizouC = 0;
        private long atualizouT = 0;

        private bool imprimir_imp_nao_fiscal = false;


        private List<string> lista_auxiliar = new List<string>();

        public nota.Calculos_Nota Calcular_Impostos = new nota.Calculos_Nota();



        /// <summary>
        /// One row per enabled payment type, rebuilt by prepara_grid.
        /// </summary>
        public DataTable dsPagamento;
        /// <summary>
        /// Replaced by a fresh query result on each prepara_grid call.
        /// </summary>
        private DataTable TipoPagamentos;

        private DateTime data_caixa_ = new DateTime();
        public int Caixa_id = 0;

        public int local_x = 0;
        public int local_y = 0;
        public int cliente_id = 0;
        public int ordem_producao = 0;
        public double valor_caixa = 0;
        public string texto_controle = "";
        public string nome_caixa = "";
        public string lista_vendedores = "";
        public bool Bloqueio = true;
        public bool liberar = false;

        DataTable dt_vendedores = new DataTable();
        public DataTable dt_lista_vendedores = new DataTable();
        DataTable dt_gerentes = new DataTable();
        public DataTable dt_parametros = new DataTable();
        /// <summary>
        /// Order header; every loader that builds a query from the order reads Rows[0], so an empty
        /// table makes them throw IndexOutOfRangeException.
        /// </summary>
        public DataTable dt_pedido = new DataTable();
        /// <summary>
        /// Order lines with unitario, quantidade, tipo, desconto, frete and cfo, read by
        /// soma_totais and CalculaEspecifico.
        /// </summary>
        public DataTable dt_pedido_item = new DataTable();
        DataTable dt_comissoes = new DataTable();
        DataTable dt_conta_padrao = new DataTable();
        DataTable dt_caixas_abertos_hoje = new DataTable();
        DataTable dt_caixas = new DataTable();
        /// <summary>
        /// Cash entries of the order, either read from caixa_movimento or built by verifica_orc
        /// from a message record.
        /// </summary>
        public DataTable dt_caixa_movimento = new DataTable();
        DataTable dt_dados_cliente = new DataTable();
        DataTable dtNcm = new DataTable();
        DataTable TableNCMS = new DataTable();
        DataTable dtRegras = new DataTable();
        DataTable dtContaCLiente = new DataTable();
        DataTable dtContaEstoque = new DataTable();
        DataTable dtCalculaValorDeCadaProduto = new DataTable();



        #endregion

        #region Construtores

        public Fa_10_10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form for an existing order: stores the number, flags the call as order-driven
        /// and creates the settings object keyed by the form's Name, which is read after
        /// InitializeComponent has run.
        /// </summary>
        public Fa_10_10(int pedido_)
        {
            InitializeComponent();
            #region Configurações
            numero_pedido = pedido_;
            chamada_pedido = true;
            config = new Mestre.classes.custom_settings(this.Name);
            #endregion
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Carrega os Gerente que podem autorizar a operação
        /// </summary>
        private void CarregaEmpresaSenhas()
        {
            // Clearing first keeps repeated calls from piling up rows; Merge with
            // MissingSchemaAction.Add adds any column the query returns that the table lacks.
            dtEmpresaSenhas.Rows.Clear();
            dtEmpresaSenhas.Merge(Consulta_SQL.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa + " AND tipo_usuario = 2").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// prepara o grid de formas de pagamento
        /// </summary>
        private void prepara_grid()
        {
            #region Prepara Grid
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // Clears the grid's source so types from an earlier call do not remain.
            dsPagamento.Clear();
            TipoPagamentos.Rows.Clear();

            // When the CPF/CNPJ box holds exactly "99999", only items 1 to 3 are offered; any
            // other text, empty included, gets the longer list.
            if (txtCgcCic.Text != "99999")
            {
                TipoPagamentos = Consulta.RetornaDataSet(" SELECT e.*, t.descricao  " +
                                                                                                                            " FROM empresa_pagamentos e, " +
                                                                                                                            " tabelasitens t " +
                                                                                                                            " WHERE e.item = t.item  " +
                                                                                                                            " AND t.tabela_id = 25  " +
                                                                                                                            " AND e.empresa_id = " + Empresa_id + " AND e.opcao = 'true' AND e.item in (1,2,3,4,5,6,8,19,28,29, 30,31,32) ORDER BY e.item")
                                                                                                                            .Tables[0];
            }
            else
            {
                TipoPagamentos = Consulta.RetornaDataSet(" SELECT e.*, t.descricao  " +
                                                                                                                           " FROM empresa_pagamentos e, " +
                                                                                                                           " tabelasitens t " +
                                                                                                                           " WHERE e.item = t.item  " +
                                                                                                                           " AND t.tabela_id = 25  " +
                                                                                                                           " AND e.empresa_id = " + Empresa_id + " AND e.opcao = 'true' AND e.item in (1,2,3) ORDER BY e.item")
                                                                                                                            .Tables[0];
            }

            // Each enabled type becomes a grid row with zero valor and saldo and lanca false, so
            // nothing is marked as paid at the start.
            for (int x = 0; x < TipoPagamentos.Rows.Count; x++)
            {
                DataRow dr = dsPagamento.NewRow();
                // The unboxing cast needs the item column to come back as Int32; any other numeric
                // type throws InvalidCastException.
                dr["tipo"] = (int)TipoPagamentos.Rows[x]["item"];
                dr["descricao"] = TipoPagamentos.Rows[x]["descricao"];
                dr["valor"] = 0;
                dr["saldo"] = 0;
                dr["lanca"] = false;
                dsPagamento.Rows.Add(dr);
            }
            #endregion
        }



        /// <summary>
        /// Carrega os gerentes desta empresa
        /// </summary>
        private void carrega_usuarios_gerente()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            DataTable gerentes = Consulta.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa_id + " AND tipo_usuario = 2").Tables[0];
        }

        /// <summary>
        /// Carregar os vendedores desta empresa
        /// </summary>
        private void carrega_vendedores()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // Joins the company's tipo_cadastro 4 records with diversos to get each one's name and
            // document; replaces the table rather than merging.
            dt_vendedores = Consulta.RetornaDataSet(
                        "SELECT d.nome,d.cgc_cic,ec.* " +
                        "FROM diversos d, empresa_clientes ec " +
                        " WHERE ec.empresa_id =" + Empresa_id + " AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id").Tables[0];
        }

        /// <summary>
        /// Carrega paramentors especificos  da empresa para usar na Empresa
        /// </summary>
        private void carrega_parametros()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // Replaces dt_parametros with only the listed parameter items for this company.
            dt_parametros = Consulta.RetornaDataSet(
               "SELECT *  FROM empresa_parametro" +
               " WHERE empresa_id=" + Empresa_id + " AND item in(9, 11, 25, 26, 32, 36, 37, 38, 67,22,68 ,40)").Tables[0];
        }

        /// <summary>
        /// Carrega Itens do pedido que será visto na tela
        /// </summary>
        private void carrega_itens()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // Inner join with estoque: a line whose estoque_id has no stock row is left out; only
            // lines with uso = 1 are read, in item order.
            dt_pedido_item = Consulta.RetornaDataSet("SELECT p.*,e.icmsv,e.aliquota FROM pedido_item p,estoque e WHERE p.empresa_id= " + Empresa_id + " AND p.uso=1 AND p.pedido= " + dt_pedido.Rows[0]["pedido"] + " AND p.estoque_id = e.record_id ORDER BY item ").Tables[0];
        }

        /// <summary>
        /// Carregar os movimentos da tabela caixa_movimento dos pedidos existentes na tela.
        /// </summary>
        private void carrega_caixa_movimento()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // The cast needs caixa to be a non-null boolean; DBNull throws InvalidCastException.
            if ((bool)dt_pedido.Rows[0]["caixa"])
            {
                dt_caixa_movimento = Consulta.RetornaDataSet(" SELECT * FROM caixa_movimento " +
                                                             " WHERE empresa_id =" + Empresa_id + " AND pedido=" + dt_pedido.Rows[0]["pedido"] + " AND uso = 1").Tables[0];

            }
            else
            {
                // For an order not yet at the till, verifica_orc may already have built
                // dt_caixa_movimento from a message; the stored entries are read only when it
                // returns false.
                bool verifica_orc_ = verifica_orc();
                if (!verifica_orc_)
                {
                    dt_caixa_movimento = Consulta.RetornaDataSet(" SELECT * FROM caixa_movimento " +
                                                                 " WHERE empresa_id =" + Empresa_id + " AND pedido=" + dt_pedido.Rows[0]["pedido"] + " AND uso = 1").Tables[0];
                }
            }
        }



        /// <summary>
        /// Carrega os dados do cliente do pedido.
        /// </summary>
        private void carrega_dados_cliente()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // The LEFT JOIN keeps a client with no orders, giving one row with a null
            // ultima_compra; MAX with GROUP BY returns the latest emission among the client's uso
            // = 1 orders. No empresa_clientes row gives an empty table.
            dt_dados_cliente = Consulta.RetornaDataSet(
                " SELECT max(p.emissao) AS ultima_compra, ec.bloqueio,ec.motivo_bloqueio, ec.observacao, ec.cliente_id " +
            " FROM empresa_clientes ec " +
            " LEFT JOIN pedido p ON p.empresa_id = ec.empresa_id AND p.cliente_id = ec.cliente_id AND p.uso = 1" +
                                                                    " WHERE ec.empresa_id = " + Empresa_id + " AND ec.cliente_id = " + dt_pedido.Rows[0]["cliente_id"] +
                                        " GROUP BY  ec.bloqueio,ec.motivo_bloqueio, ec.observacao, ec.cliente_id").Tables[0];
        }

        /// <summary>
        /// Monta a lista de planos a partir do banco de dados
        /// </summary>
        private void MontaPlanos()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // The typed tables are cleared and merged, not replaced, so the typed DataSet keeps
            // the same table objects.
            dts4.planos_condicoes.Clear();
            dts4.planos_condicoes.Merge(Consulta.RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa_id).Tables[0]);
            dts4.planos_pagamento.Clear();

            dts4.planos_pagamento.Merge(Consulta.RetornaDataSet("SELECT record_id, empresa_id, plano, CAST(juro AS double precision) AS juro, " +
                                                                                                                   " CAST(desconto AS double precision) AS desconto, web " +
                                                                                                                       " FROM planos_pagamento WHERE empresa_id = " + Empresa_id + " ORDER BY plano").Tables[0]);

            string dias = string.Empty;
            Int16 plano = 0;
            // For each plan, joins the dias of its conditions with "/"; conditions 30, 60 and 90
            // give "/30/60/90", and Substring(1) stores "30/60/90".
            for (int x = 0; x < dts4.planos_pagamento.Rows.Count; x++)
            {
                dias = string.Empty;
                for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
                {
                    // Ids are compared as trimmed strings, so the two columns need not share a
                    // type.
                    if ((dts4.planos_pagamento.Rows[x]["record_id"].ToString().Trim()) == (dts4.planos_condicoes.Rows[i]["plano_id"].ToString().Trim()))
                    {
                        dias = dias + "/" + dts4.planos_condicoes.Rows[i]["dias"];
                        // Keeps the plano of the last matching condition; the cast needs a
                        // smallint column, or InvalidCastException is thrown.
                        plano = (Int16)dts4.planos_condicoes.Rows[i]["plano"];
                    }
                }
                // A plan with no conditions leaves dias empty and gets no row.
                if (!(string.IsNullOrEmpty(dias)))
                {
                    DataRow dr = dsPlanos.NewRow();
                    dr["planos"] = plano;
                    dr["parcelas"] = dias.Substring(1);
                    dr["record_id"] = dts4.planos_pagamento.Rows[x]["record_id"];
                    dsPlanos.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Soma o valor total do pedido
        /// </summary>
        public void soma_totais()
        {
            // Resets the accumulators so repeated calls recompute from scratch rather than adding
            // to the previous result.
            Valor_pedido = 0;
            valor_desconto = 0;
            valor_frete = 0;
            valor_troca = 0;
            valor_venda = 0;
            for (int x = 0; x < dt_pedido_item.Rows.Count; x++)
            {
                // Each line is rounded to two places with banker's rounding before summing: 2.125
                // becomes 2.12 and 3.335 becomes 3.34, since the midpoint goes to the even last
                // digit.
                Valor_pedido = Valor_pedido + Math.Round((Convert.ToDecimal(dt_pedido_item.Rows[x]["unitario"]) * Convert.ToDecimal(dt_pedido_item.Rows[x]["quantidade"])), 2, MidpointRounding.ToEven);
                // Discount, freight and sale value count only lines whose tipo is not 2; those
                // lines go to valor_troca instead.
                if (Convert.ToInt32(dt_pedido_item.Rows[x]["tipo"]) != 2)
                {
                    valor_desconto = valor_desconto + Convert.ToDecimal(dt_pedido_item.Rows[x]["desconto"]);
                }

                if (Convert.ToInt32(dt_pedido_item.Rows[x]["tipo"]) != 2)
                {
                    valor_frete = valor_frete + Convert.ToDecimal(dt_pedido_item.Rows[x]["frete"]);
                }
                if (Convert.ToInt32(dt_pedido_item.Rows[x]["tipo"]) != 2)
                {
                    valor_venda += Math.Round((Convert.ToDecimal(dt_pedido_item.Rows[x]["unitario"]) * Convert.ToDecimal(dt_pedido_item.Rows[x]["quantidade"])), 2, MidpointRounding.ToEven);
                }
                if (Convert.ToInt32(dt_pedido_item.Rows[x]["tipo"]) == 2)
                {
                    valor_troca = valor_troca + Math.Round((Convert.ToDecimal(dt_pedido_item.Rows[x]["unitario"]) * Convert.ToDecimal(dt_pedido_item.Rows[x]["quantidade"])), 2, MidpointRounding.ToEven);
                }
            }

            // Each payment row shows the sum of the cash entries of its tipo; with no entries at
            // all, every row is set to zero.
            for (int x = 0; x < grid_pagamentos.Rows.Count; x++)
            {
                if (dt_caixa_movimento.Rows.Count > 0)
                {
                    try
                    {
                        // The first entry's convenio_id, when not null, is taken as ordem_producao.
                        // Any error in this block, such as a non-numeric value, is swallowed and
                        // that grid row keeps its old value.
                        if (dt_caixa_movimento.Rows.Count > 0 && dt_caixa_movimento.Rows[0]["convenio_id"] != DBNull.Value) ordem_producao = Convert.ToInt32(dt_caixa_movimento.Rows[0]["convenio_id"]);
                        // Select builds the filter from the cell's value, so a row with tipo 3
                        // sums every entry with tipo = 3; none matching gives zero.
                        DataRow[] valores = dt_caixa_movimento.Select("tipo=" + grid_pagamentos.Rows[x].Cells["tipo"].Value);
                        decimal valor_e = 0;
                        for (int i = 0; i < (valores.Count()); i++)
                        {
                            valor_e = valor_e + Convert.ToDecimal(valores[i]["valor"].ToString());
                        }
                        grid_pagamentos.Rows[x].Cells["valor"].Value = valor_e;
                    }
                    catch
                    { }
                }
                else grid_pagamentos.Rows[x].Cells["valor"].Value = 0;
            }

            // Runs after the grid is filled, so a change it makes to the first cash entry reaches
            // the grid only on a later soma_totais call.
            CalculaEspecifico();

            // Shows Valor_pedido after CalculaEspecifico, so the reduced figure for the listed
            // companies.
            lblValorTotal.Text = Valor_pedido.ToString("n2");
            lblFrete.Text = valor_frete.ToString("n2");
            lblDesconto.Text = valor_desconto.ToString("n2");
            // Displayed total is sale plus freight minus discount minus trade-ins: 100 + 10 − 5 −
            // 20 gives 85.00.
            lblTotal.Text = ((valor_venda + valor_frete) - valor_desconto - valor_troca).ToString("n2");
        }

        /// <summary>
        /// For three company ids, subtracts the value of lines with certain CFOP codes from
        /// Valor_pedido; any other id leaves it unchanged.
        /// </summary>
        public void CalculaEspecifico()
        {
            // Running value of the lines whose CFOP is in the company's list.
            decimal remessa_conserto_ = 0;
            switch (Empresa_id)
            {
                case 499:
                    // The cfo value is compared as an exact string, so spaces or another format
                    // would not match.
                    List<string> cfops = new List<string>() { "5910", "5911", "6910", "6911" };
                    for (int i = 0; i < dt_pedido_item.Rows.Count; i++)
                    {
                        if (cfops.Contains(dt_pedido_item.Rows[i]["cfo"].ToString()))
                        {
                            // Rounded per line like soma_totais: quantity 2 at 10.005 adds 20.01.
                            remessa_conserto_ = remessa_conserto_ + Math.Round((Convert.ToDecimal(dt_pedido_item.Rows[i]["quantidade"]) * Convert.ToDecimal(dt_pedido_item.Rows[i]["unitario"])), 2, MidpointRounding.ToEven);
                        }
                    }
                    Valor_pedido = Valor_pedido - remessa_conserto_;
                    lblValorTotal.Text = Valor_pedido.ToString("n2");
                    // For an order not yet at the till, the first cash entry, when there is one,
                    // is overwritten with the reduced total.
                    if (!(bool)dt_pedido.Rows[0]["caixa"] && dt_caixa_movimento.Rows.Count > 0)
                        dt_caixa_movimento.Rows[0]["valor"] = Valor_pedido;
                    break;

                // Same subtraction with this company's own CFOP list.
                case 1364:
                    List<string> cfops2 = new List<string>() { "5902", "6902" };
                    for (int i = 0; i < dt_pedido_item.Rows.Count; i++)
                    {
                        if (cfops2.Contains(dt_pedido_item.Rows[i]["cfo"].ToString()))
                        {
                            remessa_conserto_ = remessa_conserto_ + Math.Round((Convert.ToDecimal(dt_pedido_item.Rows[i]["quantidade"]) * Convert.ToDecimal(dt_pedido_item.Rows[i]["unitario"])), 2, MidpointRounding.ToEven);
                        }
                    }
                    Valor_pedido = Valor_pedido - remessa_conserto_;
                    lblValorTotal.Text = Valor_pedido.ToString("n2");
                    // Same rewrite of the first cash entry as in the first case.
                    if (!(bool)dt_pedido.Rows[0]["caixa"] && dt_caixa_movimento.Rows.Count > 0)
                        dt_caixa_movimento.Rows[0]["valor"] = Valor_pedido;
                    break;

                // Same subtraction with this company's own CFOP list.
                case 90998:
                    List<string> cfops3 = new List<string>() { "5924", "6924" };
                    for (int i = 0; i < dt_pedido_item.Rows.Count; i++)
                    {
                        if (cfops3.Contains(dt_pedido_item.Rows[i]["cfo"].ToString()))
                        {
                            remessa_conserto_ = remessa_conserto_ + Math.Round((Convert.ToDecimal(dt_pedido_item.Rows[i]["quantidade"]) * Convert.ToDecimal(dt_pedido_item.Rows[i]["unitario"])), 2, MidpointRounding.ToEven);
                        }
                    }
                    Valor_pedido = Valor_pedido - remessa_conserto_;
                    lblValorTotal.Text = Valor_pedido.ToString("n2");
                    if (!(bool)dt_pedido.Rows[0]["caixa"] && dt_caixa_movimento.Rows.Count > 0)
                        dt_caixa_movimento.Rows[0]["valor"] = Valor_pedido;
                    break;

            }

        }

        /// <summary>
        /// Carregar todos as comissoes do pedido
        /// </summary>
        public void Carrega_comissoes()
        {
            // Clear empties the table object held until now, which any binding to it sees, before
            // the field points to the new query result.
            dt_comissoes.Clear();
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            dt_comissoes = Consulta.RetornaDataSet("SELECT * FROM comissao WHERE empresa_id = " + Empresa_id + " AND pedido=" + dt_pedido.Rows[0]["pedido"] + " ORDER BY vendedor " ).Tables[0];
           
        }

        /// <summary>
        /// Carrega o registro de la mensagem do pedido
        /// </summary>
        private void carrega_mensagem()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // Clears and merges so dts3.mensagens stays the same typed table; only the order's
            // tipo '7' messages are read.
            dts3.mensagens.Clear();
            DataTable table = Consulta.RetornaDataSet("SELECT *  FROM mensagens" +
                                                      " WHERE empresa_id =" + Empresa_id + " AND numero = " + dt_pedido.Rows[0]["pedido"] + " AND tipo = '7'").Tables[0];
            dts3.mensagens.Merge(table);
        }

        /// <summary>
        /// Gera contas a partir da tabela mensagem
        /// </summary>
        /// <returns></returns>
        private bool verifica_orc()
        {
            // Returns true only when the order has a tipo '25' message and the company has a
            // matching contatitulos row; only then does it replace dt_caixa_movimento and mark the
            // grid.
            bool retorno = false;
            Mestre.classes.comandos_sql Consa = new Mestre.classes.comandos_sql();
            DataTable dt_auxiliar_pagamento = Consa.RetornaDataSet("SELECT conta  FROM contatitulos " +
                                                                   " WHERE empresa =" + Empresa_id + " AND tipo = 2 " + //tipo de conta de cliente
                                                                   " AND titulos = 5").Tables[0]; // funcionalidade de metodo de pagamento
            DataTable pagto = Consa.RetornaDataSet("SELECT *  FROM mensagens" +
                         " WHERE empresa_id =" + Empresa_id +
                         " AND numero = " + dt_pedido.Rows[0]["pedido"] + " AND tipo = '25'").Tables[0];

            DataTable mem = new DataTable();

            // Works on a copy of the message rows; only the first row's descricao is used.
            mem.Merge(pagto);

            if (mem.Rows.Count > 0 && dt_auxiliar_pagamento.Rows.Count > 0)
            {
                //PREPARA OS MOVIMENTOS DO CAIXA
                dt_caixa_movimento = Consa.RetornaDataSet("SELECT * FROM caixa_movimento  WHERE empresa_id =-9999" +
                                                                "" + " AND pedido=-10 AND uso = 1").Tables[0];


                // Entries are separated by '&' and fields by '|': parcela, due date, value, tipo.
                // Two entries with values 50 and 25.50 give two rows, each with parcelas 2.
                string[] tt = mem.Rows[0]["descricao"].ToString().Trim().Split('&');
                decimal elementocaixa_ = 0;
                int tipo_ = 0;
                for (int y = 0; y < tt.Count(); y++)
                {
                    // An entry with fewer than four fields throws IndexOutOfRangeException; an
                    // empty descricao is one empty entry and fails here.
                    string[] ele = tt[y].ToString().Split('|');
                    elementocaixa_ += Convert.ToDecimal(ele[2].ToString());
                    DataRow dr = dt_caixa_movimento.NewRow();
                    string data = ele[1].ToString().Replace("00:00:00", "");
                    // The date and value are parsed with the current culture, after removing the
                    // "00:00:00" time part.
                    dr["vencimento"] = Convert.ToDateTime(data);
                    dr["parcela"] = ele[0].ToString();
                    // Math.Round on a decimal uses banker's rounding by default, so 10.125 is
                    // stored as 10.12.
                    dr["valor"] = Math.Round(decimal.Parse(ele[2].ToString()), 2);
                    dr["tipo"] = ele[3];
                    dr["parcelas"] = tt.Count();
                    dr["pedido"] = dt_pedido.Rows[0]["pedido"];
                    dr["nota"] = 0;
                    dr["historico"] = 1;
                    dr["cupom"] = 0;
                    // The entry is tied to no till (caixa_id −1), no invoice and no coupon.
                    dr["caixa_id"] = -1;
                    dr["modelo_nota"] = 0;
                    dr["auxiliar"] = dt_auxiliar_pagamento.Rows[0]["conta"];
                    dt_caixa_movimento.Rows.Add(dr);
                    // After the loop this holds the last entry's tipo, so only that payment type
                    // is marked below.
                    tipo_ = int.Parse(ele[3].ToString());
                }
                //marca no grid de pagamentos
                for (int i = 0; i < grid_pagamentos.Rows.Count; i++)
                {
                    // The unboxing cast needs the cell to hold an Int32; another type throws
                    // InvalidCastException.
                    if ((int)grid_pagamentos.Rows[i].Cells["tipo"].Value == tipo_)
                    {
                        grid_pagamentos.Rows[i].Cells["lanca"].Value = true;
                        grid_pagamentos.Rows[i].Cells["auxiliar"].Value = dt_auxiliar_pagamento.Rows[0]["conta"];
                       
                    }
                }
                // BeginInvoke queues the change on the label's UI thread and returns at once; it
                // throws InvalidOperationException if the label's handle has not been created.
                lbl_orc.BeginInvoke(new MethodInvoker(delegate ()
                {
                    lbl_orc.Visible = true;
                }));
                retorno = true;
            }
            return retorno;

        }
        #endregion
    }
}
