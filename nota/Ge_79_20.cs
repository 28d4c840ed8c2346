/*
 * Shows the DANFE of one electronic invoice in a Crystal Reports viewer, building the report data
 * either from database rows or from the invoice's stored XML. When Origem is 1, Load reads the
 * invoice and its order items, runs seven loaders that each fill their own table, then queues
 * carrega_valores_ncm and continua on the UI thread. continua derives the header row in ds's
 * cabeca table, copies it back into dts3.nota and calls CarregaParametrosDanfe. For any other
 * Origem, lista_notas_autorizadas has localiza_xml find each XML file and pega_dados_xml turn it
 * into cabeca and corpo rows, which are merged into dts3 before the report is bound. The emitter
 * address, phone and registration fields are shared: the XML path fills them, and
 * CarregaParametrosDanfe falls back to DadosEmitente for any that are empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Mestre;
using padrao;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using CrystalDecisions.Shared;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace nota
{
    public partial class Ge_79_20 : Meus_Controles.Form_pai2
    {

        //Classes
      
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Emitter data: a clone of CarregaEmitente's query schema holding at most one row, the
        /// first row of the company's own record_id. It is assigned only by CarregaEmitente, which
        /// runs only on the Origem 1 path; continua requires it to have a row, RetornaAliquotaNCM
        /// reads its uf, and CarregaParametrosDanfe uses it as the fallback source for the emitter
        /// parameters.
        /// </summary>
        private DataTable DadosEmitente;
        /// <summary>
        /// Customer name, document, address and contact rows from ClienteEndTel. Only row 0 is
        /// read; continua may overwrite its address columns from message sequence 8 before copying
        /// them into the cabeca row, and an empty table stops continua with the load-problem
        /// message.
        /// </summary>
        private DataTable ClienteEnderecotelefone;

        /// <summary>
        /// Carrier data: either the row from CarregaEmitente's joint query or, when that gives
        /// none, the result of the fallback query on personal data. An empty table leaves every
        /// carrier field of the cabeca row as an empty string.
        /// </summary>
        private DataTable DadosTransportadora;
        private DataTable AmbienteNota;

        private string codigo_barra = string.Empty;
        /// <summary>
        /// Invoice number given to the constructor. Load and CarregaCaixaMovimento put it straight
        /// into their queries, while CarregaItensNota and CarregaMensagens use the nota column of
        /// the loaded dts3.nota row instead.
        /// </summary>
        private int Numero_Nota = 0;
        /// <summary>
        /// Null until pega_dados_xml sets it from the IEST element or to an empty string.
        /// CarregaParametrosDanfe replaces a null or empty value with DadosEmitente's
        /// inscricao_estadual_st before passing it as the "iest" parameter.
        /// </summary>
        private string inscricao_estadual_st = null;
        /// <summary>
        /// Classification rows for the NCM codes of the invoice items, replaced by
        /// carrega_valores_ncm. While it has no rows VerificaTributos does nothing, and
        /// RetornaAliquotaNCM returns 0 for any code it cannot find here.
        /// </summary>
        private DataTable TableNCMS = new DataTable();
        /// <summary>
        /// Order item rows (observacao, codigo, produto, lotes), taken from the order screen's
        /// table or, when reading it throws, from the database. continua and
        /// lista_notas_autorizadas use them to append lot and observation text to the invoice
        /// items.
        /// </summary>
        private DataTable dtPedido = new DataTable();
        /// <summary>
        /// Rows of company parameter item 47, loaded by CarregaParametros. On the Origem 1 path
        /// CarregaParametrosDanfe reads campo_valor of the first such row into the "ambiente"
        /// report parameter, so that row must exist there.
        /// </summary>
        private DataTable Parametros = new DataTable();
        /// <summary>
        /// Company id read from the application settings when the form is created; every database
        /// query in this class filters by it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        int contador_paralelo = 0;
        /// <summary>
        /// 1 selects the database path in Load; any other value selects the XML path. The value is
        /// also passed to the report as the "origem" parameter and changes how
        /// CarregaParametrosDanfe treats the ISS fields.
        /// </summary>
        int Origem = 1;
        /// <summary>
        /// When not empty, continua shows this text in an error box and closes the form instead of
        /// building the report.
        /// </summary>
        string mensagem_erro = null;
        /// <summary>
        /// Public flag set by the caller. When true, continua does not show the two boxes saying
        /// the invoice cannot be printed, but it still hides the print and export buttons.
        /// </summary>
        public bool gerando_nota = false;
        /// <summary>
        /// These emitter fields are filled by pega_dados_xml from the XML emit element;
        /// nome_empresa also goes into the receipt text. CarregaParametrosDanfe keeps any non-empty
        /// value and otherwise takes the matching DadosEmitente column.
        /// </summary>
        string nome_empresa = string.Empty;
        string endereco_empresa = string.Empty;
        string bairro_empresa = string.Empty;
        string cidade_empresa = string.Empty;
        string uf_empresa = string.Empty;
        string cep_empresa = string.Empty;
        string fone_empresa = string.Empty;
         string inscricao_municipal = string.Empty;
        /// <summary>
        /// Name of the calling screen. It decides where localiza_xml looks for XML (Ge_79_00 and
        /// Ge_81_00 under enviados, Df_01_20 under integradas), which report is bound, and whether
        /// print and export follow the presence of Ge_79_00's in-memory XML.
        /// </summary>
        string Formulario = null;
        /// <summary>
        /// Decimal places for unit prices, from company parameter item 29 with 2 when that item is
        /// absent; passed to the report as "casas_unitario".
        /// </summary>
        public int casas_decimais_unitario = 2;
        /// <summary>
        /// Decimal places for quantities, from company parameter item 53; when the item is absent
        /// the initial 2 stays. Passed as "casas_quantidade".
        /// </summary>
        public int casas_decimais_quantidade = 2;
        /// <summary>
        /// Value of company parameter item 35, 0 when absent. RetornaAliquotaNCM treats 1
        /// specially: it then returns the rates without looking at the item's tax situation code.
        /// </summary>
        public int tipo_regime = 0;
        /// <summary>
        /// Holds the parameter rows for items 29, 35 and 53 that Load reads once to set the two
        /// decimal counts and tipo_regime.
        /// </summary>
        System.Data.DataTable dtEPCasas = new System.Data.DataTable();
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private dataset.dts3 dts3;
        private dataset.dts1 dts1;
        /// <summary>
        /// DANFE report created with the form. CarregaParametrosDanfe binds it to dts3, sets its
        /// parameters and places it in the viewer; the FormClosed handler closes and disposes it.
        /// </summary>
        Ge_79_21 report = new Ge_79_21();
        /// <summary>
        /// Designer dataset with two tables: cabeca, one header row per invoice, and corpo, one row
        /// per item. pega_dados_xml declares a local variable with the same name, so it reaches
        /// this one through this.ds.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable cabeca;
        private System.Data.DataColumn saida_entrada;
        private System.Data.DataColumn serie;
        private System.Data.DataColumn natureza_operacao;
        private System.Data.DataColumn ie_emitente;
        private System.Data.DataColumn cnpj;
        private System.Data.DataColumn chave;
        private System.Data.DataColumn nome_destinatario;
        private System.Data.DataColumn cnpj_cpf_destinatario;
        private System.Data.DataColumn emisssao;
        private System.Data.DataColumn endereco_destinatario;
        private System.Data.DataColumn bairro_destinatario;
        private System.Data.DataColumn cep_destinatario;
        private System.Data.DataColumn data_saida_entrada;
        private System.Data.DataColumn cidade_destinatario;
        private System.Data.DataColumn fone;
        private System.Data.DataColumn uf_destinatario;
        private System.Data.DataColumn ie_destinatario;
        private System.Data.DataColumn hora_saida;
        private System.Data.DataColumn base_icms;
        private System.Data.DataColumn icms;
        private System.Data.DataColumn base_icms_s;
        private System.Data.DataColumn icms_s;
        private System.Data.DataColumn mercadoria;
        private System.Data.DataColumn frete;
        private System.Data.DataColumn seguro;
        private System.Data.DataColumn total_desconto;
        private System.Data.DataColumn outras;
        private System.Data.DataColumn ipi;
        private System.Data.DataColumn total;
        private System.Data.DataColumn nome_transportadora;
        private System.Data.DataColumn frete_por_conta;
        private System.Data.DataColumn codigo_transportadora;
        private System.Data.DataColumn placa_veiculo;
        private System.Data.DataColumn uf_veiculo;
        private System.Data.DataColumn cnpj_cpf_transportadora;
        private System.Data.DataColumn endereco_transportadora;
        private System.Data.DataColumn cidade_transportadora;
        private System.Data.DataColumn uf_transportadora;
        private System.Data.DataColumn inscricao_estadual_t;
        private System.Data.DataColumn qtde_transportadora;
        private System.Data.DataColumn especie;
        private System.Data.DataColumn marca;
        private System.Data.DataColumn numero;
        private System.Data.DataColumn peso_bruto;
        private System.Data.DataColumn peso_liquido;
        private System.Data.DataColumn servico;
        private System.Data.DataColumn total_valor_issqn;
        private System.Data.DataColumn info_complementares;
        private System.Data.DataColumn nota;
        private System.Data.DataColumn protocolo;
        private System.Data.DataColumn codigo_barras;
        private System.Data.DataColumn vencimento1;
        private System.Data.DataColumn vencimento2;
        private System.Data.DataColumn vencimento3;
        private System.Data.DataColumn vencimento4;
        private System.Data.DataColumn vencimento5;
        private System.Data.DataColumn vencimento6;
        private System.Data.DataColumn valor1;
        private System.Data.DataColumn valor2;
        private System.Data.DataColumn valor3;
        private System.Data.DataColumn valor4;
        private System.Data.DataColumn valor5;
        private System.Data.DataColumn valor6;
        private System.Data.DataColumn nome_emitente;
        private System.Data.DataColumn endereco_emitente;
        private System.Data.DataColumn bairro_emitente;
        private System.Data.DataColumn cidade_emitente;
        private System.Data.DataColumn cep_emitente;
        private System.Data.DataColumn fone_emitente;
        private System.Data.DataColumn uf_emitente;
        private System.Data.DataColumn saida_hora;
        /// <summary>
        /// Column named "numero_nota": the invoice number as three dotted groups of three digits.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataTable corpo;
        private System.Data.DataColumn codigo;
        private System.Data.DataColumn produto;
        private System.Data.DataColumn ncm;
        private System.Data.DataColumn situacao_tributaria;
        private System.Data.DataColumn cfo;
        private System.Data.DataColumn unidade;
        private System.Data.DataColumn quantidade;
        private System.Data.DataColumn unitario;
        private System.Data.DataColumn total_produto;
        private System.Data.DataColumn bc_icms;
        private System.Data.DataColumn v_icms;
        private System.Data.DataColumn v_ipi;
        private System.Data.DataColumn icms_percentual;
        private System.Data.DataColumn ipi_percentual;
        private System.Data.DataColumn n_nota;
        /// <summary>
        /// dataColumn2 to dataColumn10 are, in order, the columns texto_canhoto, vencimento7 to
        /// vencimento10 and valor7 to valor10; the code reads and writes them only by column name.
        /// </summary>
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        /// <summary>
        /// Column named "inscricao_municipal", filled from the IM element of the XML.
        /// </summary>
        private System.Data.DataColumn dataColumn11;
        /// <summary>
        /// Column named "inscricao_estadual_st", filled from the IEST element of the XML.
        /// </summary>
        private System.Data.DataColumn dataColumn12;
        /// <summary>
        /// Up to two phone rows for the company, loaded in Load; CarregaParametrosDanfe joins the
        /// distinct ones into the "fone_emitente" parameter.
        /// </summary>
        System.Data.DataTable dtFone = new System.Data.DataTable();

        /// <summary>
        /// InitializeComponent must run first because it creates dts3, cabeca and corpo. The
        /// columns added afterwards are not in the designer schema: vTotTrib receives the
        /// approximate tax total, info_comp2 and mostra_info2 hold the second block of additional
        /// information, and item keeps the XML item number. Adding the same column name twice to a
        /// table throws, so these lines run once per form.
        /// </summary>
        public Ge_79_20(int n_nota, string form_, int origem)
        {
            InitializeComponent();
            Numero_Nota = n_nota;
            Formulario = form_;
            Origem = origem;
            dts3.nota.Columns.Add("vTotTrib",typeof(double));
            dts3.nota_item.Columns.Add("vTotTrib", typeof(double));
            cabeca.Columns.Add("vTotTrib", typeof(double));
            cabeca.Columns.Add("info_comp2", typeof(string));
            cabeca.Columns.Add("mostra_info2", typeof(bool));
            corpo.Columns.Add("vTotTrib",typeof(double));
            corpo.Columns.Add("item",typeof(short));

        }

        /// <summary>
        /// Reads the company phones and decimal parameters, then builds the data on one of two
        /// paths chosen by Origem. The database path defers its last steps to the UI message queue,
        /// so the report is bound only after Load has returned.
        /// </summary>
        private void Ge_79_20_Load(object sender, EventArgs e)
        {


       
            comandos_sql ft = new comandos_sql();
            // record_id is an alias of empresa_id so CarregaParametrosDanfe can compare it with
            // the company id; "limit 2" keeps at most two contacts of tipo 1.
            dtFone = sql_.RetornaDataSet("SELECT empresa_id as record_id, descricao as fone FROM diversos_contatos WHERE empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + " and tipo = 1 limit 2").Tables[0];

            // Merging into the empty table brings in both rows and schema; each item is then
            // picked by Select. Example: an item 29 row with campo_valor "4" gives four decimals
            // for unit prices, and a campo_valor that does not convert to an integer throws here.
            dtEPCasas.Merge(ft.RetornaDataSet("SELECT campo_valor, item FROM empresa_parametro WHERE item in (29,35,53) and empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString()).Tables[0]);
            DataRow[] dr_ = dtEPCasas.Select("item = 29");

            if (dr_.Length != 0)
                casas_decimais_unitario = Convert.ToInt32(dr_[0]["campo_valor"]);
            else
                casas_decimais_unitario = 2;
            // Unlike item 29, a missing item 35 or item 53 leaves the field's initial value (0 and
            // 2) untouched.
            dr_ = dtEPCasas.Select("item = 35");
            if (dr_.Length != 0)
                tipo_regime = Convert.ToInt32(dr_[0]["campo_valor"]);
            dr_ = dtEPCasas.Select("item = 53");

            if (dr_.Length != 0)
                casas_decimais_quantidade = Convert.ToInt32(dr_[0]["campo_valor"]);

            // Database path: the invoice row must be loaded before the parallel loaders, because
            // each of them reads dts3.nota.Rows[0] and throws if no invoice matched.
            if (Origem == 1)
            {
                dts3.nota.Rows.Clear();
                // hora_saida is cast to an interval and listed first so the time of day can later
                // be converted to DateTime text. Merge with preserveChanges true and
                // MissingSchemaAction.Add keeps any columns the query returns that the typed table
                // lacks.
                dts3.nota.Merge(ft.RetornaDataSet("SELECT Cast(hora_saida as interval) As hora_saida,* FROM nota WHERE empresa_id = " + Empresa + " AND nota = " + Numero_Nota + " AND modelo_nota = 9 AND uso= 6").Tables[0], true, MissingSchemaAction.Add);
                try
                {
                    // The order screen's item table is preferred; if reading it throws, the catch
                    // loads the items of the order tied to this invoice through the first
                    // installment of caixa_movimento.
                    dtPedido.Rows.Clear();
                    dtPedido.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);
                }
                catch (Exception)
                {
                    dtPedido.Rows.Clear();
                    dtPedido.Merge(ft.RetornaDataSet("SELECT pi.observacao, pi.codigo, pi.produto, pi.lotes  FROM pedido_item pi, caixa_movimento cx  WHERE pi.pedido = cx.pedido AND pi.empresa_id = cx.empresa_id AND pi.uso = cx.uso  AND pi.empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + "  AND cx.nota= " + Numero_Nota + " AND cx.modelo_nota = 9 AND pi.uso = 1 AND cx.parcela = 1   ORDER BY pi.item").Tables[0], true, MissingSchemaAction.Add);
                }
                ParallelOptions options = new ParallelOptions { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() };
                // Runs the seven loaders, possibly at the same time on pool threads, and returns
                // only when all have finished; an exception in any of them surfaces from this call
                // as an AggregateException. Each loader writes a separate table or field, and all
                // rely on the invoice row loaded above.
                System.Threading.Tasks.Parallel.Invoke(
                    () => CarregaEmitente(),
                    () => ClienteEndTel(),
                    () => CarregaItensNota(),
                    () => CarregaMensagens(),
                    () => CarregaCaixaMovimento(),
                    () => CarregaParametros(),
                    () => CarregaLogoTipo()
                    );

                // BeginInvoke queues work on the UI thread, which runs queued calls in order after
                // Load returns. Queuing carrega_valores_ncm before continua makes TableNCMS ready
                // when continua calls VerificaTributos.
                this.BeginInvoke(new MethodInvoker(() => { carrega_valores_ncm(); }));

                this.BeginInvoke(new MethodInvoker(() => { continua(); }));
            }
            else
            {
                // XML path: all four report tables are emptied so the rows built from the XML
                // files are the only ones the report sees.
                ds.Tables["cabeca"].Rows.Clear();
                ds.Tables["corpo"].Rows.Clear();
                dts3.nota.Rows.Clear();
                dts3.nota_item.Rows.Clear();
                // dt refers to the dtPedido object itself, so the rows merged here are the same
                // ones lista_notas_autorizadas reads next. Only the fallback branch clears it
                // first.
                DataTable dt = dtPedido;
                try
                {
                    dt.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);
                }
                catch (Exception)
                {
                    dt.Rows.Clear();
                    dt.Merge(ft.RetornaDataSet("SELECT pi.observacao, pi.codigo, pi.produto, pi.lotes  FROM pedido_item pi, caixa_movimento cx  WHERE pi.pedido = cx.pedido AND pi.empresa_id = cx.empresa_id AND pi.uso = cx.uso  AND pi.empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + "  AND cx.nota= " + Numero_Nota + " AND cx.modelo_nota = 9 AND pi.uso = 1 AND cx.parcela = 1   ORDER BY pi.item").Tables[0], true, MissingSchemaAction.Add);
                }
                // Loads every XML into cabeca and corpo and merges them into dts3; it must run
                // before the loop below, which walks dts3.nota_item.
                lista_notas_autorizadas();

                // Each lotes value holds entries separated by '|', each entry being ';'-separated
                // fields: field 0 the lot label, field 1 the quantity and field 4 the
                // produtos_lote record_id. Example: "A1;3;x;y;57|B2;1;x;y;58|" yields ids 57 and
                // 58; the empty piece after the trailing '|' is skipped.
                List<int> array_lotes = new List<int>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[i]["lotes"].ToString().Trim()))
                    {
                        string[] temp = dt.Rows[i]["lotes"].ToString().Split('|');
                        for (int lot = 0; lot < temp.Length; lot++)
                        {
                            string[] temp2 = temp[lot].Split(';');

                            if (!string.IsNullOrEmpty(temp[lot]))
                                array_lotes.Add(Convert.ToInt32(temp2[4]));
                        }
                    }
                }

                DataTable dt_lotes = new DataTable();

                // The lot query runs only when some id was found, since an empty IN list would not
                // be valid SQL.
                if (array_lotes.Count > 0)
                {
                    comandos_sql lote = new comandos_sql();
                    dt_lotes = lote.RetornaDataSet("SELECT pl.*, e.codigo_anvisa FROM produtos_lote pl, estoque e WHERE e.codigo = pl.codigo AND e.empresa_id = pl.empresa_id AND pl.empresa_id = " + Empresa + " and pl.record_id in (" + string.Join(",", array_lotes) + ") ORDER BY pl.record_id ").Tables[0];
                }

                if (dt.Rows.Count > 0)
                {
                    // For each invoice item the order row with the same product code and item
                    // number is looked up; items without a match are left as they are.
                    DataView dtv = new DataView(dt);

                    for (int x = 0; x < dts3.nota_item.Rows.Count; x++)
                    {
                        dtv.RowFilter = "codigo = '" + dts3.nota_item.Rows[x]["codigo"] + "' AND item = " + dts3.nota_item.Rows[x]["item"] + "";

                        if (dtv.ToTable().Rows.Count > 0)
                        {
                            if (dt_lotes.Rows.Count > 0)
                            {
                                // Appends one text per lot. Example: entry "A1;3;x;y;57" adds "
                                // Lote: A1 Val:" followed by that lot's validade as dd/MM/yyyy and
                                // " Qtde:3.00". drow[0] assumes the lot query returned the id
                                // named in field 4.
                                string[] temp = dtv.ToTable().Rows[0]["lotes"].ToString().Split('|');
                                for (int lot = 0; lot < temp.Length; lot++)
                                {
                                    string[] temp2 = temp[lot].Split(';');

                                    if (!string.IsNullOrEmpty(temp[lot]))
                                    {
                                        DataRow[] drow = dt_lotes.Select("record_id = '" + temp2[4] + "'");

                                        dts3.nota_item.Rows[x]["produto"] = dts3.nota_item.Rows[x]["produto"] + " Lote: " + temp2[0] + " Val:" + Convert.ToDateTime(drow[0]["validade"]).ToString("dd/MM/yyyy") + " Qtde:" + Convert.ToDouble(temp2[1]).ToString("n2");
                                    }
                                }
                            }

                            // The observation goes after a '|' only while the product text has no
                            // '|' yet. lista_notas_autorizadas has already appended "|" plus the
                            // observation to matched items, so for them this condition is false
                            // and nothing is added twice.
                            if (!dts3.nota_item.Rows[x]["produto"].ToString().Contains("|"))
                                dts3.nota_item.Rows[x]["produto"] = dts3.nota_item.Rows[x]["produto"] + (dtv.ToTable().Rows[0]["observacao"].ToString().Trim().Length > 0 ? "|" + dtv.ToTable().Rows[0]["observacao"].ToString().Trim() : "");
                        }
                    }
                }


                // These callers get the DANFE report with parameters; for Ge_79_00, print and
                // export are offered only when the XML was not passed in memory.
                if (Formulario == "Ge_81_00" || Formulario == "Ge_79_00" || Formulario == "Ge_23_00")
                {
                    if (Formulario == "Ge_79_00")
                    {
                        if (string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.xml_completo))
                        {
                            crv.ShowExportButton = true;
                            crv.ShowPrintButton = true;
                        }
                        else
                        {
                            crv.ShowExportButton = false;
                            crv.ShowPrintButton = false;
                        }
                    }
                    CarregaParametrosDanfe();
                }

                // Df_01_20 shows a different report bound to dts3 and sets none of the parameters
                // CarregaParametrosDanfe would.
                if (Formulario == "Df_01_20")
                {
                    Df_01_50 df = new Df_01_50();
                    df.SetDataSource(dts3);
                    crv.ReportSource = df;
                }

            }
        }

        /// <summary>
        /// One query returns both the company and the carrier, because both ids go into the IN
        /// list. The joins keep only people with legal-entity data, an address whose state and city
        /// exist in the reference tables, and a contact of tipo 1. A person can appear once per
        /// address and contact, so rows are sorted by tipo_endereco and dc.local and the first row
        /// of each id is used.
        /// </summary>
        private void CarregaEmitente()
        {
            comandos_sql cs = new comandos_sql();

            DadosEmitente = new DataTable();
            DadosTransportadora = new DataTable();
            // An invoice without a carrier is read as carrier 0, which matches no row.
            string transportadora_ = dts3.nota.Rows[0]["transportadora"].ToString().Trim() == "" ? "0" : dts3.nota.Rows[0]["transportadora"].ToString();

            DataTable dt = cs.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic, dj.inscricao_estadual, dj.inscricao_estadual_st, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal" +
                ",de.numero_imovel, de.cep, de.complemento, de.endereco as rua, de.bairro, de.cidade, de.estado as uf" +
                "                ,p.nome AS pais, dc.descricao as fone, c.codigo_municipio" +
                "  FROM diversos d, diversos_juridica dj, diversos_enderecos de, " +
                " estados e, pais p,diversos_contatos dc, cidades c" +
                " WHERE d.record_id = dj.empresa_id AND d.record_id = de.empresa_id AND" +
                " e.uf = de.estado AND c.nome_cidade = de.cidade AND " +
                " e.pais_id = p.record_id AND (d.record_id in (" + Empresa + ", " + transportadora_ + ")) " +
                " AND dc.empresa_id = d.record_id AND dc.tipo = 1 ORDER BY de.tipo_endereco, dc.local").Tables[0];

            DataView dtv = new DataView(dt);

            dtv.RowFilter = "record_id = " + Empresa;

            // Clone copies the schema without rows; the first filtered row's ItemArray is then
            // added so the table holds at most one row.
            DadosEmitente = dt.Clone();
            if (dtv.ToTable().Rows.Count > 0)
                DadosEmitente.Rows.Add(dtv.ToTable().Rows[0].ItemArray);

            dtv.RowFilter = "record_id = " + transportadora_;

            DadosTransportadora = dt.Clone();
            if (dtv.ToTable().Rows.Count > 0)
                DadosTransportadora.Rows.Add(dtv.ToTable().Rows[0].ItemArray);

            // A carrier without legal-entity data is looked up again through diversos_fisica. This
            // result has no fone or inscricao_estadual columns, but it does have nome, cgc_cic,
            // rua, numero_imovel, cidade and uf, the only carrier columns continua reads. With
            // carrier "0" it returns no rows and the carrier fields stay empty.
            if (DadosTransportadora.Rows.Count == 0)
                DadosTransportadora = cs.RetornaDataSet("SELECT d.nome, d.cgc_cic, df.carteira_profissional, df.rg, df.nascimento, " +
                    " de.numero_imovel, de.cep, de.complemento ,de.endereco AS rua,  de.bairro, de.cidade, " +
                    " de.estado as uf, p.nome AS pais  FROM diversos d, diversos_fisica df, diversos_enderecos de, estados e, pais p" +
                    " WHERE d.record_id = df.empresa_id AND d.record_id = de.empresa_id AND de.estado = e.uf AND e.pais_id = p.record_id AND d.record_id = " + transportadora_).Tables[0];
        }


        /// <summary>
        /// Loads the customer of the invoice: the address is the one empresa_clientes marks as
        /// endereco_nota for this company, and contacts of tipo 1 or 3 at local 1 come along.
        /// Sorting by dc.tipo puts tipo 1 contacts first, and continua reads only row 0.
        /// </summary>
        void ClienteEndTel()
        {
            comandos_sql cs_ClienteEndTel = new comandos_sql();

            ClienteEnderecotelefone = cs_ClienteEndTel.RetornaDataSet("SELECT d.nome, d.cgc_cic,d.tipo_cliente ,de.empresa_id,de.cep, de.numero_imovel, de.complemento, de.endereco AS rua, de.bairro, " +
                    " de.cidade, de.estado as uf, de.tipo_endereco, e.icms, p.nome as pais, dc.descricao AS contato, ec.observacao, c.codigo_municipio, ec.observacao2 " +
                    " FROM diversos d, diversos_enderecos de,estados e, pais p ,diversos_contatos dc, empresa_clientes ec, cidades c" +
                    " WHERE " +
                    "     d.record_id = de.empresa_id AND c.nome_cidade = de.cidade AND e.uf = de.estado AND" +
                    " e.pais_id = p.record_id AND (dc.tipo IN ( 1,3)) and  dc.local = 1 AND" +
                    " de.empresa_id = " + Convert.ToInt32(dts3.nota.Rows[0]["cliente_id"]) + " and dc.empresa_id = de.empresa_id and" +
                    " ec.empresa_id = " + Empresa + " AND ec.cliente_id = de.empresa_id and ec.endereco_nota = de.tipo_endereco" +
                    "  AND de.estado = e.uf AND c.estado_id = e.record_id   ORDER BY dc.tipo").Tables[0];
        }

        /// <summary>
        /// Adds the invoice items with the stock table's codigo_anvisa. The inner join with estoque
        /// drops any item whose code has no stock row for the company; rows come sorted by item
        /// number.
        /// </summary>
        void CarregaItensNota()
        {
            comandos_sql cs = new comandos_sql();
            dts3.nota_item.Merge(cs.RetornaDataSet("SELECT ni.*, e.codigo_anvisa FROM nota_item ni, estoque e WHERE e.codigo = ni.codigo AND e.empresa_id = ni.empresa_id AND (ni.empresa_id= " + Empresa + ") AND (ni.nota=" + dts3.nota.Rows[0]["nota"] + ") AND (ni.modelo_nota = 9) AND ni. uso=6 ORDER BY ni.item").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the invoice's messages of tipo '1' in sequence order. continua uses the sequence 8
        /// message as a replacement customer address and joins every description into the
        /// additional information.
        /// </summary>
        void CarregaMensagens()
        {
            comandos_sql cs = new comandos_sql();
            dts3.mensagens.Rows.Clear();
            dts3.mensagens.Merge(cs.RetornaDataSet("SELECT * FROM   mensagens WHERE empresa_id = " + Empresa + " AND (tipo = '1') AND (numero = " + dts3.nota.Rows[0]["nota"] + ") AND (modelo_nota = 9) ORDER BY sequencia").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Installments of the invoice in parcela order. continua needs at least one row and copies
        /// up to the first ten into the due date and value columns.
        /// </summary>
        void CarregaCaixaMovimento()
        {
            comandos_sql cs = new comandos_sql();
            dts1.caixa_movimento.Rows.Clear();
            dts1.caixa_movimento.Merge(cs.RetornaDataSet("SELECT * FROM caixa_movimento WHERE nota = " + Numero_Nota + " AND empresa_id = " + Empresa + "  AND  uso = 1 AND modelo_nota = 9 ORDER BY parcela").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads company parameter item 47, which CarregaParametrosDanfe passes to the report as
        /// "ambiente".
        /// </summary>
        void CarregaParametros()
        {
            comandos_sql cs = new comandos_sql();
            Parametros.Rows.Clear();
            Parametros.Merge(cs.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa + " AND item in (47)").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads company parameter item 48 into the report dataset so the report can read it from
        /// dts3.empresa_parametro.
        /// </summary>
        void CarregaLogoTipo()
        {
            dts3.empresa_parametro.Clear();
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Mestre.Properties.Settings.Default.SettingEmpresa + "  AND  item=48").Tables[0]);
        }


        /// <summary>
        /// Finishes the database path on the UI thread after the loaders: decorates item texts with
        /// lots and observations, computes tax totals, checks that the required data exists, sets
        /// print permissions, fills the derived cabeca columns, splits the additional information,
        /// and binds the report.
        /// </summary>
        void continua()
        {
            #region carregar informações complementares pelo pedido de venda

            // Same lot decoding as the XML branch of Load, but this lot query has no ANVISA join;
            // the ANVISA code comes from each item's own codigo_anvisa column.
            if (dtPedido.Rows.Count > 0)
            {
                DataView dtv = new DataView(dtPedido);

                List<int> array_lotes = new List<int>();

                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dtPedido.Rows[i]["lotes"].ToString().Trim()))
                    {
                        string[] temp = dtPedido.Rows[i]["lotes"].ToString().Split('|');
                        for (int lot = 0; lot < temp.Length; lot++)
                        {
                            string[] temp2 = temp[lot].Split(';');

                            if (!string.IsNullOrEmpty(temp[lot]))
                                array_lotes.Add(Convert.ToInt32(temp2[4]));
                        }
                    }
                }

                DataTable dt_lotes = new DataTable();

                if (array_lotes.Count > 0)
                {
                    comandos_sql lote = new comandos_sql();
                    dt_lotes = lote.RetornaDataSet("SELECT * FROM produtos_lote WHERE empresa_id = " + Empresa + " and record_id in (" + string.Join(",", array_lotes) + ") ORDER BY record_id ").Tables[0];
                }

                for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                {
                    dtv.RowFilter = "codigo = '" + dts3.nota_item.Rows[i]["codigo"] + "' and item = " + dts3.nota_item.Rows[i]["item"] + "";

                    if (dtv.ToTable().Rows.Count > 0)
                    {
                        if (dt_lotes.Rows.Count > 0)
                        {

                            string[] temp = dtv.ToTable().Rows[0]["lotes"].ToString().Split('|');
                            string anvisa = "";
                            // The ANVISA code is added only inside this block, so it appears only
                            // when at least one lot row was fetched for the invoice and the item
                            // has a matching order row.
                            if (!string.IsNullOrEmpty(dts3.nota_item.Rows[i]["codigo_anvisa"].ToString()))
                            {
                                anvisa = " Cod Anvisa : " + dts3.nota_item.Rows[i]["codigo_anvisa"].ToString();
                                dts3.nota_item.Rows[i]["produto"] = dts3.nota_item.Rows[i]["produto"] + anvisa;
                            }

                            for (int lot = 0; lot < temp.Length; lot++)
                            {
                                string[] temp2 = temp[lot].Split(';');

                                if (!string.IsNullOrEmpty(temp[lot]))
                                {
                                    DataRow[] drow = dt_lotes.Select("record_id = '" + temp2[4] + "'");
                                    dts3.nota_item.Rows[i]["produto"] = dts3.nota_item.Rows[i]["produto"] + " Lote: " + temp2[0] + " Val:" + Convert.ToDateTime(drow[0]["validade"]).ToString("dd/MM/yyyy") + " Qtde:" + Convert.ToDouble(temp2[1]).ToString("n2");
                                }
                            }
                        }

                        if (dtv.ToTable().Rows.Count > 0)
                        {
                            if (!dts3.nota_item.Rows[i]["produto"].ToString().Contains("|"))
                                dts3.nota_item.Rows[i]["produto"] = dts3.nota_item.Rows[i]["produto"] + (dtv.ToTable().Rows[0]["observacao"].ToString().Trim().Length > 0 ? "|" + dtv.ToTable().Rows[0]["observacao"].ToString().Trim() : "");
                        }
                    }
                }
            }
            #endregion

            VerificaTributos();

            if (string.IsNullOrEmpty(mensagem_erro))
            {
                // All four sources must have rows; if any is empty the load-problem box is shown
                // and no report is bound, leaving the viewer empty.
                if (DadosEmitente.Rows.Count == 0 || dts3.nota.Rows.Count == 0 || ClienteEnderecotelefone.Rows.Count == 0 || dts1.caixa_movimento.Rows.Count == 0)
                    MessageBox.Show("Problemas ao carregar dados !!!\n\nEntrar em contato com a Welnozo !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                {



                    // Printing and export are allowed when the invoice has an authorisation
                    // protocol or when tipo_notapaulista is 5. A receipt number without an error
                    // message means it was sent but its status not yet queried; every other case
                    // means it was not sent.
                    if (!string.IsNullOrEmpty(dts3.nota.Rows[0]["protocolo_nfe"].ToString()) || Convert.ToInt32(dts3.nota.Rows[0]["tipo_notapaulista"]) == 5)
                    {
                        crv.ShowExportButton = true;
                        crv.ShowPrintButton = true;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(dts3.nota.Rows[0]["recibo_nfe"].ToString()) & string.IsNullOrEmpty(dts3.nota.Rows[0]["motivo_erro_retorno_nfe"].ToString()))
                        {
                            if (!gerando_nota)
                                MessageBox.Show("Nota fiscal enviada ao SEFAZ, mas ainda não foi consultado a sua situação !!!\nNão será possível imprimir esta nota !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            crv.ShowExportButton = false;
                            crv.ShowPrintButton = false;
                        }
                        else
                        {
                            if (!gerando_nota)
                                MessageBox.Show("Nota fiscal NÃO enviada ao SEFAZ!!!\nNão será possível imprimir esta nota !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            crv.ShowExportButton = false;
                            crv.ShowPrintButton = false;
                        }
                    }

                    // Message sequence 8 holds an alternative delivery address as seven
                    // '|'-separated fields in this order: cep, rua, numero_imovel, complemento,
                    // bairro, uf, cidade. Example "CEP|RUA|NUM||BAIRRO|UF|CIDADE" sets complemento
                    // to empty; fewer than seven fields throws IndexOutOfRangeException.
                    DataRow[] drow_ = dts3.mensagens.Select("sequencia=" + 8 + "");
                    if (drow_.Length != 0)
                    {
                        string[] end_destinatario = drow_[0]["descricao"].ToString().Trim().Split('|');
                        ClienteEnderecotelefone.Rows[0]["cep"] = end_destinatario[0];
                        ClienteEnderecotelefone.Rows[0]["rua"] = end_destinatario[1];
                        ClienteEnderecotelefone.Rows[0]["numero_imovel"] = end_destinatario[2];
                        ClienteEnderecotelefone.Rows[0]["complemento"] = end_destinatario[3];
                        ClienteEnderecotelefone.Rows[0]["bairro"] = end_destinatario[4];
                        ClienteEnderecotelefone.Rows[0]["uf"] = end_destinatario[5];
                        ClienteEnderecotelefone.Rows[0]["cidade"] = end_destinatario[6];
                    }
                    // The cabeca row is rebuilt from the invoice row; the merge adds the invoice's
                    // columns missing in cabeca, so both the designer columns and the database
                    // columns are present for the assignments below.
                    ds.Tables["cabeca"].Rows.Clear();
                    ds.Tables["cabeca"].Merge(dts3.nota, true, MissingSchemaAction.Add);
                    string ent_saida = "";
                    // A CFOP below 4000 gives "0", anything else "1". Example: 1102 gives "0" and
                    // 5102 gives "1".
                    if (Convert.ToInt32(dts3.nota.Rows[0]["cfop"]) < 4000)
                        ent_saida = "0";
                    else
                        ent_saida = "1";
                    ds.Tables[0].Rows[0]["saida_entrada"] = ent_saida;
                    ds.Tables[0].Rows[0]["natureza_operacao"] = dts3.nota.Rows[0]["descricao_cfop"];
                    ds.Tables[0].Rows[0]["ie_emitente"] = DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["inscricao_estadual"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["cnpj_emitente"] = DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["cgc_cic"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["chave"] = dts3.nota.Rows[0]["nfe_chave_acesso"];
                    ds.Tables[0].Rows[0]["nome_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["nome"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["cnpj_cpf_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["emissao"] = (Convert.ToDateTime(dts3.nota.Rows[0]["data_emissao"]).ToShortDateString());
                    ds.Tables[0].Rows[0]["data_saida_entrada"] = (Convert.ToDateTime(dts3.nota.Rows[0]["data_saida"]).ToShortDateString());
                    ds.Tables[0].Rows[0]["endereco_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["rua"].ToString() + ", " + ClienteEnderecotelefone.Rows[0]["numero_imovel"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["bairro_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["bairro"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["cep_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? utilitarios.RetornaMascaraCep(ClienteEnderecotelefone.Rows[0]["cep"].ToString()) : string.Empty;
                    ds.Tables[0].Rows[0]["cidade_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["cidade"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["fone"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["contato"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["uf_destinatario"] = ClienteEnderecotelefone.Rows.Count > 0 ? ClienteEnderecotelefone.Rows[0]["uf"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["ie_destinatario"] = dts3.nota.Rows[0]["inscricao_estadual"].ToString();
                    // The column behind the hora_saida field is named xhora_saida, so this HH:mm
                    // text does not replace the hora_saida value merged from the invoice row.
                    ds.Tables[0].Rows[0]["xhora_saida"] = Convert.ToDateTime(dts3.nota.Rows[0]["hora_saida"].ToString()).ToString("HH:mm");
                    ds.Tables[0].Rows[0]["nome_transportadora"] = DadosTransportadora.Rows.Count > 0 ? DadosTransportadora.Rows[0]["nome"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["cnpj_cpf_transportadora"] = DadosTransportadora.Rows.Count > 0 ? utilitarios.RetornaMascaraCPFCNPJ(DadosTransportadora.Rows[0]["cgc_cic"].ToString()) : string.Empty;
                    ds.Tables[0].Rows[0]["endereco_transportadora"] = DadosTransportadora.Rows.Count > 0 ? DadosTransportadora.Rows[0]["rua"].ToString() + ", " + DadosTransportadora.Rows[0]["numero_imovel"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["cidade_transportadora"] = DadosTransportadora.Rows.Count > 0 ? DadosTransportadora.Rows[0]["cidade"].ToString() : string.Empty;
                    ds.Tables[0].Rows[0]["uf_transportadora"] = DadosTransportadora.Rows.Count > 0 ? DadosTransportadora.Rows[0]["uf"].ToString() : string.Empty;

                    // The number is left-padded to nine digits and split into three groups.
                    // Example: 1234 becomes "000001234" and then "000.001.234".
                    ds.Tables[0].Rows[0]["numero_nota"] = dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0').Substring(0, 3) + "." + dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0').Substring(3, 3) + "." + dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0').Substring(6, 3);
                    ds.Tables[0].Rows[0]["codigo_barras"] = monta_codigo_barras(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString());
                    ds.Tables[0].Rows[0]["qtde_transportadora"] = dts3.nota.Rows[0]["quantidade"];
                    // Copies installments 1 to 10 when the duplicata flag is set. The first
                    // missing row throws and the empty catch ends the copy, so with three
                    // installments vencimento1 to vencimento3 and valor1 to valor3 are filled and
                    // the rest stay empty. A duplicata value that is not a bool also lands in the
                    // catch.
                    try
                    {
                        if ((bool)ds.Tables[0].Rows[0]["duplicata"])
                        {
                            ds.Tables[0].Rows[0]["vencimento1"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[0]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor1"] = Convert.ToDouble(dts1.caixa_movimento.Rows[0]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento2"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[1]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor2"] = Convert.ToDouble(dts1.caixa_movimento.Rows[1]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento3"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[2]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor3"] = Convert.ToDouble(dts1.caixa_movimento.Rows[2]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento4"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[3]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor4"] = Convert.ToDouble(dts1.caixa_movimento.Rows[3]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento5"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[4]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor5"] = Convert.ToDouble(dts1.caixa_movimento.Rows[4]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento6"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[5]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor6"] = Convert.ToDouble(dts1.caixa_movimento.Rows[5]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento7"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[6]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor7"] = Convert.ToDouble(dts1.caixa_movimento.Rows[6]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento8"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[7]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor8"] = Convert.ToDouble(dts1.caixa_movimento.Rows[7]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento9"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[8]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor9"] = Convert.ToDouble(dts1.caixa_movimento.Rows[8]["valor"]);
                            ds.Tables[0].Rows[0]["vencimento10"] = Convert.ToDateTime(dts1.caixa_movimento.Rows[9]["vencimento"]).ToShortDateString();
                            ds.Tables[0].Rows[0]["valor10"] = Convert.ToDouble(dts1.caixa_movimento.Rows[9]["valor"]);
                        }
                    }
                    catch
                    {
                    }
                    // Receipt text built from the emitter name and the already formatted emission
                    // date, total and destination fields, so it must come after the assignments
                    // above.
                    string texto_canhoto = "RECEBEMOS DE " + nome_empresa.ToString().ToUpper() + " OS PRODUTOS E/OU SERVIÇOS CONSTANTES DA NOTA FISCAL ELETRÔNICA INDICADA AO LADO. EMISSÃO " + Convert.ToDateTime(ds.Tables[0].Rows[0]["emissao"].ToString()).ToShortDateString() + " VALOR TOTAL R$ " + Convert.ToDouble(ds.Tables[0].Rows[0]["total"]).ToString("n2") + ". DESTINATÁRIO: " + ds.Tables[0].Rows[0]["nome_destinatario"].ToString().ToUpper() + " - " + ds.Tables[0].Rows[0]["endereco_destinatario"].ToString().ToUpper() + " - " + ds.Tables[0].Rows[0]["bairro_destinatario"].ToString().ToUpper() + ", " + ds.Tables[0].Rows[0]["cidade_destinatario"].ToString().ToUpper() + " - " + ds.Tables[0].Rows[0]["uf_destinatario"].ToString().ToUpper();
                    ds.Tables[0].Rows[0]["texto_canhoto"] = texto_canhoto;

                    // sb collects each message with '|' removed, one per line, for the
                    // length-based split; info_c keeps the raw text with its '|' separators for
                    // the separator-based split.
                    StringBuilder sb = new StringBuilder();
                    string info_c = "";

                    for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
                    {
                        sb.AppendLine(dts3.mensagens.Rows[i]["descricao"].ToString().Replace("|", ""));
                        info_c = info_c + dts3.mensagens.Rows[i]["descricao"].ToString();
                    }
                    // dts3.nota is refilled from cabeca so the report's invoice table carries
                    // every derived column; hora_saida is then turned into HH:mm text.
                    dts3.nota.Clear();
                    dts3.nota.Merge(ds.Tables["cabeca"], true, MissingSchemaAction.Add);

                    dts3.nota.Rows[0]["hora_saida"] = Convert.ToDateTime(ds.Tables["cabeca"].Rows[0]["hora_saida"].ToString()).ToString("HH:mm");
                    string tx_a = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(sb.ToString()));

                    string info1_ = "";
                    string info2_ = "";
                    int limite = 1000;
                    int qtd_barras = 0;
                    int posicao = 0;
                    bool mostra_info2 = false;

                    // Line breaks inside messages become '|' so they count as separators in the
                    // split below.
                    info_c = info_c.Replace("\r\n", "|");

                    string[] temp = info_c.Split('|');
                    int qtd_linhas_extras = 0;
                    foreach (string s1_ln in temp)
                    {
                        if (s1_ln.Length > 100)
                        {
                            int qtd = s1_ln.Length / 100;
                            qtd_linhas_extras = qtd_linhas_extras + (qtd + 1);
                        }
                    }

                    // Finds the index of the tenth '|' in info_c; the loop stops before the last
                    // character, and posicao stays 0 when fewer than ten are found.
                    for (int k = 0; k < info_c.Length - 1; k++)
                    {
                        if (info_c.Substring(k, 1) == "|")
                            qtd_barras++;
                        if (qtd_barras == (10))
                        {
                            posicao = k;
                            break;
                        }
                    }
                    ds.Tables["cabeca"].Rows[0]["mostra_info2"] = false;
                    // With ten or more pieces the text is split at the tenth '|', and the
                    // separators of each part become line breaks. Otherwise the cleaned text is
                    // split at 1000 characters: for 1500 characters, info1_ gets the first 1000
                    // and info2_ the remaining 500, and mostra_info2 becomes true.
                    if (temp.Length >= (10))
                    {
                        info1_ = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(info_c.Substring(0, posicao).Replace("|", Environment.NewLine)));
                        info2_ = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(info_c.Substring(posicao).Replace("|", Environment.NewLine)));
                        mostra_info2 = true;
                    }
                    else
                    {
                        if (tx_a.Length > limite)
                        {
                            info1_ = tx_a.Substring(0, limite);
                            info2_ = tx_a.Substring(limite);
                            mostra_info2 = true;
                        }
                        else
                            info1_ = tx_a;
                    }

                    // Both tables get the same split text, because the report reads dts3 while
                    // ds's cabeca is also read by CarregaParametrosDanfe.
                    dts3.nota.Rows[0]["info_complementares"] = info1_.ToString();
                    dts3.nota.Rows[0]["info_comp2"] = info2_;
                    dts3.nota.Rows[0]["mostra_info2"] = mostra_info2;

                    ds.Tables[0].Rows[0]["info_complementares"] = info1_.ToString();
                    ds.Tables[0].Rows[0]["info_comp2"] = info2_;
                    ds.Tables[0].Rows[0]["mostra_info2"] = mostra_info2;
                    CarregaParametrosDanfe();
                }
            }
            else
            {
                // On the error path the form closes right after the box, without binding the
                // report.
                MessageBox.Show(mensagem_erro, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
            }
        }

        /// <summary>
        /// Maps a number from 0 to 99 to one character for the barcode text: 1 to 94 move up by 32,
        /// 95 and above move up by 100, and 0 becomes 128. Example: 1 gives char 33 ('!'), 94 gives
        /// char 126 ('~') and 95 gives char 195.
        /// </summary>
        private string Convert_ascii(int valor_)
        {
            if (valor_ < 95 && valor_ > 0) valor_ = valor_ + 32;
            else if (valor_ > 94) valor_ = valor_ + 100;
            else if (valor_ == 0) valor_ = 128;
            return ((char)valor_).ToString();
        }

        /// <summary>
        /// Appends order observations to items whose code matches any order row, then loads the XML
        /// of each invoice named by the calling screen into cabeca and corpo, and finally copies
        /// those rows into dts3 under the column names the report uses.
        /// </summary>
        void lista_notas_autorizadas()
        {
            // These are the order items Load took, from the order screen or else from the database.
            DataView dtv = new DataView(dtPedido);
            for (int k = 0; k < dts3.nota_item.Rows.Count; k++)
            {
                dtv.RowFilter = "codigo = '" + dts3.nota_item.Rows[k]["codigo"] + "'";

                if (dtv.ToTable().Rows.Count > 0)
                {
                    // The '|' check stops a second observation when the text already has one; the
                    // separator is added even when the observation is empty.
                    if (!dts3.nota_item.Rows[k]["produto"].ToString().Contains("|"))
                        dts3.nota_item.Rows[k]["produto"] = dts3.nota_item.Rows[k]["produto"] + "|" + dtv.ToTable().Rows[0]["observacao"].ToString();
                }

            }

            // Ge_79_00 supplies one invoice through its static access key and protocol; the logo
            // parameter row (item 48) is reloaded, and a failure is only reported in a box.
            if (Formulario == "Ge_79_00")
            {
                localiza_xml(Ge_79_00.frmGe_79_00.chave_acesso.ToString(), Ge_79_00.frmGe_79_00.protocolo_nfe, "");
                try
                {
                    dts3.empresa_parametro.Clear();
                    dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Mestre.Properties.Settings.Default.SettingEmpresa + "  AND  item=48").Tables[0]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Empresa não possui parâmetro 48 - LOGOTIPO!\n" + ex.Message, "ERRO !!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // Each Ge_81_00 entry is "access key|protocol", and each entry gives one localiza_xml
            // call.
            if (Formulario == "Ge_81_00")
            {
                for (int i = 0; i < Ge_81_00.frmGe_81_00.Array_notasProcessadas.Count; i++)
                {
                    string[] temp = Ge_81_00.frmGe_81_00.Array_notasProcessadas[i].ToString().Split('|');
                    localiza_xml(temp[0].ToString(), temp[1].ToString(), "");
                }

                try
                {
                    dts3.empresa_parametro.Clear();
                    dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Mestre.Properties.Settings.Default.SettingEmpresa + "  AND  item=48").Tables[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Empresa não possui parâmetro 48 - LOGOTIPO !!!", "ERRO !!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // Each Df_01_20 entry is "access key|protocol|file name"; the file name is what
            // localiza_xml matches in the integradas folder.
            if (Formulario == "Df_01_20")
            {
                for (int i = 0; i < Df_01_20.frmDf_01_20.Array_notasProcessadas.Count; i++)
                {
                    string[] temp = Df_01_20.frmDf_01_20.Array_notasProcessadas[i].ToString().Split('|');
                    localiza_xml(temp[0].ToString(), temp[1].ToString(), temp[2].ToString());
                }
            }
            // After the merge, every invoice row gets the exit time and protocol of the first
            // cabeca row, so with several invoices all rows show the first invoice's values.
            dts3.nota.Merge(ds.Tables["cabeca"], true, MissingSchemaAction.Add);
            for (int i = 0; i < dts3.nota.Count; i++)
            {
                dts3.nota.Rows[i]["hora_saida"] = ds.Tables["cabeca"].Rows[0]["saida_hora"];
                dts3.nota.Rows[i]["protocolo_nfe"] = ds.Tables["cabeca"].Rows[0]["protocolo"];
            }
            // Items from the XML carry their values under corpo's names; each is copied to the
            // column the report reads: n_nota to nota, v_ipi to valor_ipi, total_produto to total
            // and bc_icms to r_b_icms_valor. A null in any of these sources makes Convert throw.
            dts3.nota_item.Merge(ds.Tables["corpo"], true, MissingSchemaAction.Add);

            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
            {
                dts3.nota_item.Rows[i]["nota"] = Convert.ToInt32(dts3.nota_item.Rows[i]["n_nota"]);
                dts3.nota_item.Rows[i]["valor_ipi"] = Convert.ToDouble(dts3.nota_item.Rows[i]["v_ipi"]);
                dts3.nota_item.Rows[i]["total"] = Convert.ToDouble(dts3.nota_item.Rows[i]["total_produto"]);
                dts3.nota_item.Rows[i]["r_b_icms_valor"] = Convert.ToDouble(dts3.nota_item.Rows[i]["bc_icms"]);
            }
        }

        /// <summary>
        /// Finds the stored XML of one invoice and hands every match to pega_dados_xml. The first
        /// pass looks only in the current year-month folder and swallows any error there; only when
        /// it found nothing does the second pass search all subfolders. Both passes walk the files
        /// from last to first, and each match adds its own cabeca row.
        /// </summary>
        private void localiza_xml(string chave_, string protocolo, string nome_arq)
        {
            bool localizado = false;
            if (Formulario == "Ge_79_00")
            {
                // When Ge_79_00 holds the full XML in memory no file is searched; it is parsed
                // directly.
                if (string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.xml_completo))
                {
                    //TENTAR LER SE EXISTE NUMA PASTA CONTENDO MESMO NOME DA CHAVE.XML
                    string path_xml = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nota_eletronica\\enviados\\", Mestre.Properties.Settings.Default.SettingCnpj, DateTime.Now.ToString("yyyyMM"));
                    try
                    {
                        var dir_xml = new DirectoryInfo(path_xml);
                        FileInfo[] fiArr_xml = dir_xml.GetFiles("*.xml");

                        for (int j = fiArr_xml.Length - 1; j >= 0; --j)
                        {
                            // A file matches when its first 44 characters equal the access key;
                            // the file actually loaded is always "<key>-procNFe.xml" in that
                            // folder.
                            if (fiArr_xml[j].Name.Substring(0, 44) == chave_)
                            {
                                localizado = true;
                                pega_dados_xml(path_xml + "\\" + chave_ + "-procNFe.xml", chave_, protocolo, null);
                            }
                        }
                    }
                    catch
                    {

                    }
                    if (!localizado)
                    {//nao localizou no primeiro passo, busca na pasta enviados
                        path_xml = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nota_eletronica\\enviados", Mestre.Properties.Settings.Default.SettingCnpj);
                        var dir_xml = new DirectoryInfo(path_xml);
                        FileInfo[] fiArr_xml = dir_xml.GetFiles("*.xml", SearchOption.AllDirectories);

                        for (int j = fiArr_xml.Length - 1; j >= 0; --j)
                        {
                            if (fiArr_xml[j].Name.Substring(0, 44) == chave_)
                            {
                                // In the fallback pass the folder is taken from the matching file,
                                // so the XML may sit in any subfolder of the company's enviados
                                // folder.
                                pega_dados_xml(fiArr_xml[j].DirectoryName + "\\" + chave_ + "-procNFe.xml", chave_, protocolo, null);
                            }
                        }
                    }
                }
                else
                {
                    pega_dados_xml(null, Ge_79_00.frmGe_79_00.chave_acesso, null, Ge_79_00.frmGe_79_00.xml_completo);
                }
            }

            // Same two-pass search as Ge_79_00 without the in-memory option, so a file must exist
            // for the invoice.
            if (Formulario == "Ge_81_00")
            {
                //TENTAR LER SE EXISTE NUMA PASTA CONTENDO MESMO NOME DA CHAVE.XML
                string path_xml = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nota_eletronica\\enviados\\", Mestre.Properties.Settings.Default.SettingCnpj, DateTime.Now.ToString("yyyyMM"));
                try
                {
                    var dir_xml = new DirectoryInfo(path_xml);
                    FileInfo[] fiArr_xml = dir_xml.GetFiles("*.xml");

                    for (int j = fiArr_xml.Length - 1; j >= 0; --j)
                    {
                        if (fiArr_xml[j].Name.Substring(0, 44) == chave_)
                        {
                            localizado = true;
                            pega_dados_xml(path_xml + "\\" + chave_ + "-procNFe.xml", chave_, protocolo, null);
                        }
                    }
                }
                catch
                {

                }
                if (!localizado)
                {//nao localizou no primeiro passo, busca na pasta enviados
                    path_xml = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nota_eletronica\\enviados", Mestre.Properties.Settings.Default.SettingCnpj);
                    var dir_xml = new DirectoryInfo(path_xml);
                    FileInfo[] fiArr_xml = dir_xml.GetFiles("*.xml", SearchOption.AllDirectories);

                    for (int j = fiArr_xml.Length - 1; j >= 0; --j)
                    {
                        if (fiArr_xml[j].Name.Substring(0, 44) == chave_)
                        {
                            pega_dados_xml(fiArr_xml[j].DirectoryName + "\\" + chave_ + "-procNFe.xml", chave_, protocolo, null);
                        }
                    }
                }
            }

            // Df_01_20 matches the trimmed file name exactly instead of the key prefix, first in
            // integradas\yyyyMM for the current month, then in all subfolders of integradas.
            if (Formulario == "Df_01_20")
            {
                //TENTAR LER SE EXISTE NUMA PASTA CONTENDO MESMO NOME DA CHAVE.XML
                string path_xml = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\integradas\\" + DateTime.Now.ToString("yyyyMM");
                try
                {
                    var dir_xml = new DirectoryInfo(path_xml);
                    FileInfo[] fiArr_xml = dir_xml.GetFiles("*.xml");
                    for (int j = fiArr_xml.Length - 1; j >= 0; --j)
                    {
                        if (fiArr_xml[j].Name.Trim() == nome_arq)
                        {
                            localizado = true;
                            pega_dados_xml(path_xml + "\\" + nome_arq, chave_, protocolo, null);
                        }
                    }
                }
                catch
                {

                }
                if (!localizado)
                {//nao localizou no primeiro passo, busca na pasta integradas
                    path_xml = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\integradas";
                    var dir_xml = new DirectoryInfo(path_xml);
                    FileInfo[] fiArr_xml = dir_xml.GetFiles("*.xml", SearchOption.AllDirectories);

                    for (int j = fiArr_xml.Length - 1; j >= 0; --j)
                    {
                        if (fiArr_xml[j].Name.Trim() == nome_arq)
                        {
                            pega_dados_xml(fiArr_xml[j].DirectoryName + "\\" + nome_arq, chave_, protocolo, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses one NFe XML, from a path or from text in xml_pronto, into one cabeca row and one
        /// corpo row per item of this.ds. A required element that is missing makes
        /// GetElementsByTagName(...)[0] null and the InnerText read throw; the try/catch blocks
        /// around optional elements rely on that to fall back to empty or zero values. Decimal
        /// texts have '.' replaced by ',' before going into the double columns, which then parse
        /// them.
        /// </summary>
        public void pega_dados_xml(string path_, string xchave, string xprotocolo, string xml_pronto)
        {


            DataRow dr = this.ds.Tables["cabeca"].NewRow();

            // The barcode text is computed from the access key passed in, before the XML is read.
            dr["codigo_barras"] = monta_codigo_barras(xchave);

            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver keeps XmlDocument from fetching any external resource the document
            // refers to.
            xmlDoc.XmlResolver = null;
            if (string.IsNullOrEmpty(xml_pronto))
                xmlDoc.Load(path_);
            else
                xmlDoc.LoadXml(xml_pronto);

            XmlNodeList nodListIde0 = xmlDoc.GetElementsByTagName("NFe");

            DataRow dr_corpo;

            // A second, inferred DataSet of the same XML provides the rastro, prod and med tables
            // for lot and ANVISA lookups. Nested elements get linking columns such as prod_id,
            // which is how med rows are tied to prod rows below.
            DataSet ds = new DataSet();

            if (xml_pronto != null)
            {
                XmlTextReader xread = new XmlTextReader(new StringReader(xml_pronto.Trim()));
                xread.DtdProcessing = DtdProcessing.Prohibit;
                ds.ReadXml(xread);
            }
            else
            {
                ds.ReadXml(path_);
            }

            foreach (XmlNode nodIde0 in nodListIde0)
            {
                XmlElement elmNode0 = (XmlElement)nodIde0;
                XmlNodeList nodIde = elmNode0.GetElementsByTagName("ide");

                foreach (XmlNode nodIde2 in nodIde)
                {
                    XmlElement elmNode = (XmlElement)nodIde2;


                    // ide gives number, series, entry or exit type and nature of operation; the
                    // number is padded and dotted as in continua.
                    dr["nota"] = elmNode.GetElementsByTagName("nNF")[0].InnerText;
                    string numero_formatado = elmNode.GetElementsByTagName("nNF")[0].InnerText.PadLeft(9, '0');
                    dr["numero_nota"] = numero_formatado.Substring(0, 3) + "." + numero_formatado.Substring(3, 3) + "." + numero_formatado.Substring(6, 3);
                    dr["serie"] = elmNode.GetElementsByTagName("serie")[0].InnerText;
                    dr["saida_entrada"] = elmNode.GetElementsByTagName("tpNF")[0].InnerText;
                    dr["natureza_operacao"] = elmNode.GetElementsByTagName("natOp")[0].InnerText;
                    // dhEmi starts with year-month-day; characters 8-9, 5-6 and 0-3 are rearranged
                    // into dd/MM/yyyy.
                    dr["emissao"] = elmNode.GetElementsByTagName("dhEmi")[0].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dhEmi")[0].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dhEmi")[0].InnerText.Substring(0, 4);
                    // dhSaiEnt is optional; when it is absent or does not parse, the exit date and
                    // time stay empty.
                    try
                    {
                        dr["data_saida_entrada"] = (Convert.ToDateTime(elmNode.GetElementsByTagName("dhSaiEnt")[0].InnerText).ToString("dd/MM/yyyy"));
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["saida_hora"] = (Convert.ToDateTime(elmNode.GetElementsByTagName("dhSaiEnt")[0].InnerText).ToString("HH:mm"));
                    }
                    catch
                    {
                    }
                    dr["protocolo"] = xprotocolo;
                }

                XmlNodeList nodEmit = elmNode0.GetElementsByTagName("emit");

                foreach (XmlNode nodEmit1 in nodEmit)
                {
                    XmlElement elmNode = (XmlElement)nodEmit1;
                    dr["ie_emitente"] = elmNode.GetElementsByTagName("IE")[0].InnerText;

                    try
                    {
                        // A 14-digit CNPJ is grouped 2, 3, 3, 4 and 2 with '.', '.', '/' and '-';
                        // without a CNPJ element the CPF is stored unformatted.
                        dr["cnpj_emitente"] = elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(0, 2) + "." + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(2, 3) + "." + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(5, 3) + "/" + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(8, 4) + "-" + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(12, 2);
                    }
                    catch
                    {
                        dr["cnpj_emitente"] = elmNode.GetElementsByTagName("CPF")[0].InnerText;
                    }

                    // The access key is shown as eleven groups of four characters separated by
                    // spaces, so it must be 44 characters long.
                    dr["chave"] = xchave.Substring(0, 4) + " " + xchave.Substring(4, 4) + " " + xchave.Substring(8, 4) + " " + xchave.Substring(12, 4) + " " + xchave.Substring(16, 4) + " " + xchave.Substring(20, 4) + " " + xchave.Substring(24, 4) + " " + xchave.Substring(28, 4) + " " + xchave.Substring(32, 4) + " " + xchave.Substring(36, 4) + " " + xchave.Substring(40, 4);
                    nome_empresa = elmNode.GetElementsByTagName("xNome")[0].InnerText;
                    dr["nome_emitente"] = nome_empresa;

                    // The municipal and ST state registrations are optional; when absent both the
                    // shared field and the column become empty strings.
                    try
                    {
                        inscricao_municipal = elmNode.GetElementsByTagName("IM")[0].InnerText;
                        dr["inscricao_municipal"] = elmNode.GetElementsByTagName("IM")[0].InnerText;
                    }
                    catch
                    {
                        dr["inscricao_municipal"] = "";
                        inscricao_municipal = "";
                    }

                    try
                    {
                        inscricao_estadual_st = elmNode.GetElementsByTagName("IEST")[0].InnerText;
                        dr["inscricao_estadual_st"] = elmNode.GetElementsByTagName("IEST")[0].InnerText;
                    }
                    catch
                    {
                        inscricao_estadual_st = "";
                        dr["inscricao_estadual_st"] = "";
                    }

                    XmlNodeList nodeend = elmNode.GetElementsByTagName("enderEmit");

                    foreach (XmlNode nodeend2 in nodeend)
                    {
                        XmlElement elmNode2 = (XmlElement)nodeend2;
                        // The emitter address is kept in the shared fields so
                        // CarregaParametrosDanfe passes it to the report; the phone is optional.
                        endereco_empresa = elmNode2.GetElementsByTagName("xLgr")[0].InnerText + " " + elmNode2.GetElementsByTagName("nro")[0].InnerText;
                        bairro_empresa = elmNode2.GetElementsByTagName("xBairro")[0].InnerText;
                        cidade_empresa = elmNode2.GetElementsByTagName("xMun")[0].InnerText;
                        cep_empresa = elmNode2.GetElementsByTagName("CEP")[0].InnerText;

                        try
                        {
                            fone_empresa = elmNode2.GetElementsByTagName("fone")[0].InnerText;
                        }
                        catch
                        {
                            fone_empresa = "";
                        }

                        uf_empresa = elmNode2.GetElementsByTagName("UF")[0].InnerText;

                        dr["endereco_emitente"] = endereco_empresa;
                        dr["bairro_emitente"] = bairro_empresa;
                        dr["cidade_emitente"] = cidade_empresa;
                        dr["cep_emitente"] = utilitarios.RetornaMascaraCep(cep_empresa);
                        dr["fone_emitente"] = fone_empresa;
                        dr["uf_emitente"] = uf_empresa;
                    }
                }

                XmlNodeList nodDest = elmNode0.GetElementsByTagName("dest");

                foreach (XmlNode nodDest1 in nodDest)
                {
                    XmlElement elmNode = (XmlElement)nodDest1;
                    // The destination document is tried in this order: CPF formatted 3.3.3-2, a
                    // 14-digit CNPJ formatted like the emitter's, the raw CPF, then idEstrangeiro.
                    dr["nome_destinatario"] = elmNode.GetElementsByTagName("xNome")[0].InnerText;
                    try
                    {
                        dr["cnpj_cpf_destinatario"] = elmNode.GetElementsByTagName("CPF")[0].InnerText.Substring(0, 3) + "." + elmNode.GetElementsByTagName("CPF")[0].InnerText.Substring(3, 3) + "." + elmNode.GetElementsByTagName("CPF")[0].InnerText.Substring(6, 3) + "-" + elmNode.GetElementsByTagName("CPF")[0].InnerText.Substring(9, 2);
                    }
                    catch
                    {
                        try
                        {
                            if (elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Length == 14)
                                dr["cnpj_cpf_destinatario"] = elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(0, 2) + "." + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(2, 3) + "." + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(5, 3) + "/" + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(8, 4) + "-" + elmNode.GetElementsByTagName("CNPJ")[0].InnerText.Substring(12, 2);

                        }
                        catch (Exception)
                        {
                            try
                            {
                                dr["cnpj_cpf_destinatario"] = elmNode.GetElementsByTagName("CPF")[0].InnerText;
                            }
                            catch (Exception)
                            {
                                dr["cnpj_cpf_destinatario"] = elmNode.GetElementsByTagName("idEstrangeiro")[0].InnerText;
                            }
                        }

                    }

                    XmlNodeList nodeend = elmNode.GetElementsByTagName("enderDest");

                    foreach (XmlNode nodeend2 in nodeend)
                    {
                        XmlElement elmNode2 = (XmlElement)nodeend2;
                        // The complement, CEP and phone of the destination are optional and fall
                        // back to empty text; street, number, district, city and UF are required.
                        string cpl_ = "";
                        try
                        {
                            cpl_ = " - " + elmNode2.GetElementsByTagName("xCpl")[0].InnerText;
                        }
                        catch
                        {
                            cpl_ = "";
                        }
                        dr["endereco_destinatario"] = elmNode2.GetElementsByTagName("xLgr")[0].InnerText + " " + elmNode2.GetElementsByTagName("nro")[0].InnerText + cpl_;
                        dr["bairro_destinatario"] = elmNode2.GetElementsByTagName("xBairro")[0].InnerText;
                        try
                        {
                            dr["cep_destinatario"] = elmNode2.GetElementsByTagName("CEP")[0].InnerText;
                        }
                        catch
                        {
                            dr["cep_destinatario"] = "";
                        }
                        dr["cidade_destinatario"] = elmNode2.GetElementsByTagName("xMun")[0].InnerText;
                        dr["uf_destinatario"] = elmNode2.GetElementsByTagName("UF")[0].InnerText;
                        try
                        {
                            dr["fone"] = elmNode2.GetElementsByTagName("fone")[0].InnerText;
                        }
                        catch
                        {
                            dr["fone"] = "";

                        }

                    }
                    // The destination state registration is optional.
                    try
                    {
                        dr["ie_destinatario"] = elmNode.GetElementsByTagName("IE")[0].InnerText;
                    }
                    catch
                    {
                        dr["ie_destinatario"] = "";
                    }
                }


                XmlNodeList nodTotal = elmNode0.GetElementsByTagName("total");

                foreach (XmlNode nodTotal1 in nodTotal)
                {
                    XmlElement elmNode = (XmlElement)nodTotal1;
                    // The totals block fills the header amounts; vBC and the following amounts are
                    // required, and vTotTrib falls back to 0.
                    dr["base_icms"] = elmNode.GetElementsByTagName("vBC")[0].InnerText.Replace(".", ",");
                    dr["icms"] = elmNode.GetElementsByTagName("vICMS")[0].InnerText.Replace(".", ",");
                    dr["base_icms_s"] = elmNode.GetElementsByTagName("vBCST")[0].InnerText.Replace(".", ",");
                    dr["icms_s"] = elmNode.GetElementsByTagName("vST")[0].InnerText.Replace(".", ",");
                    dr["mercadoria"] = elmNode.GetElementsByTagName("vProd")[0].InnerText.Replace(".", ",");
                    dr["frete"] = elmNode.GetElementsByTagName("vFrete")[0].InnerText.Replace(".", ",");
                    dr["seguro"] = elmNode.GetElementsByTagName("vSeg")[0].InnerText.Replace(".", ",");
                    dr["total_desconto"] = elmNode.GetElementsByTagName("vDesc")[0].InnerText.Replace(".", ",");
                    dr["outras"] = elmNode.GetElementsByTagName("vOutro")[0].InnerText.Replace(".", ",");
                    dr["ipi"] = elmNode.GetElementsByTagName("vIPI")[0].InnerText.Replace(".", ",");

                    // A positive vIPIDevol replaces the IPI value; a missing element is ignored.
                    try
                    {
                        if (Convert.ToDouble(elmNode.GetElementsByTagName("vIPIDevol")[0].InnerText) > 0)
                            dr["ipi"] = elmNode.GetElementsByTagName("vIPIDevol")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {

                    }
                    dr["total"] = elmNode.GetElementsByTagName("vNF")[0].InnerText.Replace(".", ",");
                    try
                    {
                        dr["vTotTrib"] = elmNode.GetElementsByTagName("vTotTrib")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr["vTotTrib"] = 0;
                    }


                    // Service value and ISS come from ISSQNtot when present, each falling back to
                    // 0.
                    XmlNodeList nodeISSQNtot = elmNode.GetElementsByTagName("ISSQNtot");
                    foreach (XmlNode nodeISSQNtot2 in nodeISSQNtot)
                    {
                        XmlElement elmNodeISSQN = (XmlElement)nodeISSQNtot2;

                        try
                        {
                            dr["servico"] = elmNodeISSQN.GetElementsByTagName("vServ")[0].InnerText.Replace(".", ",");
                        }
                        catch
                        {
                            dr["servico"] = 0.00;
                        }
                        try
                        {
                            dr["total_valor_issqn"] = elmNodeISSQN.GetElementsByTagName("vISS")[0].InnerText.Replace(".", ",");
                        }
                        catch
                        {
                            dr["total_valor_issqn"] = 0.00;
                        }

                    }
                }

                // Every nLote of the rastro table is quoted, with quotes doubled, and the matching
                // produtos_lote rows are loaded; they tell below whether the product has lot data
                // in the database.
                List<string> array_lotes = new List<string>();

                DataTable dt_lotes = new DataTable();
                if (ds.Tables.Contains("rastro"))
                {
                    for (int u = 0; u < ds.Tables["rastro"].Rows.Count; u++)
                    {
                        array_lotes.Add("'" + ds.Tables["rastro"].Rows[u]["nLote"].ToString().Replace("'", "''") + "'");
                    }


                    if (array_lotes.Count > 0)
                    {
                        dt_lotes.Merge(sql_.RetornaDataSet("SELECT* FROM produtos_lote WHERE empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa + " AND lote in (" + string.Join(",", array_lotes) + ")").Tables[0], true, MissingSchemaAction.Add);
                    }

                }
                XmlNodeList nodDet = elmNode0.GetElementsByTagName("det");

                foreach (XmlNode nodDet1 in nodDet)
                {
                    XmlElement elmNode = (XmlElement)nodDet1;
                    dr_corpo = this.ds.Tables["corpo"].NewRow();
                    // Each item row carries the header's invoice number, so
                    // lista_notas_autorizadas can copy it into nota_item.nota.
                    dr_corpo["n_nota"] = Convert.ToInt32(dr["nota"]);
                    dr_corpo["codigo"] = elmNode.GetElementsByTagName("cProd")[0].InnerText;
                    // nItem is an attribute of det, not an element, and is kept in the item column
                    // added by the constructor.
                    dr_corpo["item"] = elmNode.GetAttribute("nItem");
                    // Only for this company id the item's infAdProd text is appended to the
                    // product name, and that element must then be present.
                    if (Empresa == 61475)
                        dr_corpo["produto"] = elmNode.GetElementsByTagName("xProd")[0].InnerText + " " + elmNode.GetElementsByTagName("infAdProd")[0].InnerText;
                    else
                        dr_corpo["produto"] = elmNode.GetElementsByTagName("xProd")[0].InnerText;
                    //ANVISA
                    if (ds.Tables.Contains("rastro"))
                    {
                        // The ANVISA code comes from the med element of the product with the same
                        // cProd, linked through prod_id. With a lot row in the database the code
                        // is added after a space (or just a space is added); without one it is
                        // added only when not empty.
                        string codigo_anvisa = "";
                        DataRow[] drow = dt_lotes.Select("codigo = '" + elmNode.GetElementsByTagName("cProd")[0].InnerText.Trim() + "'");
                        DataRow[] drows = ds.Tables["prod"].Select("cProd = '" + elmNode.GetElementsByTagName("cProd")[0].InnerText.Trim() + "'");

                        if (drows.Length != 0)
                        {
                            if (ds.Tables.Contains("med"))
                            {
                                DataRow[] drows2 = ds.Tables["med"].Select("prod_id = " + drows[0]["prod_id"] + "");

                                if (drows2.Length != 0)
                                {
                                    codigo_anvisa = drows2[0]["cProdAnvisa"].ToString();
                                }
                            }
                        }
                        if (drow.Length != 0)
                        {
                            dr_corpo["produto"] = dr_corpo["produto"] + " " + (string.IsNullOrEmpty(codigo_anvisa.Trim()) ? "" : " Cod Anvisa: " + codigo_anvisa);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(codigo_anvisa))
                            {
                                dr_corpo["produto"] = dr_corpo["produto"] + "  Cod Anvisa: " + codigo_anvisa;
                            }
                        }


                    }
                    //ANVISA

                    try
                    {
                        // NCM is optional and falls back to empty text.
                        dr_corpo["ncm"] = elmNode.GetElementsByTagName("NCM")[0].InnerText;
                    }
                    catch
                    {
                        dr_corpo["ncm"] = "";
                    }
                    dr_corpo["cfo"] = elmNode.GetElementsByTagName("CFOP")[0].InnerText;
                    dr_corpo["unidade"] = elmNode.GetElementsByTagName("uCom")[0].InnerText;
                    dr_corpo["quantidade"] = elmNode.GetElementsByTagName("qCom")[0].InnerText.Replace(".", ",");
                    dr_corpo["unitario"] = elmNode.GetElementsByTagName("vUnCom")[0].InnerText.Replace(".", ",");
                    dr_corpo["total_produto"] = elmNode.GetElementsByTagName("vProd")[0].InnerText.Replace(".", ",");

                    try
                    {
                        dr_corpo["vTotTrib"] = elmNode.GetElementsByTagName("vTotTrib")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr_corpo["vTotTrib"] = 0;
                    }

                    // CSOSN is used when present; otherwise origin and CST are joined, for example
                    // orig "0" and CST "00" give "000". If neither exists the value stays empty.
                    string v_situacao_tributaria = string.Empty;
                    try
                    {
                        v_situacao_tributaria = elmNode.GetElementsByTagName("CSOSN")[0].InnerText;
                    }
                    catch
                    {
                        try
                        {
                            v_situacao_tributaria = elmNode.GetElementsByTagName("orig")[0].InnerText + elmNode.GetElementsByTagName("CST")[0].InnerText;
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        dr_corpo["situacao_tributaria"] = v_situacao_tributaria;
                    }
                    catch
                    {
                    }

                    // ICMS base and value are taken only when the rate is above zero; a missing or
                    // zero rate gives 0 for rate, base and value.
                    try
                    {
                        dr_corpo["icms_percentual"] = elmNode.GetElementsByTagName("pICMS")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr_corpo["icms_percentual"] = 0;
                    }
                    if (Convert.ToDouble(dr_corpo["icms_percentual"]) > 0)
                    {
                        try
                        {
                            dr_corpo["bc_icms"] = elmNode.GetElementsByTagName("vBC")[0].InnerText.Replace(".", ",");
                        }
                        catch
                        {
                            dr_corpo["bc_icms"] = 0;
                        }
                        try
                        {
                            dr_corpo["v_icms"] = elmNode.GetElementsByTagName("vICMS")[0].InnerText.Replace(".", ",");
                        }
                        catch
                        {
                            dr_corpo["v_icms"] = 0;
                        }
                    }
                    else
                    {
                        dr_corpo["bc_icms"] = 0;
                        dr_corpo["v_icms"] = 0;
                    }
                    // IPI value and rate fall back to 0 together if either is missing; a
                    // returned-IPI pair (vIPIDevol and pDevol) then replaces both when present.
                    try
                    {
                        dr_corpo["v_ipi"] = elmNode.GetElementsByTagName("vIPI")[0].InnerText.Replace(".", ",");
                        dr_corpo["ipi_percentual"] = elmNode.GetElementsByTagName("pIPI")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr_corpo["v_ipi"] = 0;
                        dr_corpo["ipi_percentual"] = 0;
                    }

                    try
                    {
                        dr_corpo["v_ipi"] = elmNode.GetElementsByTagName("vIPIDevol")[0].InnerText.Replace(".", ",");
                        dr_corpo["ipi_percentual"] = elmNode.GetElementsByTagName("pDevol")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                    }

                    this.ds.Tables["corpo"].Rows.Add(dr_corpo);
                }

                // Every carrier field is optional and falls back to empty text or zero; the
                // carrier document is the raw CPF if present, else the masked CNPJ.
                XmlNodeList nodListTransportadora = elmNode0.GetElementsByTagName("transp");
                foreach (XmlNode nodTransp in nodListTransportadora)
                {
                    XmlElement elmNode = (XmlElement)nodTransp;
                    try
                    {
                        dr["nome_transportadora"] = elmNode.GetElementsByTagName("xNome")[0].InnerText;
                    }
                    catch
                    {
                        dr["nome_transportadora"] = "";
                    }
                    try
                    {
                        dr["frete_por_conta"] = elmNode.GetElementsByTagName("modFrete")[0].InnerText;
                    }
                    catch
                    {
                        dr["frete_por_conta"] = "";
                    }
                    try
                    {
                        dr["endereco_transportadora"] = elmNode.GetElementsByTagName("xEnder")[0].InnerText;
                    }
                    catch
                    {
                        dr["endereco_transportadora"] = "";
                    }

                    try
                    {
                        dr["cidade_transportadora"] = elmNode.GetElementsByTagName("xMun")[0].InnerText;
                    }
                    catch
                    {
                        dr["cidade_transportadora"] = "";
                    }
                    try
                    {
                        dr["uf_transportadora"] = elmNode.GetElementsByTagName("UF")[0].InnerText;
                    }
                    catch
                    {
                        dr["uf_transportadora"] = "";
                    }
                    try
                    {
                        dr["inscricao_estadual_t"] = elmNode.GetElementsByTagName("IE")[0].InnerText;
                    }
                    catch
                    {
                        dr["inscricao_estadual_t"] = "";
                    }
                    try
                    {
                        dr["qtde_transportadora"] = elmNode.GetElementsByTagName("qVol")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr["qtde_transportadora"] = 0.00;
                    }

                    try
                    {
                        dr["especie"] = elmNode.GetElementsByTagName("esp")[0].InnerText;
                    }
                    catch
                    {
                        dr["especie"] = "";
                    }
                    try
                    {
                        dr["marca"] = elmNode.GetElementsByTagName("marca")[0].InnerText;
                    }
                    catch
                    {
                        dr["marca"] = "";
                    }
                    try
                    {
                        dr["numero"] = elmNode.GetElementsByTagName("nVol")[0].InnerText;
                    }
                    catch
                    {
                        dr["numero"] = 0;
                    }
                    try
                    {
                        dr["peso_bruto"] = elmNode.GetElementsByTagName("pesoB")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr["peso_bruto"] = 0.00;
                    }
                    try
                    {
                        dr["peso_liquido"] = elmNode.GetElementsByTagName("pesoL")[0].InnerText.Replace(".", ",");
                    }
                    catch
                    {
                        dr["peso_liquido"] = 0.00;
                    }


                    try
                    {
                        dr["cnpj_cpf_transportadora"] = elmNode.GetElementsByTagName("CPF")[0].InnerText;
                    }
                    catch
                    {
                        try
                        {
                            dr["cnpj_cpf_transportadora"] = utilitarios.RetornaMascaraCPFCNPJ(elmNode.GetElementsByTagName("CNPJ")[0].InnerText);
                        }
                        catch
                        {
                            dr["cnpj_cpf_transportadora"] = "";
                        }
                    }

                    // Vehicle data is searched in the whole NFe, not only inside transp.
                    XmlNodeList nodeveicTransp = elmNode0.GetElementsByTagName("veicTransp");

                    foreach (XmlNode nodeveicTransp2 in nodeveicTransp)
                    {
                        XmlElement elmNode2 = (XmlElement)nodeveicTransp2;
                        try
                        {
                            dr["placa_veiculo"] = elmNode2.GetElementsByTagName("placa")[0].InnerText;
                        }
                        catch
                        {
                            dr["placa_veiculo"] = "";
                        }
                        try
                        {
                            dr["uf_veiculo"] = elmNode2.GetElementsByTagName("UF")[0].InnerText;
                        }
                        catch
                        {
                            dr["uf_veiculo"] = "";
                        }

                    }
                }
                // Splits the additional information into the two report blocks. s2 is the text
                // with accents removed and '|' turned into line breaks, used for the
                // 1000-character split.
                XmlNodeList nodInfAdic = elmNode0.GetElementsByTagName("infAdic");

                foreach (XmlNode nodInfAdic1 in nodInfAdic)
                {
                    XmlElement elmNode = (XmlElement)nodInfAdic1;
                    string s1 = elmNode.GetElementsByTagName("infCpl")[0].InnerText;
                    string s2 = utilitarios.RemoverAcentos(elmNode.GetElementsByTagName("infCpl")[0].InnerText.Replace("|", Environment.NewLine));
                    string info1_ = "";
                    string info2_ = "";
                    int limite = 1000;
                    int qtd_barras = 0;
                    int posicao = 0;
                    string[] temp = elmNode.GetElementsByTagName("infCpl")[0].InnerText.Split('|');

                    // Finds the index of the tenth '|', as in continua; posicao stays 0 when there
                    // are fewer.
                    for (int k = 0; k < elmNode.GetElementsByTagName("infCpl")[0].InnerText.Length - 1; k++)
                    {
                        if (elmNode.GetElementsByTagName("infCpl")[0].InnerText.Substring(k, 1) == "|")
                            qtd_barras++;
                        if (qtd_barras == (10))
                        {
                            posicao = k;
                            break;
                        }
                    }
                    dr["mostra_info2"] = false;
                    // More than 12 pieces splits by separators: normally at the tenth '|',
                    // otherwise pieces 0 to 10 go to the first block and the rest to the second.
                    // Example: 15 pieces with the tenth '|' found give the first ten pieces in
                    // info1_, and info2_ starts at that '|', which becomes a line break.
                    if (temp.Length > 12)
                    {
                        if (posicao == 0)
                        {
                            for (int x = 0; x <= 10; x++)
                            {
                                info1_ = info1_ + utilitarios.RemoverAcentos(temp[x].Replace("|", Environment.NewLine)) + Environment.NewLine;
                            }
                            for (int x = 11; x < temp.Length; x++)
                            {
                                info2_ = info2_ + utilitarios.RemoverAcentos(temp[x].Replace("|", Environment.NewLine)) + Environment.NewLine;
                            }
                            dr["mostra_info2"] = true;
                        }
                        else
                        {

                            info1_ = utilitarios.RemoverAcentos(elmNode.GetElementsByTagName("infCpl")[0].InnerText.Substring(0, posicao).Replace("|", Environment.NewLine));
                            info2_ = utilitarios.RemoverAcentos(elmNode.GetElementsByTagName("infCpl")[0].InnerText.Substring(posicao).Replace("|", Environment.NewLine));
                            dr["mostra_info2"] = true;
                        }
                    }
                    else
                    {
                        if (s2.Length > limite)
                        {
                            info1_ = s2.Substring(0, limite);
                            info2_ = s2.Substring(limite);
                            dr["mostra_info2"] = true;
                        }
                        else
                            info1_ = s2;
                    }

                    dr["info_complementares"] = info1_.Replace("|", Environment.NewLine);
                    dr["info_comp2"] = info2_.Replace("|", Environment.NewLine);
                }
                // Installments are matched by position: the n-th nDup must read "00n" after
                // padding to three digits, and only then are its due date (rearranged to
                // dd/MM/yyyy) and value stored. Missing positions throw and are ignored, so at
                // most ten are filled.
                XmlNodeList nodcobr = elmNode0.GetElementsByTagName("cobr");

                foreach (XmlNode nodcobr2 in nodcobr)
                {
                    XmlElement elmNode = (XmlElement)nodcobr2;

                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[0].InnerText.PadLeft(3, '0') == "001")
                        {
                            dr["vencimento1"] = (elmNode.GetElementsByTagName("dVenc")[0].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[0].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[0].InnerText.Substring(0, 4));
                            dr["valor1"] = elmNode.GetElementsByTagName("vDup")[0].InnerText.Replace(".", ","); ;
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[1].InnerText.PadLeft(3, '0') == "002")
                        {
                            dr["vencimento2"] = (elmNode.GetElementsByTagName("dVenc")[1].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[1].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[1].InnerText.Substring(0, 4));
                            dr["valor2"] = elmNode.GetElementsByTagName("vDup")[1].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[2].InnerText.PadLeft(3, '0') == "003")
                        {
                            dr["vencimento3"] = (elmNode.GetElementsByTagName("dVenc")[2].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[2].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[2].InnerText.Substring(0, 4));
                            dr["valor3"] = elmNode.GetElementsByTagName("vDup")[2].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[3].InnerText.PadLeft(3, '0') == "004")
                        {
                            dr["vencimento4"] = (elmNode.GetElementsByTagName("dVenc")[3].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[3].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[3].InnerText.Substring(0, 4));
                            dr["valor4"] = elmNode.GetElementsByTagName("vDup")[3].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[4].InnerText.PadLeft(3, '0') == "005")
                        {
                            dr["vencimento5"] = (elmNode.GetElementsByTagName("dVenc")[4].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[4].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[4].InnerText.Substring(0, 4));
                            dr["valor5"] = elmNode.GetElementsByTagName("vDup")[4].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[5].InnerText.PadLeft(3, '0') == "006")
                        {
                            dr["vencimento6"] = (elmNode.GetElementsByTagName("dVenc")[5].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[5].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[5].InnerText.Substring(0, 4));
                            dr["valor6"] = elmNode.GetElementsByTagName("vDup")[5].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[6].InnerText.PadLeft(3, '0') == "007")
                        {
                            string teste = elmNode.GetElementsByTagName("dVenc")[6].InnerText;
                            string ano_ = elmNode.GetElementsByTagName("dVenc")[6].InnerText.Substring(6, 2);
                            dr["vencimento7"] = (elmNode.GetElementsByTagName("dVenc")[6].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[6].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[6].InnerText.Substring(0, 4));
                            dr["valor7"] = elmNode.GetElementsByTagName("vDup")[6].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[7].InnerText.PadLeft(3, '0') == "008")
                        {
                            dr["vencimento8"] = (elmNode.GetElementsByTagName("dVenc")[7].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[7].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[7].InnerText.Substring(0, 4));
                            dr["valor8"] = elmNode.GetElementsByTagName("vDup")[7].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[8].InnerText.PadLeft(3, '0') == "009")
                        {
                            dr["vencimento9"] = (elmNode.GetElementsByTagName("dVenc")[8].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[8].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[8].InnerText.Substring(0, 4));
                            dr["valor9"] = elmNode.GetElementsByTagName("vDup")[8].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (elmNode.GetElementsByTagName("nDup")[9].InnerText.PadLeft(3, '0') == "010")
                        {
                            dr["vencimento10"] = (elmNode.GetElementsByTagName("dVenc")[9].InnerText.Substring(8, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[9].InnerText.Substring(5, 2) + "/" + elmNode.GetElementsByTagName("dVenc")[9].InnerText.Substring(0, 4));
                            dr["valor10"] = elmNode.GetElementsByTagName("vDup")[9].InnerText.Replace(".", ",");
                        }
                    }
                    catch
                    {
                    }
                }
                // Each detPag value goes into valor1, valor2 and so on in order, replacing values
                // written from cobr; due dates are not touched.
                XmlNodeList nodpag = elmNode0.GetElementsByTagName("detPag");

                int cont1 = 1;
                foreach (XmlNode nodpag2 in nodpag)
                {
                    XmlElement elmNode = (XmlElement)nodpag2;
                    dr["valor" + cont1.ToString()] = elmNode.GetElementsByTagName("vPag")[0].InnerText.Replace(".", ",");

                    cont1++;
                }

                // Receipt text built from the emitter name read above and this row's fields, then
                // upper-cased.
                string texto_canh = "RECEBEMOS DE " + nome_empresa.ToString().ToUpper() + " OS PRODUTOS E/OU SERVIÇOS CONSTANTES DA NOTA FISCAL ELETRÔNICA INDICADA AO LADO. EMISSÃO " + Convert.ToDateTime(dr["emissao"].ToString()).ToShortDateString() + " VALOR TOTAL R$ " + Convert.ToDouble(dr["total"]).ToString("n2") + ". DESTINATÁRIO: " + dr["nome_destinatario"].ToString().ToUpper() + " - " + dr["endereco_destinatario"].ToString().ToUpper() + " - " + dr["bairro_destinatario"].ToString().ToUpper() + ", " + dr["cidade_destinatario"].ToString().ToUpper() + " - " + dr["uf_destinatario"].ToString().ToUpper();

                dr["texto_canhoto"] = texto_canh.ToUpper();

                // The header row is added only after all of the NFe's blocks have been read.
                this.ds.Tables["cabeca"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Turns the 44-digit access key into barcode text: 22 two-digit pairs, each mapped by
        /// Convert_ascii (a "00" pair becomes a space), followed by a check character and wrapped
        /// in two fixed marker characters. The check is 105 plus the sum of each pair's value times
        /// its 1-based position, modulo 103. Example: pairs 01 and 02 followed by zeros give 1×1 +
        /// 2×2 + 105 = 110, 110 % 103 = 7, and Convert_ascii(7) is char 39.
        /// </summary>
        private string monta_codigo_barras(string chave_)
        {
            string t1 = string.Empty;
            string cb = string.Empty;
            int total2 = 0;
            int pos_ = 0, j = 0, b = 0;

            for (int i = 0; i < 22; i++)
            {
                b++;
                total2 = total2 + (Convert.ToInt32(chave_.Substring(pos_, 2)) * b);
                if (chave_.Substring(pos_, 2) == "00")
                    t1 = t1 + " ";
                else
                    t1 = t1 + Convert_ascii(Convert.ToInt32(chave_.Substring(pos_, 2)));
                pos_ = pos_ + 2;
            }

            total2 = total2 + 105;
            j = total2 % 103;
            cb = Convert_ascii(j);

            t1 = "Í" + t1 + cb + "Î";
            return t1;
        }

        /// <summary>
        /// Binds the DANFE report to dts3 and sets each of its parameters. Emitter fields keep the
        /// values pega_dados_xml stored and fall back to DadosEmitente only when empty. It needs a
        /// first row in dts3.nota and in cabeca, and on the Origem 1 path a parameter 47 row.
        /// </summary>
        private void CarregaParametrosDanfe()
        {
            report.SetDataSource(dts3);

            ParameterValues pvalue2 = new ParameterValues();
            ParameterDiscreteValue pvalue_empresa = new ParameterDiscreteValue();
            pvalue_empresa.Value = Ge_00_00.mestre.nome_empresa;
            pvalue2.Add(pvalue_empresa);
            report.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(pvalue2);

            ParameterValues pvalue3 = new ParameterValues();
            ParameterDiscreteValue pvalue_ie = new ParameterDiscreteValue();
            // With no cabeca rows the state registration comes from DadosEmitente; otherwise from
            // the first cabeca row.
            pvalue_ie.Value = ds.Tables["cabeca"].Rows.Count == 0 ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["inscricao_estadual"].ToString() : string.Empty : ds.Tables["cabeca"].Rows[0]["ie_emitente"].ToString();
            pvalue3.Add(pvalue_ie);
            report.DataDefinition.ParameterFields["ie_empresa"].ApplyCurrentValues(pvalue3);

            ParameterValues pvalue4 = new ParameterValues();
            ParameterDiscreteValue pvalue_cnpj = new ParameterDiscreteValue();
            // The CNPJ shown comes from the application settings, not from the invoice data.
            pvalue_cnpj.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj);
            pvalue4.Add(pvalue_cnpj);
            report.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(pvalue4);

            endereco_empresa = string.IsNullOrEmpty(endereco_empresa) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["rua"].ToString() + ", " + DadosEmitente.Rows[0]["numero_imovel"].ToString() : string.Empty : endereco_empresa;
            ParameterValues pvalue5 = new ParameterValues();
            ParameterDiscreteValue pvalue_rua = new ParameterDiscreteValue();
            pvalue_rua.Value = endereco_empresa;
            pvalue5.Add(pvalue_rua);
            report.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(pvalue5);

            bairro_empresa = string.IsNullOrEmpty(bairro_empresa) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["bairro"].ToString() : string.Empty : bairro_empresa;
            ParameterValues pvalue6 = new ParameterValues();
            ParameterDiscreteValue pvalue_bairro = new ParameterDiscreteValue();
            pvalue_bairro.Value = bairro_empresa;
            pvalue6.Add(pvalue_bairro);
            report.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(pvalue6);

            uf_empresa = string.IsNullOrEmpty(uf_empresa) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["uf"].ToString() : string.Empty : uf_empresa;
            ParameterValues pvalue7 = new ParameterValues();
            ParameterDiscreteValue pvalue_uf = new ParameterDiscreteValue();
            pvalue_uf.Value = uf_empresa;
            pvalue7.Add(pvalue_uf);
            report.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(pvalue7);

            cidade_empresa = string.IsNullOrEmpty(cidade_empresa) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["cidade"].ToString() : string.Empty : cidade_empresa;
            ParameterValues pvalue8 = new ParameterValues();
            ParameterDiscreteValue pvalue_cidade = new ParameterDiscreteValue();
            pvalue_cidade.Value = cidade_empresa + " - " + uf_empresa;
            pvalue8.Add(pvalue_cidade);
            report.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(pvalue8);

            cep_empresa = string.IsNullOrEmpty(cep_empresa) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["cep"].ToString() : string.Empty : cep_empresa;
            ParameterValues pvalue9 = new ParameterValues();
            ParameterDiscreteValue pvalue_cep = new ParameterDiscreteValue();
            pvalue_cep.Value = padrao.utilitarios.RetornaMascaraCep(cep_empresa.ToString());
            pvalue9.Add(pvalue_cep);
            report.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(pvalue9);

            try
            {
                fone_empresa = string.IsNullOrEmpty(fone_empresa) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["fone"].ToString() : string.Empty : fone_empresa;
            }
            catch
            {
                fone_empresa = "";
            }

            // Collects at most two distinct phones of the company. Example: rows "1111", "1111"
            // and "2222" give "1111/2222".
            List<string> fones = new List<string>();

            for (int i_ = 0; i_ < dtFone.Rows.Count; i_++)
            {
                if (dtFone.Rows[i_]["record_id"].ToString() == Mestre.Properties.Settings.Default.SettingEmpresa.ToString())
                {
                    if (!fones.Contains(dtFone.Rows[i_]["fone"].ToString()))
                    {
                        fones.Add(dtFone.Rows[i_]["fone"].ToString());

                        if (fones.Count == 2)
                        {
                            break;
                        }
                    }
                }
            }

            ParameterValues pvalue10 = new ParameterValues();
            ParameterDiscreteValue pvalue_fone = new ParameterDiscreteValue();

            pvalue_fone.Value = string.Join("/", fones);

            pvalue10.Add(pvalue_fone);

            report.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(pvalue10);

            try
            {
                inscricao_municipal = string.IsNullOrEmpty(inscricao_municipal) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["inscricao_municipal"].ToString() : string.Empty : inscricao_municipal;
            }
            catch
            {
                inscricao_municipal = "";
            }
            ParameterValues pvalue11 = new ParameterValues();
            ParameterDiscreteValue pvalue_im = new ParameterDiscreteValue();
            pvalue_im.Value = inscricao_municipal;
            pvalue11.Add(pvalue_im);

            report.DataDefinition.ParameterFields["inscricao_municipal"].ApplyCurrentValues(pvalue11);


            try
            {
                inscricao_estadual_st = string.IsNullOrEmpty(inscricao_estadual_st) ? DadosEmitente.Rows.Count > 0 ? DadosEmitente.Rows[0]["inscricao_estadual_st"].ToString() : string.Empty : inscricao_estadual_st;
            }
            catch
            {

            }
            ParameterValues pvalue12 = new ParameterValues();
            ParameterDiscreteValue pvalue_iest = new ParameterDiscreteValue();
            pvalue_iest.Value = inscricao_estadual_st;
            pvalue12.Add(pvalue_iest);

            report.DataDefinition.ParameterFields["iest"].ApplyCurrentValues(pvalue12);

            // On the database path a blank ISS becomes 0, and a zero ISS clears the service value;
            // on the XML path ISS takes the ISSQN total read from the XML. Any error here is
            // ignored.
            try
            {
                if (Origem == 1)
                {
                    if (string.IsNullOrEmpty(dts3.nota[0]["iss"].ToString()))
                        dts3.nota[0]["iss"] = 0;
                    if (Convert.ToDouble(dts3.nota[0]["iss"].ToString()) == 0)
                        dts3.nota[0]["servico"] = 0;
                }
                else
                {
                    dts3.nota[0]["iss"] = dts3.nota[0]["total_valor_issqn"];
                }
            }
            catch { }


            // An empty service value gives an ISSQN base of 0.
            double valor_basis_issqn = (string.IsNullOrEmpty(ds.Tables["cabeca"].Rows[0]["servico"].ToString()) ? 0 : Convert.ToDouble(ds.Tables["cabeca"].Rows[0]["servico"]));
            ParameterValues pvalue13 = new ParameterValues();
            ParameterDiscreteValue pvalue_baseissqn = new ParameterDiscreteValue();
            pvalue_baseissqn.Value = valor_basis_issqn;
            pvalue13.Add(pvalue_baseissqn);

            report.DataDefinition.ParameterFields["base_issqn"].ApplyCurrentValues(pvalue13);

            ParameterValues pvalue14 = new ParameterValues();
            ParameterDiscreteValue pvalue_fisco = new ParameterDiscreteValue();
            pvalue_fisco.Value = "";
            pvalue14.Add(pvalue_fisco);

            report.DataDefinition.ParameterFields["fisco"].ApplyCurrentValues(pvalue14);

            ParameterValues pvalue15 = new ParameterValues();
            ParameterDiscreteValue pvalue_origem = new ParameterDiscreteValue();
            pvalue_origem.Value = Origem;
            pvalue15.Add(pvalue_origem);

            report.DataDefinition.ParameterFields["origem"].ApplyCurrentValues(pvalue15);

            // The status parameter is "INUTILIZADA" when the first invoice row has no protocol and
            // "CANCELADA" otherwise.
            report.DataDefinition.ParameterFields["situacao_nota"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(dts3.nota.Rows[0]["protocolo_nfe"].ToString()) ? "INUTILIZADA" : "CANCELADA")));

            // Only the database path sets tipo_emissao and ambiente; drow[0] requires the item 47
            // row that CarregaParametros loaded.
            if (Origem == 1)
            {
                ParameterValues pvalue16 = new ParameterValues();
                ParameterDiscreteValue pvalue_ambiente = new ParameterDiscreteValue();
                pvalue_ambiente.Value = "";
                pvalue16.Add(pvalue_ambiente);

                report.DataDefinition.ParameterFields["tipo_emissao"].ApplyCurrentValues(pvalue16);

                DataRow[] drow = Parametros.Select("item = 47");

                ParameterValues pvaluepla = new ParameterValues();
                ParameterDiscreteValue pvalueplaa = new ParameterDiscreteValue();
                pvalueplaa.Value = drow[0]["campo_valor"].ToString();
                pvaluepla.Add(pvalueplaa);

                report.DataDefinition.ParameterFields["ambiente"].ApplyCurrentValues(pvaluepla);
            }

            report.DataDefinition.ParameterFields["casas_unitario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_decimais_unitario));

            report.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_decimais_quantidade));

            // Placing the report in the viewer comes last, after all parameters are set.
            crv.ReportSource = report;
        }

        /// <summary>
        /// Releases the report when the form closes, then calls the application's memory flush
        /// helper.
        /// </summary>
        private void Ge_79_20_FormClosed(object sender, FormClosedEventArgs e)
        {
            report.Close();
            report.Dispose();
            MemoryManagement.FlushMemory();
        }

        /// <summary>
        /// Returns a tax rate in percent for an NCM code from TableNCMS, looked up for the
        /// emitter's UF. tipo_imposto 0, 1 and 2 select percentual, aliq_estadual and
        /// aliq_municipal, and 3 selects aliqImp. With tipo_regime 1 types 0 to 2 are returned for
        /// any code; otherwise they are returned only when the first character of cst is 0, 3, 4 or
        /// 5, type 3 only when it is 1, and 0 in every other case. A missing code returns 0.
        /// </summary>
        public decimal RetornaAliquotaNCM(string ncm, string cst, int tipo_imposto)
        {
            DataRow[] dr_ncm = TableNCMS.Select("codigo = '" + ncm + "' AND uf = '" + DadosEmitente.Rows[0]["uf"].ToString() + "'");

            if (dr_ncm.Length != 0)
            {
                ncm = ncm.Replace(".", "").Trim();
                if (tipo_regime == 1)
                {
                    if (tipo_imposto == 0)
                        return Convert.ToDecimal(dr_ncm[0]["percentual"]);
                    else if (tipo_imposto == 1)
                        return Convert.ToDecimal(dr_ncm[0]["aliq_estadual"]);

                    else if (tipo_imposto == 2)
                        return Convert.ToDecimal(dr_ncm[0]["aliq_municipal"]);
                    else
                        return 0;
                }
                else
                {
                    List<string> codigo_cst = new List<string> { "0", "3", "4", "5" };

                    if (codigo_cst.Contains(cst.Substring(0, 1)))
                    {
                        if (tipo_imposto == 0)
                            return Convert.ToDecimal(dr_ncm[0]["percentual"]);
                        else if (tipo_imposto == 1)
                            return Convert.ToDecimal(dr_ncm[0]["aliq_estadual"]);

                        else if (tipo_imposto == 2)
                            return Convert.ToDecimal(dr_ncm[0]["aliq_municipal"]);
                        else
                        {
                            return 0;
                        }
                    }
                    else if (cst.Substring(0, 1) == "1")
                    {
                        if (tipo_imposto == 3)
                        {
                            return Convert.ToDecimal(dr_ncm[0]["aliqImp"]);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }

                }
            }
            else return 0;
        }

        /// <summary>
        /// Running sum kept as a field; VerificaTributos adds every item's vTotTrib to it and
        /// stores the sum in the invoice row.
        /// </summary>
        decimal total_tributacao = 0;

        /// <summary>
        /// Works only when TableNCMS has rows and the invoice's nota_paulista flag is true. An
        /// item's vTotTrib is its total times the sum of the federal, state and municipal rates
        /// over 100, rounded to two places, plus its total times the import rate over 100, also
        /// rounded. Example: total 100.00 with rates 10, 5 and 0 and no import rate gives 15.00.
        /// Items with tipo_produto "3" are looked up by their nbs column instead of ncm.
        /// </summary>
        public void VerificaTributos()
        {
            if (TableNCMS.Rows.Count > 0)
            {
                if (Convert.ToBoolean(dts3.nota.Rows[0]["nota_paulista"]))
                {
                    decimal total_imposto_federal = 0;
                    decimal total_imposto_estadual = 0;
                    decimal total_imposto_municipal = 0;
                    decimal total_imposto_pis_cofins = 0;
                    decimal total_imposto_issqn = 0;
                    string tipo = "0";

                    for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                    {
                        if (dts3.nota_item.Rows[i]["tipo_produto"].ToString() == "3")
                            tipo = "nbs";
                        else
                            tipo = "ncm";
                        dts3.nota_item.Rows[i]["vTotTrib"] = Math.Round((Convert.ToDecimal(dts3.nota_item.Rows[i]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 0) + RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 1) + RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 2)) / 100), 2) + Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[i]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 3) / 100), 2);

                        total_imposto_federal = total_imposto_federal + Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[i]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 0) / 100), 0);
                        total_imposto_estadual = total_imposto_estadual + Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[i]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 1) / 100), 1);
                        total_imposto_municipal = total_imposto_municipal + Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[i]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 2) / 100), 2);
                        total_imposto_pis_cofins = total_imposto_pis_cofins + Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[i]["total"]) * (RetornaAliquotaNCM(dts3.nota_item.Rows[i][tipo].ToString(), dts3.nota_item.Rows[i]["situacao_tributaria"].ToString(), 3) / 100), 2);

                        total_tributacao += Convert.ToDecimal(dts3.nota_item.Rows[i]["vTotTrib"]);
                    }

                    dts3.nota.Rows[0]["vTotTrib"] = total_tributacao;
                }
            }
        }

        /// <summary>
        /// Collects each item's NCM, quoted with quotes doubled, and replaces TableNCMS with the
        /// classification rows for those codes. It must run before continua, which calls
        /// VerificaTributos.
        /// </summary>
        void carrega_valores_ncm()
        {
            List<string> ncms = new List<string>();

            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
            {
                if (!ncms.Contains(dts3.nota_item.Rows[i]["ncm"].ToString()))
                {
                    ncms.Add("'" + dts3.nota_item.Rows[i]["ncm"].ToString().Replace("'", "''") + "'");
                }
            }
            comandos_sql cs = new comandos_sql();

            TableNCMS = cs.RetornaDataSet("SELECT * FROM classificacao_fiscal WHERE empresa_id = 1 AND codigo in (" + string.Join(",", ncms.ToArray()) + ")").Tables[0];
        }
    }
}
