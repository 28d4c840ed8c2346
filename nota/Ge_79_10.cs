/*
 * Builds and shows the DANFE for one invoice (modelo_nota 9) of the configured company as a
 * Crystal Reports document. Load first reads company parameters and the invoice header, because
 * every loader started together afterwards reads dts3.nota row 0. Each of those loaders fills its
 * own table. The NCM tax rates and then continua are queued on the UI thread in that order.
 * continua adds lot data to item descriptions, computes approximate tax totals and decides whether
 * printing is allowed. It then binds dts3 to one of three layouts chosen by tipo_impressao and
 * pushes header, customer, carrier, installment and note values as report parameters; layout 0
 * gets the fullest set.
 */
using CrystalDecisions.Shared;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace nota {
    /// <summary>
    /// Form that shows the report in crv. The constructor only stores the invoice number and the
    /// layout choice. All database work happens in the Load handler, so it runs after the designer
    /// components and typed datasets exist.
    /// </summary>
    public class Ge_79_10 : Form_pai2 {
        /// <summary>
        /// Filled by the loaders. DadosEmitente holds at most one company row and
        /// DadosTransportadora at most one carrier row, both copied from DadosGerais or, for the
        /// carrier, from a second query. ClienteEnderecotelefone keeps every address and contact
        /// combination, but only its row 0 is read.
        /// </summary>
        private DataTable DadosEmitente,ClienteEnderecotelefone,DadosTransportadora; 
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private dataset.dts2 dts2;
        /// <summary>
        /// The report's data source: the header, items, messages and parameter 48 rows loaded into
        /// it travel with the report through SetDataSource.
        /// </summary>
        private dataset.dts3 dts3;
        /// <summary>
        /// Only its caixa_movimento table is used, to feed the installment parameters of layout 0
        /// and the load check in continua.
        /// </summary>
        private dataset.dts1 dts1;
        /// <summary>
        /// Barcode text built by monta_codigo_barras from the 44-digit access key. It is passed to
        /// every layout as chave_acesso_barra, so it must be built before the parameter blocks read
        /// it.
        /// </summary>
        private string codigo_barra = string.Empty;
        /// <summary>
        /// Invoice number from the constructor, concatenated into the header, order and installment
        /// queries. The item and message queries read the number back from the loaded header row
        /// instead.
        /// </summary>
        private int numero_nota = 0;
        /// <summary>
        /// Selects the layout: 0 uses report with the full parameter set, while 1 uses report1 and
        /// 2 uses report2 with a reduced set. Any other value binds no report and leaves crv
        /// without a source.
        /// </summary>
        private int tipo_impressao = 0;
        /// <summary>
        /// Order items linked to this invoice through its installments, read in continua to add lot
        /// and observation text to the item descriptions.
        /// </summary>
        private DataTable dtPedido = new DataTable();
        /// <summary>
        /// Holds company parameter 47, whose campo_valor goes to layout 0 as the ambiente
        /// parameter; continua reads its first row without a length check.
        /// </summary>
        private DataTable Parametros = new DataTable();
        /// <summary>
        /// Classification rows for the item codes. They are filled by carrega_valores_ncm on the UI
        /// thread before continua runs, then searched by RetornaAliquotaNCM; while the table is
        /// empty, VerificaTributos does nothing.
        /// </summary>
        private DataTable TableNCMS = new DataTable();
        /// <summary>
        /// Company id read from settings when the form is created and concatenated into the
        /// empresa_id filter of the queries.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private int contador_paralelo = 0;
        /// <summary>
        /// When continua finds text here, it shows that text in an error box and closes the form
        /// instead of building the report.
        /// </summary>
        private string mensagem_erro = null;
        /// <summary>
        /// Set by the caller to silence the two informational boxes about the invoice's
        /// transmission state; print and export are still disabled in those cases.
        /// </summary>
        public bool gerando_nota = false;
        /// <summary>
        /// Decimal places for unit values and quantities, from company parameters 29 and 53, sent
        /// to layout 0 as casas_unitario and casas_quantidade. Both stay at 2 when their parameter
        /// row is absent.
        /// </summary>
        public int casas_decimais_unitario = 2;
        public int casas_decimais_quantidade = 2;
        /// <summary>
        /// Rows of company parameters 29, 35 and 53, read once at the start of Load.
        /// </summary>
        private DataTable dtEPCasas = new DataTable();
        /// <summary>
        /// One report document per layout, all created with the form. Only the one selected by
        /// tipo_impressao receives the data source and the parameters.
        /// </summary>
        Ge_79_11 report = new Ge_79_11();
        Ge_79_11_1 report1 = new Ge_79_11_1();
        Ge_79_11_2 report2 = new Ge_79_11_2();

        /// <summary>
        /// Company parameter 35. In RetornaAliquotaNCM, 1 returns the stored rates for any tax
        /// code, and any other value filters by the first digit of the item's situacao_tributaria.
        /// It stays 0 when the row is absent.
        /// </summary>
        private int tipo_regime = 0;
        /// <summary>
        /// Running sum of the item vTotTrib values, written to the header's vTotTrib column. Being
        /// a field, it starts at 0 only once per form instance.
        /// </summary>
        private decimal total_tributacao = 0;
        /// <summary>
        /// Every company and carrier row returned by CarregaEmitente. Layout 0 also scans it for up
        /// to two distinct company phone numbers.
        /// </summary>
        private DataTable DadosGerais = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// The computed columns are added to the typed tables before any data is merged. vTotTrib
        /// on the header and items is written by VerificaTributos, and info_comp2 and mostra_info2
        /// are written by continua, so those assignments need the columns to exist.
        /// </summary>
        public Ge_79_10(int n_nota, int t_tipo_impressao) {
            InitializeComponent();
            numero_nota = n_nota;
            tipo_impressao = t_tipo_impressao;
            dts3.nota.Columns.Add("vTotTrib", typeof(double));
            dts3.nota.Columns.Add("info_comp2", typeof(string));
            dts3.nota.Columns.Add("mostra_info2", typeof(bool));
            dts3.nota_item.Columns.Add("vTotTrib", typeof(double));
        }
      

        /// <summary>
        /// Runs the loading sequence in a fixed order: parameters, the invoice header, the order
        /// items, then the parallel loaders, then two queued UI-thread steps. Parallel.Invoke
        /// blocks until every loader returns. The two BeginInvoke calls post messages that run
        /// after Load returns, first the NCM lookup and then continua, so TableNCMS is ready when
        /// continua needs it.
        /// </summary>
        private void Ge_79_10_Load(object sender, EventArgs e) {
            comandos_sql qualquer = new comandos_sql();

            // One query fetches all three parameters. Each is then picked with Select and
            // converted with Convert.ToInt32, so a campo_valor that is not numeric throws here.
            dtEPCasas.Merge(qualquer.RetornaDataSet("SELECT campo_valor, item FROM empresa_parametro WHERE item in (29,35,53) and empresa_id = " +
                                        Mestre.Properties.Settings.Default.SettingEmpresa.ToString()).Tables[0]);

            // Item 29 gives the unit-value decimal places and is reset to 2 when no row exists.
            DataRow[] row = dtEPCasas.Select("item = 29");

            if (row.Length > 0)
                casas_decimais_unitario = Convert.ToInt32(row[0]["campo_valor"]);
            else
                casas_decimais_unitario = 2;

            // Item 35 sets tipo_regime. Without a row it keeps 0, which RetornaAliquotaNCM handles
            // like any regime other than 1.
            row = dtEPCasas.Select("item = 35");

            if (row.Length > 0)
                tipo_regime = Convert.ToInt32(row[0]["campo_valor"]);

               // Item 53 gives the quantity decimal places; without a row the field keeps its
               // initial 2.
               row = dtEPCasas.Select("item = 53");

            if (row.Length > 0)
                casas_decimais_quantidade = Convert.ToInt32(row[0]["campo_valor"]);


            // The header must be loaded before the parallel loaders, because each of them reads
            // dts3.nota.Rows[0] to build its query and so needs a header row to exist. hora_saida
            // is cast to an interval in SQL and selected ahead of the * columns.
            dts3.nota.Rows.Clear();
            dts3.nota.Merge(qualquer.RetornaDataSet("SELECT Cast(hora_saida as interval) As hora_saida,* FROM nota "+
                "WHERE empresa_id = " + Empresa.ToString() + " AND nota = " + numero_nota.ToString() + " AND modelo_nota = 9 AND uso= 6").Tables[0], true, MissingSchemaAction.Add);


            // Order items are reached through this invoice's caixa_movimento rows. Limiting to
            // parcela 1 keeps one installment row per order, so each order item appears once per
            // order instead of once per installment. Ordering by pi.item makes the lowest item the
            // first match for a product code.
            dtPedido.Rows.Clear();
            dtPedido.Merge(qualquer.RetornaDataSet("SELECT pi.observacao, pi.codigo, pi.produto, pi.lotes "+
                " FROM pedido_item pi, caixa_movimento cx "+
                " WHERE pi.pedido = cx.pedido AND pi.empresa_id = cx.empresa_id AND pi.uso = cx.uso "+ 
                " AND pi.empresa_id = " + Empresa.ToString() + "  AND cx.nota= " + numero_nota.ToString() + " "+
                " AND cx.modelo_nota = 9 AND pi.uso = 1 AND cx.parcela = 1  "+
                " ORDER BY pi.item").Tables[0], true, MissingSchemaAction.Add);

            ParallelOptions po = new ParallelOptions();

            po.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // The loaders write the company and carrier tables, the customer, the items, the
            // messages, the installments, parameter 47 and parameter 48 respectively, so they run
            // together. Parallel.Invoke returns only after all of them finish, and an exception in
            // any of them comes out of this call as an AggregateException.
            Parallel.Invoke(CarregaEmitente, ClienteEndTel, CarregaItensNota, CarregaMensagens, CarregaCaixaMovimento, CarregaParametros, CarregaLogoTipo);

            // Queued rather than called, so both steps run on the UI thread after Load completes
            // and in the order they were posted.
            BeginInvoke((MethodInvoker)delegate () { carrega_valores_ncm(); });

            BeginInvoke((MethodInvoker)delegate () { continua(); });
        }

        /// <summary>
        /// Fills DadosGerais with the company row and, if the header names a carrier, the carrier
        /// row from the legal-entity tables, then splits out one row for each. Rows multiply across
        /// addresses and type-1 contacts and are ordered by address type and contact location, so
        /// row 0 of each filtered view is the first address with its first contact. A carrier id
        /// matched by no row is fetched again through diversos_fisica, whose result has different
        /// columns.
        /// </summary>
        private void CarregaEmitente() {

            comandos_sql qualquer = new comandos_sql();

            DadosEmitente = new DataTable();

            DadosTransportadora = new DataTable();

            // Clears the rows of the previous table; the query below then replaces DadosGerais
            // with a new table object.
            DadosGerais.Rows.Clear();

            string transp_ = dts3.nota.Rows[0]["transportadora"]?.ToString().Trim();

            // The carrier id is concatenated straight from nota. An invoice without a carrier
            // lists the company alone.
            DadosGerais = qualquer.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic, dj.inscricao_estadual, dj.nome_fantasia,"+
                    " dj.inscricao_municipal, dj.inscricao_estadual_st, dj.cnae_fiscal,"+
                    "de.numero_imovel, de.cep, de.complemento, de.endereco as rua, de.bairro, de.cidade, de.estado as uf,"+
                    "p.nome AS pais, dc.descricao as fone, c.codigo_municipio "+
                    " FROM diversos d, diversos_juridica dj, diversos_enderecos de, "+ 
                    " estados e, pais p,diversos_contatos dc, cidades c "+ 
                    " WHERE d.record_id = dj.empresa_id AND d.record_id = de.empresa_id"+ 
                    " AND e.uf = de.estado AND c.nome_cidade = de.cidade "+ 
                    " AND e.pais_id = p.record_id AND (d.record_id in (" + Empresa.ToString() +
                    (string.IsNullOrEmpty(transp_) ? "" : ", " + transp_) + ")) "+ 
                    " AND dc.empresa_id = d.record_id AND dc.tipo = 1 ORDER BY de.tipo_endereco, dc.local").Tables[0];


            // Rows are split with a DataView filter. ToTable copies the filtered rows, and the
            // first one is added to a Clone so DadosEmitente keeps the columns of DadosGerais.
            // When there is no company row, DadosEmitente stays empty, and continua reports that
            // as a load problem.
            DataView df = new DataView(DadosGerais);

            df.RowFilter = "record_id = " + Empresa.ToString();

            DadosEmitente = DadosGerais.Clone();

            if (df.ToTable().Rows.Count > 0)
                DadosEmitente.Rows.Add(df.ToTable().Rows[0].ItemArray);

            // When there is no carrier the filter stays on the company, and the guard below keeps
            // DadosTransportadora empty.
            if (!string.IsNullOrEmpty(transp_))
                df.RowFilter = "record_id = " + transp_;

            DadosTransportadora = DadosGerais.Clone();

            if (!string.IsNullOrEmpty(transp_) && df.ToTable().Rows.Count > 0)
                DadosTransportadora.Rows.Add(df.ToTable().Rows[0].ItemArray);

            // Second lookup for a carrier id the first query did not return. Layout 0 reads only
            // nome, cgc_cic, rua, numero_imovel, cidade and uf from the carrier, and this query
            // provides all of them.
            if (DadosTransportadora.Rows.Count == 0 && !string.IsNullOrEmpty(transp_))
                DadosTransportadora = qualquer.RetornaDataSet("SELECT d.nome, d.cgc_cic, df.carteira_profissional, df.rg, df.nascimento,"+
                    "de.numero_imovel, de.cep, de.complemento ,de.endereco AS rua, "+
                    " de.bairro, de.cidade,  de.estado as uf, p.nome AS pais "+
                    " FROM diversos d, diversos_fisica df, diversos_enderecos de, "+ 
                    " estados e, pais p "+ 
                    " WHERE d.record_id = df.empresa_id AND d.record_id = de.empresa_id"+ 
                    " AND de.estado = e.uf AND e.pais_id = p.record_id AND d.record_id = " + dts3.nota.Rows[0]["transportadora"]?.ToString()).Tables[0];

        }

        /// <summary>
        /// Loads the customer named by the header's cliente_id, using the address whose
        /// tipo_endereco matches empresa_clientes.endereco_nota for this company, joined with
        /// contacts of types 1 and 3 at location 1. The joins are inner, so a customer without such
        /// a contact, company link or city match yields no rows, and continua stops with its load
        /// message. Ordering by dc.tipo puts a type-1 contact in row 0 when one exists.
        /// </summary>
        private void ClienteEndTel() {

            comandos_sql qualquer = new comandos_sql();

            ClienteEnderecotelefone = qualquer.RetornaDataSet("SELECT d.nome, d.cgc_cic,d.tipo_cliente ,de.empresa_id,de.cep,"+ 
                    " de.numero_imovel, de.complemento, de.endereco AS rua, de.bairro, "+ 
                    " de.cidade, de.estado as uf, de.tipo_endereco, e.icms, p.nome as pais, "+ 
                    " dc.descricao AS contato, ec.observacao, c.codigo_municipio, ec.observacao2 "+ 
                    " FROM diversos d, diversos_enderecos de,estados e, pais p "+ 
                    ",diversos_contatos dc, empresa_clientes ec, cidades c "+ 
                    " WHERE     d.record_id = de.empresa_id AND c.nome_cidade = de.cidade AND e.uf = de.estado"+ 
                    " AND e.pais_id = p.record_id "+ 
                    " AND (dc.tipo IN ( 1,3)) and "+ 
                    " dc.local = 1 AND de.empresa_id = " + Convert.ToInt32(dts3.nota.Rows[0]["cliente_id"]).ToString() +
                    " and dc.empresa_id = de.empresa_id and ec.empresa_id = "+ Empresa.ToString() +
                    " AND ec.cliente_id = de.empresa_id and ec.endereco_nota = de.tipo_endereco "+
                     " AND de.estado = e.uf AND c.estado_id = e.record_id "+ 
                     "  ORDER BY dc.tipo").Tables[0];


        }

        /// <summary>
        /// Merges the invoice's items in item order. The nota number comes from the loaded header
        /// row, which is why this loader depends on Load filling the header first. Merge keeps the
        /// extra vTotTrib column added in the constructor and adds any column the typed table
        /// lacks.
        /// </summary>
        private void CarregaItensNota() {

            comandos_sql qualquer = new comandos_sql();

            dts3.nota_item.Merge(qualquer.RetornaDataSet("SELECT * FROM nota_item WHERE (empresa_id= "+ Empresa.ToString() +
                ") AND (nota=" + dts3.nota.Rows[0]["nota"]?.ToString() + ") AND (modelo_nota = 9) AND uso=6 ORDER BY item").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Loads the type '1' messages of this invoice ordered by sequencia. continua concatenates
        /// their descricao into the additional-information text and also reads sequence 8 as a
        /// replacement customer address.
        /// </summary>
        private void CarregaMensagens() {

            comandos_sql qualquer = new comandos_sql();

            dts3.mensagens.Rows.Clear();

            dts3.mensagens.Merge(qualquer.RetornaDataSet("SELECT * FROM   mensagens WHERE empresa_id = "+ Empresa.ToString() +
                " AND (tipo = '1') AND (numero = " + dts3.nota.Rows[0]["nota"]?.ToString() +
                ") AND (modelo_nota = 9) ORDER BY sequencia").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Installments of this invoice ordered by parcela. Row 0 must exist for the load check in
        /// continua, and rows 0 to 9 feed the ten duplicata value and due-date parameters of layout
        /// 0.
        /// </summary>
        private void CarregaCaixaMovimento() {

            comandos_sql qualquer = new comandos_sql();

            dts1.caixa_movimento.Rows.Clear();

            dts1.caixa_movimento.Merge(qualquer.RetornaDataSet("SELECT * FROM caixa_movimento " +
                "WHERE nota = " + numero_nota.ToString() + " AND empresa_id = " + Empresa.ToString() + 
                "  AND  uso = 1 AND modelo_nota = 9 ORDER BY parcela").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Parameter 47, later read as the ambiente report parameter.
        /// </summary>
        private void CarregaParametros() {

            comandos_sql qualquer = new comandos_sql();

            Parametros.Rows.Clear();

            Parametros.Merge(qualquer.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = "+ Empresa.ToString() +
                " AND item in (47)").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Copies company parameter 48 into dts3.empresa_parametro, which reaches the report
        /// through SetDataSource(dts3).
        /// </summary>
        private void CarregaLogoTipo() {

            comandos_sql qualquer = new comandos_sql();

            dts3.empresa_parametro.Rows.Clear();

            dts3.empresa_parametro.Merge(qualquer.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 48" +
                " AND empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Collects the items' ncm codes as SQL string literals, doubling any single quote, and
        /// loads the matching classificacao_fiscal rows of empresa 1 into TableNCMS. Example: items
        /// with codes 3004.90.99 and O'X produce the list '3004.90.99','O''X' inside the IN clause.
        /// </summary>
        private void carrega_valores_ncm() {

            List<string> lista = new List<string>();
            comandos_sql qualquer;

            // Runs after CarregaItensNota has finished, because Parallel.Invoke returned before
            // this step was queued, so nota_item is complete here.
            for (int x = 0; x < dts3.nota_item.Rows.Count; x++) {
                if (!lista.Contains(dts3.nota_item.Rows[x]["ncm"].ToString())) {
                    lista.Add("'" + dts3.nota_item.Rows[x]["ncm"].ToString().Replace("'", "''") + "'");
                }

            }

            qualquer = new comandos_sql();

            // RetornaAliquotaNCM filters these rows further by the company's uf, so a code needs a
            // row for that state to give a non-zero rate.
            TableNCMS = qualquer.RetornaDataSet("SELECT * FROM classificacao_fiscal " +
                "WHERE empresa_id = 1 AND codigo in (" + string.Join(",", lista.ToArray()) + ")").Tables[0];
        }

        /// <summary>
        /// Runs on the UI thread once all data is loaded. It rewrites item descriptions from order
        /// lots and observations, computes tax totals, checks that the core tables have rows and
        /// sets the viewer's print and export buttons from the transmission fields. It then binds
        /// dts3 to the chosen layout, sets that layout's parameters and finally assigns the report
        /// to crv. When mensagem_erro holds text, it only shows that text and closes the form.
        /// </summary>
        private void continua() {

            // Lot details are gathered in two passes. The first collects every lot id of every
            // order item so that one query can fetch them all. The second matches each invoice
            // item to its order item by codigo.
            if (dtPedido.Rows.Count > 0) {

                DataView df_ped = new DataView(dtPedido);

                List<int> lista_lotes = new List<int>();
                // lotes holds entries separated by '|', each with ';' fields: field 0 is the lot
                // label, field 1 the quantity and field 4 the produtos_lote record id. Example:
                // 'L7;5;x;y;120|L9;2;x;y;121' adds ids 120 and 121. Empty entries, such as the one
                // after a trailing '|', are skipped, and an entry with fewer than five fields
                // throws.
                for (int x = 0; x < dtPedido.Rows.Count; x++) {
                    if (!string.IsNullOrEmpty(dtPedido.Rows[x]["lotes"].ToString().Trim()))
                    {
                        string[] lt_ = dtPedido.Rows[x]["lotes"].ToString().Split('|');
                        for (int l_ = 0; l_ < lt_.Length; l_++)
                        {
                            string[] lt___ = lt_[l_].Split(';');
                            if (!string.IsNullOrEmpty(lt_[l_]))
                                lista_lotes.Add(Convert.ToInt32(lt___[4]));
                        }
                    }
                }

                DataTable dtLotesDetalhes = new DataTable();

                // The query runs only when some lot id was found. Otherwise dtLotesDetalhes stays
                // an empty table and the lot text step below is skipped for every item.
                if (lista_lotes.Count > 0) {
                    comandos_sql qualquer9 = new comandos_sql();

                    dtLotesDetalhes = qualquer9.RetornaDataSet("SELECT pl.*, e.codigo_anvisa "+
                        "FROM produtos_lote pl, estoque e "+ 
                        "WHERE e.codigo = pl.codigo AND e.empresa_id = pl.empresa_id "+ 
                        "AND pl.empresa_id = " + Empresa.ToString() + " and pl.record_id in (" + string.Join(",", lista_lotes) +
                        ") ORDER BY pl.record_id ").Tables[0];
                }

                for (int x = 0; x < dts3.nota_item.Rows.Count; x++) {
                    // The product code is quoted into the filter, and the first matching order row
                    // supplies the lots and the observation. An invoice item with no matching
                    // order row keeps its description unchanged.
                    df_ped.RowFilter = "codigo = '" + dts3.nota_item.Rows[x]["codigo"]?.ToString() + "'";

                    if (df_ped.ToTable().Rows.Count > 0)
                    {

                        if (dtLotesDetalhes.Rows.Count > 0)
                        {
                            // Same entry format as the collection pass above, parsed again for
                            // this item's order row only.
                            string[] lt_ = df_ped.ToTable().Rows[0]["lotes"].ToString().Split('|');
                            for (int l_ = 0; l_ < lt_.Length; l_++)
                            {
                                string[] lt___ = lt_[l_].Split(';');
                                if (!string.IsNullOrEmpty(lt_[l_]))
                                {
                                    // Each lot id must be among the fetched lots: row22[0] is read
                                    // without a length check, and its validade must convert to a
                                    // date.
                                    DataRow[] row22 = dtLotesDetalhes.Select("record_id = '" + lt___[4] + "'");

                                    // Cod Anvisa is added at most once per item: after the first
                                    // lot appends it, the Contains check fails for later lots, and
                                    // it also fails if the description already held the text.
                                    // Example: product 'SORO' with lots L7 (qty 5) and L9 (qty 2)
                                    // becomes 'SORO Cod Anvisa: A1 Lote: L7 Val:dd/MM/yyyy
                                    // Qtde:5.00 Lote: L9 Val:dd/MM/yyyy Qtde:2.00'. Quantities use
                                    // the n2 format of the current culture.
                                    string s_letra = "";
                                    if (!string.IsNullOrEmpty(row22[0]["codigo_anvisa"].ToString()) &&
                                        !dts3.nota_item.Rows[x]["produto"].ToString().Contains("Cod Anvisa:"))
                                    {

                                        s_letra = " Cod Anvisa: "+ row22[0]["codigo_anvisa"].ToString();

                                    }

                                    dts3.nota_item.Rows[x]["produto"] = dts3.nota_item.Rows[x]["produto"]?.ToString() + s_letra + 
                                        " Lote: " + lt___[0] + " Val:" + Convert.ToDateTime(row22[0]["validade"]).ToString("dd/MM/yyyy") +
                                        " Qtde:" + Convert.ToDouble(lt___[1]).ToString("n2").ToString();
                                }

                            }

                        }

                        // The order observation is appended after a '|' separator. The '|' check
                        // stops it from being appended to a description that already has one, and
                        // a blank observation adds nothing.
                        if (!dts3.nota_item.Rows[x]["produto"].ToString().Contains("|"))
                            dts3.nota_item.Rows[x]["produto"] = dts3.nota_item.Rows[x]["produto"].ToString() +
                                (df_ped.ToTable().Rows[0]["observacao"].ToString().Trim().Length > 0 ? "|" + df_ped.ToTable().Rows[0]["observacao"].ToString().Trim() : "");
                    }

                }

            }

            // Tax totals are computed before the report binds dts3, so the vTotTrib values are
            // already in the data. This step needs TableNCMS from carrega_valores_ncm, which ran
            // first.
            VerificaTributos();

            if (string.IsNullOrEmpty(mensagem_erro)) {
                // If any of these four tables is empty, the code shows a message here and assigns
                // no report; the form stays open.
                if (DadosEmitente.Rows.Count == 0 || dts3.nota.Rows.Count == 0 || ClienteEnderecotelefone.Rows.Count == 0 || dts1.caixa_movimento.Rows.Count == 0)
                    MessageBox.Show("Problemas ao carregar dados !!!\n\nEntrar em contato com a Welnozo !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else {

                    // Print and export are enabled only when the header has a protocolo_nfe or its
                    // tipo_notapaulista equals 5. A receipt without an error reason shows one
                    // message and any other case shows another; both disable the buttons, and
                    // gerando_nota silences the messages. The report is still built in every case,
                    // so it can be viewed on screen.
                    if (!string.IsNullOrEmpty(dts3.nota.Rows[0]["protocolo_nfe"].ToString()) ||
                       Convert.ToInt32(dts3.nota.Rows[0]["tipo_notapaulista"]) == 5
                        ) {
                        crv.ShowExportButton = true;
                        crv.ShowPrintButton = true;
                    }
                    else {
                        if (!string.IsNullOrEmpty(dts3.nota.Rows[0]["recibo_nfe"].ToString()) &&
                            string.IsNullOrEmpty(dts3.nota.Rows[0]["motivo_erro_retorno_nfe"].ToString())) {
                            if (!gerando_nota)
                                MessageBox.Show("Nota fiscal enviada ao SEFAZ, mas ainda não foi consultado a sua situação !!!\nNão será possível imprimir esta nota !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            

                            crv.ShowExportButton = false;
                            crv.ShowPrintButton = false;

                        }
                        else {
                            if (!gerando_nota)
                                MessageBox.Show("Nota fiscal NÃO enviada ao SEFAZ!!!\nNão será possível imprimir esta nota !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            crv.ShowExportButton = false;
                            crv.ShowPrintButton = false;
                        }
                    }

                    // The data source is set on the chosen layout before its parameters are
                    // applied.
                    if (tipo_impressao == 0)
                    {
                        report.SetDataSource(dts3);
                    }
                    else if (tipo_impressao == 1)
                    {
                        report1.SetDataSource(dts3);
                    }
                    else if (tipo_impressao == 2)
                    {
                        report2.SetDataSource(dts3);
                    }

                    // Must run before the layout blocks read codigo_barra; it needs a 44-digit
                    // nfe_chave_acesso.
                    monta_codigo_barras();

                    // Message sequence 8, if present, replaces the customer address fields in row
                    // 0 with seven '|'-separated values in this order: cep, rua, numero_imovel,
                    // complemento, bairro, uf, cidade. Example: '01000-000|Rua
                    // A|10||Centro|SP|Cidade' leaves complemento empty, and fewer than seven parts
                    // throws. This runs before the parameter blocks so that layout 0 prints the
                    // replacement address.
                    DataRow[] row = dts3.mensagens.Select("sequencia=" + (8).ToString());
                    if (row.Length > 0) {
                        string[] endereco = row[0]["descricao"].ToString().Trim().Split('|');
                        ClienteEnderecotelefone.Rows[0]["cep"] = endereco[0];
                        ClienteEnderecotelefone.Rows[0]["rua"] = endereco[1];
                        ClienteEnderecotelefone.Rows[0]["numero_imovel"] = endereco[2];
                        ClienteEnderecotelefone.Rows[0]["complemento"] = endereco[3];
                        ClienteEnderecotelefone.Rows[0]["bairro"] = endereco[4];
                        ClienteEnderecotelefone.Rows[0]["uf"] = endereco[5];
                        ClienteEnderecotelefone.Rows[0]["cidade"] = endereco[6];
                    }
                    // Every parameter follows the same steps: one ParameterDiscreteValue goes into
                    // a ParameterValues collection, which is applied to the report field of that
                    // name. Each name must match a parameter field of the layout. DadosEmitente
                    // and ClienteEnderecotelefone must have a row 0, which the check above
                    // guarantees.
                    if (tipo_impressao == 0) {
                        ParameterValues currentParameterValues = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();

                        parameterDiscreteValue.Value = Mestre.Ge_00_00.mestre.nome_empresa;

                        currentParameterValues.Add(parameterDiscreteValue);

                        report.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(currentParameterValues);

                        ParameterValues currentParameterValues1 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue1 = new ParameterDiscreteValue();

                        parameterDiscreteValue1.Value = DadosEmitente.Rows[0]["inscricao_estadual"].ToString();

                        currentParameterValues1.Add(parameterDiscreteValue1);

                        report.DataDefinition.ParameterFields["ie_empresa"].ApplyCurrentValues(currentParameterValues1);

                        ParameterValues currentParameterValues2 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue2 = new ParameterDiscreteValue();

                        // The company CNPJ comes from application settings, not from
                        // DadosEmitente, and is passed through utilitarios.RetornaMascaraCPFCNPJ.
                        parameterDiscreteValue2.Value = utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj);

                        currentParameterValues2.Add(parameterDiscreteValue2);

                        report.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(currentParameterValues2);

                        ParameterValues currentParameterValues3 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue3 = new ParameterDiscreteValue();

                        // Street and number joined by a space; cidade_emitente below combines the
                        // city, ' - ', the uf and the trimmed complemento.
                        parameterDiscreteValue3.Value = DadosEmitente.Rows[0]["rua"].ToString().Trim() + " " +
                            DadosEmitente.Rows[0]["numero_imovel"].ToString().Trim();

                        currentParameterValues3.Add(parameterDiscreteValue3);

                        report.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(currentParameterValues3);

                        ParameterValues currentParameterValues4 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue4 = new ParameterDiscreteValue();

                        parameterDiscreteValue4.Value = DadosEmitente.Rows[0]["bairro"].ToString();

                        currentParameterValues4.Add(parameterDiscreteValue4);

                        report.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(currentParameterValues4);


                        ParameterValues currentParameterValues5 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue5 = new ParameterDiscreteValue();

                        parameterDiscreteValue5.Value = DadosEmitente.Rows[0]["cidade"].ToString().Trim() + " - " +
                            DadosEmitente.Rows[0]["uf"].ToString() + " " + DadosEmitente.Rows[0]["complemento"].ToString().Trim();
                        currentParameterValues5.Add(parameterDiscreteValue5);

                        report.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(currentParameterValues5);

                        ParameterValues currentParameterValues6 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue6 = new ParameterDiscreteValue();

                        parameterDiscreteValue6.Value = DadosEmitente.Rows[0]["uf"].ToString();

                        currentParameterValues6.Add(parameterDiscreteValue6);

                        report.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(currentParameterValues6);

                        ParameterValues currentParameterValues7 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue7 = new ParameterDiscreteValue();

                        // The emitter CEP is passed through utilitarios.RetornaMascaraCep. The
                        // customer CEP further down is passed as stored.
                        parameterDiscreteValue7.Value = utilitarios.RetornaMascaraCep(DadosEmitente.Rows[0]["cep"].ToString());

                        currentParameterValues7.Add(parameterDiscreteValue7);

                        report.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(currentParameterValues7);

                        // Collects up to two distinct phone descriptions of the company from all
                        // of its DadosGerais rows, in query order, and joins them with '/'.
                        // Example: rows with phones A, A, B, C give 'A/B'; one phone gives 'A',
                        // and none gives an empty string.
                        List<string> fones = new List<string>();

                        for (int x = 0; x < DadosGerais.Rows.Count; x++) {
                            if (DadosGerais.Rows[x]["record_id"].ToString() == Empresa.ToString()) {
                                if (!fones.Contains(DadosGerais.Rows[x]["fone"].ToString())) {
                                    fones.Add(DadosGerais.Rows[x]["fone"].ToString());
                                    if (fones.Count == 2)
                                        break;
                                }
                            }
                        }

                        ParameterValues currentParameterValues8 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue8 = new ParameterDiscreteValue();

                        parameterDiscreteValue8.Value = string.Join("/", fones);

                        currentParameterValues8.Add(parameterDiscreteValue8);

                        report.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(currentParameterValues8);

                        ParameterValues currentParameterValues9 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue9 = new ParameterDiscreteValue();

                        parameterDiscreteValue9.Value = DadosEmitente.Rows[0]["inscricao_municipal"].ToString();

                        currentParameterValues9.Add(parameterDiscreteValue9);

                        report.DataDefinition.ParameterFields["inscricao_municipal"].ApplyCurrentValues(currentParameterValues9);

                        ParameterValues currentParameterValues10 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue10 = new ParameterDiscreteValue();

                        parameterDiscreteValue10.Value = DadosEmitente.Rows[0]["inscricao_estadual_st"].ToString();

                        currentParameterValues10.Add(parameterDiscreteValue10);

                        report.DataDefinition.ParameterFields["iest"].ApplyCurrentValues(currentParameterValues10);

                        // A cfop below 4000 sets entrada to '0' and leaves saida empty; otherwise
                        // saida is '1' and entrada stays empty. Example: 1102 gives entrada '0',
                        // and 5102 gives saida '1'.
                        string entrada_ = string.Empty;
                        string saida_ = string.Empty;
                        if (Convert.ToInt32(dts3.nota.Rows[0]["cfop"]) < 4000)
                            entrada_ = "0";
                        else
                            saida_ = "1";

                        ParameterValues currentParameterValues11 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue11 = new ParameterDiscreteValue();

                        parameterDiscreteValue11.Value = entrada_;

                        currentParameterValues11.Add(parameterDiscreteValue11);

                        report.DataDefinition.ParameterFields["entrada"].ApplyCurrentValues(currentParameterValues11);

                        ParameterValues currentParameterValues12 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue12 = new ParameterDiscreteValue();

                        parameterDiscreteValue12.Value = saida_;

                        currentParameterValues12.Add(parameterDiscreteValue12);

                        report.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(currentParameterValues12);

                        // The invoice number is zero-padded to nine digits and split into groups
                        // of three. Example: 1234 becomes 000001234 and then 000.001.234. A number
                        // longer than nine digits is not padded, and only its first nine
                        // characters are shown.
                        string note_ = dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0');

                        ParameterValues currentParameterValues13 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue13 = new ParameterDiscreteValue();

                        parameterDiscreteValue13.Value = note_.Substring(0, 3) + "." + note_.Substring(3, 3) + "." + note_.Substring(6, 3);

                        currentParameterValues13.Add(parameterDiscreteValue13);

                        report.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(currentParameterValues13);

                        ParameterValues currentParameterValues14 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue14 = new ParameterDiscreteValue();

                        parameterDiscreteValue14.Value = codigo_barra;

                        currentParameterValues14.Add(parameterDiscreteValue14);

                        report.DataDefinition.ParameterFields["chave_acesso_barra"].ApplyCurrentValues(currentParameterValues14);

                        ParameterValues currentParameterValues15 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue15 = new ParameterDiscreteValue();

                        // The access key is shown as eleven space-separated groups of four
                        // characters, covering 44 characters; a shorter key makes Substring throw.
                        parameterDiscreteValue15.Value = dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(0, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(4, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(8, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(12, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(16, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(20, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(24, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(28, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(32, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(36, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(40, 4);

                        currentParameterValues15.Add(parameterDiscreteValue15);

                        report.DataDefinition.ParameterFields["chave_acesso2"].ApplyCurrentValues(currentParameterValues15);

                        ParameterValues currentParameterValues16 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue16 = new ParameterDiscreteValue();

                        // Customer name, document and address fields come from row 0, which may
                        // already hold the sequence 8 replacement address.
                        parameterDiscreteValue16.Value = ClienteEnderecotelefone.Rows[0]["nome"].ToString();

                        currentParameterValues16.Add(parameterDiscreteValue16);

                        report.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(currentParameterValues16);

                        ParameterValues currentParameterValues17 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue17 = new ParameterDiscreteValue();

                        parameterDiscreteValue17.Value = utilitarios.RetornaMascaraCPFCNPJ(ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString());

                        currentParameterValues17.Add(parameterDiscreteValue17);

                        report.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(currentParameterValues17);

                        ParameterValues currentParameterValues18 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue18 = new ParameterDiscreteValue();

                        // Street, then ', ' and the number, then ' - ' and the complemento only
                        // when one is present. Example: 'Rua A, 10 - Sala 2'.
                        parameterDiscreteValue18.Value = ClienteEnderecotelefone.Rows[0]["rua"].ToString().Trim() + ", " +
                            ClienteEnderecotelefone.Rows[0]["numero_imovel"].ToString().Trim() +
                            (string.IsNullOrEmpty(ClienteEnderecotelefone.Rows[0]["complemento"].ToString().Trim()) ? "" : " - " + ClienteEnderecotelefone.Rows[0]["complemento"].ToString());

                        currentParameterValues18.Add(parameterDiscreteValue18);

                        report.DataDefinition.ParameterFields["rua_cliente"].ApplyCurrentValues(currentParameterValues18);

                        ParameterValues currentParameterValues19 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue19 = new ParameterDiscreteValue();

                        parameterDiscreteValue19.Value = ClienteEnderecotelefone.Rows[0]["bairro"].ToString();

                        currentParameterValues19.Add(parameterDiscreteValue19);

                        report.DataDefinition.ParameterFields["bairro_cliente"].ApplyCurrentValues(currentParameterValues19);

                        ParameterValues currentParameterValues20 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue20 = new ParameterDiscreteValue();

                        parameterDiscreteValue20.Value = ClienteEnderecotelefone.Rows[0]["cep"].ToString();

                        currentParameterValues20.Add(parameterDiscreteValue20);

                        report.DataDefinition.ParameterFields["cep_cliente"].ApplyCurrentValues(currentParameterValues20);

                        ParameterValues currentParameterValues21 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue21 = new ParameterDiscreteValue();

                        parameterDiscreteValue21.Value = ClienteEnderecotelefone.Rows[0]["cidade"].ToString();

                        currentParameterValues21.Add(parameterDiscreteValue21);

                        report.DataDefinition.ParameterFields["cidade_cliente"].ApplyCurrentValues(currentParameterValues21);


                        ParameterValues currentParameterValues22 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue22 = new ParameterDiscreteValue();

                        parameterDiscreteValue22.Value = ClienteEnderecotelefone.Rows[0]["uf"].ToString();

                        currentParameterValues22.Add(parameterDiscreteValue22);

                        report.DataDefinition.ParameterFields["uf_cliente"].ApplyCurrentValues(currentParameterValues22);

                        ParameterValues currentParameterValues23 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue23 = new ParameterDiscreteValue();

                        // Installment slots 1 to 10 take rows 0 to 9 of caixa_movimento. When the
                        // header's duplicata flag is true, a slot gets valor in n2 format and
                        // vencimento as dd/MM/yyyy. Otherwise, or when the row does not exist, it
                        // gets a single space. Slot 1 skips the count check because the guard
                        // above requires at least one installment, and rows after the tenth are
                        // not printed.
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            parameterDiscreteValue23.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[0]["valor"]).ToString("n2");
                        else
                            parameterDiscreteValue23.Value = (" ");

                        currentParameterValues23.Add(parameterDiscreteValue23);

                        report.DataDefinition.ParameterFields["duplicata_valor1"].ApplyCurrentValues(currentParameterValues23);

                        ParameterValues currentParameterValues24 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue24 = new ParameterDiscreteValue();

                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            parameterDiscreteValue24.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[0]["vencimento"]).ToString("dd/MM/yyyy");
                        else
                            parameterDiscreteValue24.Value = (" ");

                        currentParameterValues24.Add(parameterDiscreteValue24);

                        report.DataDefinition.ParameterFields["duplicata_vencimento1"].ApplyCurrentValues(currentParameterValues24);


                        ParameterValues currentParameterValues25 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue25 = new ParameterDiscreteValue();

                        // Slot 2 reads row 1. The same count-then-flag pattern repeats for slots 3
                        // to 10 with rows 2 to 9.
                        if (dts1.caixa_movimento.Rows.Count > 1) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue25.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[1]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue25.Value = (" ");
                        }
                        else
                            parameterDiscreteValue25.Value = (" ");


                        currentParameterValues25.Add(parameterDiscreteValue25);

                        report.DataDefinition.ParameterFields["duplicata_valor2"].ApplyCurrentValues(currentParameterValues25);


                        ParameterValues currentParameterValues26 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue26 = new ParameterDiscreteValue();
                        if (dts1.caixa_movimento.Rows.Count > 1) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue26.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[1]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue26.Value = (" ");
                        }
                        else
                            parameterDiscreteValue26.Value = (" ");


                        currentParameterValues26.Add(parameterDiscreteValue26);

                        report.DataDefinition.ParameterFields["duplicata_vencimento2"].ApplyCurrentValues(currentParameterValues26);


                        ParameterValues currentParameterValues27 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue27 = new ParameterDiscreteValue();

                        // Slot 3 is shown only when at least three installments exist; a
                        // two-installment invoice gets spaces here and in every later slot.
                        if (dts1.caixa_movimento.Rows.Count > 2) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue27.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[2]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue27.Value = (" ");
                        }
                        else
                            parameterDiscreteValue27.Value = (" ");

                        currentParameterValues27.Add(parameterDiscreteValue27);

                        report.DataDefinition.ParameterFields["duplicata_valor3"].ApplyCurrentValues(currentParameterValues27);

                        ParameterValues currentParameterValues28 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue28 = new ParameterDiscreteValue();
                        if (dts1.caixa_movimento.Rows.Count > 2) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue28.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[2]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue28.Value = (" ");
                        }
                        else
                            parameterDiscreteValue28.Value = (" ");

                        currentParameterValues28.Add(parameterDiscreteValue28);

                        report.DataDefinition.ParameterFields["duplicata_vencimento3"].ApplyCurrentValues(currentParameterValues28);

                        ParameterValues currentParameterValues29 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue29 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 3) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue29.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[3]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue29.Value = (" ");
                        }
                        else
                            parameterDiscreteValue29.Value = (" ");

                        currentParameterValues29.Add(parameterDiscreteValue29);

                        report.DataDefinition.ParameterFields["duplicata_valor4"].ApplyCurrentValues(currentParameterValues29);

                        ParameterValues currentParameterValues30 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue30 = new ParameterDiscreteValue();
                        if (dts1.caixa_movimento.Rows.Count > 3) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue30.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[3]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue30.Value = (" ");
                        }
                        else
                            parameterDiscreteValue30.Value = (" ");

                        currentParameterValues30.Add(parameterDiscreteValue30);

                        report.DataDefinition.ParameterFields["duplicata_vencimento4"].ApplyCurrentValues(currentParameterValues30);

                        ParameterValues currentParameterValues31 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue31 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 4) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue31.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[4]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue31.Value = (" ");
                        }
                        else
                            parameterDiscreteValue31.Value = (" ");

                        currentParameterValues31.Add(parameterDiscreteValue31);

                        report.DataDefinition.ParameterFields["duplicata_valor5"].ApplyCurrentValues(currentParameterValues31);

                        ParameterValues currentParameterValues32 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue32 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 4) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue32.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[4]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue32.Value = (" ");
                        }
                        else
                            parameterDiscreteValue32.Value = (" ");

                        currentParameterValues32.Add(parameterDiscreteValue32);

                        report.DataDefinition.ParameterFields["duplicata_vencimento5"].ApplyCurrentValues(currentParameterValues32);

                        ParameterValues currentParameterValues33 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue33 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 5) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue33.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[5]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue33.Value = (" ");
                        }
                        else
                            parameterDiscreteValue33.Value = (" ");

                        currentParameterValues33.Add(parameterDiscreteValue33);

                        report.DataDefinition.ParameterFields["duplicata_valor6"].ApplyCurrentValues(currentParameterValues33);

                        ParameterValues currentParameterValues34 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue34 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 5) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue34.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[5]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue34.Value = (" ");
                        }
                        else
                            parameterDiscreteValue34.Value = (" ");

                        currentParameterValues34.Add(parameterDiscreteValue34);

                        report.DataDefinition.ParameterFields["duplicata_vencimento6"].ApplyCurrentValues(currentParameterValues34);


                        ParameterValues currentParameterValues35 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue35 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 6) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue35.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[6]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue35.Value = (" ");
                        }
                        else
                            parameterDiscreteValue35.Value = (" ");

                        currentParameterValues35.Add(parameterDiscreteValue35);

                        report.DataDefinition.ParameterFields["duplicata_valor7"].ApplyCurrentValues(currentParameterValues35);

                        ParameterValues currentParameterValues36 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue36 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 6) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue36.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[6]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue36.Value = (" ");
                        }
                        else
                            parameterDiscreteValue36.Value = (" ");

                        currentParameterValues36.Add(parameterDiscreteValue36);

                        report.DataDefinition.ParameterFields["duplicata_vencimento7"].ApplyCurrentValues(currentParameterValues36);

                        ParameterValues currentParameterValues37 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue37 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 7) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue37.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[7]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue37.Value = (" ");
                        }
                        else
                            parameterDiscreteValue37.Value = (" ");

                        currentParameterValues37.Add(parameterDiscreteValue37);

                        report.DataDefinition.ParameterFields["duplicata_valor8"].ApplyCurrentValues(currentParameterValues37);

                        ParameterValues currentParameterValues38 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue38 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 7) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue38.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[7]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue38.Value = (" ");
                        }
                        else
                            parameterDiscreteValue38.Value = (" ");

                        currentParameterValues38.Add(parameterDiscreteValue38);

                        report.DataDefinition.ParameterFields["duplicata_vencimento8"].ApplyCurrentValues(currentParameterValues38);


                        ParameterValues currentParameterValues39 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue39 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 8) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue39.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[8]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue39.Value = (" ");
                        }
                        else
                            parameterDiscreteValue39.Value = (" ");

                        currentParameterValues39.Add(parameterDiscreteValue39);

                        report.DataDefinition.ParameterFields["duplicata_valor9"].ApplyCurrentValues(currentParameterValues39);

                        ParameterValues currentParameterValues40 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue40 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 8) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue40.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[8]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue40.Value = (" ");
                        }
                        else
                            parameterDiscreteValue40.Value = (" ");

                        currentParameterValues40.Add(parameterDiscreteValue40);

                        report.DataDefinition.ParameterFields["duplicata_vencimento9"].ApplyCurrentValues(currentParameterValues40);

                        ParameterValues currentParameterValues41 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue41 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 9) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue41.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[9]["valor"]).ToString("n2");
                            else
                                parameterDiscreteValue41.Value = (" ");
                        }
                        else
                            parameterDiscreteValue41.Value = (" ");

                        currentParameterValues41.Add(parameterDiscreteValue41);

                        report.DataDefinition.ParameterFields["duplicata_valor10"].ApplyCurrentValues(currentParameterValues41);

                        ParameterValues currentParameterValues42 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue42 = new ParameterDiscreteValue();

                        if (dts1.caixa_movimento.Rows.Count > 9) {
                            if ((bool)dts3.nota.Rows[0]["duplicata"])
                                parameterDiscreteValue42.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[9]["vencimento"]).ToString("dd/MM/yyyy");
                            else
                                parameterDiscreteValue42.Value = (" ");
                        }
                        else
                            parameterDiscreteValue42.Value = (" ");

                        currentParameterValues42.Add(parameterDiscreteValue42);

                        report.DataDefinition.ParameterFields["duplicata_vencimento10"].ApplyCurrentValues(currentParameterValues42);

                        ParameterValues currentParameterValues43 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue43 = new ParameterDiscreteValue();

                        // Each carrier field falls back to an empty string when
                        // DadosTransportadora has no row, which is what CarregaEmitente leaves
                        // when the header names no carrier.
                        parameterDiscreteValue43.Value = DadosTransportadora.Rows.Count > 0 ? DadosTransportadora.Rows[0]["nome"].ToString() : string.Empty;

                        currentParameterValues43.Add(parameterDiscreteValue43);

                        report.DataDefinition.ParameterFields["nome_transportadora"].ApplyCurrentValues(currentParameterValues43);

                        ParameterValues currentParameterValues44 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue44 = new ParameterDiscreteValue();

                        // The carrier document goes through the same masking helper as the company
                        // and customer documents.
                        parameterDiscreteValue44.Value = DadosTransportadora.Rows.Count > 0 ?
                            utilitarios.RetornaMascaraCPFCNPJ(DadosTransportadora.Rows[0]["cgc_cic"].ToString()) : string.Empty;

                        currentParameterValues44.Add(parameterDiscreteValue44);

                        report.DataDefinition.ParameterFields["cpf_cnpj_transportadora"].ApplyCurrentValues(currentParameterValues44);

                        ParameterValues currentParameterValues45 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue45 = new ParameterDiscreteValue();

                        parameterDiscreteValue45.Value = DadosTransportadora.Rows.Count > 0 ?
                              DadosTransportadora.Rows[0]["rua"].ToString() + ", " +
                              DadosTransportadora.Rows[0]["numero_imovel"].ToString() : string.Empty;

                        currentParameterValues45.Add(parameterDiscreteValue45);

                        report.DataDefinition.ParameterFields["endereco_transportadora"].ApplyCurrentValues(currentParameterValues45);

                        ParameterValues currentParameterValues46 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue46 = new ParameterDiscreteValue();

                        parameterDiscreteValue46.Value = DadosTransportadora.Rows.Count > 0 ?
                              DadosTransportadora.Rows[0]["cidade"].ToString() : string.Empty;

                        currentParameterValues46.Add(parameterDiscreteValue46);

                        report.DataDefinition.ParameterFields["municipio_transportadora"].ApplyCurrentValues(currentParameterValues46);

                        ParameterValues currentParameterValues47 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue47 = new ParameterDiscreteValue();

                        parameterDiscreteValue47.Value = DadosTransportadora.Rows.Count > 0 ?
                              DadosTransportadora.Rows[0]["uf"].ToString() : string.Empty;

                        currentParameterValues47.Add(parameterDiscreteValue47);

                        report.DataDefinition.ParameterFields["uf_transportadora"].ApplyCurrentValues(currentParameterValues47);

                        // infoCompl joins the message descriptions one per line with '|' removed,
                        // for the length split. info concatenates them directly, with no separator
                        // between messages, for the line-count split.
                        StringBuilder infoCompl = new StringBuilder();
                        string info = "";
                        for (int x = 0; x < dts3.mensagens.Rows.Count; x++) {
                            infoCompl.AppendLine(dts3.mensagens.Rows[x]["descricao"].ToString().Replace("|", ""));
                            info += dts3.mensagens.Rows[x]["descricao"].ToString();

                        }

                        // Accents are removed from the length-split text here. The line-split
                        // parts have their accents removed piece by piece below.
                        string info_comp_ = padrao.utilitarios.RemoverAcentos(infoCompl.ToString());
                        string info2 = "";

                        string info_comp3 = "";
                        int n_caracter = 1000;
                        int s_letra = 0;
                        int seg_lbr = 0;
                        bool mostra_infos = false;
                        // Line breaks become '|' so that info can be treated as a list of lines. A
                        // message that does not end with a line break runs into the first line of
                        // the next one.
                        info = info.Replace("\r\n", "|");
                        info = info.Replace("\n", "|");
                        string[] from_array = info.Split('|');

                        // Finds the index of the twelfth '|' in info. The scan stops one character
                        // before the end, and seg_lbr stays 0 if the twelfth '|' is not reached.
                        // Example: lines L1 to L14 joined this way put the twelfth '|' right after
                        // L12.
                        for (int x = 0; x < info.Length-1; x++) {
                            if (info.Substring(x, 1) == "|")
                                s_letra++;

                            if (s_letra == 12) {
                                seg_lbr = x;
                                break;
                            }
                        }

                        // Text with more than twelve lines is split into info2, for the infcpl
                        // parameter, and info_comp3, for the header's info_comp2 column, and the
                        // mostra_info2 flag is set. With a recorded twelfth separator, info2 is
                        // the text before it and info_comp3 starts at it, so its leading '|' turns
                        // into a newline. Without one, segments 0 to 12 go to info2 and the rest
                        // to info_comp3, each followed by a newline.
                        if (from_array.Length > 12) {
                            if (seg_lbr == 0) {
                                for (int x = 0; x <= 12; x++) {
                                    info2 += padrao.utilitarios.RemoverAcentos(from_array[x].Replace("|", Environment.NewLine)) + Environment.NewLine;
                                }
                                for (int x = 13; x < from_array.Length; x++) {
                                    info_comp3 += padrao.utilitarios.RemoverAcentos(from_array[x].Replace("|", Environment.NewLine)) + Environment.NewLine;
                                }
                                mostra_infos = true;
                            }
                            else {
                                info2 = padrao.utilitarios.RemoverAcentos(info.Substring(0, seg_lbr).Replace("|", Environment.NewLine));
                                info_comp3 = padrao.utilitarios.RemoverAcentos(info.Substring(seg_lbr).Replace("|", Environment.NewLine));
                                mostra_infos = true;
                            }
                        }
                        else {
                            // Twelve lines or fewer are split by length instead: when the
                            // accent-stripped text is over 1000 characters, the first 1000 go to
                            // info2 and the rest to info_comp3. Example: 1250 characters give 1000
                            // and 250. Shorter text goes entirely to info2, and mostra_info2 stays
                            // false.
                            if (info_comp_.Length > n_caracter) {
                                info2 = info_comp_.Substring(0, n_caracter);
                                info_comp3 = info_comp_.Substring(n_caracter);
                                mostra_infos = true;
                            }
                            else
                                info2 = info_comp_;
                        }

                        // These are the constructor's extra columns, written here after
                        // SetDataSource into the same dts3 table the report uses.
                        dts3.nota.Rows[0]["info_comp2"] = info_comp3;
                        dts3.nota.Rows[0]["mostra_info2"] = mostra_infos;

                        // info2 is trimmed and passed to CrystalFuncoes.DefinirParametros, and the
                        // result is applied as infcpl.
                        report.DataDefinition.ParameterFields["infcpl"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(info2.Trim()));

                        ParameterValues currentParameterValues49 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue49 = new ParameterDiscreteValue();

                        // tipo_emissao is always sent as an empty string.
                        parameterDiscreteValue49.Value = "";
                        currentParameterValues49.Add(parameterDiscreteValue49);

                        report.DataDefinition.ParameterFields["tipo_emissao"].ApplyCurrentValues(currentParameterValues49);


                        // Parameter 47 must have been loaded, because row99[0] is read without
                        // checking the length.
                        DataRow[] row99 = Parametros.Select("item = 47");

                        ParameterValues currentParameterValues50 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue50 = new ParameterDiscreteValue();

                        parameterDiscreteValue50.Value = (row99[0]["campo_valor"].ToString());

                        currentParameterValues50.Add(parameterDiscreteValue50);

                        report.DataDefinition.ParameterFields["ambiente"].ApplyCurrentValues(currentParameterValues50);

                        ParameterValues currentParameterValues52 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue52 = new ParameterDiscreteValue();

                        // A header without protocolo_nfe is labelled INUTILIZADA, and one with a
                        // protocol is labelled CANCELADA.
                        parameterDiscreteValue52.Value = (string.IsNullOrEmpty(dts3.nota.Rows[0]["protocolo_nfe"].ToString()) ?
                            "INUTILIZADA" : "CANCELADA");

                        currentParameterValues52.Add(parameterDiscreteValue52);

                        report.DataDefinition.ParameterFields["situacao_nota"].ApplyCurrentValues(currentParameterValues52);

                        ParameterValues currentParameterValues53 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue53 = new ParameterDiscreteValue();

                        // The decimal places are passed as integers, taken from the parameters
                        // read in Load.
                        parameterDiscreteValue53.Value = casas_decimais_unitario;

                        currentParameterValues53.Add(parameterDiscreteValue53);

                        report.DataDefinition.ParameterFields["casas_unitario"].ApplyCurrentValues(currentParameterValues53);

                        ParameterValues currentParameterValues54 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue54 = new ParameterDiscreteValue();

                        parameterDiscreteValue54.Value = casas_decimais_quantidade;

                        currentParameterValues54.Add(parameterDiscreteValue54);

                        report.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(currentParameterValues54);

                        // ReportSource is assigned last, so the viewer shows the report only after
                        // all of its parameters have values.
                        crv.ReportSource = report;
                    }
                    else if (tipo_impressao == 1) {

                        // Layout 1 receives only the company, customer, direction, number and
                        // access-key parameters. The address, phone, carrier, installment and
                        // additional-information parameters are not set for it.
                        ParameterValues currentParameterValues = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();

                        parameterDiscreteValue.Value = Mestre.Ge_00_00.mestre.nome_empresa;

                        currentParameterValues.Add(parameterDiscreteValue);

                        report1.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(currentParameterValues);

                        ParameterValues currentParameterValues1 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue1 = new ParameterDiscreteValue();

                        parameterDiscreteValue1.Value = DadosEmitente.Rows[0]["inscricao_estadual"].ToString();

                        currentParameterValues1.Add(parameterDiscreteValue1);

                        report1.DataDefinition.ParameterFields["ie_empresa"].ApplyCurrentValues(currentParameterValues1);

                        ParameterValues currentParameterValues2 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue2 = new ParameterDiscreteValue();

                        parameterDiscreteValue2.Value = utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj);
                        currentParameterValues2.Add(parameterDiscreteValue2);

                        report1.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(currentParameterValues2);

                        ParameterValues currentParameterValues6 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue6 = new ParameterDiscreteValue();

                        parameterDiscreteValue6.Value = DadosEmitente.Rows[0]["uf"].ToString();

                        currentParameterValues6.Add(parameterDiscreteValue6);

                        report1.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(currentParameterValues6);


                        ParameterValues currentParameterValues10 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue10 = new ParameterDiscreteValue();

                        parameterDiscreteValue10.Value = DadosEmitente.Rows[0]["inscricao_estadual_st"].ToString();

                        currentParameterValues10.Add(parameterDiscreteValue10);

                        report1.DataDefinition.ParameterFields["iest"].ApplyCurrentValues(currentParameterValues10);

                        ParameterValues currentParameterValues16 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue16 = new ParameterDiscreteValue();

                        parameterDiscreteValue16.Value = ClienteEnderecotelefone.Rows[0]["nome"].ToString();

                        currentParameterValues16.Add(parameterDiscreteValue16);

                        report1.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(currentParameterValues16);

                        ParameterValues currentParameterValues17 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue17 = new ParameterDiscreteValue();

                        parameterDiscreteValue17.Value = utilitarios.RetornaMascaraCPFCNPJ(ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString());

                        currentParameterValues17.Add(parameterDiscreteValue17);


                        report1.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(currentParameterValues17);


                        ParameterValues currentParameterValues22 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue22 = new ParameterDiscreteValue();

                        parameterDiscreteValue22.Value = ClienteEnderecotelefone.Rows[0]["uf"].ToString();

                        currentParameterValues22.Add(parameterDiscreteValue22);

                        report1.DataDefinition.ParameterFields["uf_cliente"].ApplyCurrentValues(currentParameterValues22);

                        string entrada_ = string.Empty;
                        string saida_ = string.Empty;
                        // Same cfop rule as layout 0: below 4000 is entrada '0', and anything else
                        // is saida '1'.
                        if (Convert.ToInt32(dts3.nota.Rows[0]["cfop"]) < 4000)
                            entrada_ = "0";
                        else
                            saida_ = "1";

                        ParameterValues currentParameterValues11 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue11 = new ParameterDiscreteValue();

                        parameterDiscreteValue11.Value = entrada_;

                        currentParameterValues11.Add(parameterDiscreteValue11);

                        report1.DataDefinition.ParameterFields["entrada"].ApplyCurrentValues(currentParameterValues11);

                        ParameterValues currentParameterValues12 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue12 = new ParameterDiscreteValue();

                        parameterDiscreteValue12.Value = saida_;

                        currentParameterValues12.Add(parameterDiscreteValue12);

                        report1.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(currentParameterValues12);

                        // Same nine-digit padded number as layout 0, for example 000.001.234.
                        string note_ = dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0');

                        ParameterValues currentParameterValues13 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue13 = new ParameterDiscreteValue();

                        parameterDiscreteValue13.Value = note_.Substring(0, 3) + "." + note_.Substring(3, 3) + "." + note_.Substring(6, 3);

                        currentParameterValues13.Add(parameterDiscreteValue13);

                        report1.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(currentParameterValues13);

                        ParameterValues currentParameterValues14 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue14 = new ParameterDiscreteValue();

                        parameterDiscreteValue14.Value = codigo_barra;

                        currentParameterValues14.Add(parameterDiscreteValue14);

                        report1.DataDefinition.ParameterFields["chave_acesso_barra"].ApplyCurrentValues(currentParameterValues14);

                        ParameterValues currentParameterValues15 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue15 = new ParameterDiscreteValue();

                        // Same eleven groups of four characters as layout 0, so this layout also
                        // needs a 44-character key.
                        parameterDiscreteValue15.Value = dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(0, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(4, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(8, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(12, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(16, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(20, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(24, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(28, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(32, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(36, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(40, 4);

                        currentParameterValues15.Add(parameterDiscreteValue15);

                        report1.DataDefinition.ParameterFields["chave_acesso2"].ApplyCurrentValues(currentParameterValues15);

                        crv.ReportSource = report1;
                    }
                    else if (tipo_impressao == 2) {

                        // Layout 2 receives the same reduced parameter set as layout 1, applied to
                        // report2.
                        ParameterValues currentParameterValues = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();

                        parameterDiscreteValue.Value = Mestre.Ge_00_00.mestre.nome_empresa;

                        currentParameterValues.Add(parameterDiscreteValue);

                        report2.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(currentParameterValues);

                        ParameterValues currentParameterValues1 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue1 = new ParameterDiscreteValue();

                        parameterDiscreteValue1.Value = DadosEmitente.Rows[0]["inscricao_estadual"].ToString();

                        currentParameterValues1.Add(parameterDiscreteValue1);

                        report2.DataDefinition.ParameterFields["ie_empresa"].ApplyCurrentValues(currentParameterValues1);

                        ParameterValues currentParameterValues2 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue2 = new ParameterDiscreteValue();

                        parameterDiscreteValue2.Value = utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj);
                        currentParameterValues2.Add(parameterDiscreteValue2);

                        report2.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(currentParameterValues2);

                        ParameterValues currentParameterValues6 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue6 = new ParameterDiscreteValue();

                        parameterDiscreteValue6.Value = DadosEmitente.Rows[0]["uf"].ToString();

                        currentParameterValues6.Add(parameterDiscreteValue6);

                        report2.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(currentParameterValues6);


                        ParameterValues currentParameterValues10 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue10 = new ParameterDiscreteValue();

                        parameterDiscreteValue10.Value = DadosEmitente.Rows[0]["inscricao_estadual_st"].ToString();

                        currentParameterValues10.Add(parameterDiscreteValue10);

                        report2.DataDefinition.ParameterFields["iest"].ApplyCurrentValues(currentParameterValues10);

                        ParameterValues currentParameterValues16 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue16 = new ParameterDiscreteValue();

                        parameterDiscreteValue16.Value = ClienteEnderecotelefone.Rows[0]["nome"].ToString();

                        currentParameterValues16.Add(parameterDiscreteValue16);

                        report2.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(currentParameterValues16);

                        ParameterValues currentParameterValues17 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue17 = new ParameterDiscreteValue();

                        parameterDiscreteValue17.Value = utilitarios.RetornaMascaraCPFCNPJ(ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString());

                        currentParameterValues17.Add(parameterDiscreteValue17);


                        report2.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(currentParameterValues17);


                        ParameterValues currentParameterValues22 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue22 = new ParameterDiscreteValue();

                        parameterDiscreteValue22.Value = ClienteEnderecotelefone.Rows[0]["uf"].ToString();

                        currentParameterValues22.Add(parameterDiscreteValue22);

                        report2.DataDefinition.ParameterFields["uf_cliente"].ApplyCurrentValues(currentParameterValues22);

                        string entrada_ = string.Empty;
                        string saida_ = string.Empty;
                        if (Convert.ToInt32(dts3.nota.Rows[0]["cfop"]) < 4000)
                            entrada_ = "0";
                        else
                            saida_ = "1";

                        ParameterValues currentParameterValues11 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue11 = new ParameterDiscreteValue();

                        parameterDiscreteValue11.Value = entrada_;

                        currentParameterValues11.Add(parameterDiscreteValue11);

                        report2.DataDefinition.ParameterFields["entrada"].ApplyCurrentValues(currentParameterValues11);

                        ParameterValues currentParameterValues12 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue12 = new ParameterDiscreteValue();

                        parameterDiscreteValue12.Value = saida_;

                        currentParameterValues12.Add(parameterDiscreteValue12);

                        report2.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(currentParameterValues12);

                        string note_ = dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0');

                        ParameterValues currentParameterValues13 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue13 = new ParameterDiscreteValue();

                        parameterDiscreteValue13.Value = note_.Substring(0, 3) + "." + note_.Substring(3, 3) + "." + note_.Substring(6, 3);

                        currentParameterValues13.Add(parameterDiscreteValue13);

                        report2.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(currentParameterValues13);

                        ParameterValues currentParameterValues14 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue14 = new ParameterDiscreteValue();

                        parameterDiscreteValue14.Value = codigo_barra;

                        currentParameterValues14.Add(parameterDiscreteValue14);

                        report2.DataDefinition.ParameterFields["chave_acesso_barra"].ApplyCurrentValues(currentParameterValues14);

                        ParameterValues currentParameterValues15 = new ParameterValues();
                        ParameterDiscreteValue parameterDiscreteValue15 = new ParameterDiscreteValue();

                        // Same access-key grouping as the other two layouts.
                        parameterDiscreteValue15.Value = dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(0, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(4, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(8, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(12, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(16, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(20, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(24, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(28, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(32, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(36, 4) + " " +
                            dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(40, 4);

                        currentParameterValues15.Add(parameterDiscreteValue15);

                        report2.DataDefinition.ParameterFields["chave_acesso2"].ApplyCurrentValues(currentParameterValues15);

                        crv.ReportSource = report2;
                    }
                }
            }
            else {
                MessageBox.Show(mensagem_erro, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
        }

        /// <summary>
        /// Encodes the 44-digit access key as 22 two-digit values, each turned into one character
        /// by Convert_ascii, with '00' written as a space. The check character follows the Code 128
        /// set C rule: the start value 105 plus each value times its position, modulo 103. Example:
        /// pairs 35, 12, … contribute 35*1 + 12*2 + …; if that weighted sum is 12345, then (12345 +
        /// 105) % 103 = 90, which maps to char 122. The result is wrapped between the fixed
        /// characters Í and Î.
        /// </summary>
        private void monta_codigo_barras() {
            codigo_barra = string.Empty;
            string dig_verif = string.Empty;
            int sum = 0;
            int y = 0;
            int num_seq = 0;
            // Each pass reads two digits at offset y, so the key needs at least 44 numeric
            // characters; otherwise Substring or ToInt32 throws.
            for (int x = 0; x < 22; x++) {
                num_seq++;
                // num_seq is the position weight, running from 1 to 22 across the pairs.
                sum += Convert.ToInt32(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(y, 2)) * num_seq;
                if (dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(y, 2) == "00")
                    codigo_barra += " ";
                else
                    codigo_barra += Convert_ascii(Convert.ToInt32(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(y, 2)));
                y += 2;
            }
            sum += 105;
            int verif = sum % 103;
            // The check value runs from 0 to 102 and goes through the same mapping as the data
            // pairs. A value of 0 becomes char 128 instead of the space used for '00' pairs.
            dig_verif = Convert_ascii(verif);

            codigo_barra = "Í" + codigo_barra + dig_verif + "Î";

        }

        /// <summary>
        /// Maps a value from 0 to 102 to the character that represents it. Values 1 to 94 are
        /// shifted by 32 (1 gives '!', 94 gives '~'), values of 95 and above are shifted by 100 (95
        /// gives char 195), and 0 becomes char 128. Negative values are returned unchanged as their
        /// character.
        /// </summary>
        private string Convert_ascii(int valor_) {

            if (valor_ < 95 && valor_ > 0)
                valor_ += 32;
            else if (valor_ > 94)
                valor_ += 100;
            else if (valor_ == 0)
                valor_ = 128;
            return ((char)valor_).ToString();

        }

        /// <summary>
        /// Closes and disposes only report, the layout 0 document, then calls
        /// padrao.MemoryManagement.FlushMemory.
        /// </summary>
        private void Ge_79_10_FormClosed(object sender, FormClosedEventArgs e) {
            report.Close();
            report.Dispose();
            padrao.MemoryManagement.FlushMemory();
        }

        /// <summary>
        /// Returns a rate from the TableNCMS row with this code and the company's uf, or 0 when
        /// there is none. tipo_imposto 0, 1 and 2 select percentual, aliq_estadual and
        /// aliq_municipal, and 3 selects aliqImp. Under regime 1, types 0 to 2 are returned for any
        /// cst and type 3 gives 0. Otherwise the first character of cst decides, so cst must not be
        /// empty. DadosEmitente needs a row 0.
        /// </summary>
        public decimal RetornaAliquotaNCM(string ncm, string cst, int tipo_imposto) {
            DataRow[] row = TableNCMS.Select("codigo = '" + ncm + "' AND uf = '" + DadosEmitente.Rows[0]["uf"].ToString() + "'");
            if (row.Length > 0) {
                ncm = ncm.Replace(".", "").Trim();

                if (tipo_regime == 1) {
                    if (tipo_imposto == 0)
                        return Convert.ToDecimal(row[0]["percentual"]);
                    else
                    if (tipo_imposto == 1)
                        return Convert.ToDecimal(row[0]["aliq_estadual"]);
                    else
                    if (tipo_imposto == 2)
                        return Convert.ToDecimal(row[0]["aliq_municipal"]);
                    else
                        return 0;
                }
                else {
                    // A tax code starting with 0, 3, 4 or 5 gets the same three rates as regime 1.
                    // A code starting with 1 gets only aliqImp, for tipo_imposto 3. Any other
                    // first digit gives 0 for every type. Example: cst '000' with type 0 returns
                    // percentual; cst '100' with type 0 returns 0 and with type 3 returns aliqImp.
                    List<string> lista = new List<string>();
                    lista.Add("0");
                    lista.Add("3");
                    lista.Add("4");
                    lista.Add("5");
                    if (lista.Contains(cst.Substring(0, 1))) {
                        if (tipo_imposto == 0)
                            return Convert.ToDecimal(row[0]["percentual"]);
                        else
                        if (tipo_imposto == 1)
                            return Convert.ToDecimal(row[0]["aliq_estadual"]);
                        else
                        if (tipo_imposto == 2)
                            return Convert.ToDecimal(row[0]["aliq_municipal"]);
                        else
                            return 0;
                    }
                    else {
                        if (cst.Substring(0, 1) == "1") {
                            if (tipo_imposto == 3) {
                                return Convert.ToDecimal(row[0]["aliqImp"]);
                            }
                            else {
                                return 0;
                            }
                        }
                        else
                            return 0;
                    }
                }
            }
            else
                return 0;
        }

        /// <summary>
        /// Runs only when classification rows were found and the header's nota_paulista flag is
        /// true. For each item, it sets vTotTrib to the item total times the summed rates of types
        /// 0, 1 and 2 divided by 100, rounded to two places, plus the type 3 amount rounded
        /// separately. The item values are summed into total_tributacao, which is stored in the
        /// header's vTotTrib.
        /// </summary>
        public void VerificaTributos() {

            if (TableNCMS.Rows.Count > 0) {
                if (Convert.ToBoolean(dts3.nota.Rows[0]["nota_paulista"])) {

                    decimal vNacional = 0;

                    decimal vEstual = 0;

                    decimal vMun = 0;

                    decimal vImp = 0;

                    string coluna_codigo = "0";

                    for (int x = 0; x < dts3.nota_item.Rows.Count; x++) {

                        // Items with tipo_produto '3' are looked up by their nbs column and all
                        // others by ncm. The lookup table was built from ncm codes only.
                        if (dts3.nota_item.Rows[x]["tipo_produto"].ToString() == "3")
                            coluna_codigo = "nbs";
                        else
                            coluna_codigo = "ncm";

                            // Example: a total of 200.00 with rates 13.45, 18 and 0 and no aliqImp
                            // gives 200 * 31.45 / 100 = 62.90, plus 0, so vTotTrib is 62.90. With
                            // regime 2 and cst '100', only the type 3 term is non-zero: an aliqImp
                            // of 10 gives 20.00.
                            dts3.nota_item.Rows[x]["vTotTrib"] = Math.Round((Convert.ToDecimal(dts3.nota_item.Rows[x]["total"])) *
                            (RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 0)
                            + RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 1)
                            + RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 2)) / 100, 2) +
                            Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[x]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 3) / 100), 2);

                        vNacional += Math.Round((Convert.ToDecimal(dts3.nota_item.Rows[x]["total"])) *
                            (RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 0)) / 100, 0);

                        vEstual += Math.Round((Convert.ToDecimal(dts3.nota_item.Rows[x]["total"])) *
                            (RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 1)) / 100, 1);

                        vMun += Math.Round((Convert.ToDecimal(dts3.nota_item.Rows[x]["total"])) *
                            (RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 2)) / 100, 2);

                            vImp += Math.Round((Convert.ToDecimal(dts3.nota_item.Rows[x]["total"])) *
                            (RetornaAliquotaNCM(dts3.nota_item.Rows[x][coluna_codigo].ToString(), dts3.nota_item.Rows[x]["situacao_tributaria"].ToString(), 3)) / 100, 2);

                        // Reads back the value just stored, as a decimal, so the header total is
                        // the sum of the rounded item values.
                        total_tributacao += Convert.ToDecimal(dts3.nota_item.Rows[x]["vTotTrib"]);
                    }

                    dts3.nota.Rows[0]["vTotTrib"] = total_tributacao;
                    

                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the viewer and the three typed datasets and sizes the inherited
        /// header controls, hiding the inherited help picture and check box. It also hides the
        /// viewer's tool panel and wires Load and FormClosed, which start the loading sequence and
        /// release the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts1 = new dataset.dts1();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(931, 39);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(849, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(251, 18);
            this.label_Controles.Text = "FORMULARIO DE EXIBIÇÃO DO DANFE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(785, 10);
            this.checkBox_controles.Visible = false;
            // 
            // crv
            // 
            this.crv.ActiveViewIndex = -1;
            this.crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv.Location = new System.Drawing.Point(-1, 44);
            this.crv.Name = "crv";
            this.crv.SelectionFormula = "";
            this.crv.Size = new System.Drawing.Size(931, 700);
            this.crv.TabIndex = 1;
            this.crv.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crv.ViewTimeSelectionFormula = "";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // Ge_79_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 743);
            this.Controls.Add(this.crv);
            this.Name = "Ge_79_10";
            this.Text = "DANFE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Ge_79_10_FormClosed);
            this.Load += new System.EventHandler(this.Ge_79_10_Load);
            this.Controls.SetChildIndex(this.crv, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
