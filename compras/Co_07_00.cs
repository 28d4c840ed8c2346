/*
 * Records a supplier's purchase invoice in the in-memory datasets dts1, dts3 and dts4 and then
 * writes it to PostgreSQL as one batch of commands. The items in dsNotas come from manual typing,
 * from an open purchase order through txtPedido_PreviewKeyDown, or from an NF-e XML through
 * EntradaXML. Each of these paths fills the item rows, adds product data with ProdutoDoItem and
 * recomputes the header with CalculaTotais. btnContasPagar_Click checks the invoice, builds the
 * expense and cost-centre split in CalculaDespesas and opens Co_07_10, which reaches this form
 * through the static ComprasCompleto and finally calls SalvaBancoDados. The settings read by
 * CarregaParametros decide decimal places, stock and cost updates, and blocked CFOPs for the whole
 * session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Mestre.classes;
using Npgsql;

namespace compras
{
    /// <summary>
    /// Purchase invoice entry (nota de entrada, uso 7): the header, the supplier, the items and the totals of a
    /// supplier's invoice, typed by hand, brought from a purchase order (txtPedido) or read from the NF-e XML
    /// (EntradaXML). Contas a Pagar (Co_07_10) builds the payables and ledger rows into this screen's tables and
    /// then calls SalvaBancoDados, which writes the invoice, its items, the order links, the financial rows and
    /// the stock in one transaction.
    /// </summary>
    public partial class Co_07_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set in the constructor and cleared on close only while it still points here, so it
        /// always refers to the most recently created open instance.
        /// </summary>
        public static Co_07_00 ComprasCompleto;

        /// <summary>
        /// Read once when the form is built; every query and every saved row is filtered or stamped
        /// with this company id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Runs the queries (RetornaDataSet) and the final command batch (RetornaUpdate);
        /// sql_padrao_ generates the update SQL for each dataset table and logs errors.
        /// </summary>
        comandos_sql Consulta_SQL = new comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();

        /// <summary>Opened by another screen for an existing invoice or an order (not from the menu).</summary>
        public bool abriu_pelo_pedido = false;
        /// <summary>
        /// Like abriu_pelo_pedido, this flag makes Co_07_00_Load skip loading the lists, because
        /// the screen that opens this one loads them itself.
        /// </summary>
        public bool pedido_abriu = false;
        /// <summary>
        /// Set to true once txtPedido_PreviewKeyDown has loaded an order; LimparTudo resets it to
        /// false.
        /// </summary>
        public bool pedidonatela = false;

        /// <summary>
        /// A value of 0 means no supplier is chosen, and btnContasPagar_Click refuses to continue
        /// until one is. SalvaBancoDados writes this value as each item's cliente_id.
        /// </summary>
        public int Fornecedor_id = 0;
        public int transportadora_id = 0;
        /// <summary>
        /// The invoice model defaults to 55, to match the first entry of cbTipoNota. EntradaXML
        /// replaces it with ide/mod and CarregaNota with the stored model. It is also part of the
        /// duplicate check.
        /// </summary>
        public short modelo_nota = 55;
        /// <summary>1 typed by hand, 2 from a purchase order, 3 from the NF-e XML.</summary>
        public int TipoEntrada = 1;
        /// <summary>
        /// LimparTudo resets this field, and NumeroCorrente below it, to 0.
        /// </summary>
        public int tipo_salvar = 0;
        public int NumeroCorrente = 0;
        /// <summary>
        /// Both fields default to 2 until CarregaParametros reads items 53 and 29. They drive the
        /// grid formats, the rounding of the cost-centre quantity check and the minimum rounding of
        /// the unit cost.
        /// </summary>
        public int casas_quantidade = 2;
        public int casas_unitario = 2;
        public int aux_contaDeb_transp = 0;
        public int aux_contaCred_transp = 0;
        /// <summary>
        /// The CFOP description cut to at most 60 characters, refreshed whenever txtCfo_Validated
        /// runs.
        /// </summary>
        public string CfoAbreviada = "";
        /// <summary>
        /// Used for order items, for the header after LimparTudo, and by CfopEntrada when a code is
        /// not four characters long. Position 29 of the settings replaces it when that position is
        /// not blank.
        /// </summary>
        public string cfop_padrao = "1102";

        /// <summary>Purchase settings (empresa_parametro item 53, ';'-joined), by position; see Co_07_18.</summary>
        public string[] a_custo_mercadoria = new string[0];
        /// <summary>
        /// Positions 9, 22, 24, 26, 27 and 28 of a_custo_mercadoria fill these flags through
        /// Parametro; a missing or non-boolean position reads as false.
        /// </summary>
        public bool gera_titulo_transp = false;
        public bool atualiza_custo_mercadoria = false;
        public bool decrementa_icms_PisCofins = false;
        public bool unid_compra_prod = false;
        public bool financeiro_impostos = false;
        public bool calcular_markup_automaticamente = false;
        public bool habilita_conv_medidas = false;
        /// <summary>
        /// Position 25 of the settings split on '|'. Items whose CFOP is in this list get no stock
        /// update at all, while the list below it (position 32) only suppresses the cost update.
        /// </summary>
        public List<string> cfops_bloqueadas = new List<string>();
        public List<string> cfops_bloqueadas_custo = new List<string>();

        /// <summary>SQL queued by Contas a Pagar; SalvaBancoDados runs it with the invoice.</summary>
        public List<string> strInsert = new List<string>();

        /// <summary>The invoice items on screen (dts3.nota_item).</summary>
        public DataTable dsNotas;
        /// <summary>
        /// Only cleared by LimparTudo in this file.
        /// </summary>
        public DataTable dtItens = new DataTable();
        /// <summary>
        /// The cost-centre split written back by Co_07_17. CalculaDespesas reads its
        /// codigo_produto, item, quantidade, auxiliar and auxiliar_conta columns from here.
        /// </summary>
        public DataTable dtCentrosCusto = new DataTable();
        public DataTable dtCentroCustoFinal = new DataTable();
        /// <summary>
        /// A copy of dts1.caixa_movimento taken just before Co_07_10 opens.
        /// </summary>
        public DataTable dtBkCaixaMov = new DataTable();
        /// <summary>The invoice's expenses, one row per expense account (auxiliar_conta, descricao, valor), from CalculaDespesas.</summary>
        public DataTable dtDespesas = new DataTable();
        /// <summary>Installments of the XML's bill (nDup, vencimento, valor).</summary>
        public DataTable dtCaixaXML = new DataTable();
        /// <summary>
        /// Typed cash-movement table, emptied by LimparTudo.
        /// </summary>
        public dataset.dts1.caixa_movimentoDataTable dtCaixaMImportado = new dataset.dts1.caixa_movimentoDataTable();
        /// <summary>Tax accounts of purchases (descricaoimposto, auxiliar_conta, conta, diversos_id, nome).</summary>
        public DataTable dtParametrosFinanceirosEspecificos = new DataTable();

        /// <summary>
        /// These lookup tables start empty, and every Select made against them first checks that
        /// rows exist.
        /// </summary>
        private DataTable dtCfo = new DataTable();
        private DataTable dtUnidades = new DataTable();
        private DataTable dtFormasPagto = new DataTable();
        private DataTable dtControlaLote = new DataTable();
        /// <summary>Lots of each item (item, lote, quantidade, fabricacao, validade), from the XML's rastro.</summary>
        private DataTable dtLotes = new DataTable();

        /// <summary>
        /// The order matters here. InitializeComponent creates the dts datasets and controls before
        /// dsNotas is bound to them. CarregaParametros runs last because it sets ckRecebida.
        /// </summary>
        public Co_07_00()
        {
            InitializeComponent();
            ComprasCompleto = this;
            // dsNotas is the same object as dts3.nota_item, not a copy, so LimparTudo clearing
            // dts3.nota_item also empties the grid and the list of items to save.
            dsNotas = dts3.nota_item;
            // Each extra column is added only when the typed table does not already have it,
            // because adding a column name twice would throw.
            if (!dsNotas.Columns.Contains("qtd_entrada_estoque"))
                dsNotas.Columns.Add("qtd_entrada_estoque", typeof(double));
            // Contas a Pagar (Co_07_10) also reads each item's expense, stock unit and its id
            if (!dsNotas.Columns.Contains("despesa"))
                dsNotas.Columns.Add("despesa", typeof(double)).DefaultValue = 0d;
            if (!dsNotas.Columns.Contains("unidade_estocagem"))
                dsNotas.Columns.Add("unidade_estocagem", typeof(string));
            if (!dsNotas.Columns.Contains("id_unid_est"))
                dsNotas.Columns.Add("id_unid_est", typeof(int));

            // The column order must match the positional Rows.Add calls in CalculaDespesas:
            // account, description, value.
            dtDespesas.Columns.Add("auxiliar_conta", typeof(long));
            dtDespesas.Columns.Add("descricao", typeof(string));
            dtDespesas.Columns.Add("valor", typeof(double));
            // One row per item and cost centre, with the columns of dts1.centro_custo_m (Co_07_10 merges it there).
            dtCentroCustoFinal.Columns.Add("empresa_id", typeof(int));
            dtCentroCustoFinal.Columns.Add("auxiliar", typeof(long));
            dtCentroCustoFinal.Columns.Add("valor", typeof(double));
            dtCentroCustoFinal.Columns.Add("data", typeof(DateTime));
            dtCentroCustoFinal.Columns.Add("tipo", typeof(short));
            dtCentroCustoFinal.Columns.Add("id_pedido", typeof(int));
            dtCentroCustoFinal.Columns.Add("auxiliar_c", typeof(long));
            dtCentroCustoFinal.Columns.Add("nrocomum", typeof(int));
            dtCentroCustoFinal.Columns.Add("quantidade", typeof(double));
            // parcela keeps nDup as text, and an unreadable dVenc date is stored as today.
            dtCaixaXML.Columns.Add("parcela", typeof(string));
            dtCaixaXML.Columns.Add("vencimento", typeof(DateTime));
            dtCaixaXML.Columns.Add("valor", typeof(double));
            // The item number is stored as text so that RetornaLotes can select lots with a quoted
            // string filter.
            dtLotes.Columns.Add("item", typeof(string));
            dtLotes.Columns.Add("lote", typeof(string));
            dtLotes.Columns.Add("quantidade", typeof(double));
            dtLotes.Columns.Add("fabricacao", typeof(string));
            dtLotes.Columns.Add("validade", typeof(string));
            // The column order matches the positional Rows.Add in CarregaInfoFinanceiroImpostos.
            dtParametrosFinanceirosEspecificos.Columns.Add("descricaoimposto", typeof(string));
            dtParametrosFinanceirosEspecificos.Columns.Add("auxiliar_conta", typeof(int));
            dtParametrosFinanceirosEspecificos.Columns.Add("conta", typeof(string));
            dtParametrosFinanceirosEspecificos.Columns.Add("diversos_id", typeof(int));
            dtParametrosFinanceirosEspecificos.Columns.Add("nome", typeof(string));

            // The index order matters: EntradaXML maps modFrete 0–2 to indexes 0–2 and 9 to index
            // 3.
            comboFrete.Items.AddRange(new object[] { "0 - Emitente", "1 - Destinatário", "2 - Terceiros", "9 - Sem frete" });
            comboFrete.SelectedIndex = 0;
            cbTipoNota.Items.AddRange(new object[] { "55 - NF-e", "1 - Nota fiscal", "65 - NFC-e", "57 - CT-e" });
            cbTipoNota.SelectedIndex = 0;
            // The settings are read here, before Load, so that monta_grade already formats the
            // grid with the configured decimal places.
            CarregaParametros();
        }

        /// <summary>
        /// LimparTudo runs on every Load. A caller that fills the screen, such as with CarregaNota
        /// or EntradaXML, must therefore do so after Show, or its data is cleared.
        /// </summary>
        private void Co_07_00_Load(object sender, EventArgs e)
        {
            // From the menu nothing has loaded the lists yet; the other screens load them after Show.
            if (!abriu_pelo_pedido && !pedido_abriu)
            {
                CarregaCFO(sender);
                CarregaVerificaLote();
                monta_grade(sender);
                CarregaContasCredito(sender);
                CarregaFormaPagto(sender);
                CarregarContas(sender);
                CarregaUnidades(sender);
            }
            LimparTudo();
        }

        /// <summary>
        /// The identity check keeps an older instance closing later from wiping the static
        /// reference of a newer one.
        /// </summary>
        private void Co_07_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ComprasCompleto == this)
                ComprasCompleto = null;
        }

        #region Parâmetros e listas

        /// <summary>
        /// Binds the parameters into the SQL through ComParametros and returns only the first table
        /// of the result.
        /// </summary>
        private DataTable Consulta(string sql, params NpgsqlParameter[] parametros)
        {
            return Consulta_SQL.RetornaDataSet(comandos_sql.ComParametros(sql, parametros)).Tables[0];
        }

        /// <summary>Decimal places (items 53 and 29) and the purchase settings of item 53.</summary>
        private void CarregaParametros()
        {
            // A null campo_valor falls back to 2 decimal places. Item 29 sets the unit-price
            // decimals, and the other item (53) sets the quantity decimals and the settings
            // string.
            DataTable parametros = Consulta("SELECT item, campo_valor, campo_string FROM empresa_parametro WHERE empresa_id = @empresa AND item in (29, 53)",
                new NpgsqlParameter("empresa", Empresa));
            foreach (DataRow linha in parametros.Rows)
            {
                int valor = linha["campo_valor"] == DBNull.Value ? 2 : Convert.ToInt32(linha["campo_valor"]);
                if (Convert.ToInt32(linha["item"]) == 29)
                    casas_unitario = valor;
                else
                {
                    casas_quantidade = valor;
                    // When item 53 has no row, a_custo_mercadoria stays empty, every Parametro
                    // call returns false and cfop_padrao keeps its default.
                    a_custo_mercadoria = linha["campo_string"].ToString().Split(';');
                }
            }
            gera_titulo_transp = Parametro(9);
            atualiza_custo_mercadoria = Parametro(22);
            // The default of the "received" checkbox comes straight from position 23.
            ckRecebida.Checked = Parametro(23);
            decrementa_icms_PisCofins = Parametro(24);
            unid_compra_prod = Parametro(26);
            financeiro_impostos = Parametro(27);
            calcular_markup_automaticamente = Parametro(28);
            if (a_custo_mercadoria.Length > 29 && a_custo_mercadoria[29].Trim() != "")
                cfop_padrao = a_custo_mercadoria[29].Trim();
            cfops_bloqueadas.Clear();
            // For example, "A|B" at position 25 blocks the two CFOPs "A" and "B". An empty
            // position adds nothing, and the list is cleared first so that rereading the settings
            // does not duplicate entries.
            if (a_custo_mercadoria.Length > 25 && a_custo_mercadoria[25] != "")
                cfops_bloqueadas.AddRange(a_custo_mercadoria[25].Split('|'));
            cfops_bloqueadas_custo.Clear();
            if (a_custo_mercadoria.Length > 32 && a_custo_mercadoria[32] != "")
                cfops_bloqueadas_custo.AddRange(a_custo_mercadoria[32].Split('|'));
        }

        /// <summary>
        /// Returns true only when the position exists and parses with bool.TryParse as true. For
        /// example, "True" and "true" count, while "1", "" or a missing position return false.
        /// </summary>
        private bool Parametro(int posicao)
        {
            bool valor;
            return a_custo_mercadoria.Length > posicao && bool.TryParse(a_custo_mercadoria[posicao], out valor) && valor;
        }

        /// <summary>The CFOP table (codigo, descricao), for the header's code and the items.</summary>
        public void CarregaCFO(object sender)
        {
            // The whole CFOP table is cached for txtCfo_Validated; sender is not used.
            dtCfo = Consulta("SELECT codigo, descricao FROM cfo ORDER BY codigo");
        }

        /// <summary>Item grid: columns, decimal places, and the items table it shows.</summary>
        public void monta_grade(object sender)
        {
            // With AutoGenerateColumns off, only the designer's columns appear even though
            // nota_item has many more. With casas_quantidade 3, quantities use the format "N3",
            // while totals always show two places.
            grid31.AutoGenerateColumns = false;
            notaitemBindingSource.DataSource = dsNotas;
            grid31.DataSource = notaitemBindingSource;
            quantidade.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            qtd_entrada_estoque.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            unitario.DefaultCellStyle.Format = "N" + casas_unitario.ToString();
            total.DefaultCellStyle.Format = "N2";
        }

        /// <summary>Debit accounts of the purchase (cbContas) and the company's chart (dts1.contas).</summary>
        public void CarregarContas(object sender)
        {
            // dts1.contas receives the full rows, ignoring unknown columns. The combo gets its own
            // two-column table, and item 21 preselects the debit account when it holds a value.
            dts1.contas.Clear();
            dts1.contas.Merge(Consulta("SELECT * FROM contas WHERE empresa_id = @empresa ORDER BY descricao", new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Ignore);
            DataTable contas = Consulta("SELECT auxiliar, descricao FROM contas WHERE empresa_id = @empresa ORDER BY descricao", new NpgsqlParameter("empresa", Empresa));
            cbContas.DisplayMember = "descricao";
            cbContas.ValueMember = "auxiliar";
            cbContas.DataSource = contas;
            DataTable padrao = Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 21", new NpgsqlParameter("empresa", Empresa));
            if (padrao.Rows.Count > 0 && padrao.Rows[0]["campo_valor"] != DBNull.Value)
                cbContas.SelectedValue = Convert.ToInt64(padrao.Rows[0]["campo_valor"]);
        }

        /// <summary>Units (record_id, descricao, abreviado), to match the XML's unit to the item's unidade_nro.</summary>
        public void CarregaUnidades(object sender)
        {
            // EntradaXML matches the XML unit (uCom) against abreviado to find record_id.
            dtUnidades = Consulta("SELECT record_id, descricao, abreviado FROM unidade ORDER BY abreviado");
        }

        /// <summary>The company's active payment types (item, descricao).</summary>
        public void CarregaFormaPagto(object sender)
        {
            // The option column is compared with the text 'true', and DISTINCT removes repeated
            // payment items.
            dtFormasPagto = Consulta("SELECT DISTINCT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE e.item = t.item AND t.tabela_id = 25 AND e.empresa_id = @empresa AND e.opcao = 'true'",
                new NpgsqlParameter("empresa", Empresa));
        }

        /// <summary>Credit accounts (the supplier side) for Contas a Pagar, with the default of item 13 current.</summary>
        public void CarregaContasCredito(object sender)
        {
            // Find returns -1 when the default account of item 13 is not in the list, and the
            // current position is then left unchanged.
            DataTable contas = Consulta("SELECT auxiliar, descricao FROM contas WHERE empresa_id = @empresa ORDER BY descricao", new NpgsqlParameter("empresa", Empresa));
            bsContasCredito.DataSource = contas;
            DataTable padrao = Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 13", new NpgsqlParameter("empresa", Empresa));
            if (padrao.Rows.Count > 0 && padrao.Rows[0]["campo_valor"] != DBNull.Value)
            {
                int posicao = bsContasCredito.Find("auxiliar", padrao.Rows[0]["campo_valor"]);
                if (posicao >= 0)
                    bsContasCredito.Position = posicao;
            }
        }

        /// <summary>Which products keep lots (estoque.controla_lote), for RetornaLotes.</summary>
        public void CarregaVerificaLote()
        {
            // Holds only the codes of products that keep lots.
            dtControlaLote = Consulta("SELECT codigo FROM estoque WHERE empresa_id = @empresa AND controla_lote = true", new NpgsqlParameter("empresa", Empresa));
        }

        /// <summary>
        /// Tax accounts of purchases from item 85 (accounts, then counterparties, '|'-separated, in the order ICMS,
        /// ICMS-ST, IPI, PIS, COFINS, FRETE, SEGURO, OUTRAS); recarregar forces a new read, tabela takes ready rows.
        /// </summary>
        public void CarregaInfoFinanceiroImpostos(bool recarregar, DataTable tabela)
        {
            // Without recarregar, rows already loaded are kept and no query runs. A non-null
            // tabela replaces the rows and skips the database.
            if (!recarregar && dtParametrosFinanceirosEspecificos.Rows.Count > 0)
                return;
            dtParametrosFinanceirosEspecificos.Rows.Clear();
            if (tabela != null)
            {
                dtParametrosFinanceirosEspecificos.Merge(tabela, true, MissingSchemaAction.Ignore);
                return;
            }
            DataTable item85 = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @empresa AND item = 85", new NpgsqlParameter("empresa", Empresa));
            if (item85.Rows.Count == 0)
                return;
            // Only the first ';' segment of the string is used. Its '|' parts must number at least
            // 16: parts 0–7 are the accounts and parts 8–15 the counterparties of the same taxes.
            // For example, parts[2] and parts[10] belong to IPI.
            string[] partes = item85.Rows[0]["campo_string"].ToString().Split(';')[0].Split('|');
            string[] impostos = { "ICMS", "ICMS-ST", "IPI", "PIS", "COFINS", "FRETE", "SEGURO", "OUTRAS" };
            if (partes.Length < impostos.Length * 2)
                return;
            for (int i = 0; i < impostos.Length; i++)
            {
                int conta, diversos;
                // A part that does not parse stays 0, and the lookups below then usually find
                // nothing, leaving the description or name empty.
                int.TryParse(partes[i], out conta);
                int.TryParse(partes[impostos.Length + i], out diversos);
                // Each tax costs two queries, 16 in total, so the early return above matters when
                // this is called repeatedly.
                DataTable descricao = Consulta("SELECT descricao FROM contas WHERE empresa_id = @empresa AND auxiliar = @auxiliar",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("auxiliar", conta));
                DataTable nome = Consulta("SELECT nome FROM diversos WHERE record_id = @id", new NpgsqlParameter("id", diversos));
                dtParametrosFinanceirosEspecificos.Rows.Add(impostos[i], conta,
                    descricao.Rows.Count > 0 ? descricao.Rows[0][0].ToString() : "", diversos,
                    nome.Rows.Count > 0 ? nome.Rows[0][0].ToString() : "");
            }
        }

        #endregion

        #region Fornecedor, CFOP, pedido

        private void CarregaFornecedor(int id)
        {
            // The id is kept even when no row is found. In that case the labels are only blanked,
            // so a wrong id still counts as a chosen supplier.
            Fornecedor_id = id;
            // The LIMIT 1 subqueries take any one state registration and any one contact; when
            // there are several, which one is not defined by the SQL.
            DataTable d = Consulta("SELECT d.record_id, d.nome, d.cgc_cic, " +
                "(SELECT dj.inscricao_estadual FROM diversos_juridica dj WHERE dj.empresa_id = d.record_id LIMIT 1) AS inscricao_estadual, " +
                "(SELECT dc.descricao FROM diversos_contatos dc WHERE dc.empresa_id = d.record_id LIMIT 1) AS fone " +
                "FROM diversos d WHERE d.record_id = @id", new NpgsqlParameter("id", id));
            if (d.Rows.Count == 0)
            {
                lblDescricaoFornecedor.Text = lblCnpjFornecedor.Text = lblInscricaoEstadual.Text = lblFoneFornecedor.Text = "";
                return;
            }
            lblDescricaoFornecedor.Text = d.Rows[0]["nome"].ToString().Trim();
            lblCnpjFornecedor.Text = utilitarios.RetornaMascaraCPFCNPJ(d.Rows[0]["cgc_cic"].ToString().Trim());
            lblInscricaoEstadual.Text = d.Rows[0]["inscricao_estadual"].ToString().Trim();
            lblFoneFornecedor.Text = d.Rows[0]["fone"].ToString().Trim();
        }

        private void CarregaTransportadora(int id)
        {
            transportadora_id = id;
            // A missing carrier blanks all three labels instead of returning early.
            DataTable d = Consulta("SELECT d.nome, " +
                "(SELECT de.estado FROM diversos_enderecos de WHERE de.empresa_id = d.record_id LIMIT 1) AS estado, " +
                "(SELECT dj.inscricao_estadual FROM diversos_juridica dj WHERE dj.empresa_id = d.record_id LIMIT 1) AS inscricao_estadual " +
                "FROM diversos d WHERE d.record_id = @id", new NpgsqlParameter("id", id));
            lblTransportadoraDescricao.Text = d.Rows.Count > 0 ? d.Rows[0]["nome"].ToString().Trim() : "";
            lblTransportadoraUf.Text = d.Rows.Count > 0 ? d.Rows[0]["estado"].ToString().Trim() : "";
            lblTransportadoraInscricao.Text = d.Rows.Count > 0 ? d.Rows[0]["inscricao_estadual"].ToString().Trim() : "";
        }

        /// <summary>
        /// Both sides are reduced to digits, so a masked CNPJ in the database matches the bare
        /// digits of the XML. Returns 0 for an empty value or no match, and the first match when
        /// there are several.
        /// </summary>
        private int ProcuraDiversos(string cnpj)
        {
            if (string.IsNullOrEmpty(cnpj))
                return 0;
            DataTable d = Consulta("SELECT record_id FROM diversos WHERE regexp_replace(cgc_cic, '[^0-9]', '', 'g') = @cnpj LIMIT 1",
                new NpgsqlParameter("cnpj", utilitarios.RetornaNumeros(cnpj)));
            return d.Rows.Count > 0 ? Convert.ToInt32(d.Rows[0]["record_id"]) : 0;
        }

        private void btnLocFornecedor_Click(object sender, EventArgs e)
        {
            // drRetorno stays null when the search is closed without a choice, and the supplier is
            // then left as it was.
            padrao.Ge_63_00 ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 2;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
                CarregaFornecedor(Convert.ToInt32(ge_63_00.drRetorno["record_id"]));
        }

        private void btnLocTransportadora_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 5;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
                CarregaTransportadora(Convert.ToInt32(ge_63_00.drRetorno["record_id"]));
        }

        private void txtCfo_Validated(object sender, EventArgs e)
        {
            // Single quotes are doubled so that the typed code cannot break the DataTable.Select
            // filter. An unknown or empty code leaves the description empty.
            DataRow[] cfo = dtCfo.Rows.Count > 0 && txtCfo.Text.Trim() != "" ? dtCfo.Select("codigo = '" + txtCfo.Text.Trim().Replace("'", "''") + "'") : new DataRow[0];
            lblDescricaoCFO.Text = cfo.Length > 0 ? cfo[0]["descricao"].ToString().Trim() : "";
            CfoAbreviada = lblDescricaoCFO.Text.Length > 60 ? lblDescricaoCFO.Text.Substring(0, 60) : lblDescricaoCFO.Text;
        }

        /// <summary>Enter/Tab on the order number: brings the open purchase order (uso 7) and its items.</summary>
        public void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter or Tab with a numeric order number acts; any other key or non-numeric
            // text leaves the screen untouched.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Tab)
                return;
            int pedido;
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido))
                return;

            // The order tables are emptied first, so a second lookup replaces the previous order
            // instead of adding to it.
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();
            dts4.pedido.Merge(Consulta("SELECT * FROM pedido WHERE empresa_id = @empresa AND uso = 7 AND pedido = @pedido",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)), true, MissingSchemaAction.Ignore);
            if (dts4.pedido.Rows.Count == 0)
            {
                MessageBox.Show("Pedido de compra não encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dts4.pedido_item.Merge(Consulta("SELECT * FROM pedido_item WHERE empresa_id = @empresa AND uso = 7 AND pedido = @pedido ORDER BY record_id",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)), true, MissingSchemaAction.Ignore);

            // In XML mode the items of the file are kept and only the order is loaded, so that the
            // invoice items can be linked to it. Otherwise the grid is rebuilt from the order.
            if (TipoEntrada != 3)
            {
                TipoEntrada = 2;
                dsNotas.Rows.Clear();
                // Items are numbered 1, 2, 3… in the order of the order items' record_id.
                short item = 1;
                foreach (DataRow pi in dts4.pedido_item.Rows)
                {
                    DataRow nova = dsNotas.NewRow();
                    nova["empresa_id"] = Empresa;
                    nova["item"] = item++;
                    nova["codigo"] = pi["codigo"];
                    nova["produto"] = pi["produto"];
                    nova["unidade"] = pi["unidade"];
                    nova["quantidade"] = pi["quantidade"];
                    nova["qtd_entrada_estoque"] = pi["quantidade"];
                    nova["unitario"] = pi["unitario"];
                    // The value before discount, for example quantity 3 × unit price 2.50 = 7.50;
                    // the discount stays in its own column.
                    nova["total"] = Numero(pi["quantidade"]) * Numero(pi["unitario"]);
                    nova["conta_despesa"] = pi["conta_despesa"] == DBNull.Value ? 0 : pi["conta_despesa"];
                    // The cast to short matches the column type of centro_custo; a plain 0 would
                    // be an int.
                    nova["centro_custo"] = pi["centro_custo"] == DBNull.Value ? (short)0 : pi["centro_custo"];
                    nova["desconto"] = Numero(pi["desconto"]);
                    ProdutoDoItem(nova);
                    // Order items always take the default CFOP, and their IPI, PIS and COFINS
                    // start at zero.
                    nova["cfo"] = cfop_padrao;
                    nova["ipi_percentual"] = 0d;
                    nova["pis"] = 0d;
                    nova["cofins"] = 0d;
                    dsNotas.Rows.Add(nova);
                }
            }
            // The supplier comes from the order's cliente_id, which replaces any supplier already
            // chosen.
            if (dts4.pedido.Rows[0]["cliente_id"] != DBNull.Value)
                CarregaFornecedor(Convert.ToInt32(dts4.pedido.Rows[0]["cliente_id"]));
            pedidonatela = true;
            CalculaTotais();
        }

        #endregion

        #region Nota existente e XML

        /// <summary>Shows a stored purchase invoice (by its record_id) with its items, order and supplier.</summary>
        public void CarregaNota(int numero_nota, int modelo, int pedido, int fornecedor, int nota_id)
        {
            // Starts from an empty screen. The header is looked up by record_id, while the items
            // are matched by number, supplier, model and uso 7.
            LimparTudo();
            dts3.nota.Merge(Consulta("SELECT * FROM nota WHERE record_id = @id", new NpgsqlParameter("id", nota_id)), true, MissingSchemaAction.Ignore);
            if (dts3.nota.Rows.Count == 0)
            {
                MessageBox.Show("Nota " + numero_nota + " não encontrada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow nota = dts3.nota.Rows[0];
            dsNotas.Merge(Consulta("SELECT * FROM nota_item WHERE empresa_id = @empresa AND nota = @nota AND cliente_id = @fornecedor AND modelo_nota = @modelo AND uso = 7 ORDER BY item",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero_nota),
                new NpgsqlParameter("fornecedor", fornecedor), new NpgsqlParameter("modelo", modelo)), true, MissingSchemaAction.Ignore);
            // The stock quantity of a stored item is shown equal to its invoice quantity.
            foreach (DataRow item in dsNotas.Rows)
                item["qtd_entrada_estoque"] = item["quantidade"];
            // AcceptChanges turns the loaded rows into Unchanged rows, so they are no longer Added
            // rows for the update generators.
            dsNotas.AcceptChanges();
            dts3.nota.AcceptChanges();

            modelo_nota = (short)modelo;
            txtNumeroNota.Text = numero_nota.ToString();
            txtSerieNfe.Text = nota["serie"].ToString().Trim();
            if (nota["data_emissao"] != DBNull.Value) txtDataEmissao.Value = Convert.ToDateTime(nota["data_emissao"]);
            if (nota["data_saida"] != DBNull.Value) txtDataSaida.Value = Convert.ToDateTime(nota["data_saida"]);
            txtChave.Text = nota["nfe_chave_acesso"].ToString().Trim();
            txtProtocolo.Text = nota["protocolo_nfe"].ToString().Trim();
            txtCfo.Text = nota["cfop"].ToString();
            // Called directly so that the CFOP description is filled without waiting for focus to
            // leave the box.
            txtCfo_Validated(this, EventArgs.Empty);
            txtPedido.Text = pedido > 0 ? pedido.ToString() : "";
            txtValorFrete.Text = Numero(nota["frete"]).ToString("n2");
            txtValorSeguro.Text = Numero(nota["seguro"]).ToString("n2");
            txtDespesas.Text = Numero(nota["outras"]).ToString("n2");
            txtTotalDesconto.Text = Numero(nota["total_desconto"]).ToString("n2");
            txtEspecie.Text = nota["especie"].ToString().Trim();
            txtMarca.Text = nota["marca"].ToString().Trim();
            txtPlaca.Text = nota["placa_veiculo"].ToString().Trim();
            txtPesoBruto.Text = Numero(nota["peso_bruto"]).ToString("n2");
            txtPesoLiquido.Text = Numero(nota["peso_liquido"]).ToString("n2");
            CarregaFornecedor(fornecedor);
            if (nota["transportadora"] != DBNull.Value)
                CarregaTransportadora(Convert.ToInt32(nota["transportadora"]));
            // The order is loaded only for display. Unlike txtPedido_PreviewKeyDown, this does not
            // rebuild the items.
            if (pedido > 0)
            {
                dts4.pedido.Merge(Consulta("SELECT * FROM pedido WHERE empresa_id = @empresa AND uso = 7 AND pedido = @pedido",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)), true, MissingSchemaAction.Ignore);
                dts4.pedido_item.Merge(Consulta("SELECT * FROM pedido_item WHERE empresa_id = @empresa AND uso = 7 AND pedido = @pedido",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)), true, MissingSchemaAction.Ignore);
            }
            // CalculaTotais recomputes IPI and the total from the items, so the stored header
            // values are written back afterwards to show the invoice as it was saved.
            CalculaTotais();
            txtIpi.Text = Numero(nota["ipi"]).ToString("n2");
            txtTotal.Text = Numero(nota["total"]).ToString("n2");
            // A stored invoice is only shown; a new entry needs Nova.
            grid31.ReadOnly = true;
            btnContasPagar.Enabled = false;
        }

        /// <summary>
        /// Walks the path one step at a time, taking the first child whose LocalName matches. For
        /// example, "ide/nNF" finds ide under infNFe and then nNF. Namespaces are ignored, and a
        /// null parent or any missing step gives null.
        /// </summary>
        private static XmlNode No(XmlNode pai, string caminho)
        {
            if (pai == null) return null;
            XmlNode atual = pai;
            foreach (string parte in caminho.Split('/'))
            {
                XmlNode achado = null;
                foreach (XmlNode filho in atual.ChildNodes)
                    if (filho.LocalName == parte) { achado = filho; break; }
                if (achado == null) return null;
                atual = achado;
            }
            return atual;
        }

        private static string Texto(XmlNode pai, string caminho)
        {
            // Missing nodes read as "", so callers never have to check for null.
            XmlNode n = No(pai, caminho);
            return n == null ? "" : n.InnerText.Trim();
        }

        private static double Valor(XmlNode pai, string caminho)
        {
            double v;
            // NF-e values use '.' as the decimal separator, so parsing uses the invariant culture:
            // "12.50" gives 12.5. A missing or unreadable value gives 0.
            return double.TryParse(Texto(pai, caminho), NumberStyles.Any, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        /// <summary>Fills the screen from a supplier's NF-e XML (nfeProc or NFe): header, supplier, carrier, items, lots, bill.</summary>
        public void EntradaXML(string arquivo)
        {
            XmlDocument xml = new XmlDocument();
            // Load throws on a malformed file before anything is cleared, so a bad file leaves the
            // current screen untouched.
            xml.Load(arquivo);
            // The first infNFe anywhere in the document is used, so both a bare NFe and one
            // wrapped in nfeProc are accepted.
            XmlNode inf = xml.GetElementsByTagName("infNFe").Count > 0 ? xml.GetElementsByTagName("infNFe")[0] : null;
            if (inf == null)
            {
                MessageBox.Show("O arquivo não é o XML de uma NF-e!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            LimparTudo();
            TipoEntrada = 3;

            txtNumeroNota.Text = Texto(inf, "ide/nNF");
            txtSerieNfe.Text = Texto(inf, "ide/serie");
            int modelo;
            if (int.TryParse(Texto(inf, "ide/mod"), out modelo)) modelo_nota = (short)modelo;
            DateTime emissao;
            // dhEmi is preferred and dEmi is the fallback; a date that cannot be read keeps
            // today's date set by LimparTudo.
            if (DateTime.TryParse(Texto(inf, "ide/dhEmi") != "" ? Texto(inf, "ide/dhEmi") : Texto(inf, "ide/dEmi"), out emissao))
                txtDataEmissao.Value = emissao;
            // Removes the "NFe" prefix from the Id attribute, leaving only the access key.
            string chave = inf.Attributes["Id"] != null ? inf.Attributes["Id"].Value.Replace("NFe", "") : "";
            txtChave.Text = chave;
            // The protocol number is taken from the first nProt anywhere in the document, outside
            // infNFe.
            if (xml.GetElementsByTagName("nProt").Count > 0)
                txtProtocolo.Text = xml.GetElementsByTagName("nProt")[0].InnerText;

            // A CPF is used when the issuer has no CNPJ.
            string cnpj = Texto(inf, "emit/CNPJ") != "" ? Texto(inf, "emit/CNPJ") : Texto(inf, "emit/CPF");
            int fornecedor = ProcuraDiversos(cnpj);
            // An unregistered issuer leaves Fornecedor_id at 0, and the import continues so that
            // the user can choose the supplier by hand.
            if (fornecedor == 0)
                MessageBox.Show("Fornecedor " + Texto(inf, "emit/xNome") + " (" + cnpj + ") não cadastrado! Cadastre-o e escolha-o na tela.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                CarregaFornecedor(fornecedor);

            XmlNode transp = No(inf, "transp");
            int modFrete;
            // modFrete values 0–2 keep their index and 9 goes to "Sem frete". Any other value is
            // capped at index 2; for example, 4 selects "2 - Terceiros".
            if (int.TryParse(Texto(transp, "modFrete"), out modFrete))
                comboFrete.SelectedIndex = modFrete == 9 ? 3 : Math.Min(modFrete, 2);
            // The carrier is found only by CNPJ; a carrier identified only by CPF is not looked
            // up.
            int transportadora = ProcuraDiversos(Texto(transp, "transporta/CNPJ"));
            if (transportadora > 0) CarregaTransportadora(transportadora);
            txtPlaca.Text = Texto(transp, "veicTransp/placa");
            txtEspecie.Text = Texto(transp, "vol/esp");
            txtMarca.Text = Texto(transp, "vol/marca");
            txtPesoBruto.Text = Valor(transp, "vol/pesoB").ToString("n2");
            txtPesoLiquido.Text = Valor(transp, "vol/pesoL").ToString("n2");

            // Only the direct det children of infNFe are read, one grid row each.
            foreach (XmlNode det in inf.ChildNodes)
            {
                if (det.LocalName != "det") continue;
                XmlNode prod = No(det, "prod");
                DataRow nova = dsNotas.NewRow();
                nova["empresa_id"] = Empresa;
                // nItem keeps the XML's numbering. Without it, the row count plus one is used, for
                // example 3 when two items are already in.
                nova["item"] = Convert.ToInt16(det.Attributes["nItem"] != null ? det.Attributes["nItem"].Value : (dsNotas.Rows.Count + 1).ToString());
                // The company's product code replaces the supplier's code when the code or the
                // barcode matches.
                nova["codigo"] = CodigoProduto(Texto(prod, "cProd"), Texto(prod, "cEAN"));
                nova["produto"] = Texto(prod, "xProd");
                nova["unidade"] = Texto(prod, "uCom");
                // An unknown unit leaves unidade_nro empty, and ProdutoDoItem may then fill it
                // from the product.
                DataRow[] unidade = dtUnidades.Rows.Count > 0 ? dtUnidades.Select("abreviado = '" + Texto(prod, "uCom").Replace("'", "''") + "'") : new DataRow[0];
                if (unidade.Length > 0) nova["unidade_nro"] = unidade[0]["record_id"];
                nova["ncm"] = Texto(prod, "NCM");
                nova["cfo"] = Texto(prod, "CFOP");
                nova["quantidade"] = Valor(prod, "qCom");
                nova["qtd_entrada_estoque"] = Valor(prod, "qCom");
                nova["unitario"] = Valor(prod, "vUnCom");
                nova["total"] = Valor(prod, "vProd");
                nova["frete"] = Valor(prod, "vFrete");
                nova["seguro"] = Valor(prod, "vSeg");
                nova["desconto"] = Valor(prod, "vDesc");
                nova["outras_despesas"] = Valor(prod, "vOutro");
                XmlNode imposto = No(det, "imposto");
                XmlNode icms = No(imposto, "ICMS");
                // The ICMS values sit one level deeper, under a variant element, so the first
                // child of ICMS is used as the group.
                icms = icms != null && icms.FirstChild != null ? icms.FirstChild : null;
                // The origin is followed by the CST or, failing that, the CSOSN. For example, orig
                // "0" and CST "00" give "000".
                nova["situacao_tributaria"] = Texto(icms, "orig") + (Texto(icms, "CST") != "" ? Texto(icms, "CST") : Texto(icms, "CSOSN"));
                nova["base_icms"] = Valor(icms, "vBC");
                nova["icms_percentual"] = Valor(icms, "pICMS");
                nova["v_icms"] = Valor(icms, "vICMS");
                nova["valor_icms_st"] = Valor(icms, "vICMSST");
                // Only the IPITrib, PISAliq and COFINSAliq groups are read; items taxed under
                // other groups get 0 for these fields.
                nova["ipi_percentual"] = Valor(imposto, "IPI/IPITrib/pIPI");
                nova["valor_ipi"] = Valor(imposto, "IPI/IPITrib/vIPI");
                nova["aliquota_pis"] = Valor(imposto, "PIS/PISAliq/pPIS");
                nova["aliquota_cofins"] = Valor(imposto, "COFINS/COFINSAliq/pCOFINS");
                nova["pis"] = Valor(imposto, "PIS/PISAliq/vPIS");
                nova["cofins"] = Valor(imposto, "COFINS/COFINSAliq/vCOFINS");
                nova["conta_despesa"] = 0;
                nova["centro_custo"] = (short)0;
                ProdutoDoItem(nova);
                dsNotas.Rows.Add(nova);
                // Each rastro becomes one lot row keyed by the item number as text, with the dates
                // kept as the XML's strings.
                foreach (XmlNode rastro in prod.ChildNodes)
                    if (rastro.LocalName == "rastro")
                        dtLotes.Rows.Add(nova["item"].ToString(), Texto(rastro, "nLote"), Valor(rastro, "qLote"), Texto(rastro, "dFab"), Texto(rastro, "dVal"));
            }
            // The header CFOP is taken from the first item's converted code. Every item is then
            // converted from the supplier's sale CFOP to the purchase one.
            if (dsNotas.Rows.Count > 0)
            {
                txtCfo.Text = CfopEntrada(dsNotas.Rows[0]["cfo"].ToString());
                txtCfo_Validated(this, EventArgs.Empty);
                foreach (DataRow item in dsNotas.Rows)
                    item["cfo"] = CfopEntrada(item["cfo"].ToString());
            }

            // The header values come straight from ICMSTot, not from the item sums, so they match
            // the supplier's invoice.
            XmlNode tot = No(inf, "total/ICMSTot");
            txtBaseIcms.Text = Valor(tot, "vBC").ToString("n2");
            txtValorIcms.Text = Valor(tot, "vICMS").ToString("n2");
            txtBaseSubstituicao.Text = Valor(tot, "vBCST").ToString("n2");
            txtValorIcmsSubstituicao.Text = Valor(tot, "vST").ToString("n2");
            txtValorFrete.Text = Valor(tot, "vFrete").ToString("n2");
            txtValorSeguro.Text = Valor(tot, "vSeg").ToString("n2");
            txtTotalDesconto.Text = Valor(tot, "vDesc").ToString("n2");
            txtDespesas.Text = Valor(tot, "vOutro").ToString("n2");
            txtIpi.Text = Valor(tot, "vIPI").ToString("n2");

            // Each dup becomes one installment for Contas a Pagar, and an unreadable due date
            // becomes today.
            foreach (XmlNode dup in xml.GetElementsByTagName("dup"))
            {
                DateTime vencimento;
                if (!DateTime.TryParse(Texto(dup, "dVenc"), out vencimento)) vencimento = DateTime.Today;
                dtCaixaXML.Rows.Add(Texto(dup, "nDup"), vencimento, Valor(dup, "vDup"));
            }
            // With TipoEntrada 3, CalculaTotais keeps the items' vProd and the IPI already read.
            // The invoice total is then overwritten with vNF.
            CalculaTotais();
            txtTotal.Text = Valor(tot, "vNF").ToString("n2");
            txtNumeroNota.Enabled = true;
        }

        /// <summary>The product code of the company for a supplier's code or barcode (the supplier's code when none matches).</summary>
        private string CodigoProduto(string codigo_fornecedor, string ean)
        {
            // The barcode condition applies only when ean is not empty, so an empty barcode cannot
            // match products without one.
            DataTable d = Consulta("SELECT codigo FROM estoque WHERE empresa_id = @empresa AND (codigo = @codigo OR (@ean <> '' AND codigo_barra = @ean)) LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", codigo_fornecedor), new NpgsqlParameter("ean", ean ?? ""));
            return d.Rows.Count > 0 ? d.Rows[0]["codigo"].ToString().Trim() : codigo_fornecedor;
        }

        /// <summary>The company's product of an item (estoque by its code): id, kind, brand, units per package and stock
        /// unit, as Contas a Pagar (Co_07_10) reads them from the item; nothing when the product is not registered.</summary>
        private void ProdutoDoItem(DataRow item)
        {
            // The LEFT JOIN keeps products that have no unit; abreviado then reads as empty.
            DataTable produto = Consulta("SELECT e.record_id, e.tipo, e.marca, e.qtd_estocagem, e.unidade, u.abreviado FROM estoque e LEFT JOIN unidade u ON u.record_id = e.unidade " +
                "WHERE e.empresa_id = @empresa AND e.codigo = @codigo LIMIT 1", new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", item["codigo"].ToString()));
            // An unregistered product leaves estoque_id and the other product fields empty on the
            // item.
            if (produto.Rows.Count == 0)
                return;
            item["estoque_id"] = Convert.ToInt32(produto.Rows[0]["record_id"]);
            item["tipo_produto"] = Convert.ToInt32(Numero(produto.Rows[0]["tipo"]));
            // A brand already set on the item is kept, and unidade_nro is filled only when the XML
            // unit did not match.
            if (item["marca"] == DBNull.Value) item["marca"] = produto.Rows[0]["marca"].ToString();
            item["qtd_estocagem"] = Numero(produto.Rows[0]["qtd_estocagem"]);
            if (item["unidade_nro"] == DBNull.Value && produto.Rows[0]["unidade"] != DBNull.Value) item["unidade_nro"] = Convert.ToInt32(produto.Rows[0]["unidade"]);
            // id_unid_est and unidade_estocagem always describe the product's own stock unit,
            // which may differ from the invoice's unit.
            if (produto.Rows[0]["unidade"] != DBNull.Value) item["id_unid_est"] = Convert.ToInt32(produto.Rows[0]["unidade"]);
            item["unidade_estocagem"] = produto.Rows[0]["abreviado"].ToString();
        }

        /// <summary>The supplier's sale CFOP read as the purchase one (5xxx→1xxx, 6xxx→2xxx, 7xxx→3xxx).</summary>
        private string CfopEntrada(string cfop)
        {
            // For example, "5102" gives "1102" and "6403" gives "2403". A code whose length is not
            // four falls back to cfop_padrao, and any other first digit is returned unchanged.
            if (cfop.Length != 4) return cfop_padrao;
            switch (cfop[0])
            {
                case '5': return "1" + cfop.Substring(1);
                case '6': return "2" + cfop.Substring(1);
                case '7': return "3" + cfop.Substring(1);
                default: return cfop;
            }
        }

        /// <summary>The lots of an item as the order item keeps them ("lote:quantidade" separated by '|'); empty when none.</summary>
        public string RetornaLotes(string item)
        {
            // For example, lots A of 10 and B of 2.5 give "A:10|B:2.5". The invariant culture
            // keeps '.' as the decimal separator, and an item without lots gives "".
            DataRow[] lotes = dtLotes.Select("item = '" + (item ?? "").Replace("'", "''") + "'");
            return string.Join("|", lotes.Select(l => l["lote"].ToString() + ":" + Convert.ToDouble(l["quantidade"]).ToString(CultureInfo.InvariantCulture)));
        }

        #endregion

        #region Cálculos

        private static double Numero(object valor)
        {
            double v;
            // Null and DBNull read as 0, and doubles pass through unchanged.
            if (valor == null || valor == DBNull.Value) return 0;
            if (valor is double) return (double)valor;
            // Text is parsed in the current culture. Under a comma-decimal culture, "1.234,56"
            // gives 1234.56; text that cannot be parsed gives 0.
            return double.TryParse(valor.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out v) ? v : 0;
        }

        /// <summary>Totals of the items, the taxes and the expenses; the invoice total goes to txtTotal.</summary>
        public void CalculaTotais()
        {
            double produtos = 0, ipi = 0;
            foreach (DataRow item in dsNotas.Rows)
            {
                // Rows deleted in the grid are skipped, here and in every other loop over dsNotas.
                if (item.RowState == DataRowState.Deleted) continue;
                double total_item = Numero(item["quantidade"]) * Numero(item["unitario"]);
                // A total more than half a cent away from quantity × unit price is replaced by the
                // rounded product, except for XML items. For example, quantity 3, unit price 2.50
                // and total 7.00 becomes 7.50.
                if (Math.Abs(Numero(item["total"]) - total_item) > 0.005 && TipoEntrada != 3)
                    item["total"] = Math.Round(total_item, 2);
                produtos += Numero(item["total"]);
                // valor_ipi is used when it is positive; otherwise IPI is computed from the rate.
                // For example, a total of 100 at 10% adds 10.
                ipi += item["valor_ipi"] != DBNull.Value && Numero(item["valor_ipi"]) > 0 ? Numero(item["valor_ipi"]) : Numero(item["total"]) * Numero(item["ipi_percentual"]) / 100;
            }
            txtTotalProdutos.Text = produtos.ToString("n2");
            // XML entries keep the vIPI read from the file.
            if (TipoEntrada != 3) txtIpi.Text = ipi.ToString("n2");
            // For example, products 100 + IPI 10 + freight 5 − discount 2 give 113; insurance,
            // other expenses and ICMS-ST add in the same way.
            double total = produtos + Numero(txtIpi.Text) + Numero(txtValorFrete.Text) + Numero(txtValorSeguro.Text)
                + Numero(txtDespesas.Text) + Numero(txtValorIcmsSubstituicao.Text) - Numero(txtTotalDesconto.Text);
            txtTotal.Text = total.ToString("n2");
        }

        /// <summary>
        /// Unit cost of an item: its value plus IPI, ICMS-ST and its share (by value) of freight, insurance and other
        /// expenses, less its discount share, and less ICMS/PIS/COFINS when the company recovers them, per unit.
        /// </summary>
        public decimal CalculaCustoMercadoria(DataRow item)
        {
            // An item with zero quantity costs 0 instead of dividing by zero.
            double quantidade = Numero(item["quantidade"]);
            if (quantidade == 0) return 0;
            double valor = Numero(item["total"]);
            // The share uses txtTotalProdutos, so CalculaTotais must have run first for the share
            // to reflect the current items.
            double produtos = Numero(txtTotalProdutos.Text);
            double parte = produtos > 0 ? valor / produtos : 0;
            double ipi = item["valor_ipi"] != DBNull.Value && Numero(item["valor_ipi"]) > 0 ? Numero(item["valor_ipi"]) : valor * Numero(item["ipi_percentual"]) / 100;
            // For example, an item of 200 out of products of 1000 has a share of 0.2. With freight
            // of 50 it takes 10, and with 5% IPI it adds another 10, for a cost of 220. With
            // quantity 4, the unit cost is 55.
            double custo = valor + ipi + Numero(item["valor_icms_st"])
                + parte * (Numero(txtValorFrete.Text) + Numero(txtValorSeguro.Text) + Numero(txtDespesas.Text) - Numero(txtTotalDesconto.Text));
            if (decrementa_icms_PisCofins)
                custo -= Numero(item["v_icms"]) + valor * (Numero(item["aliquota_pis"]) + Numero(item["aliquota_cofins"])) / 100;
            // The result is rounded to casas_unitario places, but never to fewer than 2.
            return Math.Round((decimal)(custo / quantidade), Math.Max(casas_unitario, 2));
        }

        /// <summary>
        /// Links each invoice item to the order item of the same product (order items are used up in their order):
        /// pedido, nota, pedido_item_id, nota_item_id and qtdNOta (the quantity the item delivers). notas holds
        /// invoice items (nota_item) or links already stored (nota_pedido, with pedido_item_id).
        /// </summary>
        public DataTable RetornaSaldoPedidoNota(DataTable pedido_item, DataTable notas)
        {
            DataTable saldo = new DataTable();
            saldo.Columns.Add("pedido", typeof(int));
            saldo.Columns.Add("nota", typeof(int));
            saldo.Columns.Add("pedido_item_id", typeof(int));
            saldo.Columns.Add("nota_item_id", typeof(int));
            saldo.Columns.Add("codigo", typeof(string));
            saldo.Columns.Add("qtdNOta", typeof(double));

            // The remaining quantity of each order item starts at its ordered quantity and is used
            // up as invoice items are matched.
            Dictionary<int, double> restante = new Dictionary<int, double>();
            foreach (DataRow pi in pedido_item.Rows)
                if (pi.RowState != DataRowState.Deleted)
                    restante[Convert.ToInt32(pi["record_id"])] = Numero(pi["quantidade"]);

            foreach (DataRow n in notas.Rows)
            {
                if (n.RowState == DataRowState.Deleted) continue;
                // The stock quantity of the item is preferred over its invoice quantity, when that
                // column exists and has a value.
                double qtd = notas.Columns.Contains("qtd_entrada_estoque") && n["qtd_entrada_estoque"] != DBNull.Value ? Numero(n["qtd_entrada_estoque"]) : Numero(n["quantidade"]);
                int nota = notas.Columns.Contains("nota") && n["nota"] != DBNull.Value ? Convert.ToInt32(n["nota"]) : 0;
                // Rows without an invoice number take the number typed on the screen, or 0 when it
                // is not numeric.
                if (nota == 0) int.TryParse(txtNumeroNota.Text.Trim(), out nota);
                // Stored links carry nota_item_id; invoice items use their own record_id, which is
                // negative for rows not yet saved.
                int nota_item_id = notas.Columns.Contains("nota_item_id") ? (n["nota_item_id"] == DBNull.Value ? 0 : Convert.ToInt32(n["nota_item_id"]))
                    : (n["record_id"] == DBNull.Value ? 0 : Convert.ToInt32(n["record_id"]));

                // Stored links are copied as they are, one row each, without using up any order
                // balance. The order number comes from the order item when it is found.
                if (notas.Columns.Contains("pedido_item_id"))
                {
                    if (n["pedido_item_id"] == DBNull.Value) continue;
                    DataRow[] pi = pedido_item.Select("record_id = " + Convert.ToInt32(n["pedido_item_id"]));
                    saldo.Rows.Add(pi.Length > 0 ? pi[0]["pedido"] : n["pedido"], nota, n["pedido_item_id"], nota_item_id, pi.Length > 0 ? pi[0]["codigo"] : "", qtd);
                    continue;
                }

                string codigo = n["codigo"].ToString().Trim();
                // For example, order items #1 and #2, each with 5 units of code X, and an invoice
                // item of 7 units of X give the rows (#1, 5) and (#2, 2). Quantity beyond what the
                // order has left gets no row.
                foreach (DataRow pi in pedido_item.Rows)
                {
                    if (qtd <= 0) break;
                    if (pi.RowState == DataRowState.Deleted || pi["codigo"].ToString().Trim() != codigo) continue;
                    int id = Convert.ToInt32(pi["record_id"]);
                    // Order items already used up are skipped through usa <= 0.
                    double usa = Math.Min(qtd, restante[id]);
                    if (usa <= 0) continue;
                    restante[id] -= usa;
                    qtd -= usa;
                    saldo.Rows.Add(pi["pedido"], nota, id, nota_item_id, codigo, usa);
                }
            }
            return saldo;
        }

        /// <summary>
        /// Both handlers keep the header totals current after any edit of an item or a total box.
        /// </summary>
        private void grid31_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculaTotais();
        }

        private void Totais_Validated(object sender, EventArgs e)
        {
            CalculaTotais();
        }

        #endregion

        #region Gravação

        /// <summary>
        /// Writes the invoice: the invoice row (notaBindingSource, filled by Contas a Pagar), its items, the order
        /// links, messages, the ledger/payables/cash rows, the queued strInsert commands and, when ckAtualizaEstoque is
        /// checked, the stock (and the cost, when the settings say so) — all in one transaction.
        /// </summary>
        public void SalvaBancoDados()
        {
            // Ending the edits first pushes pending grid and binding changes into the tables
            // before the SQL is generated from them.
            notaBindingSource.EndEdit();
            notaitemBindingSource.EndEdit();
            grid31.EndEdit();

            int numero;
            int.TryParse(txtNumeroNota.Text.Trim(), out numero);
            // Every item is stamped with the header's number, supplier, model, date and series, so
            // edits made to the header after the items were entered are carried into the items.
            foreach (DataRow item in dsNotas.Rows)
            {
                if (item.RowState == DataRowState.Deleted) continue;
                item["empresa_id"] = Empresa;
                item["nota"] = numero;
                item["n_nota"] = numero;
                item["cliente_id"] = Fornecedor_id;
                item["modelo_nota"] = modelo_nota;
                item["uso"] = 7;
                item["data_emissao"] = txtDataEmissao.Value.Date;
                // The order number is set only when an order is loaded; otherwise the column keeps
                // whatever it already had.
                if (dts4.pedido.Rows.Count > 0) item["pedido"] = dts4.pedido.Rows[0]["pedido"];
                item["atualizou_estoque"] = ckAtualizaEstoque.Checked;
                item["serie"] = txtSerieNfe.Text.Trim();
            }

            List<string> comandos = new List<string>();
            // The commands queued by Contas a Pagar go first, ahead of the invoice rows.
            comandos.AddRange(strInsert);
            comandos.AddRange(sql_padrao_.UpdateNota(dts3.nota));
            comandos.AddRange(sql_padrao_.UpdateNota_item(dsNotas));
            comandos.AddRange(sql_padrao_.UpdateTabela(dts3.nota_pedido, "nota_pedido"));
            // the order links (Co_07_10) hold a new item's temporary record_id: they take the saved item's
            foreach (DataRow item in dsNotas.Rows)
                if (item.RowState != DataRowState.Deleted && Convert.ToInt64(item["record_id"]) < 0)
                    comandos.Add(comandos_sql.ComParametros("UPDATE nota_pedido SET nota_item_id = (SELECT MAX(record_id) FROM nota_item WHERE empresa_id = @empresa AND uso = 7 " +
                        "AND nota = @nota AND cliente_id = @fornecedor AND item = @item) WHERE empresa_id = @empresa AND uso = 7 AND nota = @nota AND nota_item_id = @temporario",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero), new NpgsqlParameter("fornecedor", Fornecedor_id),
                        new NpgsqlParameter("item", Convert.ToInt16(item["item"])), new NpgsqlParameter("temporario", Convert.ToInt32(item["record_id"]))));
            comandos.AddRange(sql_padrao_.UpdateMensagens(dts3.mensagens));
            comandos.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));
            comandos.AddRange(sql_padrao_.UpdateContrapartida(dts1.contrapartida));
            comandos.AddRange(sql_padrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
            comandos.AddRange(sql_padrao_.UpdateCentroCusto_m(dts1.centro_custo_m));
            comandos.AddRange(sql_padrao_.UpdateTitulos(dts4.titulos));
            comandos.AddRange(sql_padrao_.UpdatePedido(dts4.pedido));
            comandos.AddRange(sql_padrao_.UpdatePedido_item(dts4.pedido_item));

            // Unchecking ckAtualizaEstoque saves the invoice without changing stock or cost.
            if (ckAtualizaEstoque.Checked)
            {
                foreach (DataRow item in dsNotas.Rows)
                {
                    if (item.RowState == DataRowState.Deleted) continue;
                    if (cfops_bloqueadas.Contains(item["cfo"].ToString().Trim())) continue;
                    // For example, an entry of 12 adds 12 to estoque.quantidade, and a null
                    // quantity counts as 0 through COALESCE.
                    double entrada = item["qtd_entrada_estoque"] != DBNull.Value ? Numero(item["qtd_entrada_estoque"]) : Numero(item["quantidade"]);
                    // The cost is written only when atualiza_custo_mercadoria is on and the item's
                    // CFOP is not in the cost-blocked list.
                    bool custo = atualiza_custo_mercadoria && !cfops_bloqueadas_custo.Contains(item["cfo"].ToString().Trim());
                    comandos.Add(comandos_sql.ComParametros(
                        "UPDATE estoque SET quantidade = COALESCE(quantidade, 0) + @entrada" + (custo ? ", custo_mercadoria = @custo" : "") +
                        " WHERE empresa_id = @empresa AND codigo = @codigo",
                        new NpgsqlParameter("entrada", entrada),
                        new NpgsqlParameter("custo", (double)CalculaCustoMercadoria(item)),
                        new NpgsqlParameter("empresa", Empresa),
                        new NpgsqlParameter("codigo", item["codigo"].ToString().Trim())));
                }
            }

            // A result of 0 throws before anything is cleared, so the screen and the queued
            // strInsert stay as they were and a retry is possible.
            long resultado = Consulta_SQL.RetornaUpdate(comandos);
            if (resultado == 0)
                throw new Exception("Ocorreu um erro ao gravar a nota " + txtNumeroNota.Text + "!");
            strInsert.Clear();
            MessageBox.Show("Nota " + txtNumeroNota.Text + " gravada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // After a successful save the screen is emptied for the next invoice.
            LimparTudo();
        }

        /// <summary>Contas a Pagar: checks the invoice and opens Co_07_10 with its totals.</summary>
        private void btnContasPagar_Click(object sender, EventArgs e)
        {
            // Ending the edit and recalculating first makes the values passed to Co_07_10 reflect
            // the latest edits.
            grid31.EndEdit();
            CalculaTotais();
            if (txtNumeroNota.Text.Trim() == "" || Fornecedor_id == 0 || dsNotas.Rows.Count == 0)
            {
                MessageBox.Show("Informe o número da nota, o fornecedor e os itens!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An earlier entry of the same number, supplier and model blocks this one unless that
            // entry was reversed (estornada).
            DataTable existe = Consulta("SELECT record_id FROM nota WHERE empresa_id = @empresa AND nota = @nota AND cliente_id = @fornecedor AND uso = 7 AND modelo_nota = @modelo AND NOT COALESCE(estornada, false)",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", Convert.ToInt32(txtNumeroNota.Text.Trim())),
                new NpgsqlParameter("fornecedor", Fornecedor_id), new NpgsqlParameter("modelo", modelo_nota));
            if (existe.Rows.Count > 0)
            {
                MessageBox.Show("A nota " + txtNumeroNota.Text + " deste fornecedor já foi lançada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When radioDebito is checked, every item must have an expense account and matching
            // cost centres before payables can be built.
            if (radioDebito.Checked)
            {
                string despesas = CalculaDespesas();
                if (despesas != "ok")
                {
                    MessageBox.Show(despesas, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The copy keeps the cash movements as they were before Co_07_10 changes them.
            dtBkCaixaMov = dts1.caixa_movimento.Copy();
            // Co_07_10 receives the invoice total and the discount, with 0 for its last two
            // arguments; the expenses are then merged into its dtDepesas.
            Co_07_10 contas = new Co_07_10(Numero(txtTotal.Text), Numero(txtTotalDesconto.Text), 0, 0);
            contas.dtDepesas.Merge(dtDespesas, true, MissingSchemaAction.Ignore);
            contas.ShowDialog();
        }

        /// <summary>
        /// "Despesa": the invoice's expenses (dtDespesas, the items' totals summed by expense account) and its cost centres
        /// (dtCentroCustoFinal, one row per item and centre of Co_07_17's split with its share of the item's value), as
        /// the requisition's CalculaDespesas (Re_02_00) makes them; the rounding remainders go to the first rows. Returns
        /// "ok", or the error message (also logged).
        /// </summary>
        public string CalculaDespesas()
        {
            try
            {
                double total_centros = 0;
                // Both results are rebuilt from scratch on every call, so repeated calls never add
                // up.
                dtDespesas.Rows.Clear();
                dtCentroCustoFinal.Rows.Clear();
                foreach (DataRow item in dsNotas.Rows)
                {
                    if (item.RowState == DataRowState.Deleted) continue;
                    // An item without an expense account stops the whole calculation, and its code
                    // and name become the returned message.
                    if (Numero(item["conta_despesa"]) == 0)
                        throw new Exception("Não foi escolhida a despesa para o produto  " + item["codigo"] + " - " + item["produto"] + "!");
                    // Items that share an account are summed. For example, items of 60 and 40 on
                    // account 10 and 50 on account 20 give the rows 10: 100 and 20: 50.
                    DataRow[] despesa = dtDespesas.Select("auxiliar_conta = " + Convert.ToInt64(item["conta_despesa"]));
                    if (despesa.Length == 0)
                        dtDespesas.Rows.Add(item["conta_despesa"], null, Numero(item["total"]));
                    else
                        despesa[0]["valor"] = Numero(despesa[0]["valor"]) + Numero(item["total"]);
                    DataRow[] centros = dtCentrosCusto.Rows.Count == 0 ? new DataRow[0]
                        : dtCentrosCusto.Select("codigo_produto = '" + item["codigo"].ToString().Replace("'", "''") + "' and item = " + item["item"]);
                    double quantidade_centros = Math.Round(centros.Sum(c => Numero(c["quantidade"])), casas_quantidade);
                    // An item with centres must have their quantities add up to its own, both
                    // rounded to casas_quantidade; an item with no centres passes this check.
                    if (quantidade_centros != 0 && quantidade_centros != Math.Round(Numero(item["quantidade"]), casas_quantidade))
                        throw new Exception("A quantidade do produto " + item["codigo"] + " - " + item["produto"] + "(" + Numero(item["quantidade"]).ToString("n2") + ") não coincide com o total dos centros de custo(" + quantidade_centros.ToString("n2") + ")!");
                    foreach (DataRow centro in centros)
                        dtCentroCustoFinal.Rows.Add(Empresa, centro["auxiliar"], Math.Round(Numero(item["total"]) / Numero(item["quantidade"]) * Numero(centro["quantidade"]), 2),
                            txtDataEmissao.Value.Date, 3, item["estoque_id"], centro["auxiliar_conta"], 0, centro["quantidade"]);
                    // Only the items that have centres count towards the total the centres must
                    // reach.
                    if (centros.Length > 0) total_centros += Numero(item["total"]);
                }
                // the invoice's value (taxes, freight, discount) goes to the first expense; the centres keep their items' value
                if (dtDespesas.Rows.Count > 0)
                    dtDespesas.Rows[0]["valor"] = Math.Round(Numero(dtDespesas.Rows[0]["valor"]) + Numero(txtTotal.Text) - dtDespesas.AsEnumerable().Sum(d => Numero(d["valor"])), 2);
                if (dtCentroCustoFinal.Rows.Count > 0)
                    dtCentroCustoFinal.Rows[0]["valor"] = Math.Round(Numero(dtCentroCustoFinal.Rows[0]["valor"]) + total_centros - dtCentroCustoFinal.AsEnumerable().Sum(c => Numero(c["valor"])), 2);
                return "ok";
            }
            catch (Exception e)
            {
                // The error is logged with the form name and stack trace, and only its message is
                // returned to the caller.
                sql_padrao_.relata_erros(this.Name, e.Message, "CalculaDespesas()", e.StackTrace);
                return e.Message;
            }
        }

        /// <summary>Despesas e centros de custo: Co_07_17 (modo 1) over this invoice's items; its OK writes the items'
        /// expense accounts and the cost-centre split (dtCentrosCusto) back here.</summary>
        private void btnDespesas_Click(object sender, EventArgs e)
        {
            // Ending the edit first lets the dialog see the values just typed in the grid.
            grid31.EndEdit();
            Co_07_17 despesas = new Co_07_17(Name, 1);
            despesas.ShowDialog();
        }

        /// <summary>Cálculo do custo da mercadoria: Co_07_18 saves the purchase settings (parameter 53) and sets them here.</summary>
        private void btnConfiguracoes_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the new settings apply as soon as it closes.
            Co_07_18 configuracoes = new Co_07_18();
            configuracoes.ShowDialog();
        }

        #endregion

        /// <summary>Clears the screen for a new invoice.</summary>
        public void LimparTudo()
        {
            // Every dataset table that SalvaBancoDados writes is emptied here, so nothing from a
            // previous invoice can be saved with the next one.
            dts1.corrente.Clear();
            dts1.contrapartida.Clear();
            dts1.caixa_movimento.Clear();
            dts1.centro_custo_m.Clear();
            dts3.nota.Clear();
            dts3.nota_item.Clear();
            dts3.nota_pedido.Clear();
            dts3.mensagens.Clear();
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();
            dts4.titulos.Clear();
            dtItens.Rows.Clear();
            dtCentrosCusto.Rows.Clear();
            dtCentroCustoFinal.Rows.Clear();
            dtDespesas.Rows.Clear();
            dtCaixaXML.Rows.Clear();
            dtCaixaMImportado.Clear();
            dtLotes.Rows.Clear();
            strInsert.Clear();
            // The mode goes back to manual entry, and the supplier and carrier ids go back to 0,
            // meaning none chosen.
            TipoEntrada = 1;
            tipo_salvar = 0;
            NumeroCorrente = 0;
            Fornecedor_id = 0;
            transportadora_id = 0;
            pedidonatela = false;
            foreach (Control c in new Control[] { txtNumeroNota, txtSerieNfe, txtPedido, txtChave, txtProtocolo, txtPlaca, txtEspecie, txtMarca,
                lblDescricaoFornecedor, lblCnpjFornecedor, lblInscricaoEstadual, lblFoneFornecedor, lblTransportadoraDescricao,
                lblTransportadoraUf, lblTransportadoraInscricao, lblDescricaoCFO })
                c.Text = "";
            // "0,00" is the comma-decimal zero, which Numero reads as 0 under such a culture.
            foreach (TextBox t in new TextBox[] { txtBaseIcms, txtValorIcms, txtBaseSubstituicao, txtValorIcmsSubstituicao, txtTotalProdutos,
                txtValorFrete, txtValorSeguro, txtTotalDesconto, txtDespesas, txtIpi, txtTotal, txtPesoBruto, txtPesoLiquido })
                t.Text = "0,00";
            // The header CFOP returns to the default, and its description is refreshed at once.
            txtCfo.Text = cfop_padrao;
            txtCfo_Validated(this, EventArgs.Empty);
            txtDataEmissao.Value = DateTime.Today;
            txtDataSaida.Value = DateTime.Today;
            txtHora.Value = DateTime.Now;
            // These lines undo what CarregaNota locks, so the grid becomes editable and Contas a
            // Pagar is available again.
            ckAtualizaEstoque.Checked = true;
            radioEstoque.Checked = true;
            grid31.ReadOnly = false;
            btnContasPagar.Enabled = true;
            txtNumeroNota.Enabled = true;
        }

        private void btnNova_Click(object sender, EventArgs e)
        {
            // Moves focus to the invoice number, the first field of a new entry.
            LimparTudo();
            txtNumeroNota.Focus();
        }

        private void btnImportarXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "XML da NF-e (*.xml)|*.xml";
                // Nothing happens when the dialog is cancelled; the using block disposes of the
                // dialog either way.
                if (dialogo.ShowDialog() == DialogResult.OK)
                    EntradaXML(dialogo.FileName);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
