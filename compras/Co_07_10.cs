/*
 * Sets up how a purchase will be paid: it reads the supplier, totals and installments from the
 * open purchase form held in Co_07_00.ComprasCompleto, fills one grid row per enabled payment
 * type, and builds the installment rows in dts1.caixa_movimento. The constructor stores the
 * amounts and fixes the target TotalcomBloqueio. Shown then runs in a fixed order: it loads the
 * company parameters, calls PreparaGrid and Soma, pre-fills the grid from imported cash movements
 * and then from the file-derived table dtCaixaXML, checks that the installments add up, and
 * finally locks the form if titles for the order were already settled. Both the static
 * PagamentoCompras and Co_07_00.ComprasCompleto are shared state, so the purchase form must exist
 * before this form is built.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace compras
{
    public partial class Co_07_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to each new instance in the constructor, so it always points at the most recently
        /// constructed payment form.
        /// </summary>
        public static Co_07_10 PagamentoCompras;

        /// <summary>
        /// Company id read once from the settings when the form is created; every SQL string and
        /// new row in this form uses it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public int fornecedor_id = 0;
        public int TipoPagto = 0;
        public int NumeroComum = 0;
        public int Numeropartida = 0;
        public int PedidoAnterior = 0;
        public int idCaixa = 0;

        public DataTable CaixaAb = new DataTable();

        /// <summary>
        /// Starts as the amount passed to the constructor and is replaced by TotalcomBloqueio when
        /// Shown pre-fills installments; Soma measures the balance against it.
        /// </summary>
        private double ValorTotal = 0;
        private double Desconto = 0;
        private double Diferenca = 0;
        private double Lancado = 0;
        private double Saldo = 0;
        private double Quantidade = 0;
        private double SomaTotal = 0;
        private double SomaCentro = 0;
        private double SomaDespesa = 0;
        public dataset.dts1.correnteDataTable dtDepesas = new dataset.dts1.correnteDataTable();
        public dataset.dts1.centro_custo_mDataTable dtCentroCusto = new dataset.dts1.centro_custo_mDataTable();
        public DataTable ParametrosFinanceirosEspecificos = new DataTable();
        public int ContaDespesa = 0;

        public int MAX_Corrente = 0;
        public int MaxTitulos = 0;
        public int fornecedor_padrao = 0;
        public int debito_compra = 0;
        public int comprador_padrao = 0;
        private string sFornecedor = "";
        private string sDebitoCompra = "";
        private string auxCaixa = "";

        private double TotalBloqueado = 0;
        /// <summary>
        /// Purchase total minus the blocked amount and the freight, computed in the constructor; it
        /// is the amount that the installments and the grid are made to match.
        /// </summary>
        private double TotalcomBloqueio = 0;
        private bool Erro = false;

        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 Max_valores = new Mestre.classes.sql_padrao1();
        Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();

        /// <summary>
        /// Set in Shown when the order already has settled titles, after which the grid and the
        /// Clear button are disabled.
        /// </summary>
        private bool titulos_ja_baixados = false;
        private double total_impostos_gerados = 0;
        public bool possui_nota = false;

        public Meus_Controles.TextBox_global txtClienteNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public System.Windows.Forms.Label lblValorDiferenca;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lblValorLancado;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTotal;
        public System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lblDesconto;
        public System.Data.DataSet ds;
        public System.Data.DataTable dsPagamento;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataTable TipoPagamentos;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataTable dsConta;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSalvar;
        private System.Windows.Forms.ToolStripButton btnLimpa;
        private System.Windows.Forms.CheckBox checkBox_nao_gera_financeiro;
        public Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        public dataset.dts1 dts1;
        public dataset.dts2 dts2;
        public dataset.dts3 dts3;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo;
        private System.Windows.Forms.DataGridViewButtonColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lanca;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;
        private System.Windows.Forms.Label label2;
        public Meus_Controles.TextBox_global txtComplemento;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Needs Co_07_00.ComprasCompleto to be set and its txtTotal to parse as a number in the
        /// current culture; otherwise the constructor throws before the form opens.
        /// </summary>
        public Co_07_10(double valor, double desconto, double total_bloqueado, double total_frete)
        {
            InitializeComponent();
            ValorTotal = valor;
            Desconto = desconto;
            TotalBloqueado = total_bloqueado;
            PagamentoCompras = this;
            // Example: total 1,000.00, blocked 100.00 and freight 50.00 give a target of 850.00.
            TotalcomBloqueio = Convert.ToDouble(Co_07_00.ComprasCompleto.txtTotal.Text) - total_bloqueado - total_frete;

            // The local corrente table is created new by InitializeComponent, so the column is
            // added without a check; the purchase form's table is checked first because adding a
            // column name that already exists throws.
            dts1.corrente.Columns.Add("tipo_imposto", typeof(System.String));
            if (!Co_07_00.ComprasCompleto.dts1.corrente.Columns.Contains("tipo_imposto"))
            {
                Co_07_00.ComprasCompleto.dts1.corrente.Columns.Add("tipo_imposto", typeof(System.String));
            }
        }
        /// <summary>
        /// Rebuilds the payment grid from scratch: it clears dsPagamento, reloads the payment types
        /// enabled for the company (tabela_id 25 with opcao 'true'), removes the types that must
        /// not be offered, and adds one row per remaining type with zero value and balance and
        /// lanca false. It must run before Soma and before the pre-fill code in Shown, which write
        /// into these rows.
        /// </summary>
        void PreparaGrid()
        {
            dsPagamento.Clear();
            TipoPagamentos.Rows.Clear();
            TipoPagamentos.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE  e.item = t.item AND (t.tabela_id = 25) AND (e.empresa_id = " + Empresa + ") AND (e.opcao = 'true')").Tables[0], true, MissingSchemaAction.Ignore);

            // habilitadoitens is true only when the menu table holds at least one row for program
            // 'Fi_05_00'; without it, the types in itensPagamento are hidden too.
            DataRow[] linhasitens = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_05_00'");
            bool habilitadoitens = linhasitens.Length > 0;

            List<string> itensPagamento = new List<string>()
            {
                "11", //ESTORNO DE PAGAMENTO ANTECIPADO 
                "13", //COMISSAO CONTA CORRENTE DO CLIENTE
                "14", //RETORNO BANCARIO
                "15", // ADTO DE CLIENTE EM CC
                "16", // CRED. DE CLIENTE EM CC
                "17" // Permuta
            };

            // Rows are marked with Delete while the loop runs, so each later read checks RowState
            // first, because the fields of a row marked Deleted can't be read.
            for (int cont = 0; cont < ds.Tables["TipoPagamentos"].Rows.Count; cont++)
            {
                // Only the advance type (12) is dropped here; types 11 and 13 to 17 are checked
                // below.
                if (Convert.ToInt32(ds.Tables["TipoPagamentos"].Rows[cont]["item"]) == 12 // adto
                   )
                {
                    ds.Tables["TipoPagamentos"].Rows[cont].Delete();
                }
                // Guards the second filter, because the same row may have just been deleted as
                // type 12.
                if (ds.Tables["TipoPagamentos"].Rows[cont].RowState != DataRowState.Deleted)
                {
                    if (!habilitadoitens && itensPagamento.Contains(ds.Tables["TipoPagamentos"].Rows[cont]["item"].ToString()))
                    {
                        if (ds.Tables["TipoPagamentos"].Rows[cont].RowState != DataRowState.Deleted)
                            ds.Tables["TipoPagamentos"].Rows[cont].Delete();
                    }
                }
            }

            // Copies every type that survived both filters into dsPagamento, starting with value
            // 0, balance 0 and lanca false.
            for (int count = 0; count < ds.Tables["TipoPagamentos"].Rows.Count; count++)
            {
                if (ds.Tables["TipoPagamentos"].Rows[count].RowState.ToString() != "Deleted")
                {
                    DataRow linha = dsPagamento.NewRow();
                    linha["tipo"] = ds.Tables["TipoPagamentos"].Rows[count]["item"];
                    linha["valor"] = 0;
                    linha["saldo"] = 0;
                    linha["lanca"] = false;
                    dsPagamento.Rows.Add(linha);
                }
            }

            for (int cont = 0; cont < grid31.RowCount; cont++)
            {
                grid31.Rows[cont].Cells[4].Value = false;
            }            
            // Called after the rows are filled, so the grid is sized for the final row count.
            grid31.Tamanho();

        }

        /// <summary>
        /// Any exception here, including the missing-parameter ones thrown below, is caught at the
        /// end, shown in a message box, and the form closes.
        /// </summary>
        private void Co_07_10_Shown(object sender, EventArgs e)
        {
            try
            {
                txtCgcCic.Text = Co_07_00.ComprasCompleto.lblCnpjFornecedor.Text;
                txtClienteNome.Text = Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text;
                fornecedor_id = Co_07_00.ComprasCompleto.Fornecedor_id;
                
                lblDesconto.Text = Desconto.ToString("n2");
                lblValorTotal.Text = ValorTotal.ToString("n2");

                Mestre.classes.comandos_sql consulta = new Mestre.classes.comandos_sql();
                dataset.dts3.empresa_parametroDataTable dt = new dataset.dts3.empresa_parametroDataTable();
                dt.Rows.Clear();

                //Buscando Parametro para achar Descricao Conta Padrao no campo NOME_CONTA e no Parametro Contas
                dt.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT ep.item, ep.campo_string, ep.campo_valor, ep.status, c.descricao AS nome_conta " +
                                                     " FROM  empresa_parametro ep " +
                                                     " LEFT JOIN contas c ON c.empresa_id = ep.empresa_id and c.auxiliar = ep.campo_valor " +
                                                     " WHERE(ep.empresa_id = " + Empresa + ") " +
                                                     " AND  ep.item in (13,16,21,22,26) ").Tables[0], true, MissingSchemaAction.Add);

                // Parameter items 13, 21, 22 and 26 are required; if any is missing, an exception
                // with its own message is thrown, and the form then closes through the catch
                // below.
                DataRow[] forn = dt.Select("item = 13");
                if (forn.Length == 0)
                    throw new Exception("Fornecedor padrão não cadastrado! (Parâmetros(item 13)) - Entre em contato com a Welnozo.");

                DataRow[] conta = dt.Select("item = 21");
                if (conta.Length == 0)
                    throw new Exception("Auxiliar do débito de compras não cadastrado! (Parâmetros(item 21)) - Entre em contato com a Welnozo.");

                DataRow[] compra = dt.Select("item = 22");
                if (compra.Length == 0)
                    throw new Exception("Comprador padrão do pedido de compras não cadastrado! (Parâmetros(item 22)) - Entre em contato com a Welnozo.");

                if(conta.Length == 0)
                    throw new Exception("Sequência do pedido de compras não cadastrada! (Parâmetros(item 16)) - Entre em contato com a Welnozo.");

                DataRow[] caixa = dt.Select("item = 26");
                if(caixa.Length == 0)
                    throw new Exception("Conta padrão de baixa caixa não cadastrada! (Parâmetros(item 26)) - Entre em contato com a Welnozo.");

                // Kept as text from item 26; it is not converted to a number here.
                auxCaixa = caixa[0]["campo_valor"].ToString();

                fornecedor_padrao = Convert.ToInt32(forn[0]["campo_valor"]);
                // Apostrophes are removed from the supplier account name before it is copied into
                // grid rows.
                sFornecedor = forn[0]["nome_conta"].ToString().Replace("'", "");
                comprador_padrao = Convert.ToInt32(compra[0]["campo_valor"]);


                //Buscar do Pedido de Compras e caso não esteja preenchido é utilizado o item 21 do Empresa_Parametro como auxiliar do débito de compras.
                if (Co_07_00.ComprasCompleto.cbContas.Items.Count > 0)
                {
                    // When the purchase form lists accounts, its selection decides the debit
                    // account and its name; Convert.ToInt32 turns a null SelectedValue into 0.
                    debito_compra = Convert.ToInt32(Co_07_00.ComprasCompleto.cbContas.SelectedValue);
                    sDebitoCompra = ((System.Data.DataRowView)Co_07_00.ComprasCompleto.bsContasCredito.Current)["descricao"].ToString();
                }
                else
                {
                    debito_compra = Convert.ToInt32(conta[0]["campo_valor"]);
                    sDebitoCompra = conta[0]["nome_conta"].ToString().Replace("'", "");
                }

                // Must come before Soma and before the loops below, because they write into the
                // rows it creates.
                PreparaGrid();

                Soma();//Soma os valores ja preenchidos na grid e subtrai do valor total
                DateTime vencimento = DateTime.Now.Date;
                double valor = 0;
                double valor_conta = 0; // Verifica se o valor total dos Lançamentos confere com o Valor do Caixa

                #region Caixa Movimento
                // Runs only when the purchase form has imported cash movements: it copies its
                // caixa_movimento rows with nota = -1 into the local table and sums their valor
                // into valor_conta.
                if (Co_07_00.ComprasCompleto.dtCaixaMImportado.Rows.Count > 0)
                {
                    DataView view = new DataView(Co_07_00.ComprasCompleto.dts1.caixa_movimento);
                    view.RowFilter = "nota = -1";
                    dts1.caixa_movimento.Clear();
                    dts1.caixa_movimento.Merge(view.ToTable(), true, MissingSchemaAction.Add);

                    for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                    {
                        valor_conta += Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]);
                    }

                    List<int> forma = new List<int>();
                    
                    // Target without IPI, because the imported rows are compared against it.
                    // Example: 850.00 target and 50.00 IPI give 800.00.
                    double total_forma = Convert.ToDouble(TotalcomBloqueio - Convert.ToDouble(Co_07_00.ComprasCompleto.txtIpi.Text));

                    //Caso todas as parcelas dos títulos estejam preenchidos no Nfe, os valores são jogados na grid.
                    if (Math.Round(total_forma, 2) == Convert.ToDouble(Math.Round(valor_conta, 2)))
                    {
                        // Each payment type is written once: it gets the sum of the imported rows
                        // of that type, and only the first type written also gets the IPI added
                        // back, so the grid adds up to the full target. Example: type 8 sums to
                        // 500.00, type 3 to 300.00 and IPI is 50.00, so the rows get 550.00 and
                        // 300.00. Types with no imported rows get 0 but are still marked lanca.
                        for (int i = 0; i < dsPagamento.Rows.Count; i++)
                        {
                            if(!forma.Contains(Convert.ToInt32(dsPagamento.Rows[i]["tipo"])))
                            {
                                // TotalForma returns text rounded to two decimals, so the value is
                                // parsed back under the same culture.
                                double valorForma = Convert.ToDouble(TotalForma(Convert.ToInt32(dsPagamento.Rows[i]["tipo"])));
                                if(forma.Count == 0)
                                    valorForma += Convert.ToDouble(Co_07_00.ComprasCompleto.txtIpi.Text);

                                dsPagamento.Rows[i]["valor"] = valorForma;
                                dsPagamento.Rows[i]["auxiliar"] = fornecedor_padrao;// Valor padrão do código
                                dsPagamento.Rows[i]["nome_conta"] = sFornecedor.Replace("'", "");// Valor padrão do nome da conta do fornecedor
                                dsPagamento.Rows[i]["lanca"] = true;

                                forma.Add(Convert.ToInt32(dsPagamento.Rows[i]["tipo"]));
                            }
                            
                        }
                    }
                    else //Caso os valores não batam com o Caixa movimento, o valor é colocado somente na linha de boleto
                    {
                        // Drops the copied movements; the whole target goes on the type 8 row and
                        // a single new installment.
                        dts1.caixa_movimento.Rows.Clear();

                        for (int i = 0; i < dsPagamento.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(dsPagamento.Rows[i]["tipo"])== 8) 
                            {
                                dsPagamento.Rows[i]["valor"] = TotalcomBloqueio;
                                dsPagamento.Rows[i]["auxiliar"] = fornecedor_padrao;// Valor padrão do código
                                dsPagamento.Rows[i]["nome_conta"] = sFornecedor.Replace("'", "");// Valor padrão do nome da conta do fornecedor
                                dsPagamento.Rows[i]["lanca"] = true;

                                forma.Add(Convert.ToInt32(dsPagamento.Rows[i]["tipo"]));
                            }
                            
                        }
                        // The table was just cleared, so one installment due today is added for
                        // the whole target, numbered 1 of 1.
                        if (dts1.caixa_movimento.Rows.Count == 0)
                        {
                            DataRow linha;
                            linha = dts1.caixa_movimento.NewRow();
                            linha["caixa_id"] = -1;
                            linha["empresa_id"] = Empresa;
                            linha["tipo"] = 8;
                            linha["vencimento"] = DateTime.Now;
                            linha["pedido"] = 0;
                            linha["uso"] = 7;
                            linha["banco"] = 0;
                            linha["agencia"] = 0;
                            linha["conta"] = 0;
                            linha["cheque"] = 0;
                            linha["parcela"] = 1;
                            linha["parcelas"] = 1;
                            linha["historico"] = 6;
                            linha["linha_digitavel"] = -1;
                            linha["juros_dia"] = 0;
                            linha["nosso_numero"] = -1;
                            linha["cnpj_cic"] = txtCgcCic.Text;
                            linha["valor"] = TotalcomBloqueio;
                            // Hours and minutes are each padded to two digits, so 9:05 becomes
                            // "09:05".
                            linha["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            linha["auxiliar"] = 0;
                            linha["codigo_barra"] = -1;
                            linha["diversos_id"] = fornecedor_id;
                            // The supplier name is cut to its first 50 characters and apostrophes
                            // are removed; a 60-character name keeps only its first 50.
                            linha["nome_conta"] = ((txtClienteNome.Text.Length > 50) ? txtClienteNome.Text.Substring(0, 50) : txtClienteNome.Text).Replace("'", "");
                            linha["convenio_id"] = 0;
                            linha["nota"] = 0;
                            linha["cupom"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                            linha["data"] = DateTime.Now;
                            linha["status"] = false;
                            linha["numero"] = 0;
                            linha["nrocomum"] = -1;
                            linha["titulo"] = 0;
                            linha["modelo_nota"] = Co_07_00.ComprasCompleto.modelo_nota;
                            linha["serie"] = Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim();
                            dts1.caixa_movimento.Rows.Add(linha);


                        }
                        // Set to the target so that the last-installment check below finds no
                        // difference for this single row.
                        valor_conta = TotalcomBloqueio;
                        
                    }

                    lblValorTotal.Text = TotalcomBloqueio.ToString();
                    lblValorLancado.Text = TotalcomBloqueio.ToString();
                    // The difference label gets fixed text with a comma decimal, whatever the
                    // culture.
                    lblValorDiferenca.Text = "0,00";
                    ValorTotal = TotalcomBloqueio;
                    Diferenca = 0;
                    #region Verifica se a soma das parcelas no dts1.caixa_movimento são iguais ao valor total do XML. Caso seja menor é colocado o restante na ultima parcela
                    // If the installments don't add up to the target, the gap goes on the last
                    // installment. Example: 400.00 + 400.00 against 850.00 raises the last one to
                    // 450.00; a sum of 900.00 would lower it to 350.00.
                    if (dts1.caixa_movimento.Rows.Count > 0)
                    {
                        if (Math.Round(valor_conta, 2) != TotalcomBloqueio )
                        {
                            double dif_dts = TotalcomBloqueio - valor_conta;
                            dts1.caixa_movimento.Rows[dts1.caixa_movimento.Rows.Count - 1]["valor"]= Convert.ToDouble(dts1.caixa_movimento.Rows[dts1.caixa_movimento.Rows.Count - 1]["valor"]) + dif_dts;

                        }
                    }
                    #endregion
                }
                #endregion
                // File-derived installments replace whatever the branch above put in the local
                // caixa_movimento. The grid values set above stay unless the amounts don't match
                // below.
                if (Co_07_00.ComprasCompleto.dtCaixaXML.Rows.Count > 0)
                {
                    dts1.caixa_movimento.Clear();
                    TipoPagto = 8; //TipoPagto recebe 8 caso venha vazio(Boleto)
                    #region Buscar Dtaas
                    dataset.dts1.contasDataTable dtContas = new dataset.dts1.contasDataTable();
                    dtContas.Rows.Clear();


                    dtContas.Merge(consulta.RetornaDataSet("SELECT auxiliar, descricao FROM contas c WHERE (c.empresa_id = " + Empresa + ") AND (situacao =2)").Tables[0], true, MissingSchemaAction.Add);

                    #endregion
                    valor_conta = 0;
                    for (int cont = 0; cont < Co_07_00.ComprasCompleto.dtCaixaXML.Rows.Count; cont++)
                    {
                        // valor_conta is reset above, so it holds only the file amounts.
                        valor_conta += Convert.ToDouble(Co_07_00.ComprasCompleto.dtCaixaXML.Rows[cont]["valor"]);
                    }

                    // Sums the purchase form's movements with nota = -1, skipping rows marked
                    // Deleted, whose values can't be read.
                    double valor_caixa = 0;
                    for (int cont = 0; cont < Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Count; cont++)
                    {
                        if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[cont].RowState != DataRowState.Deleted)
                        {
                            if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[cont]["nota"].ToString() == "-1")
                                valor_caixa += Convert.ToDouble(Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[cont]["valor"]);
                        }
                    }

                    // When these movements don't match the file total, the whole target goes on
                    // the type 8 grid row; otherwise the grid is left as it was.
                    if (Math.Round(valor_caixa, 2) != Convert.ToDouble(Math.Round(valor_conta, 2)))
                    {
                        dts1.caixa_movimento.Rows.Clear();

                        for (int i = 0; i < dsPagamento.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(dsPagamento.Rows[i]["tipo"]) == 8)
                            {
                                dsPagamento.Rows[i]["valor"] = TotalcomBloqueio;
                                dsPagamento.Rows[i]["auxiliar"] = fornecedor_padrao;
                                dsPagamento.Rows[i]["nome_conta"] = sFornecedor.Replace("'", "");
                                dsPagamento.Rows[i]["lanca"] = true;
                            }
                        }
                    }

                    // One installment per file row, numbered from 1, with parcelas set to the
                    // number of file rows and vencimento and valor taken from that file row.
                    for (int cont = 0; cont < Co_07_00.ComprasCompleto.dtCaixaXML.Rows.Count; cont++)
                    {
                        vencimento = Convert.ToDateTime(Co_07_00.ComprasCompleto.dtCaixaXML.Rows[cont]["vencimento"]);
                        valor = Convert.ToDouble(Co_07_00.ComprasCompleto.dtCaixaXML.Rows[cont]["valor"]);

                        #region MontaLinha
                        DataRow linha = dts1.caixa_movimento.NewRow();
                        linha["caixa_id"] = -1;
                        linha["empresa_id"] = Empresa;
                        linha["tipo"] = 8;
                        linha["vencimento"] = vencimento;
                        linha["pedido"] = 0;
                        linha["uso"] = 7;
                        linha["banco"] = 0;
                        linha["agencia"] = 0;
                        linha["conta"] = 0;
                        linha["cheque"] = 0;
                        linha["parcela"] = cont + 1;
                        linha["parcelas"] = Co_07_00.ComprasCompleto.dtCaixaXML.Rows.Count;
                        linha["historico"] = 6;
                        linha["linha_digitavel"] = -1;
                        linha["juros_dia"] = 0;
                        linha["nosso_numero"] = -1;
                        linha["cnpj_cic"] = txtCgcCic.Text;
                        linha["valor"] = valor;
                        linha["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        linha["auxiliar"] = 0;
                        linha["codigo_barra"] = -1;
                        linha["diversos_id"] = fornecedor_id;
                        linha["nome_conta"] = ((txtClienteNome.Text.Length > 50) ? txtClienteNome.Text.Substring(0, 50) : txtClienteNome.Text).Replace("'", "");
                        linha["convenio_id"] = 0;
                        linha["nota"] = 0;
                        // cupom stays 0 here, while the single installment built above takes the
                        // invoice number.
                        linha["cupom"] = 0;
                        linha["data"] = DateTime.Now;
                        linha["status"] = false;
                        linha["numero"] = 0;
                        linha["nrocomum"] = -1;
                        linha["titulo"] = 0;
                        linha["modelo_nota"] = Co_07_00.ComprasCompleto.modelo_nota;
                        linha["serie"] = Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim();
                        valor_conta += valor;
                        dts1.caixa_movimento.Rows.Add(linha);
                        #endregion
                    }
                    
                    lblValorTotal.Text = TotalcomBloqueio.ToString("n2");
                    lblValorLancado.Text = TotalcomBloqueio.ToString("n2");
                    lblValorDiferenca.Text = "0,00";
                    ValorTotal = TotalcomBloqueio;
                    Diferenca = 0;
                }

                #region Soma os valores no dts1.caixa_movimento
                // Adds up whatever installments the branches above left; if neither branch ran the
                // table is empty, so the sum is 0 and the grid is cleared unless the target also
                // rounds to 0.
                double valor_lancado = 0;
                for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                    valor_lancado += Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]);
                #endregion
                // If the installments do not add up to the target (both rounded to two
                // decimals), the grid is cleared with the Clear button logic.
                if (Math.Round(valor_lancado, 2) != Math.Round(TotalcomBloqueio, 2))
                    btnLimpa_Click(new object(), new EventArgs());


                
                // The settled-titles check is skipped for company ids 21, 60 and 7484.
                if (Empresa != 21 && Empresa != 60 && Empresa != 7484)
                {


                    #region Verifica se algum título do pedido ja foi baixado
                    // Uses the nrocomum of the first order row to look for active titles that
                    // already have settlements.
                    if (Co_07_00.ComprasCompleto.dts4.pedido.Rows.Count > 0)
                    {
                        DataTable dtTitulos = consulta.RetornaDataSet("SELECT * FROM titulos " +
                            "WHERE empresa_id = " + Empresa.ToString() +
                            " AND nrocomum = " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["nrocomum"]?.ToString() +
                            " AND baixas > 0 " +
                            "AND situacao = true").Tables[0];

                        // If any exist, the form stays open but is locked: the checkbox is
                        // unchecked and disabled, Clear and the grid are disabled, every grid
                        // value is set to 0 and titulos_ja_baixados is set.
                        if (dtTitulos.Rows.Count > 0)
                        {
                            checkBox_nao_gera_financeiro.Checked = false;
                            checkBox_nao_gera_financeiro.Enabled = false;
                            checkBox_nao_gera_financeiro.Text = "Títulos já baixados!";
                            btnLimpa.Enabled = false;
                            grid31.Enabled = false;
                            for (int cont = 0; cont < dsPagamento.Rows.Count; cont++)
                            {
                                dsPagamento.Rows[cont]["valor"] = 0;
                            }
                            titulos_ja_baixados = true;
                            MessageBox.Show("Não é possível gerar o financeiro pois já existem títulos baixados para o pedido! Caso haja necessidade de alterar o financeiro, estorne a baixa do título e tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        /// <summary>
        /// Sums valor over the purchase form's imported movements with the given tipo and nota =
        /// -1, and returns it as text formatted with two decimals in the current culture. When no
        /// row matches, the sum is 0. Example: rows of 300.50 and 199.50 give 500.00 as text.
        /// </summary>
        public string TotalForma(int forma)
        {
            return Co_07_00.ComprasCompleto.dtCaixaMImportado.AsQueryable().Where(total => total.tipo == forma && total.nota == -1).Select(total => total.valor).Sum().ToString("n2");
        }
        

        /// <summary>
        /// Recomputes the running balance: Saldo starts at ValorTotal, and each grid row with a
        /// nonzero value subtracts that value, rounded to two decimals, and stores the new balance
        /// on that row. Rows with value 0 keep their old saldo. Example: a total of 850.00 with
        /// rows of 500.00 and 350.00 stores 350.00 and then 0.00.
        /// </summary>
        private void Soma()
        {
            Lancado = 0;
            Saldo = ValorTotal;
            for (int cont = 0; cont < ds.Tables["dspagamentos"].Rows.Count; cont++)
            {
                // The direct double cast requires each valor cell to hold a double; a DBNull or
                // another type throws InvalidCastException.
                if ((double)ds.Tables["dspagamentos"].Rows[cont]["valor"] != 0)
                {
                    Saldo = Math.Round(Saldo - (double)ds.Tables["dspagamentos"].Rows[cont]["valor"], 2);
                    ds.Tables["dspagamentos"].Rows[cont]["saldo"] = Saldo;
                }
            }

            // With the checkbox checked, the whole total counts as launched and the difference is
            // 0; otherwise the difference is the remaining balance. Example: a total of 850.00
            // with only 500.00 filled gives a difference of 350.00 and 500.00 launched.
            if (checkBox_nao_gera_financeiro.Checked)
            {
                Diferenca = 0;
                Lancado = ValorTotal;
            }
            else
            {
                Diferenca = Saldo;
                Lancado = ValorTotal - Saldo;
            }

            lblValorDiferenca.Text = Diferenca.ToString("n2");
            lblValorLancado.Text = Lancado.ToString("n2");
        }
    }
}
