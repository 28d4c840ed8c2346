/*
 * Holds the state of a sales order form and the routines that fill and reset it. carregaParametros
 * loads company parameters and the default client into ClientePadrao. CarregaVendedores fills
 * Vendedores, and carrega_clientes fills dtClientes; both bind the results to their combo boxes.
 * CarregaDados then resets every control to a blank order, so it needs ClientePadrao to hold a row
 * and Vendedores to be loaded first. totalpedido and tipo_descontototalpedido turn the rows of
 * dts4.pedido_item into the total labels. alteraPrecoVenda re-prices the grid from the client's
 * price table and converts foreign currency with the rates in moedas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using System.IO.Ports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre;
using Mestre.Properties;
using padrao;
using Mestre.classes;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        

        #region "inicio do controle de variáveis"
        
        bool gera_log = false;

        bool abrir = true;

        bool QuantidadeHabilitado = false;
        bool UnitarioHabilitado = false;

        bool Vquantidade = false;
        
        bool pesquisaNota = false;

        bool chamadaSeta = false;

        bool pesquisando_pedido = false;

        bool pedidoOriginalUnico = true;

        bool Verificou_nota = true;

        public bool bloquear = false;



        double comissao_vendedor = 0;

        double desconto_vendedor = 0;
        
        double valorAtual = 0;
        double QuantidadeAtual = 0;
        double ValorCusto = 0;
        double ComissaoAtual = 0;

        
        public double valor_unitário = 0;

        public int casas_decimais_total = 2;

        string impressao = "";

        /// <summary>
        /// Filled from parameter item 82 by carregaParametros. A value of 1 shows the desconto
        /// control and disables panelDesconto; any other value does the opposite.
        /// </summary>
        public int tipo_desconto = 0;
        
        public string campo_ordenacao = "";
        double desconto_vendedor1 = 0;
        public double ComissaoPadrao = 0;
        public double TotalOrcamento = 0;
        public double PesoTotal = 0;
        public double quantidadeTotal = 0;
        public double plano_pagamento_id = 0;
        public bool TemComissao = false;
        public bool PedidoComCupom = false;
        public bool pedido_uso = false;
        public bool chamada_nota = false;
        public bool PEDIDO = false;
        public bool NOTA = false;
        public bool CUPOM = false;
        public bool OS = false;
        public bool OP = false;
        public bool duas_vias = false;
        public bool Verificou_estoque = false;
        public bool PainelCpfCnpj = false;
        public bool EnviaCPF = false;
        public bool Orcamento = false;
        public bool CanceladoCupom = false;
        public bool agrupamento = false;
        public bool chamada_cupom = false;
        public bool devolucao = false;
        public bool possiu_menu_financeiro = false;
        public bool chamando_codigo_barra = false;
        /// <summary>
        /// Price table used by alteraPrecoVenda to filter estoque_venda.tabela. CarregaDados loads
        /// it from the default client and raises zero or negative values to 1.
        /// </summary>
        public short TabelaCliente = 0;
        public short NumeroIndice = 0;
        public int Cliente_id = 0;
        public int NVendedor = 0;
        public int Empresa_id = 0;
        public int NotaNumero = 0;
        public int PedidoNumero = 0;
        public int modelo_nota = 0;
        public int osNumero = 0;
        public int CfoNumero = 0;
        public int CupomNumero = 0;
        public int Pedido_Atual = 0;
        public int nota_atual = 0;

        public int casas_decimais_qtd = 2;

        /// <summary>
        /// Stays at 2 unless parameter item 93 holds a value of zero or more. The -1 that
        /// carregaParametros inserts for a missing item therefore keeps this default.
        /// </summary>
        public int casas_decimais_valor = 2;

        
        public string lista_produtos_pedido_ = "";
        public string CfoCliente = "";
        public string Mensagem_Padrao_Rodape = "";
        public string CNPJCUPOM = "";
        public string Mensagem_ = "";
        public string Cnpj_cpf = "";

        long up_estoque = 0;

        public bool unitario_readonly = false;

        public bool controla_lote = false;

        /// <summary>
        /// Vendor rows (tipo_cadastro 4) loaded by CarregaVendedores. CarregaDados checks the
        /// user's configured vendor number against their "numero" column.
        /// </summary>
        DataTable Vendedores = new DataTable();

        public DataTable tabelas_preco = new DataTable();

        public DataTable dtClientes = new DataTable();

        public DataTable DTcentro_custo_m = new DataTable();
        DataTable Pedido_ = new DataTable();
        DataTable dt_comissao = new DataTable();
        DataTable Pedido_Item_ = new DataTable();
        DataTable Caixa_Movimento = new DataTable();
        public DataTable ImpressoraFiscal = new DataTable();
        /// <summary>
        /// Filled by carregaParametros for the client id in parameter item 11. CarregaDados reads
        /// Rows[0] without a check, so it must hold at least one row by then.
        /// </summary>
        DataTable ClientePadrao = new DataTable();
        DataTable dtTodosVendedores = new DataTable();
        public DataTable ClienteNotaPaulista = new DataTable();
        public DataTable dtNotasCoprasRef = new DataTable();
        public DataTable dtNfRefPesqProd = new DataTable();
        public DataTable Notas_estrutura = new DataTable();

        public DataTable dtTransportadora = new DataTable();

        public DataTable dtEstoque = new DataTable();
        public List<string> notas_ref_compra = new List<string>();

        DataTable dtPedidoExistente = new DataTable();

        public bool agrupa = false;

        public DataTable dtEstrutura = new DataTable();

        public List<String> lista_auxiliar = new List<string>();

        public DataTable dtCalculaValorDeCadaProduto = new DataTable();

        comandos_sql sql_ = new comandos_sql();

        comandos_sql sql_estoque = new comandos_sql();

        sql_padrao1 sql_padrao_ = new sql_padrao1();

        comandos_sql sql_ref = new comandos_sql();

        log_empresa log_ = new log_empresa();

        public nota.Calculos_Nota Calcular_Impostos = new nota.Calculos_Nota();

        public DataTable dtRegras = new DataTable();

        public DataTable dtPedidosAgrupados = new DataTable();

        public impressoras_nao_fiscais Impressoras_nao_fiscais = new impressoras_nao_fiscais();

        public int pedidoExterno = 0;
        public int pega_tipo = 0;
        public int pega_item = 0;

        List<string> strConsultas = new List<string>();
        private bool liberou_desconto = false;
        public int op_ind_agrupamento = 0;
        public List<int> ops_agrupamentos = new List<int>();
        #endregion"fim do controle de variáveis"

        
        /// <summary>
        /// Read from the application settings when the form is built. carregaParametros uses it as
        /// the empresa_id of the parameter rows it inserts, while every query here filters by
        /// Empresa_id instead.
        /// </summary>
        int Empresa = (int)Settings.Default["SettingEmpresa"];
        string nome_usuario = "";

        public string ge = " ";
        public bool tipo_devolucao = false;
        public string pega_numero_pedido = "";
        string item_produto = "";
        string codigo_produto = "";
        string descricao_produto = "";
        string numero_pedido = "";
        public int tipo_desconto_aplicado = 1;
        public bool tipo_desconto_ativo = false;
        public double TetoDescontoEmpresa = 999;
        public double TetoDescontoProduto = 999;
        public comandos_sql ConsultaSQL = new comandos_sql();

        private IContainer components = null;
                
        public Ge_23_23()
        {
            InitializeComponent();
            ge_23_00 = this;
           

            // The table starts with no schema, so its columns are defined once here. CarregaDados
            // later clears only its rows and keeps these columns.
            dtNfRefPesqProd.Columns.Add("codigo", typeof(string));
            dtNfRefPesqProd.Columns.Add("quantidade", typeof(double));
            dtNfRefPesqProd.Columns.Add("nota", typeof(int));
            dtNfRefPesqProd.Columns.Add("record_id", typeof(Int64));
            dtNfRefPesqProd.Columns.Add("item", typeof(Int32));
            dtNfRefPesqProd.Columns.Add("pedidos", typeof(string));
            dtPedidosAgrupados.Columns.Add("pedidos", typeof(string));
            gridLotes.ReadOnly = true;
            panelUserSenha.Size = new Size(214, 246);
            btnTrocar.Enabled = true;
            cbCambio.SelectedIndex = 0;
            // The client area is sized from the primary screen's working area minus fixed margins.
            // For example, a 1920x1040 working area gives a 1875x925 client size.
            int widthOver = Screen.PrimaryScreen.WorkingArea.Width;
            int heightOver = Screen.PrimaryScreen.WorkingArea.Height;
            this.ClientSize = new Size(widthOver - 45, heightOver - 115);
            this.Location = new Point(17, 0);
            int width = this.Size.Width;

            // Centers the tab control horizontally, using the outer width after resizing. For
            // example, a width of 1890 and a tab width of 1200 give (945 - 600) = 345.
            int position = Convert.ToInt32((width / 2) - (tabControlNota.Width / 2));
            tabControlNota.Location = new Point(position, tabControlNota.Location.Y);

            int position1 = Convert.ToInt32((width / 2) - (panel_botoes.Width / 2));
            panel_botoes.Location = new Point(position1, panel_botoes.Location.Y);

            // Centers the discount panel over the whole form, both across and down.
            pnDesconto.Left = (Width / 2) - (pnDesconto.Width / 2);
            pnDesconto.Top = (Height / 2) - (pnDesconto.Height / 2);
        }
        #region Pesquisar se form esta aberto
        public void verifica_form(string lcNomeForm)
        {
            // abrir is reset before each scan, so the result reflects only the current MDI
            // children. It ends false if any child of the main form has the given name, otherwise
            // true.
            abrir = true;
            for (int a = 0; a < Ge_00_00.mestre.MdiChildren.GetLength(0); a++)
            {

                if (Ge_00_00.mestre.MdiChildren[a].Name.ToString() == lcNomeForm)
                {

                    abrir = false;
                }
            }
        }

        #endregion
       
        //totalizador do pedido
        public void totalpedido()
        {
            // Commits pending edits in the binding source and the grid, so the loop reads the
            // values the user just typed.
            pedido_itemBindingSource.EndEdit();
            grid1.EndEdit();

            double valor = 0;
            double frete = 0;
            double desconto = 0;
            double qtde = 0;
            double total_produto = 0;
            double Valor = 0;
            double Servico = 0;
            double Devolucao = 0;
            double Peso = 0;

            for (int a = 0; a < dts4.pedido_item.Rows.Count; a++)
            {
                // Deleted rows throw when their current values are read, and detached rows are not
                // part of the order, so both are skipped.
                if (dts4.pedido_item.Rows[a].RowState.ToString() != "Deleted" && dts4.pedido_item.Rows[a].RowState != DataRowState.Detached)
                {
                    // These direct (Double) unboxing casts need quantidade and peso to hold
                    // non-null doubles; DBNull would throw InvalidCastException. Weight is
                    // quantity times unit weight, e.g. 3 x 2.5 = 7.5.
                    qtde += (Double)dts4.pedido_item.Rows[a]["quantidade"];
                    Peso += (Double)dts4.pedido_item.Rows[a]["quantidade"] * (Double)dts4.pedido_item.Rows[a]["peso"];
                    // Each line total is rounded to 2 places with banker's rounding before it is
                    // summed. For example, 2.125 becomes 2.12 while 2.375 becomes 2.38.
                    total_produto += Math.Round(Convert.ToDouble(dts4.pedido_item.Rows[a]["unitario"]) * Convert.ToDouble(dts4.pedido_item.Rows[a]["quantidade"]),2,MidpointRounding.ToEven);
                    // Freight is summed from every line except tipo 2 and tipo 12.
                    if (Convert.ToInt32(dts4.pedido_item.Rows[a]["tipo"]) != 2 && 
                        Convert.ToInt32(dts4.pedido_item.Rows[a]["tipo"]) != 12)
                    {
                        frete += Convert.ToDouble(dts4.pedido_item.Rows[a]["frete"]);
                    }

                    // Lines are sorted by tipo: 2 goes to Servico, 1 or 11 to Valor, and 12 to
                    // Devolucao, but only outside return mode. Any other tipo counts only in
                    // total_produto, the quantity, the weight and the freight.
                    if (Convert.ToInt32(dts4.pedido_item.Rows[a]["tipo"]) == 2)
                    {
                        Servico += Math.Round(Convert.ToDouble(dts4.pedido_item.Rows[a]["unitario"]) * Convert.ToDouble(dts4.pedido_item.Rows[a]["quantidade"]), 2,MidpointRounding.ToEven);
                    }
                    else if (Convert.ToInt32(dts4.pedido_item.Rows[a]["tipo"]) == 1 || Convert.ToInt32(dts4.pedido_item.Rows[a]["tipo"]) == 11)
                    {
                        Valor += Math.Round(Convert.ToDouble(dts4.pedido_item.Rows[a]["unitario"]) * Convert.ToDouble(dts4.pedido_item.Rows[a]["quantidade"]), 2,MidpointRounding.ToEven);
                    }
                    else if (Convert.ToInt32(dts4.pedido_item.Rows[a]["tipo"]) == 12)
                    {
                        if (!tipo_devolucao)
                        {
                            Devolucao += Math.Round(Convert.ToDouble(dts4.pedido_item.Rows[a]["unitario"]) * Convert.ToDouble(dts4.pedido_item.Rows[a]["quantidade"]), 2,MidpointRounding.ToEven);
                        }
                    }


                }
            }

            try
            {
                desconto = Convert.ToDouble(string.IsNullOrEmpty(txtDesconto.Text) ? "0" : txtDesconto.Text);
            }
            catch
            {
                desconto = 0;
                txtDesconto.Text = "0,00";
            }

            // In return mode the total is just the rounded sum of all lines. Otherwise it is Valor
            // - Servico - Devolucao + frete - desconto; for example, 100 - 20 - 10 + 5 - 3 = 72.
            if (tipo_devolucao == true)
            {
                valor = total_produto;
            }
            else
            {
                valor = Valor - Servico - Devolucao + frete - desconto;
            }
            lblPeso.Text = Peso.ToString("n2");
            lblTotalQtde.Text = qtde.ToString("n2");
            lblProdutos.Text = total_produto.ToString("n2");
            // The freight box is overwritten with the sum of the item freights, so a value typed
            // there does not survive a recalculation.
            txtFrete.Text = frete.ToString("n2");
            label7.Text = valor.ToString("n2");

            // Only ever shows the reference-notes control; nothing in this method hides it again.
            if (dtNotasCoprasRef.Rows.Count > 0) notas_ref.Visible = true;
      
        }
        public void tipo_descontototalpedido()
        {
            // Unlike totalpedido, this version does not round each line and does not split lines
            // by tipo, so every line adds its freight. Weight here sums the peso column directly:
            // a line with quantity 3 and peso 2 adds 2, where totalpedido adds 6.
            pedido_itemBindingSource.EndEdit();
            grid1.EndEdit();

            double valor = 0;
            double frete = 0;
            double desconto = 0;
            double qtde = 0;
            double total_produto = 0;
            double Peso = 0;

            for (int a = 0; a < dts4.pedido_item.Rows.Count; a++)
            {
                if (dts4.pedido_item.Rows[a].RowState.ToString() != "Deleted" && dts4.pedido_item.Rows[a].RowState != DataRowState.Detached)
                {

                    Peso += (Double)dts4.pedido_item.Rows[a]["peso"];
                    qtde += (Double)dts4.pedido_item.Rows[a]["quantidade"];
                    total_produto += Convert.ToDouble(dts4.pedido_item.Rows[a]["unitario"]) * Convert.ToDouble(dts4.pedido_item.Rows[a]["quantidade"]);
                    frete += Convert.ToDouble(dts4.pedido_item.Rows[a]["frete"]);

                }
            }

            try
            {
                desconto = Convert.ToDouble(string.IsNullOrEmpty(txtDesconto.Text) ? "0" : txtDesconto.Text);
            }
            catch
            {
                desconto = 0;
                txtDesconto.Text = "0,00";
            }

            // The total is the unrounded product sum plus freight minus discount. For example,
            // 50.005 + 10 - 5 = 55.005, shown as 55.01 by the "n2" format.
            valor = total_produto + frete - desconto;
            lblTotalQtde.Text = qtde.ToString("n2");
            lblProdutos.Text = total_produto.ToString("n2");
            lblPeso.Text = Peso.ToString("n2");
            txtFrete.Text = frete.ToString("n2");
            label7.Text = valor.ToString("n2");

            if (dtNotasCoprasRef.Rows.Count > 0) notas_ref.Visible = true;
        }
        #region CarregaParametros
        private void carregaParametros()
        {
            try
            {
                comandos_sql uti = new comandos_sql();

                // Loads only the listed parameter items for the company. They are merged into
                // dts3.empresa_parametro, and CarregaDados reads item 9 from there later.
                DataTable pega_parametros = uti.RetornaDataSet(@"SELECT * 
                                                                    FROM empresa_parametro 
                                                                    WHERE empresa_id=" + Empresa_id.ToString() + @"
                                                                          AND item in(5, 9, 11, 16, 20, 22,23, 25, 26, 29, 32, 33, 34, 36, 37, 38, 48 ,66, 67, 53, 82,93)").Tables[0];

                dts3.empresa_parametro.Merge(pega_parametros);
    

                // Item 11 must exist. Otherwise cliente_temp[0] throws, and the catch below logs
                // the error and closes the form. Its campo_valor must unbox to int.
                DataRow[] cliente_temp = pega_parametros.Select("item = 11");
                                
                IdClienteAtual = (int)cliente_temp[0]["campo_valor"];
                // Loads the default client's name, document and company settings. Rows with
                // tipo_cadastro 7 are excluded.
                ClientePadrao = uti.RetornaDataSet(@"SELECT d.nome,d.cgc_cic, ec.* 
                                        FROM diversos d, empresa_clientes ec 
                                        WHERE ec.empresa_id = " + Empresa_id.ToString() + @"
                                        AND ec.cliente_id = d.record_id
                                        AND ec.cliente_id =" + IdClienteAtual.ToString() + @"
                                        AND ec.tipo_cadastro != 7").Tables[0];

                DataRow[] desconto_padrao = pega_parametros.Select("item = 82");
                // When item 82 is missing, a row with status false is inserted, and tipo_desconto
                // keeps its current value for this load because the new row is not read back.
                if (desconto_padrao.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, status,usuario,grupo,tabela ) VALUES(" + Empresa.ToString() + ", 82, false, 4, 1, 2)");
                }
                else
                {
                    tipo_desconto = Convert.ToInt32(desconto_padrao[0]["campo_valor"]);
                }

                DataRow[] casas_decimais_temp = pega_parametros.Select("item = 93");
                // When item 93 is missing, a row is inserted with campo_valor -1, which the check
                // below treats as "keep the default". For example, a stored 3 sets three decimals,
                // while -1 leaves 2.
                if (casas_decimais_temp.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, campo_valor,usuario,grupo,tabela ) VALUES(" + Empresa.ToString() + ", 93, -1, 4, 1, 2)");
                }
                else
                {
                    if(Convert.ToInt32(casas_decimais_temp[0]["campo_valor"]) >= 0)
                    casas_decimais_valor = Convert.ToInt32(casas_decimais_temp[0]["campo_valor"]);
                }

                if (tipo_desconto != 1)
                {
                    desconto.Visible = false;
                    panelDesconto.Enabled = true;
                }
                else
                {

                    desconto.Visible = true;
                    panelDesconto.Enabled = false;
                }



            }
            catch (Exception erro)
            {
                // Any failure in loading, including a missing item 11, is reported through
                // relata_erros and then closes the form.
                sql_padrao_.relata_erros(this.Name, erro.Message.ToString(), "carregaParametros()", erro.StackTrace.ToString());
                this.Close();
            }
        }
        #endregion
        // CarrerarDadosCombos 
        #region carrega
        private void CarregaVendedores()
        {
            comandos_sql uti = new comandos_sql();

            // Vendors are the company's empresa_clientes rows with tipo_cadastro 4, joined to
            // diversos for name and document. The result replaces the vendor combo's data source.
            Vendedores = uti.RetornaDataSet(@"SELECT d.nome,d.cgc_cic,ec.* 
                                              FROM diversos d, empresa_clientes ec 
                                              WHERE ec.empresa_id =" + Empresa_id.ToString() + @"AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id").Tables[0];
            cb_vendedores_BindingSource.EndEdit();
            cb_vendedores_BindingSource.DataSource = Vendedores;

            // Loads the company's user rows with tipo_usuario 2, using the column list from
            // ColunasUsuarioSemSenha, and merges them into dts3.empresa_senhas.
            DataTable pega_parametros = uti.RetornaDataSet(@"SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + @" FROM empresa_senhas
                                                                    WHERE empresa_id = " + Empresa_id.ToString() + @"AND tipo_usuario = 2").Tables[0];
            dts3.empresa_senhas.Merge(pega_parametros);
        }

        private void CarregarTabEndereco()
        {
            comandos_sql uti = new comandos_sql();

            // Rows are cleared first so repeated calls do not stack copies. The merge keeps local
            // changes and adds any columns the table lacks.
            dtTipoEndereco.Rows.Clear();

            dtTipoEndereco.Merge(uti.RetornaDataSet(@"SELECT item, descricao FROM tabelasitens WHERE tabela_id = 4 ORDER BY item").Tables[0], true, MissingSchemaAction.Add);
            
            // Selects the first address type only when nothing is selected yet.
            if (cbTipoEndereco.SelectedIndex < 0) cbTipoEndereco.SelectedIndex = 0;
        }
        #endregion
       

        #region Cliente Vendedor

        private void carrega_clientes()
        {
            comandos_sql uti = new comandos_sql();

            // Clear empties the table instance still bound to the combo. The query result then
            // becomes a new instance, which is bound in its place below.
            dtClientes.Clear();

            // The display text joins name and document with a dash, such as "NAME-12345678000100".
            // Rows with tipo_cadastro 0 or 7 are left out, and the list is ordered by name.
            dtClientes = uti.RetornaDataSet(@"SELECT d.record_id,(d.nome || '-' || d.cgc_cic) as nome , d.cgc_cic, ec.*  FROM diversos d, empresa_clientes ec " +

            " WHERE ec.empresa_id = " + Empresa_id.ToString() +
            "  AND ec.tipo_cadastro not in(0,7) " +
            "  AND ec.cliente_id = d.record_id " +
            "  ORDER BY d.nome ").Tables[0];
            cb_clientesBindingSource.EndEdit();
            cb_clientesBindingSource.DataSource = dtClientes;

        }

        #endregion

        #region TABELA DE PRECOS
        
        public void alteraPrecoVenda()
        {
            List < string > lista_codigos = new List<string>();
 
            for (int a = 0; a < grid1.Rows.Count; a++)
            {

                    
                // Each grid code is trimmed, its quotes are doubled and it is wrapped in quotes,
                // so the list can go inside the SQL IN clause.
                lista_codigos.Add("'" + grid1.Rows[a].Cells["codigo"].Value.ToString().Trim().Replace("'", "''") + "'");
                    
            }

            


            if (lista_codigos.Count > 0)
            {
                dts3.estoque_venda.Clear();

                // Prices come only from the client's price table (TabelaCliente), joined to
                // estoque to get each product's moeda.
                dts3.estoque_venda.Merge(sql_.RetornaDataSet(@"SELECT ev.*, e.moeda FROM estoque_venda ev, estoque e

                                                          WHERE e.empresa_id = ev.empresa_id
                                                          AND e.codigo = ev.codigo
                                                          AND e.empresa_id = " + Empresa_id.ToString() +

                                                          " AND e.codigo  in (" + string.Join(",", lista_codigos) + ")" +
                                                          " AND ev.tabela = " + TabelaCliente.ToString()).Tables[0]);

                padrao.Pa_28_00 fun_moedas = new padrao.Pa_28_00();

                DataTable dtCambio = sql_.RetornaDataSet(@"SELECT valor, de FROM moedas WHERE empresa_id = " + Empresa_id.ToString()).Tables[0];

                for (int a = 0; a < grid1.Rows.Count; a++)
                {
                    // Takes the first price row whose code matches the grid cell. A product with
                    // no price in the table keeps its current unitario.
                    DataRow[] Preco_4 = dts3.estoque_venda.Select("codigo = '" + grid1.Rows[a].Cells["codigo"].Value?.ToString() + "'");
                   
                    if (Preco_4.Length != 0)
                    {
                        int IdMoeda = Convert.ToInt32(Preco_4[0]["moeda"]);
                        // A moeda above 1 is converted with the rate whose "de" matches it. For
                        // example, a price of 10 at a rate of 5.2 becomes 52. Without a rate row
                        // the raw price is used, and moeda 1 or below is copied unchanged.
                        if (IdMoeda > 1)
                        {
                            DataRow[] Cotacao = dtCambio.Select("de = " + IdMoeda.ToString());
                            if (Cotacao.Length != 0)
                                grid1.Rows[a].Cells["unitario"].Value = Convert.ToDouble(Preco_4[0]["valor"]) * Convert.ToDouble(Cotacao[0]["valor"]);
                            else
                                grid1.Rows[a].Cells["unitario"].Value = Convert.ToDouble(Preco_4[0]["valor"]);
                        }
                        else
                            grid1.Rows[a].Cells["unitario"].Value = Preco_4[0]["valor"];
                    }
                }
                // Totals are refreshed only when the grid had at least one row to re-price.
                totalpedido();
            }
        }

        public void alteraCfoCliente()
        {
            // Overwrites the cfo cell of every grid row with the current client's value, including
            // cfo values the user edited by hand.
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                grid1.Rows[a].Cells["cfo"].Value = CfoCliente;
            }
        }

        #endregion

        public void CarregaDados()
        {
            // Resets the form to a blank order. Both carregaParametros and CarregaVendedores must
            // have run, because this reads ClientePadrao.Rows[0] and searches Vendedores.
            cbCambio.SelectedIndex = 0;
            cbCambio.Enabled = true;
            txtCotacaoDia.Text = "1,00";
            txtCotacaoDia.ReadOnly = true;
            btnAtualizarCotacao.Enabled = true;
            btnAtualizarPrecoProduto.Enabled = true;
            txtDesconto.Text = "0,00";
            txtDescPerc.Text = "0,00";
            dtNfRefPesqProd.Rows.Clear();
            btn_remover_cupom.Visible = false;
            txtRodapePedido.ReadOnly = false;
            txtRodapePedido.Clear();
            dtTransportadora.Clear();
            label28.Visible = true;
            btnTrocar.Visible = true;
            Mensagem_ = txtRodapePadrao.Text;
            txtRodapePedido.Text = txtRodapePadrao.Text;
            btnAddItem.Enabled = true;
            NumeroIndice = 0;
            dts3.mensagens.Clear();
            // Clearing the order and item tables empties the grid, which is why the totals
            // recalculated at the end come out as zero.
            dts4.pedido.Rows.Clear();
            dts4.pedido_item.Rows.Clear();

            dtProdutosLote.Rows.Clear();
            dtIngrediente.Rows.Clear();
            gridLotes.Columns["colDel"].Visible = true;
            grid1.Columns["colEstrutura"].Visible = true;
            DTcentro_custo_m.Clear();
            dts1.centro_custo_m.Clear();

            panel_lixeira.Visible = false;
            if (CanceladoCupom)
            {
                CanceladoCupom = false;
            }




            // Selects the default client in the combo by its document (cgc_cic). The document box
            // is filled only if a matching entry was found.
            cb_clientes.SelectedValue = ClientePadrao.Rows[0]["cgc_cic"];
            cb_clientesBindingSource.EndEdit();

            if (cb_clientes.SelectedIndex > -1)
            {
                txtCgc.Text = cb_clientes.SelectedValue.ToString().Trim();
            }
            
            cb_clientes.Enabled = true;

            
            CfoCliente = ClientePadrao.Rows[0]["cfo"].ToString();

            // The direct short and int casts need tabela and plano_pagamento to be smallint
            // columns and cliente_id to be int; any other type throws.
            TabelaCliente = (short)ClientePadrao.Rows[0]["tabela"];
            plano_pagamento_id = (short)ClientePadrao.Rows[0]["plano_pagamento"];
            Cnpj_cpf = ClientePadrao.Rows[0]["cgc_cic"].ToString();
            Cliente_id = (int)ClientePadrao.Rows[0]["cliente_id"];
            // A zero or negative price table falls back to table 1.
            if (string.IsNullOrEmpty(TabelaCliente.ToString()))
                TabelaCliente = 1;
            else
                if (TabelaCliente <= 0) TabelaCliente = 1;

            // A vendor configured for the user takes precedence over the company default vendor in
            // parameter item 9.
            if (Ge_00_00.mestre.configUsuario.Vendedor > 0)
            {
                DataRow[] validar_vendedores = Vendedores.Select("numero = " + Ge_00_00.mestre.configUsuario.Vendedor.ToString());

                // A configured vendor number that is not among the loaded vendors triggers a
                // warning and closes the form.
                if (validar_vendedores.Length == 0)
                {
                   
                    MessageBox.Show( "Número do vendedor(" + Ge_00_00.mestre.configUsuario.Vendedor.ToString() + ") padrão vinculado ao usuário do sistema inválido! Para acertar clique no ícone no canto superior esquerdo da tela. Nesta tela configure o vendedor corretamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }

                cb_vendedores.SelectedValue = Ge_00_00.mestre.configUsuario.Vendedor;

                txtNumeroVendedor.Text = Ge_00_00.mestre.configUsuario.Vendedor.ToString();
                cb_vendedores_BindingSource.EndEdit();
                try
                {
                    // Commission is read from the vendor row the binding source points to. Any
                    // failure, such as no current row or a DBNull value, leaves it at 0.
                    ComissaoPadrao = (Double)((DataRowView)cb_vendedores_BindingSource.Current)["comissao_vendedor"];
                    txtcomissaoVendedor.Text = ComissaoPadrao.ToString("n2");
                }
                catch
                {
                    ComissaoPadrao = 0;
                }
            }
            else
            {
                // Without a user vendor, the company default from parameter item 9 is used. It is
                // converted to int before it is assigned to SelectedValue.
                DataRow[] cliente_temp = dts3.empresa_parametro.Select("item = 9");
                if (cliente_temp.Count() > 0)
                {
                    cb_vendedores.SelectedValue = Convert.ToInt32(cliente_temp[0]["campo_valor"]); // numero is an integer: Mono matches SelectedValue by type
                    if (cb_vendedores.SelectedIndex > -1)
                    {
                        txtNumeroVendedor.Text = cb_vendedores.SelectedValue.ToString();
                        cb_vendedores_BindingSource.EndEdit();

                        try
                        {
                            ComissaoPadrao = (Double)((DataRowView)cb_vendedores_BindingSource.Current)["comissao_vendedor"];
                            txtcomissaoVendedor.Text = ComissaoPadrao.ToString("n2");
                        }
                        catch
                        {
                            ComissaoPadrao = 0;
                        }
                    }
                }
            }

           
            cb_vendedores.Enabled = true;
            btnOpcoesVendedor.Enabled = true;
            
            dts1.comissao.Clear();
            dts1.caixa_movimento.Rows.Clear();
            txtEmissao.Text = DateTime.Today.ToShortDateString();
            dateEntrega.Value = DateTime.Today;
                       

            // Document numbers go back to zero here, matching the "0" written to their text boxes
            // below.
            NotaNumero = 0;
            PedidoNumero = 0;
            modelo_nota = 0;
            osNumero = 0;
       
            ckConsignacao.Checked = false;
            ckOrcamento.Checked = false;
            ckFaturado.Checked = false;
            ckSaida.Checked = true;
            ckEntrada.Checked = false;
            ckEntrada.Enabled = true;
            ckSaida.Enabled = true;
            ck_entregue.Checked = false;
            ck_entregue.Enabled = false;
            tipo_devolucao = false;



            txtNota.Text = "0";
            txtCupom.Text = "0";
            txtPedido.Text = "0";
            txtPo.Text = "0";
            txtOs.Text = "0";
            txtOP.Text = "";
            txtFrete.Text = "0,00";
            lblEnderecoEntrega.Text = "";
            cbTipoEndereco.Enabled = true;
            cbEnderecos.Enabled = true;
            txtFrete.Enabled = true;
            cb_frete.Enabled = true;
            cbTipoEndereco.SelectedIndex = 0;
            cb_frete.SelectedIndex = 3;

            CupomNumero = 0;
            dtHoraEntrega.Value = DateTime.Now;
            txtQntdBarra.Enabled = true;
            txtQntdBarra.Text = "1";
            txtCodigoBarra.Enabled = true;
            btnLiberaPedido.Visible = false;
            lblUso.Visible = false;
            btnTransp.Enabled = true;
            btnExcluirTransp.Enabled = true;
            txtCnpjTransp.Enabled = true;
            txtCnpjTransp.Clear();
            txtDescricaoTransportadora.Clear();
            txtCnpjTransp.Tag = 0;
            btn_comissao.Enabled = false;
            txtPo.Enabled = true;
            btnCliente.Enabled = true;
            btnVendedor.Enabled = true;
            btnOrcamento.Enabled = false;
            txtCgc.Enabled = true;
            txtNumeroVendedor.Enabled = true;
            btnFechaPedido.Enabled = false;
            dateEntrega.Enabled = true;
            dtHoraEntrega.Enabled = true;
            ckAtualizaEstoque.Enabled = true;            
            ckAtualizaEstoque.Checked = true;
            btn_danfe.Enabled = false;
            btnEnviarEmail.Enabled = false;
            btnVoltarP.Enabled = false;
            btnAvancarP.Enabled = false;
            btnVoltarN.Enabled = false;
            btnAvancarN.Enabled = false;
            btnPDF.Enabled = false;
            btn_estornar.Enabled = false;
            excluir_item.Visible = true;
            lbl_tipo.BackColor = System.Drawing.Color.DodgerBlue;
            lbl_situacao.BackColor = System.Drawing.Color.DodgerBlue;
            btnImpLaser.Enabled = false;
            btnRegras.Enabled = true;
            liberou_desconto = false;
            btnFechaPedido.Visible = true;
            btnOrcamento.Visible = true;
            btn_financeiro_pedido.Visible = false;
            // Run after the item tables are cleared, so every total label shows zero.
            totalpedido();
            // The nota and payment-form tabs are removed for a new order; each removal is guarded
            // because the tab may already be gone.
            if (tabControlNota.TabPages.Contains(tabPageNota)) tabControlNota.TabPages.Remove(tabPageNota);
            if (tabControlNota.TabPages.Contains(tabForma)) tabControlNota.TabPages.Remove(tabForma);
        }
    }
}
