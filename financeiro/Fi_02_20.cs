/*
 * Settles a set of selected titles against one open cash register, either as receipts
 * (historico_id 2) or payments (historico_id 3), depending on the parent Fi_02_00 screen. The user
 * first picks a caixa for the chosen date, then opens a payment type in gridPagamentos and assigns
 * amounts per title in grid_forma_pagto, which works on the copy dt_forma_pgto. Salvar writes that
 * copy back into dt_selecionados_original, and AtualizaSaldo recomputes the totals. When the
 * difference is zero, btn_baixar calls gera_corrente, which fills the dts1 corrente, contrapartida
 * and caixa_movimento tables through gera_caixa_movimento, Juros and Descontos. It then sends
 * those rows together with the returned title UPDATE statements in one batch.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using dataset;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classes = Mestre.classes;

namespace financeiro
{
    public partial class Fi_02_20 : Form_pai2
    {
        #region DECLARAÇÃO DE VARIÁVEIS GLOBAIS

        // DECLARAÇÃO DE VARIÁVEIS GLOBAIS DÁ CLASSE CADASTRO DE CAIXA

        public static Fi_02_20 fi_02_20;
        /// <summary>
        /// Read once when the form is built; every query, generated row and UPDATE in this form is
        /// scoped by this company id.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;

        //VARIAVEIS AUXILIARES
        int NumeroComum = 0;
        /// <summary>
        /// Set in gera_corrente from the counter for each payment type being posted; every title
        /// entry, interest and discount entry and contrapartida pair of that type carries it as
        /// nrocomum.
        /// </summary>
        int Numero = 0;
        /// <summary>
        /// Holds the most recent counter value: first the header number of a payment type, then a
        /// fresh number for each title entry under it.
        /// </summary>
        int numero_titulos = 0;
        /// <summary>
        /// Counts the titles that gera_caixa_movimento walks for one payment type; gera_corrente
        /// resets it before the call and stores the result in the header entry's baixa.
        /// </summary>
        string Historico = "";

        /// <summary>
        /// Cash balance of the chosen caixa, as the rounded sum of its tipo 1 movements; loaded
        /// only in payment mode and used to refuse cash payments larger than it.
        /// </summary>
        public double valor_caixa = 0;
        /// <summary>
        /// record_id of the chosen open caixa, or 0 while none is chosen; written into every
        /// corrente and payment caixa_movimento row.
        /// </summary>
        public int Caixa_id = 0;
        /// <summary>
        /// Screen position captured on the first Shown, so the form can return to it whenever it
        /// collapses back to the caixa picker.
        /// </summary>
        public int local_x = 0;
        public int local_y = 0;

        public int opcao_escolhida = 0;
        /// <summary>
        /// 2 for receipts and 3 for payments, set in Fi_02_20_Shown from the parent's recebimento
        /// flag; it picks the offered payment types and the sign of every amount posted.
        /// </summary>
        public int historico_id = 0;
        public int TipoCheque = 0;
        /// <summary>
        /// Base title for label_Controles; the caixa name, and in payment mode its balance, are
        /// appended to it when a caixa is chosen.
        /// </summary>
        public string texto_controle = "";
        /// <summary>
        /// Set to the clicked button's text, then overwritten in gera_corrente with the caixa row's
        /// usuario before it names the header entries.
        /// </summary>
        public string nome_caixa = "";

        /// <summary>
        /// Date part of date_caixa captured on each Shown; it drives the query for caixas opened
        /// that day and dates the interest entries.
        /// </summary>
        DateTime data_caixa_ = new DateTime();

        /// <summary>
        /// False until the first Shown finishes its one-time setup; later Shown calls, for example
        /// after a date change, skip that setup.
        /// </summary>
        bool passou_entrada = false;
        /// <summary>
        /// When true, the cheque payment view shows existing allocations locked instead of
        /// prefilling new ones.
        /// </summary>
        bool cheque_pre = false;
        public bool TipoImpressao;

        /// <summary>
        /// One row per selected title: the caller's columns plus saldo, selecionado_pgto and one
        /// allocation column per payment type. This table is the source for posting and for the
        /// receipt report.
        /// </summary>
        public DataTable dt_selecionados_original = new DataTable();

        /// <summary>
        /// Rows from empresa_senhas with tipo_usuario 5; Shown creates one caixa button for each
        /// row.
        /// </summary>
        DataTable dt_caixas = new DataTable();
        /// <summary>
        /// caixa rows whose abertura_dia matches the chosen date; matched to buttons by usuario to
        /// decide each button's state.
        /// </summary>
        DataTable dt_caixas_abertos_hoje = new DataTable();
        /// <summary>
        /// Emptied whenever a cheque allocation is reset with the Zerar column.
        /// </summary>
        DataTable cheques_pagar_imprime = new DataTable();
        /// <summary>
        /// Card operators offered in cb_cartao; Salvar looks the selected one up here to get its
        /// cgc_cic.
        /// </summary>
        DataTable dt_cartoes_emp_clientes = new DataTable();
        /// <summary>
        /// Holds at most one row with the cheque data typed in Salvar; gera_caixa_movimento reads
        /// row 0 for cheque movements, and the cheque views prefill from it.
        /// </summary>
        DataTable cheques_receber = new DataTable();
        /// <summary>
        /// Working copy of dt_selecionados_original bound to grid_forma_pagto; edits land here and
        /// reach the original only when Salvar merges them back.
        /// </summary>
        DataTable dt_forma_pgto = new DataTable();
        /// <summary>
        /// Parameter row with item 26, whose campo_valor is used as the auxiliar of the default
        /// account.
        /// </summary>
        DataTable dt_parametros = new DataTable();
        /// <summary>
        /// The contas row named by that parameter; its auxiliar is written into every payment
        /// caixa_movimento row and every header corrente entry.
        /// </summary>
        DataTable dt_conta_padrao = new DataTable();

        /// <summary>
        /// Executes the final statement list in btn_baixar through RetornaUpdate.
        /// </summary>
        Classes.comandos_sql sql_update = new Classes.comandos_sql();

        #endregion DECLARAÇÃO DE VARIÁVEIS GLOBAIS DÁ CLASSE CADASTRO DE CAIXA

        #region INICIALIZAÇÃO DE COMPONENTES 

        /// <summary>
        /// Takes the caller's selected titles and copies them into dt_selecionados_original, with
        /// the working columns this form needs added first.
        /// </summary>
        public Fi_02_20(DataTable selecionados, bool mais_de_um_cliente)
        {
            // Must run first: it creates selecionados_bindingSource and the other components the
            // constructor and every handler use.
            InitializeComponent();

            // AQUI ADICIONO 5 COLUNAS, BALANÇO, LANÇ DINHEIRO, LANÇ CHEQUE, LANÇ CARTAO DEBITO E CARTAO CREDITO QUE SERÃO
            // O BALANÇO DE CADA TITULO E OS LANÇAMENTOS A SEREM FEITOS, APÓS MANIPULAÇÃO CADA TÍTULO PASSARÁ A TER
            // SALDO DE ZERO A VALOR TOTAL E SEUS LANÇAMENTOS MANIPULADOS

            dt_selecionados_original.Columns.Add("saldo", typeof(double)).DefaultValue = 0;
            // The new columns exist before the Merge, so every merged title row gets these
            // defaults: saldo 0, selecionado_pgto false and all allocations 0. Later code casts
            // them straight to bool and double, so they must never be null.
            dt_selecionados_original.Columns.Add("selecionado_pgto", typeof(bool)).DefaultValue = false;
            // lanc_dinheiro, lanc_cheque, lanc_cartao_debito and lanc_cartao_credito hold each
            // title's share for payment types 1, 4, 2 and 3, the mapping the handlers use
            // throughout.
            dt_selecionados_original.Columns.Add("lanc_dinheiro", typeof(double)).DefaultValue = 0;
            dt_selecionados_original.Columns.Add("lanc_cheque", typeof(double)).DefaultValue = 0;
            dt_selecionados_original.Columns.Add("lanc_cartao_debito", typeof(double)).DefaultValue = 0;
            dt_selecionados_original.Columns.Add("lanc_cartao_credito", typeof(double)).DefaultValue = 0;

            // Merge also adds the caller's own columns, such as total, juro, desconto, titular,
            // pedido and record_id_titulo; later code reads all of them by name.
            dt_selecionados_original.Merge(selecionados);

            // selecionados_bindingSource is bound here; several handlers call its EndEdit to flush
            // pending edits before reading the table.
            selecionados_bindingSource.DataSource = dt_selecionados_original;
        }

        // ATUALIZA O SALDO LANÇADO E ANTES DO LANÇAMENTO REALIZADO
        public void AtualizaSaldo()
		{
            // Recomputes the summary labels from dt_selecionados_original and dspagamentos.
            // Example: titles of 100 and 50 give a total of 150. A cash payment of 100 leaves 50,
            // which is stored as that row's saldo, and a card payment of 50 then leaves 0. The
            // labels then read Lançado 150,00 and Diferença 0,00.
            double total_selecionado = 0;
            double deselecionado = 0;
            double desconto = 0;
            double juro = 0;

            // Both binding sources are flushed first so that values still being edited in either
            // grid count in the sums.
            selecionados_bindingSource.EndEdit();
            pagamentos_bindingSource.EndEdit();

            // CÁLCULO DO TOTAL SELECIONADO
            for (int i = 0; i < dt_selecionados_original.Rows.Count; i++)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                if (!(dt_selecionados_original.Rows[i].RowState == DataRowState.Deleted))
				{
                    // APENAS PARA ATUALIZAR O SALDO
                    if (!passou_entrada)
					{
                        // Before the first Shown completes, each title's remaining saldo is reset
                        // to its full total.
                        dt_selecionados_original.Rows[i]["saldo"] = dt_selecionados_original.Rows[i]["total"];
                    }

                    // Each title's total, desconto and juro are summed by parsing their text form,
                    // so null cells would fail to parse.
                    total_selecionado += double.Parse(dt_selecionados_original.Rows[i]["total"].ToString());
                    desconto += double.Parse(dt_selecionados_original.Rows[i]["desconto"].ToString());
                    juro += double.Parse(dt_selecionados_original.Rows[i]["juro"].ToString());
                }
            }

            // The running remainder starts at the rounded total, so later subtractions work in
            // whole cents.
            deselecionado = Math.Round(total_selecionado, 2);

            // CALCULO DO TOTAL DE PAGAMENTOS FEITOS POR FORMA DE PAGAMENTO
            for (int i = 0; i < dspagamentos.Rows.Count; i++)
            {
                // Payment rows with a zero value are skipped and keep their previous saldo.
                if((double)dspagamentos.Rows[i]["valor"] != 0)
				{
                    // Payments are subtracted in grid order, and each row's saldo becomes what is
                    // still open after it. Example: 150 total, then 100 leaves 50, then 50 leaves
                    // 0.
                    deselecionado = Math.Round(deselecionado - Math.Round(Convert.ToDouble(dspagamentos.Rows[i]["valor"]), 2), 2);
                    dspagamentos.Rows[i]["saldo"] = deselecionado;
                }
            }

            // Lançado is the total minus what is still open, so with 150 total and 50 open it
            // shows 100,00.
            lblValorLancado.Text = (total_selecionado - deselecionado).ToString("n2");
            // btn_baixar later parses this text and posts only when it is exactly 0.
            lblValorDiferenca.Text = deselecionado.ToString("n2");
            lblValorTotal.Text = total_selecionado.ToString("n2");

            lbl_t_desconto.Text = desconto.ToString("n2");
            lbl_t_juros.Text = juro.ToString("n2");

            // A negative difference means more was entered than the titles total, so it is painted
            // red; zero or positive is painted green.
            if (double.Parse(lblValorDiferenca.Text) < 0)
            {
                lblValorDiferenca.ForeColor = Color.Red;
            }
            else
            {
                lblValorDiferenca.ForeColor = Color.DarkGreen; 
            }
        }

        //CARREGA OS PAGAMENTOS 
        private void PreparaGrid()
        {
            // LIMPO OS DATATABLES PARA EVITAR ERRO
            dspagamentos.Clear();
            // Both tables are emptied before they are refilled. carrega_contas runs on every
            // Shown, including after a date change, and Merge would otherwise append duplicate
            // payment types and grid rows.
            TipoPagamentos.Rows.Clear(); 

            // PREENCHIMENTO DO DATATABLE COM AS FORMAS DE PAGAMENTO             
            Classes.comandos_sql cd = new Classes.comandos_sql();

            // Receipts offer payment items 1 and 4, which the handlers treat as cash and cheque;
            // payments offer item 1 only. historico_id is already set because Shown sets it before
            // calling carrega_contas.
            string formas_pagto = "";

            if (historico_id == 2)
                formas_pagto = "1,4";
            else
                formas_pagto = "1";

            //PEGANDO AS FORMAS DE PAGAMENTO CADASTRADAS
            TipoPagamentos.Merge(cd.RetornaDataSet("SELECT e.record_id, e.empresa_id, e.item, e.status, e.opcao,"
                                                 + "t.descricao  FROM empresa_pagamentos e, tabelasitens t"
                                                 + " WHERE e.item = t.item "
                                                 + " AND t.tabela_id = 25 "
                                                 + " AND e.empresa_id =  " + Empresa_id.ToString()
                                                 + " AND e.opcao = true  "
                                                 + " AND e.item in (" + formas_pagto + ") "
                                                 + "ORDER BY t.descricao").Tables[0]);

            // CARREGANDO DATATABLE COM AS FORMAS DE PAGAMENTO
            for (int i = 0; i < ds.Tables["TipoPagamentos"].Rows.Count; i++)
			{
                // SE O STATUS DA COLUNA EXCLUIR FOR DESMARCADA, A LINHA SERÁ DELETADA NO GRID
                if (ds.Tables["TipoPagamentos"].Rows[i].RowState.ToString() != "Deleted")
                {
                    // One dspagamentos row is created per offered type, starting with valor and
                    // saldo at 0. gridPagamentos shows each as a row whose combo column displays
                    // TipoPagamentos.descricao for the tipo.
                    DataRow dr = dspagamentos.NewRow();
                    dr["tipo"] = (int)ds.Tables["TipoPagamentos"].Rows[i]["item"];
                    dr["valor"] = 0;
                    dr["saldo"] = 0;

                    dspagamentos.Rows.Add(dr);
                }
            }														 
        }

        /// <summary>
        /// Builds the interest postings for a fully paid title: one corrente entry with
        /// historico_id 10, two mirrored contrapartida rows and one caixa_movimento row. Each has
        /// its own number from the counter and is linked to the field NumeroComum that
        /// gera_corrente set. Tipo is the payment type of the grid row being posted.
        /// </summary>
        private void Juros(DataRow dr_titulo_juro, int nro_comum, int Tipo)
        {
            Classes.comandos_sql cd = new Classes.comandos_sql();

            // Looks up the interest account's description; Rows[0] requires that the title's
            // conta_juro exist in contas for this company.
            DataTable dt_conta_juro = cd.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id ="
                    + Empresa_id.ToString() + " AND auxiliar=" + dr_titulo_juro["conta_juro"].ToString()).Tables[0];

            // Adds one to the shared counter row and returns the new value in a single statement,
            // which runs at once rather than in the final batch.
            DataTable dt_doc_x = cd.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id.ToString()
                                                   + "  AND  item=19 RETURNING *").Tables[0];

            int Nr_juro = (int)dt_doc_x.Rows[0]["campo_valor"];

            // INICIO CORRENTE
            dts1.correnteRow dr_juros = dts1.corrente.NewcorrenteRow();

            dr_juros.empresa_id = Empresa_id;
            dr_juros.historico_id = 10;
            // Interest is negated in receipts. Example: juro 5,00 posts -5,00 on a receipt and
            // 5,00 on a payment, the opposite of the sign Descontos uses.
            dr_juros.valor = historico_id == 2 ? -(double)dr_titulo_juro["juro"] : (double)dr_titulo_juro["juro"];
            dr_juros.data = data_caixa_;
            dr_juros.status = true;
            dr_juros.complemento = txtComplemento.Text;
            dr_juros.caixa_id = Caixa_id;
            dr_juros.auxiliar_conta = Convert.ToInt64(dr_titulo_juro["conta_juro"]);
            dr_juros.diversos_id = (int)dr_titulo_juro["diversos_id"];
            dr_juros.auxiliar_centrocusto = 0;
            dr_juros.historico = Historico;
            // Time as two-digit hour and minute joined by a colon, in 24-hour form.
            dr_juros.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            dr_juros.nome_conta = dt_conta_juro.Rows[0]["descricao"].ToString();
            dr_juros.lancamento = DateTime.Now;
            dr_juros.numero = (int)dt_doc_x.Rows[0]["campo_valor"];
            dr_juros.tipo = Tipo;
            dr_juros.numero_banco = 0;
            dr_juros.cartao = 0;
            dr_juros.operacao = 0;
            dr_juros.convenio_id = Convert.ToInt64(dr_titulo_juro["convenio_id"]);
            dr_juros.pedido = (int)dr_titulo_juro["pedido"];
            dr_juros.contra = false;
            dr_juros.situacao = true;
            dr_juros.titulo = (long)dr_titulo_juro["record_id_titulo"];
            // baixa receives the number of selected titles, cast to short.
            dr_juros.baixa = (short)dt_selecionados_original.Rows.Count;
            dr_juros.numero = Nr_juro;
            dr_juros.nrocomum = NumeroComum;
            dts1.corrente.Rows.Add(dr_juros);
            // FIM CORRENTE

            // INICIO CONTRAPARTIDA
            dts1.contrapartidaRow dr_contrapartida_juro = dts1.contrapartida.NewcontrapartidaRow();

            // The two contrapartida rows are mirror images: NumeroComum points to Nr_juro, and
            // Nr_juro points back to NumeroComum. Both rows carry NumeroComum as their group.
            dr_contrapartida_juro.empresa_id = Empresa_id;
            dr_contrapartida_juro.conta = NumeroComum;
            dr_contrapartida_juro.contra = Nr_juro;
            dr_contrapartida_juro.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(dr_contrapartida_juro);

            dts1.contrapartidaRow dr_contrapartida_juro_2 = dts1.contrapartida.NewcontrapartidaRow();

            dr_contrapartida_juro_2.empresa_id = Empresa_id;
            dr_contrapartida_juro_2.conta = Nr_juro;
            dr_contrapartida_juro_2.contra = NumeroComum;
            dr_contrapartida_juro_2.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(dr_contrapartida_juro_2);
            // FIM CONTRAPARTIDA

            // INICIO CAIXA_MOVIMENTO
            DataRow dr_caixa_movimento_1 = dts1.caixa_movimento.NewRow();

            // This movement uses caixa_id -1, while the payment movements from
            // gera_caixa_movimento use the chosen Caixa_id.
            dr_caixa_movimento_1["caixa_id"] = -1;
            dr_caixa_movimento_1["tipo"] = Tipo;
            dr_caixa_movimento_1["vencimento"] = DateTime.Now;
            dr_caixa_movimento_1["pedido"] = dr_titulo_juro["pedido"];
            dr_caixa_movimento_1["uso"] = 4;
            dr_caixa_movimento_1["banco"] = "0";
            dr_caixa_movimento_1["agencia"] = "0";
            dr_caixa_movimento_1["conta"] = "0";
            dr_caixa_movimento_1["cheque"] = "0";
            dr_caixa_movimento_1["parcela"] = 1;
            dr_caixa_movimento_1["parcelas"] = 1;
            dr_caixa_movimento_1["linha_digitavel"] = "";
            dr_caixa_movimento_1["codigo_barra"] = "";
            dr_caixa_movimento_1["juros_dia"] = 0;
            dr_caixa_movimento_1["nosso_numero"] = "";
            dr_caixa_movimento_1["historico"] = 10;
            dr_caixa_movimento_1["convenio_id"] = 0;
            dr_caixa_movimento_1["cnpj_cic"] = dr_titulo_juro["cgc_cic"];
            // Same sign rule as the corrente entry above, so the two stay equal.
            dr_caixa_movimento_1["valor"] = historico_id == 2 ? -(double)dr_titulo_juro["juro"] : (double)dr_titulo_juro["juro"];
            dr_caixa_movimento_1["auxiliar"] = dr_titulo_juro["conta_juro"];
            dr_caixa_movimento_1["diversos_id"] = dr_titulo_juro["diversos_id"];
            dr_caixa_movimento_1["nome_conta"] = dr_titulo_juro["titular"];
            dr_caixa_movimento_1["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            dr_caixa_movimento_1["nota"] = 0;
            dr_caixa_movimento_1["cupom"] = 0;
            // Only the date part of date_caixa is stored, while vencimento and datalimitedesconto
            // take the current clock time.
            dr_caixa_movimento_1["data"] = date_caixa.Value.Date;
            dr_caixa_movimento_1["status"] = false;
            dr_caixa_movimento_1["numero"] = Nr_juro;
            dr_caixa_movimento_1["nrocomum"] = NumeroComum;
            dr_caixa_movimento_1["empresa_id"] = Empresa_id;
            dr_caixa_movimento_1["titulo"] = 0;
            dr_caixa_movimento_1["nome_rede"] = "";
            dr_caixa_movimento_1["nome_administradora"] = "";
            dr_caixa_movimento_1["datalimitedesconto"] = DateTime.Now;
            dr_caixa_movimento_1["percentual_titulo"] = 0;
            dr_caixa_movimento_1["modelo_nota"] = 0;

            dts1.caixa_movimento.Rows.Add(dr_caixa_movimento_1);
            // FIM CAIXA_MOVIMENTO
        }

        /// <summary>
        /// Mirror of Juros for a fully paid title's discount: a corrente entry with historico_id
        /// 11, two contrapartida rows and one caixa_movimento row, each under a newly taken counter
        /// number.
        /// </summary>
        private void Descontos(DataRow dr_titulo_desconto, int nro_comum, int Tipo)
        {
            Classes.comandos_sql cd = new Classes.comandos_sql();

            // Rows[0] requires that the title's conta_desconto exist in contas for this company.
            DataTable dt_conta_desconto = cd.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id ="
                    + Empresa_id.ToString() + " AND auxiliar=" + dr_titulo_desconto["conta_desconto"].ToString()).Tables[0];

            DataTable dt_doc_x = cd.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id.ToString()
                                                   + "  AND  item=19 RETURNING *").Tables[0];

            // This increment is committed as soon as it runs, independently of whether the later
            // batch succeeds.
            int Nr_desconto = (int)dt_doc_x.Rows[0]["campo_valor"];

            // INICIO CORRENTE
            dts1.correnteRow dr_desconto = dts1.corrente.NewcorrenteRow();

            dr_desconto.empresa_id = Empresa_id;
            dr_desconto.historico_id = 11;
            // A discount is positive in receipts and negative in payments. Example: desconto 3,00
            // on a receipt posts 3,00.
            dr_desconto.valor = historico_id == 2 ? (double)dr_titulo_desconto["desconto"] : -(double)dr_titulo_desconto["desconto"];
            // Here the full date_caixa value, time of day included, is stored, while the movement
            // row below stores only its date.
            dr_desconto.data = date_caixa.Value;
            dr_desconto.status = true;
            dr_desconto.complemento = txtComplemento.Text;
            dr_desconto.caixa_id = Caixa_id;
            dr_desconto.auxiliar_conta = Convert.ToInt64(dr_titulo_desconto["conta_desconto"]);
            dr_desconto.diversos_id = (int)dr_titulo_desconto["diversos_id"];
            dr_desconto.auxiliar_centrocusto = 0;
            dr_desconto.historico = Historico;
            dr_desconto.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            dr_desconto.nome_conta = dt_conta_desconto.Rows[0]["descricao"].ToString();
            dr_desconto.lancamento = DateTime.Now;
            dr_desconto.numero = (int)dt_doc_x.Rows[0]["campo_valor"];
            dr_desconto.tipo = Tipo;
            dr_desconto.numero_banco = 0;
            dr_desconto.cartao = 0;
            dr_desconto.operacao = 0;
            dr_desconto.convenio_id = Convert.ToInt64(dr_titulo_desconto["convenio_id"]);
            dr_desconto.pedido = (int)dr_titulo_desconto["pedido"];
            dr_desconto.contra = false;
            dr_desconto.situacao = true;
            dr_desconto.titulo = (long)dr_titulo_desconto["record_id_titulo"];
            dr_desconto.baixa = (short)dt_selecionados_original.Rows.Count;
            dr_desconto.numero = Nr_desconto;
            dr_desconto.nrocomum = NumeroComum;

            dts1.corrente.Rows.Add(dr_desconto);
            // FIM CORRENTE

            // INICIO CONTRAPARTIDA
            dts1.contrapartidaRow dr_contrapartida_desconto = dts1.contrapartida.NewcontrapartidaRow();

            // Same mirrored pair as in Juros, linking Nr_desconto and NumeroComum in both
            // directions.
            dr_contrapartida_desconto.empresa_id = Empresa_id;
            dr_contrapartida_desconto.conta = NumeroComum;
            dr_contrapartida_desconto.contra = Nr_desconto;
            dr_contrapartida_desconto.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(dr_contrapartida_desconto);

            dts1.contrapartidaRow dr_contrapartida_desconto_2 = dts1.contrapartida.NewcontrapartidaRow();

            dr_contrapartida_desconto_2.empresa_id = Empresa_id;
            dr_contrapartida_desconto_2.conta = Nr_desconto;
            dr_contrapartida_desconto_2.contra = NumeroComum;
            dr_contrapartida_desconto_2.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(dr_contrapartida_desconto_2);
            // FIM CONTRAPARTIDA

            // INICIO CAIXA_MOVIMENTO
            DataRow dr_caixa_movimento_1 = dts1.caixa_movimento.NewRow();

            dr_caixa_movimento_1["caixa_id"] = -1;
            dr_caixa_movimento_1["tipo"] = Tipo;
            dr_caixa_movimento_1["vencimento"] = DateTime.Now;
            dr_caixa_movimento_1["pedido"] = dr_titulo_desconto["pedido"];
            dr_caixa_movimento_1["uso"] = 4;
            dr_caixa_movimento_1["banco"] = "0";
            dr_caixa_movimento_1["agencia"] = "0";
            dr_caixa_movimento_1["conta"] = "0";
            dr_caixa_movimento_1["cheque"] = "0";
            dr_caixa_movimento_1["parcela"] = 1;
            dr_caixa_movimento_1["parcelas"] = 1;
            dr_caixa_movimento_1["linha_digitavel"] = "";
            dr_caixa_movimento_1["codigo_barra"] = "";
            dr_caixa_movimento_1["juros_dia"] = 0;
            dr_caixa_movimento_1["nosso_numero"] = "";
            dr_caixa_movimento_1["historico"] = 11;
            dr_caixa_movimento_1["convenio_id"] = 0;
            dr_caixa_movimento_1["cnpj_cic"] = dr_titulo_desconto["cgc_cic"];
            dr_caixa_movimento_1["valor"] = historico_id == 2 ? (double)dr_titulo_desconto["desconto"] : -(double)dr_titulo_desconto["desconto"];
            // The account id is converted to long here, while Juros passes its conta_juro value as
            // it stands.
            dr_caixa_movimento_1["auxiliar"] = Convert.ToInt64(dr_titulo_desconto["conta_desconto"]);
            dr_caixa_movimento_1["diversos_id"] = dr_titulo_desconto["diversos_id"]; ;
            dr_caixa_movimento_1["nome_conta"] = dr_titulo_desconto["titular"];
            dr_caixa_movimento_1["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"); ;
            dr_caixa_movimento_1["nota"] = 0;
            dr_caixa_movimento_1["cupom"] = 0;
            dr_caixa_movimento_1["data"] = date_caixa.Value.Date;
            dr_caixa_movimento_1["status"] = false;
            dr_caixa_movimento_1["numero"] = Nr_desconto;
            dr_caixa_movimento_1["nrocomum"] = NumeroComum;
            dr_caixa_movimento_1["empresa_id"] = Empresa_id;
            dr_caixa_movimento_1["titulo"] = 0;
            dr_caixa_movimento_1["nome_rede"] = "";
            dr_caixa_movimento_1["nome_administradora"] = "";
            dr_caixa_movimento_1["datalimitedesconto"] = DateTime.Now;
            dr_caixa_movimento_1["percentual_titulo"] = 0;
            dr_caixa_movimento_1["modelo_nota"] = 0;

            dts1.caixa_movimento.Rows.Add(dr_caixa_movimento_1);
            // FIM CAIXA_MOVIMENTO
        }

        private void carrega_contas()
        {
            // Loads the default account through parameter item 26 and then rebuilds the payment
            // grid. It requires that parameter row to exist, because Rows[0] is read without a
            // check.
            Classes.comandos_sql cd = new Classes.comandos_sql();

            dt_parametros.Clear();
            // The assignment replaces the table object, so the Clear above only empties the old
            // instance.
            dt_parametros = cd.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = "
                                                 + Empresa_id.ToString() + " AND item = 26").Tables[0];

            dt_conta_padrao.Clear();
            // Merge appends to dt_conta_padrao after it has been cleared, so it holds only the
            // current account row.
            dt_conta_padrao.Merge(cd.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = "
                                                    + Empresa_id.ToString() + " AND auxiliar = "
                                                    + dt_parametros.Rows[0]["campo_valor"].ToString()).Tables[0]);

            // PreparaGrid depends on historico_id, which Shown has already set at this point.
            PreparaGrid();
        }

        /// <summary>
        /// REALIZA A SOMA DO QUE ESTÁ DIGITADO NA GRID DE FORMAS DE PAGAMENTOS. ESTÁ FUNÇÃO FOI 
        /// DESENVOLVIDA PORQUE AO INSERIR UM ÚNICO VALOR E O SISTEMA SOMAR OS VALORES DE COLUNAS DIFERENTES
        /// </summary>
        private void Soma_grid()
		{
            // Sums the allocation column of the current gridPagamentos type over the rows of
            // dt_forma_pgto that are ticked, and shows the sum in txt_valor. In payment mode, the
            // Salvar button stays enabled only when the type is cash and the rounded sum does not
            // exceed valor_caixa. Example: with valor_caixa 200, a sum of 150,00 is accepted and
            // 250,00 disables Salvar.
            double teste = 0;
            string formaPg_ = "";

            // Ends the grid edit first so that a checkbox just clicked or a value just typed is in
            // dt_forma_pgto before the loop reads it.
            grid_forma_pagto.EndEdit();
            selecionados_bindingSource.EndEdit();

            // Maps the current type to its allocation column: 1 to cash, 2 to debit card, 3 to
            // credit card and 4 to cheque.
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 1)
                formaPg_ = "lanc_dinheiro";
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2)
                formaPg_ = "lanc_cartao_debito";
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 3)
                formaPg_ = "lanc_cartao_credito";
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4)
                formaPg_ = "lanc_cheque";


            for (int i = 0; i < dt_forma_pgto.Rows.Count; i++)
			{
                // Safe to cast because the column's default value keeps it non-null; unticked rows
                // add nothing.
                if ((bool)dt_forma_pgto.Rows[i]["selecionado_pgto"])
				{
                    teste += (double)dt_forma_pgto.Rows[i][formaPg_];
                }
			}

            if (historico_id == 3)
			{
                // The sum is rounded through its two-decimal text before it is compared, so tiny
                // floating-point remainders do not trip the limit.
                if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 1 && double.Parse(teste.ToString("n2")) <= valor_caixa)
				{
                    txt_valor.Text = teste.ToString("n2");
                    btn_salva_lancamento.Enabled = true;
                }
                else
				{
                    toolTip1.ToolTipTitle = "SALDO EM CAIXA É MENOR QUE O VALOR LANÇADO!";
                    toolTip1.Active = true;
                    // The tooltip is shown once with no duration and then again for 60 seconds,
                    // anchored to pic_info.
                    toolTip1.Show("Saldo em caixa insuficiente para realizar o lançamento!", pic_info, 0);
                    toolTip1.Show("Saldo em caixa insuficiente para realizar o lançamento!", pic_info, 60000);

                    btn_salva_lancamento.Enabled = false;
                }
            }
            else 
                txt_valor.Text = teste.ToString("n2");
        }

        /// <summary>
        /// Creates caixa_movimento rows for every title with a positive allocation in the given
        /// type. Cash and cheque get one row per title. Cards are split into parcelas monthly
        /// installments, with any rounding remainder added to the last one. Example: 100,00 in 3
        /// installments gives 33,33, then 33,33, then 33,34.
        /// </summary>
        private void gera_caixa_movimento(int Tipo_pagto, long conta_cartao, int numero_, int numero_comum_, DateTime vencimento_, int parcelas)
        {
            double Soma = 0;
            double valor_total = 0;

            string formaPg_ = "";

            // Same type-to-column mapping as the other handlers; an unknown type leaves the column
            // name empty.
            if (Tipo_pagto == 1)
                formaPg_ = "lanc_dinheiro";
            else if (Tipo_pagto == 4)
                formaPg_ = "lanc_cheque";
            else if (Tipo_pagto == 3)
                formaPg_ = "lanc_cartao_credito";
            else if (Tipo_pagto == 2)
                formaPg_ = "lanc_cartao_debito";

            // The parcelas argument is honoured only for card types; cash and cheque always
            // produce a single row.
            int nr_parcelas = 1;

            if (Tipo_pagto == 2 || Tipo_pagto == 3)
            {
                nr_parcelas = parcelas;
            }

            // Filters the titles on the chosen column; the resulting text is, for example,
            // lanc_cheque> 0.
            DataRow[] dr_selecionados2 = dt_selecionados_original.Select(formaPg_ + "> 0");

            int cont_dr2 = dr_selecionados2.Count();

            for (int x = 0; x < cont_dr2; x++)
            {
                // Cash movements fall due now, cheques on the date stored in Salvar, and cards on
                // the date chosen in the card panel.
                DateTime venc_dt = DateTime.Now;

                Soma = 0;

                // Requires Salvar to have stored a cheque row, because row 0 is read without a
                // check.
                if (Tipo_pagto == 4)
                    venc_dt = (DateTime)cheques_receber.Rows[0]["vencimento"];
                else if (Tipo_pagto == 2 || Tipo_pagto == 3)
                    venc_dt = vencimento_;

                // One increment per title, not per installment, so the header's baixa counts
                // titles.
                numero_titulos += 1;

                double valorr = (double)dr_selecionados2[x][formaPg_];

                // Payments are stored as negative amounts, so 50,00 paid becomes -50,00.
                if (historico_id == 3)
                    valorr = valorr * -1;

                long auxiliar_cartao = 0;

                if (Tipo_pagto == 2 || Tipo_pagto == 3)
                {
                    valor_total = valorr;

                    auxiliar_cartao = conta_cartao;

                    // Each installment is rounded to cents; valor_total keeps the signed full
                    // amount for the last-installment correction.
                    valorr = Math.Round(valorr / nr_parcelas, 2);
                }

                for (int j = 0; j < nr_parcelas; j++)
                {
                    // The running Soma matters only when there are several installments. On the
                    // last one it becomes the difference between the full amount and what was
                    // summed, and that difference is added to the final installment. Example: 100
                    // - 99,99 = 0,01, so 33,33 becomes 33,34.
                    if (nr_parcelas > 1)
                    {
                        Soma += valorr;

                        if (j == nr_parcelas - 1)
                        {
                            Soma = Math.Round(valor_total - Soma, 2);

                            valorr = valorr + Soma;
                        }
                    }

                    // INICIO CAIXA_MOVIMENTO
                    DataRow dr_caixa_movimento_2 = dts1.caixa_movimento.NewRow();

                    dr_caixa_movimento_2["caixa_id"] = Caixa_id;
                    dr_caixa_movimento_2["tipo"] = Tipo_pagto;
                    dr_caixa_movimento_2["vencimento"] = venc_dt;
                    dr_caixa_movimento_2["pedido"] = dr_selecionados2[x]["pedido"];
                    dr_caixa_movimento_2["uso"] = 4;
                    // Cheque movements carry the bank data typed in Salvar; every other type puts
                    // the card account, or 0, into conta.
                    if (Tipo_pagto == 4)
                    {
                        dr_caixa_movimento_2["banco"] = cheques_receber.Rows[0]["banco"].ToString();
                        dr_caixa_movimento_2["agencia"] = cheques_receber.Rows[0]["agencia"].ToString();
                        dr_caixa_movimento_2["conta"] = cheques_receber.Rows[0]["conta"];
                        dr_caixa_movimento_2["cheque"] = cheques_receber.Rows[0]["cheque"].ToString();
                    }
                    else
                    {
                        dr_caixa_movimento_2["banco"] = "0";
                        dr_caixa_movimento_2["agencia"] = "0";
                        dr_caixa_movimento_2["conta"] = auxiliar_cartao;
                        dr_caixa_movimento_2["cheque"] = "0";
                    }
                    // parcela receives the loop index j, so the first installment is stored as 0
                    // and the last as nr_parcelas - 1.
                    dr_caixa_movimento_2["parcela"] = j;
                    dr_caixa_movimento_2["parcelas"] = nr_parcelas;
                    dr_caixa_movimento_2["linha_digitavel"] = "";
                    dr_caixa_movimento_2["codigo_barra"] = "";
                    dr_caixa_movimento_2["juros_dia"] = 0;
                    dr_caixa_movimento_2["nosso_numero"] = "";
                    dr_caixa_movimento_2["historico"] = historico_id;
                    dr_caixa_movimento_2["convenio_id"] = 0;
                    dr_caixa_movimento_2["cnpj_cic"] = dr_selecionados2[x]["cgc_cic"];
                    dr_caixa_movimento_2["valor"] = valorr;
                    // Every payment movement is booked to the default account from carrega_contas.
                    dr_caixa_movimento_2["auxiliar"] = dt_conta_padrao.Rows[0]["auxiliar"];
                    dr_caixa_movimento_2["diversos_id"] = dr_selecionados2[x]["diversos_id"];
                    dr_caixa_movimento_2["nome_conta"] = dr_selecionados2[x]["titular"];
                    dr_caixa_movimento_2["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"); ;
                    dr_caixa_movimento_2["nota"] = 0;
                    dr_caixa_movimento_2["cupom"] = 0;
                    dr_caixa_movimento_2["data"] = date_caixa.Value.Date;
                    dr_caixa_movimento_2["status"] = false;
                    // numero_ and numero_comum_ are the same for every row made by this call,
                    // tying them to the header entry of their payment type.
                    dr_caixa_movimento_2["numero"] = numero_;
                    dr_caixa_movimento_2["nrocomum"] = numero_comum_;
                    dr_caixa_movimento_2["empresa_id"] = Empresa_id;
                    dr_caixa_movimento_2["titulo"] = 0;
                    dr_caixa_movimento_2["nome_rede"] = "";
                    dr_caixa_movimento_2["nome_administradora"] = "";
                    dr_caixa_movimento_2["datalimitedesconto"] = DateTime.Now;
                    dr_caixa_movimento_2["percentual_titulo"] = 0;
                    dr_caixa_movimento_2["modelo_nota"] = 0;

                    // After each row, a multi-installment series moves its due date forward one
                    // month; AddMonths clamps to the month's last day when that day does not
                    // exist.
                    dts1.caixa_movimento.Rows.Add(dr_caixa_movimento_2);
                    // FIM CAIXA_MOVIMENTO

                    if (nr_parcelas > 1)
                        venc_dt = venc_dt.AddMonths(1);   
                }                
            }
        }

		/// <summary>
		/// Builds all postings for the pending payments and returns the title UPDATE statements.
		/// For each gridPagamentos row with a value, it takes a header number, builds the caixa
		/// movements, adds one header corrente entry, and adds one entry plus a contrapartida pair
		/// per allocated title. Interest and discount entries are added only for titles paid in
		/// full by that one type.
		/// </summary>
		private List<string> gera_corrente()
        {
            Classes.comandos_sql cd = new Classes.comandos_sql();

            List<string> msg = new List<string>();

            // If the caixa row is not found, nothing is built and the list returns empty.
            DataTable caixa_selecionado = cd.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = "
                    + Empresa_id.ToString() + " AND record_id =" + Caixa_id.ToString()).Tables[0];

            if (caixa_selecionado.Rows.Count > 0)
            {
                // Header entries are named after the caixa row's usuario rather than the button
                // text.
                nome_caixa = caixa_selecionado.Rows[0]["usuario"].ToString();

                // For para percorrer a grid de forma de pagamento e verificar os valores e criar os campos no dbdfinanceiro
                for (int i = 0; i < gridPagamentos.Rows.Count; i++)
                {
                    // Cells[1] is the valor column; rows left at zero contribute nothing.
                    if ((double)gridPagamentos.Rows[i].Cells[1].Value > 0)
                    {
                        string formaPg_ = "";
                        // Same type-to-column mapping as elsewhere in this form, applied to each
                        // payment row in turn.
                        if ((int)gridPagamentos.Rows[i].Cells[0].Value == 1)
                            formaPg_ = "lanc_dinheiro";
                        else if ((int)gridPagamentos.Rows[i].Cells[0].Value == 4)
                            formaPg_ = "lanc_cheque";
                        else if ((int)gridPagamentos.Rows[i].Cells[0].Value == 3)
                            formaPg_ = "lanc_cartao_credito";
                        else if ((int)gridPagamentos.Rows[i].Cells[0].Value == 2)
                            formaPg_ = "lanc_cartao_debito";
                        

                        // Cells[8] is auxiliar_conta_cartao, filled only for card rows; on other
                        // rows the cell is DBNull, whose text is empty, so they pass 0.
                        int conta_cartao = string.IsNullOrEmpty(gridPagamentos.Rows[i].Cells[8].Value.ToString()) ? 0 
                                      : Convert.ToInt32(gridPagamentos.Rows[i].Cells[8].Value);

                        // INÍCIO CORRENTE       
                        DataTable documento_ = cd.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id.ToString()
                                        + "  AND  item=19 RETURNING *").Tables[0];

                        // Takes the next number from the counter in empresa_parametro item 19 by
                        // adding one to it in one statement. The UPDATE runs at once, not
                        // with the batch that btn_baixar sends later, so numbers taken here stay
                        // consumed even if posting fails afterwards.

                        NumeroComum = (int)documento_.Rows[0]["campo_valor"];
                        // The header number is used both as the group number and as the header
                        // entry's own number.
                        Numero = (int)documento_.Rows[0]["campo_valor"];

                        // Reset here because gera_caixa_movimento, called next, adds one for each
                        // title of this type. The call also reads the row's vencimento and
                        // parcelas cells, which Salvar fills for every type.
                        numero_titulos = 0;

                        // PRIMEIRA EXECUÇÃO
                        gera_caixa_movimento((int)gridPagamentos.Rows[i].Cells[0].Value, conta_cartao, Numero, NumeroComum, (DateTime)gridPagamentos.Rows[i].Cells["vencimento"].Value, (int)gridPagamentos.Rows[i].Cells["parcelas"].Value);

                        // Header entry for the whole payment type: contra true, diversos_id -1,
                        // default account, and the full row amount.
                        DataRow dr_corrente_1 = dts1.corrente.NewRow();

                        dr_corrente_1["empresa_id"] = Empresa_id;
                        dr_corrente_1["historico_id"] = historico_id;
                        // The header is positive in receipts and negative in payments, the
                        // opposite of the title entries below. Example: a receipt of 95,00 posts
                        // 95,00 here.
                        dr_corrente_1["valor"] = historico_id == 2 ? (double)gridPagamentos.Rows[i].Cells[1].Value : -(double)gridPagamentos.Rows[i].Cells[1].Value;
                        dr_corrente_1["data"] = date_caixa.Value.Date;
                        dr_corrente_1["status"] = true;
                        dr_corrente_1["complemento"] = txtComplemento.Text;
                        dr_corrente_1["caixa_id"] = Caixa_id;
                        dr_corrente_1["auxiliar_conta"] = dt_conta_padrao.Rows[0]["auxiliar"];
                        dr_corrente_1["diversos_id"] = -1;
                        dr_corrente_1["auxiliar_centrocusto"] = 0;
                        dr_corrente_1["historico"] = Historico;
                        dr_corrente_1["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"); ;
                        dr_corrente_1["nome_conta"] = nome_caixa;
                        dr_corrente_1["lancamento"] = DateTime.Now;
                        dr_corrente_1["numero"] = (int)documento_.Rows[0]["campo_valor"];
                        dr_corrente_1["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                        dr_corrente_1["numero_banco"] = 0;
                        dr_corrente_1["cartao"] = 0;
                        dr_corrente_1["operacao"] = 0;
                        dr_corrente_1["convenio_id"] = 0;
                        dr_corrente_1["pedido"] = 0;
                        dr_corrente_1["contra"] = true;
                        dr_corrente_1["situacao"] = true;
                        dr_corrente_1["titulo"] = 0;
                        // baixa holds the number of titles that gera_caixa_movimento walked for
                        // this type.
                        dr_corrente_1["baixa"] = numero_titulos;
                        dr_corrente_1["nrocomum"] = NumeroComum;

                        dts1.corrente.Rows.Add(dr_corrente_1);
                        // FIM CORRENTE

                        DataRow[] dr_selecionados = dt_selecionados_original.Select(formaPg_ + "> 0");
                        // The same titles that received caixa movements each get an entry here, in
                        // the same order.
                        int cont_dr = dr_selecionados.Count();

                        for (int j = 0; j < cont_dr; j++)
                        {
                            // INICIO CORRENTE
                            documento_ = cd.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id.ToString()
                                        + "  AND  item=19 RETURNING *").Tables[0];


                            // Each title entry takes its own counter number, which is also
                            // committed immediately.
                            Numero = (int)documento_.Rows[0]["campo_valor"];

                            DataRow dr_corrente = dts1.corrente.NewRow();

                            dr_corrente["empresa_id"] = Empresa_id;
                            dr_corrente["historico_id"] = historico_id;
                            // The title entry is the allocation plus desconto minus juro, negated
                            // in receipts. Example: a receipt with allocation 95 and desconto 5
                            // posts -100 here, against +95 in the header and +5 from Descontos.
                            // With allocation 102 and juro 2, it posts -100, against +102 in the
                            // header and -2 from Juros, so each set sums to zero.
                            dr_corrente["valor"] = historico_id == 2 ? -((double)dr_selecionados[j][formaPg_] + (double)dr_selecionados[j]["desconto"] - (double)dr_selecionados[j]["juro"])
                                                                               : (double)dr_selecionados[j][formaPg_] + (double)dr_selecionados[j]["desconto"] - (double)dr_selecionados[j]["juro"];
                            dr_corrente["data"] = date_caixa.Value.Date;
                            dr_corrente["status"] = true;
                            dr_corrente["complemento"] = txtComplemento.Text;
                            dr_corrente["caixa_id"] = Caixa_id;
                            // The title entry uses the title's own account and cost centre, while
                            // the header uses the default account.
                            dr_corrente["auxiliar_conta"] = dr_selecionados[j]["auxiliar_conta"];
                            dr_corrente["diversos_id"] = dr_selecionados[j]["diversos_id"]; ;
                            dr_corrente["auxiliar_centrocusto"] = dr_selecionados[j]["auxiliar_centrocusto"];
                            dr_corrente["historico"] = Historico;
                            dr_corrente["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"); ;
                            dr_corrente["nome_conta"] = dr_selecionados[j]["titular"];
                            dr_corrente["lancamento"] = DateTime.Now;
                            dr_corrente["numero"] = Numero;
                            dr_corrente["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                            dr_corrente["numero_banco"] = 0;
                            dr_corrente["cartao"] = 0;
                            dr_corrente["operacao"] = 0;
                            dr_corrente["convenio_id"] = dr_selecionados[j]["convenio_id"];
                            dr_corrente["pedido"] = dr_selecionados[j]["pedido"];
                            dr_corrente["contra"] = false;
                            dr_corrente["situacao"] = true;
                            dr_corrente["titulo"] = (long)dr_selecionados[j]["record_id_titulo"];
                            // baixa holds the title's position within this payment type, starting
                            // at 0.
                            dr_corrente["baixa"] = j;
                            dr_corrente["nrocomum"] = NumeroComum;

                            dts1.corrente.Rows.Add(dr_corrente);
                            // FIM CORRENTE

                            // INICIO CONTRAPARTIDA
                            dts1.contrapartidaRow dr_contrapartida_caixa_movimento = dts1.contrapartida.NewcontrapartidaRow();

                            // Mirrored pair linking this title entry and the header in both
                            // directions, both grouped under NumeroComum.
                            dr_contrapartida_caixa_movimento.empresa_id = Empresa_id;
                            dr_contrapartida_caixa_movimento.conta = Numero;
                            dr_contrapartida_caixa_movimento.contra = NumeroComum;
                            dr_contrapartida_caixa_movimento.nrocomum = NumeroComum;

                            dts1.contrapartida.Rows.Add(dr_contrapartida_caixa_movimento);

                            dts1.contrapartidaRow dr_contrapartida_caixa_movimento_2 = dts1.contrapartida.NewcontrapartidaRow();

                            dr_contrapartida_caixa_movimento_2.empresa_id = Empresa_id;
                            dr_contrapartida_caixa_movimento_2.conta = NumeroComum;
                            dr_contrapartida_caixa_movimento_2.contra = Numero;
                            dr_contrapartida_caixa_movimento_2.nrocomum = NumeroComum;

                            dts1.contrapartida.Rows.Add(dr_contrapartida_caixa_movimento_2);
                            // FIM CONTRAPARTIDA

                            string sql_update9_ = "";

							// If the parent screen marked titles for conciliation and this title's
							// number is among them, the UPDATE also sets banco_conciliacao and
							// id_conciliacao. Single quotes in those values are doubled before
							// being placed in the SQL text.
							if (Fi_02_00.fi_02_00.titulo_conciliacao.Count > 0)
							{
                                if(Fi_02_00.fi_02_00.titulo_conciliacao.Contains(Convert.ToInt32(dr_selecionados[j]["titulo"])))
								{
                                    sql_update9_ = ", banco_conciliacao = '" + ("" + Fi_02_00.fi_02_00.BancoConciliacao).Replace("'", "''")
                                                 + "', id_conciliacao = '" + ("" + Fi_02_00.fi_02_00.FITIDConciliacao).Replace("'", "''") + "'";
                                }
                                
                            }

                            // A title whose allocation in this type equals its total counts as
                            // paid in full by this type. It gets interest and discount postings,
                            // and its saldo drops by valortitulo. Otherwise, it drops by the
                            // allocation.
                            if ((double)dr_selecionados[j][formaPg_] == (double)dr_selecionados[j]["total"])
						    {
                                if ((double)dr_selecionados[j]["juro"] > 0)
                                {
                                    Juros(dr_selecionados[j], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                                }
                                if ((double)dr_selecionados[j]["desconto"] > 0)
                                {
                                    Descontos(dr_selecionados[j], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                                }    
                                // The amount is written as SQL text by removing dots and turning
                                // commas into dots, so 1234,56 becomes 1234.56; baixas is
                                // increased by one.
                                msg.Add("UPDATE titulos SET saldo= saldo-" + dr_selecionados[j]["valortitulo"].ToString().Replace(".", "").Replace(",", ".")
                                            + ",baixas= baixas+1 " + sql_update9_ + " WHERE empresa_id =" + Empresa_id.ToString()
                                            + " AND record_id =" + dr_selecionados[j]["record_id_titulo"].ToString());
                            }
                            else
						    {
                                 // Partial payment: only this type's share is taken off the
                                 // title's saldo, and no interest or discount entries are made.
                                 msg.Add("UPDATE titulos SET saldo= saldo-" + dr_selecionados[j][formaPg_].ToString().Replace(".", "").Replace(",", ".")
                                    + ",baixas= baixas+1 " + sql_update9_ + " WHERE empresa_id =" + Empresa_id.ToString()
                                    + " AND record_id =" + dr_selecionados[j]["record_id_titulo"].ToString());
                            }
                        }
                    }
                }
            }
            // The statements are only returned here; btn_baixar sends them together with the dts1
            // rows.
            return msg;
        }

        /// <summary>
        /// Returns true when the chosen date is today, or when the user confirms a different date;
        /// returns false when the user answers No.
        /// </summary>
        private bool ValidaData()
        {
            bool ok = true;

            if (date_caixa.Value.Date != DateTime.Today.Date)
            {
                if (DialogResult.Yes == MessageBox.Show("A data da baixa não corresponde à data do computador!\nDeseja continuar assim mesmo?",
                                                                               "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    ok = true;
                else
                    ok = false;
            }
            else
            {
                ok = true;
            }
            return ok;
        }

        #endregion INICIALIZAÇÃO DE COMPONENTES

        #region INTERAÇÃO COM A TELA

        /// <summary>
        /// Runs when the form is first shown and again from date_caixa_ValueChanged. It sets the
        /// mode, rebuilds the payment grid and recreates one caixa button per cashier user for the
        /// chosen date.
        /// </summary>
        public void Fi_02_20_Shown(object sender, EventArgs e)
        {
            // The parent screen is hidden while this form is open; FormClosing makes it visible
            // again.
            Fi_02_00.fi_02_00.Visible = false;

            #region CARREGA VARIAVEIS AUXILIARES
            Classes.comandos_sql cd = new Classes.comandos_sql();

            // One-time setup: on a second run, adding the same columns again would throw a
            // duplicate-column error.
            if (!passou_entrada)
			{

                cheques_receber.Columns.Add("banco", typeof(string));
                cheques_receber.Columns.Add("agencia", typeof(string));
                cheques_receber.Columns.Add("conta", typeof(string));
                cheques_receber.Columns.Add("cheque", typeof(string));
                cheques_receber.Columns.Add("vencimento", typeof(DateTime));
                cheques_receber.Columns.Add("tipo", typeof(int));

                // The position is captured only on this first run, so later collapses return to
                // where the form first appeared.
                local_x = this.Location.X;
                local_y = this.Location.Y;

                // Payment mode is used whenever the parent's recebimento flag is false.
                if (!Fi_02_00.fi_02_00.recebimento)
                {
                    historico_id = 3;
                    Historico = "PAGAMENTO";

                    cheques_pagar_imprime.Clear();

                    this.label_Controles.Text = "PAGAMENTO COM O CAIXA";
                    texto_controle = "PAGAMENTO COM O CAIXA";

                    // cheques_pagar_imprime is replaced by the result of a caixa_movimento query
                    // filtered by empresa_id -10, taking that table's columns.
                    cheques_pagar_imprime = cd.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = -10").Tables[0];

                }
                else if (Fi_02_00.fi_02_00.recebimento)
                {
                    historico_id = 2;
                    Historico = "RECEBIMENTO";

                    this.label_Controles.Text = "RECEBIMENTO PARA O CAIXA";
                    texto_controle = "RECEBIMENTO PARA O CAIXA";
                }
            }

            // Set here and kept for the form's lifetime, so the block above and the saldo reset in
            // AtualizaSaldo are skipped from now on.
            passou_entrada = true;                     

            // Collapsed height, which shows only the caixa picker; choosing an open caixa expands
            // the form to 441.
            this.ClientSize = new Size(649, 138);
            this.Location = new Point(local_x, local_y);

            this.btn_trocar_caixa.Enabled = false;
            this.group_caixas.Enabled = true;
            #endregion INICIALIZAÇÃO DE VARIAVEIS

            // Rebuilds the payment types, so any payment already entered in gridPagamentos is
            // cleared when the date changes.
            carrega_contas();

            // Publishes this instance through the static field so that other forms can reach it.
            fi_02_20 = this;

            // No caixa is chosen after a refresh; the user must click a button again.
            Caixa_id = 0;

            // Horizontal offset where the next button is placed.
            int local_ = 0;

            data_caixa_ = date_caixa.Value.Date;

            // Selects the caixa rows whose abertura_dia equals the captured date, written as
            // DateTime text.
            dt_caixas_abertos_hoje = cd.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa_id.ToString()
                                                        + " AND abertura_dia='" + data_caixa_.ToString() + "'").Tables[0];

            // Only the columns in ColunasUsuarioSemSenha are selected from empresa_senhas.
            dt_caixas = cd.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id= " + Empresa_id.ToString() + " AND tipo_usuario = 5").Tables[0];

            for (int i = 0; i < dt_caixas.Rows.Count; i++)
            {
                // A user's caixa for the day is found by matching the usuario name text.
                DataRow[] caixas = dt_caixas_abertos_hoje.Select("usuario='" + dt_caixas.Rows[i]["usuario"].ToString() + "'");

                BotaoGrad2 btn = new BotaoGrad2();

                if (caixas.Count() > 0)
                {
                    // Open caixa: green button whose Tag holds the caixa record_id. Closed caixa:
                    // salmon button with Tag "fechado". No caixa that day: blue button with Tag
                    // "nao_aberto". btn_caixa_Click branches on these Tag values.
                    if ((bool)caixas[0]["status"])
                    {
                        btn.CorInicio = Color.LightGreen;
                        btn.CorFim = Color.LightGreen;
                        btn.CorPadrao = Color.LightGreen;
                        btn.ForeColor = Color.Navy;
                        btn.Tag = caixas[0]["record_id"];
                    }
                    else if (!(bool)caixas[0]["status"])
                    {
                        btn.CorInicio = Color.LightSalmon;
                        btn.CorFim = Color.LightSalmon;
                        btn.CorPadrao = Color.LightSalmon;
                        btn.ForeColor = Color.White;
                        btn.Tag = "fechado";
                    }
                }
                else if(caixas.Count() == 0)
                {
                    btn.CorInicio = Color.DodgerBlue;
                    btn.CorFim = Color.DodgerBlue;
                    btn.CorPadrao = Color.DodgerBlue;
                    btn.ForeColor = Color.White;
                    btn.Tag = "nao_aberto"; 
                }

                // Every button shows the first image of imageList1 above its text.
                btn.ImageList = imageList1;
                btn.ImageIndex = 0;
                btn.ImageAlign = ContentAlignment.TopCenter;
                btn.Font = new Font("Verdana", 8, FontStyle.Bold);
                btn.Location = new Point(10 + local_, 20);
                btn.Name = "caixa" + i.ToString();
                btn.TabIndex = 229;
                btn.Text = dt_caixas.Rows[i]["usuario"].ToString();
                btn.TextAlign = ContentAlignment.BottomCenter;
                // Every button shares one click handler, which tells caixas apart by Tag and Text.
                btn.Click += new EventHandler(btn_caixa_Click);
                
                // ADICIONO O CONTROLE AO GRUPOBOX
                this.group_caixas.Controls.Add(btn);

                // para ajustar ao conteúdo
                btn.AutoSize = true;
                // The button auto-sizes only its width, which is then kept while the height is
                // fixed at 50. The next button is placed 10 pixels to the right, so a first button
                // 80 wide puts the second at x = 100.
                btn.AutoSizeMode = AutoSizeMode.GrowOnly;
                btn.Size = new Size(btn.Size.Width, 50);

                // posiciona o próximo botão
                local_ = local_ + btn.Size.Width + 10;
            }

            // The totals are refreshed after the payment grid has been rebuilt.
            AtualizaSaldo();
        }
        
        /// <summary>
        /// Reacts to a caixa button according to its Tag. An open caixa is chosen and the form
        /// expands. A closed one is refused with a tooltip. One not yet opened leads to a message,
        /// or to an offer to open it.
        /// </summary>
        private void btn_caixa_Click(object sender, EventArgs e)
        {
            if (((BotaoGrad2)sender).Tag.ToString() != "nao_aberto")
			{
                if (((BotaoGrad2)sender).Tag.ToString() != "fechado")
                {
                    // The Tag holds the record_id as an object and must unbox as int.
                    Caixa_id = (int)((BotaoGrad2)sender).Tag;

                    // Expands the form and raises it 50 pixels so that the payment area fits.
                    this.ClientSize = new Size(649, 441);
                    this.Location = new Point(local_x, local_y - 50);

                    // Reset before the balance is loaded, so a receipt caixa or an empty caixa
                    // counts as 0.
                    valor_caixa = 0;

                    // The picker is locked until btn_trocar_caixa is used.
                    btn_trocar_caixa.Enabled = true;
                    group_caixas.Enabled = false;

                    nome_caixa = ((BotaoGrad2)sender).Text;

                    // Only payment mode loads the caixa's cash balance, which later limits cash
                    // payments.
                    if (historico_id == 3)
                    {
                        Classes.comandos_sql cd = new Classes.comandos_sql();

                        // Sums all tipo 1 movements of this caixa; SUM over no rows returns a
                        // single row with a null value.
                        DataTable qr_caixa = cd.RetornaDataSet("SELECT SUM(valor) AS valor FROM caixa_movimento WHERE empresa_id ="
                                            + Empresa_id.ToString() + " AND caixa_id =" + Caixa_id.ToString() + " AND tipo = 1").Tables[0];

                        if (qr_caixa.Rows.Count > 0)
                        {
                            // A null sum gives empty text, so valor_caixa stays 0.
                            if (qr_caixa.Rows[0]["valor"].ToString().Trim().Length > 0)
                            {
                                valor_caixa = Math.Round((double)qr_caixa.Rows[0]["valor"], 2);
                            }
                        }

                        // In payment mode, the title shows the caixa name and its cash balance.
                        label_Controles.Text = texto_controle + "  (" + ((BotaoGrad2)sender).Text
                                               + ") SALDO = " + valor_caixa.ToString("n2");
                    }
                    else
                        label_Controles.Text = texto_controle + "  (" + ((BotaoGrad2)sender).Text + ")";
                }
                else
				{
                    // A closed caixa cannot receive postings, so the selection is cleared and the
                    // form collapses.
                    nome_caixa = "";
                    label_Controles.Text = texto_controle;

                    Caixa_id = 0;

                    this.ClientSize = new Size(649, 138);
                    this.Location = new Point(local_x, local_y);

                    btn_trocar_caixa.Enabled = false;
                    group_caixas.Enabled = true;

                    toolTip1.ToolTipTitle = "CAIXA SELECIONADO JÁ ESTÁ FECHADO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Não é possível realizar lançamentos no caixa com ele fechado!", pic_info, 0);
                    toolTip1.Show("Não é possível realizar lançamentos no caixa com ele fechado!", pic_info, 60000);
                }
            }
            else if(((BotaoGrad2)sender).Tag.ToString() == "nao_aberto")
			{
                // For a caixa not opened on that date, the picker stays enabled and no caixa is
                // chosen.
                btn_trocar_caixa.Enabled = false;
                group_caixas.Enabled = true;

                label_Controles.Text = texto_controle;

                // Offers to open the caixa only if the menu item table lists the Fa_11_00 program;
                // otherwise only a warning appears.
                DataRow[] programas_caixa = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fa_11_00'");

                if (programas_caixa.Length == 0)
				{
                    this.ClientSize = new Size(649, 138);
                    this.Location = new Point(local_x, local_y);

                    MessageBox.Show("Caixa não aberto para esta data !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
				{
                    if (DialogResult.Yes == MessageBox.Show("Caixa não aberto para esta data!!! Deseja abrí-lo agora?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
					{
                        this.ClientSize = new Size(649, 138);
                        this.Location = new Point(local_x, local_y);

                        // Opens the caixa-opening screen modally, passing this form's name, the
                        // caixa user and the chosen date.
                        Fa_11_00 Abrir_Caixa = new Fa_11_00("Fi_02_20", ((BotaoGrad2)sender).Text, date_caixa.Value);

                        Abrir_Caixa.ShowDialog();
                    }
                }
			}
        }

        /// <summary>
        /// A new date requires new buttons. The old ones are removed first because Shown only adds
        /// buttons, and Shown then rebuilds both the buttons and the payment grid.
        /// </summary>
        private void date_caixa_ValueChanged(object sender, EventArgs e)
        {
            this.group_caixas.Controls.Clear();

            Fi_02_20_Shown(this, e);

            // Collapses after Shown, so no caixa stays chosen across the date change.
            this.ClientSize = new Size(649, 138);
            this.Location = new Point(local_x, local_y);
        }

        /// <summary>
        /// Drops the chosen caixa and reopens the picker. Caixa_id returns to 0.
        /// </summary>
        private void btn_trocar_caixa_Click(object sender, EventArgs e)
        {
            label_Controles.Text = texto_controle;          

            this.ClientSize = new Size(649, 138);
            this.Location = new Point(local_x, local_y);
           
            btn_trocar_caixa.Enabled = false;           
            Caixa_id = 0;

            this.group_caixas.Enabled = true;
        }

        /// <summary>
        /// Restores the parent screen hidden in Shown, whether the form closes after a posting or
        /// by the user.
        /// </summary>
        private void Fi_02_20_FormClosing(object sender, FormClosingEventArgs e)
        {
            Fi_02_00.fi_02_00.Visible = true;
        }

        /// <summary>
        /// Handles two columns. The valor button opens the allocation panel for the row's payment
        /// type, bound to a fresh copy of the titles. The Zerar image removes that type's
        /// allocations from every title.
        /// </summary>
        private void gridPagamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region BTN VALOR
            // VERIFICA SE A COLUNA CLICADA FOI A DE VALOR DO PAGAMENTO
            if (e.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
            {
                // Finds the payment type's description by its item number.
                DataRow[] pagamentos = TipoPagamentos.Select("item =" + gridPagamentos.CurrentRow.Cells[0].Value?.ToString());

                lbl_forma_pagto.Text = pagamentos[0]["descricao"].ToString();

                // VERIFICA SE A FORMA DE PAGAMENTO SELECIONADO É A DE DINHEIRO
                if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 1)
                {
                    // Room left in the caixa after the still-open difference. Example: valor_caixa
                    // 300 and a difference of 250 leave 50, so a cash payment is allowed. With
                    // valor_caixa 200, the result is -50 and it is refused. Receipts are not
                    // limited.
                    double deselecionado = valor_caixa - double.Parse(lblValorDiferenca.Text);

                    if ((historico_id == 3 && deselecionado >= 0) || historico_id == 2)
                    {
                        // The editable column is rebound to this type's allocation column, so
                        // typed values go to lanc_dinheiro.
                        valor_baixar.DataPropertyName = "lanc_dinheiro";

                        grid_forma_pagto.Enabled = true;

                        grid_forma_pagto.Size = new Size(624, 290);

                        DataRow[] filtros = TipoPagamentos.Select("item=" + gridPagamentos.CurrentRow.Cells[0].Value.ToString());
                        lbl_forma_pagto.Text = filtros[0]["descricao"].ToString();
                        txt_valor.Text = lblValorDiferenca.Text;

                        // Preenche o datatable temporário para fazer o filtro do pagamento
                        dt_forma_pgto.Clear();
                        // Clear and Merge give grid_forma_pagto a fresh copy of the titles; the
                        // original changes only when Salvar merges back.
                        dt_forma_pgto.Merge(dt_selecionados_original);

                        forma_pagtoBindingSource.DataSource = dt_forma_pgto;
                        // Lists titles that still have an open saldo or that already hold a cash
                        // allocation.
                        forma_pagtoBindingSource.Filter = "saldo > 0 or lanc_dinheiro > 0";

                        grid_forma_pagto.DataSource = forma_pagtoBindingSource;

                        double total_selecionado = 0;

                        // Pending edits are committed before the rows are walked.
                        forma_pagtoBindingSource.EndEdit();
                        grid_forma_pagto.EndEdit();

                        group_forma_pagto.Visible = true;

                        for (int i = 0; i < grid_forma_pagto.Rows.Count; i++)
                        {
                            // Titles without a cash allocation but with an open saldo are
                            // prefilled with that saldo and shown green; the others keep their
                            // amount and show white.
                            if ((double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value == 0 && (double)grid_forma_pagto.Rows[i].Cells["valor_saldo"].Value > 0)
                            {
                                grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                                grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value = grid_forma_pagto.Rows[i].Cells["valor_saldo"].Value;
                            }
                            else
                            {
                                grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }

                            // Every listed row starts ticked, and txt_valor shows the sum of their
                            // amounts.
                            grid_forma_pagto.Rows[i].Cells["selecionar_"].Value = true;
                            total_selecionado += (double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value;
                        }

                        // The allocation panel replaces the main panel and hides the title bar
                        // until Salvar or X restores them.
                        FormBorderStyle = FormBorderStyle.None;
                        txt_valor.Text = total_selecionado.ToString("n2");
                        this.painelGradiente_Controles.Visible = false;

                        panel_baixa_caixa.Visible = false;
                    }
                    else
                    {
                        toolTip1.ToolTipTitle = "SALDO EM CAIXA INSUFICIENTE!";
                        toolTip1.Active = true;
                        toolTip1.Show("Saldo em caixa insuficiente para realizar o lançamento!", pic_info, 0);
                        toolTip1.Show("Saldo em caixa insuficiente para realizar o lançamento!", pic_info, 60000);
                    }
                    
                }
                else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2 || (int)gridPagamentos.CurrentRow.Cells[0].Value == 3)
                {
                    // Card branch: hides the cheque fields and, in receipts, loads the card
                    // account and operator lists.
                    grid_forma_pagto.Enabled = true;

                    group_cheque.Visible = false;

                    Classes.comandos_sql ct = new Classes.comandos_sql();
                    DataTable dt_conta_cartao = new DataTable();

                    if (historico_id == 2)
                    {
                        grid_forma_pagto.Size = new Size(624, 181);

                        group_titular_forma_pagto.Visible = true;
                        group_titular_forma_pagto.Enabled = true;

                        // Card accounts are the contas rows with situacao 5; the combos are filled
                        // only when at least one exists.
                        dt_conta_cartao = ct.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa_id.ToString()
                                                            + " AND situacao = 5").Tables[0];

                        if (dt_conta_cartao.Rows.Count > 0)
                        {
                            cb_conta_cartao.DataSource = dt_conta_cartao;
                            cb_conta_cartao.DisplayMember = "descricao";
                            cb_conta_cartao.ValueMember = "auxiliar";

                            dt_cartoes_emp_clientes.Clear();
                            // Operators come from diversos joined with empresa_clientes where
                            // tipo_cadastro is 10, ordered by name.
                            dt_cartoes_emp_clientes =
                                    ct.RetornaDataSet("SELECT d.record_id, d.cgc_cic,d.nome FROM diversos d, empresa_clientes ec "
                                            + " WHERE ec.empresa_id = " + Empresa_id.ToString() + " And ec.cliente_id = d.record_id "
                                            + " AND ec.tipo_cadastro = 10 "
                                            + " ORDER BY d.nome ").Tables[0];

                            // With no operators, the grid is narrowed to 562 wide.
                            if (dt_cartoes_emp_clientes.Rows.Count == 0)
                            {
                                grid_forma_pagto.Size = new Size(562, 290);
                            }

                            cb_cartao.DataSource = dt_cartoes_emp_clientes;
                            cb_cartao.DisplayMember = "nome";
                            cb_cartao.ValueMember = "record_id";

                            group_titular_forma_pagto.Visible = true;
                        }
                    }
                    else if (historico_id == 3)
                    {
                        grid_forma_pagto.Size = new Size(624, 181);
                    }

                    string tipo_param_dt = "";

                    // Debit allows no installments, so the parcelas box is disabled; credit
                    // enables it.
                    if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2)
                    {
                        txt_parcelas.Enabled = false;
                        tipo_param_dt = "lanc_cartao_debito";

                        valor_baixar.DataPropertyName = "lanc_cartao_debito";
                    }
                    else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 3)
                    {
                        txt_parcelas.Enabled = true;
                        tipo_param_dt = "lanc_cartao_credito";

                        valor_baixar.DataPropertyName = "lanc_cartao_credito";
                    }

                    dt_forma_pgto.Clear();
                    dt_forma_pgto.Merge(dt_selecionados_original);

                    forma_pagtoBindingSource.DataSource = dt_forma_pgto;
                    // Lists titles with an open saldo or an existing allocation in this card type.
                    forma_pagtoBindingSource.Filter = "saldo > 0 or " + tipo_param_dt + " > 0";

                    grid_forma_pagto.DataSource = forma_pagtoBindingSource;

                    double total_selecionado = 0;

                    for (int i = 0; i < grid_forma_pagto.Rows.Count; i++)
                    {
                        // Rows without an amount in this card type are prefilled with their saldo,
                        // without the saldo > 0 test the cash branch applies.
                        if ((double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value == 0)
                        {
                            grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                            grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value = grid_forma_pagto.Rows[i].Cells["valor_saldo"].Value;
                        }
                        else
                        {
                            grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }

                        grid_forma_pagto.Rows[i].Cells["selecionar_"].Value = true;
                        total_selecionado += (double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value;
                    }

                    FormBorderStyle = FormBorderStyle.None;
                    txt_valor.Text = total_selecionado.ToString("n2");
                    this.painelGradiente_Controles.Visible = false;

                    group_forma_pagto.Visible = true;

                    panel_baixa_caixa.Visible = false;
                }
                else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4 && Fi_02_00.fi_02_00.recebimento)
                {
                    //AQUI PREENCHO OS CHEQUES
                    valor_baixar.DataPropertyName =
                                "lanc_cheque";

                    // Cheque receipt: shows the cheque fields, prefills amounts as in the card
                    // branch, and restores the cheque data stored earlier in cheques_receber.
                    grid_forma_pagto.Size = new Size(624, 181);

                    grid_forma_pagto.Enabled = true;

                    group_cheque.Visible = true;

                    // Preenche o datatable temporário para fazer o filtro do pagamento
                    dt_forma_pgto.Clear();
                    dt_forma_pgto.Merge(dt_selecionados_original);

                    forma_pagtoBindingSource.DataSource = dt_forma_pgto;
                    forma_pagtoBindingSource.Filter = "saldo > 0 or lanc_cheque > 0";

                    grid_forma_pagto.DataSource = forma_pagtoBindingSource;

                    double total_selecionado = 0;

                    for (int i = 0; i < grid_forma_pagto.Rows.Count; i++)
                    {
                        if ((double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value == 0)
                        {
                            grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                            grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value = grid_forma_pagto.Rows[i].Cells["valor_saldo"].Value;
                        }
                        else
                        {
                            grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }

                        grid_forma_pagto.Rows[i].Cells["selecionar_"].Value = true;
                        total_selecionado += (double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value;
                    }

                    // The cheque fields show the data kept from the last Salvar, or are emptied
                    // when none is kept.
                    if (cheques_receber.Rows.Count > 0)
                    {
                        txt_banco_cheque.Text = cheques_receber.Rows[0]["banco"].ToString();
                        txt_agencia_cheque.Text = cheques_receber.Rows[0]["agencia"].ToString();
                        txt_conta_cheque.Text = cheques_receber.Rows[0]["conta"].ToString();
                        txt_cheque_cheque.Text = cheques_receber.Rows[0]["cheque"].ToString();
                    }
                    else
                    {
                        txt_banco_cheque.Clear();
                        txt_agencia_cheque.Clear();
                        txt_conta_cheque.Clear();
                        txt_cheque_cheque.Clear();
                    }

                    FormBorderStyle = FormBorderStyle.None;
                    txt_valor.Text = total_selecionado.ToString("n2");
                    this.painelGradiente_Controles.Visible = false;

                    panel_baixa_caixa.Visible = false;

                    group_forma_pagto.Visible = true;

                }
                else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4 && !Fi_02_00.fi_02_00.recebimento)
                {
                    //AQUI PREENCHO OS CHEQUES
                    valor_baixar.DataPropertyName =
                                "lanc_cheque";

                    // Cheque payment: lists titles whose forma_pgto is 0 or this type.
                    grid_forma_pagto.Size = new Size(562, 181);

                    group_cheque.Visible = true;

                    // Preenche o datatable temporário para fazer o filtro do pagamento
                    dt_forma_pgto.Clear();
                    dt_forma_pgto.Merge(dt_selecionados_original);

                    forma_pagtoBindingSource.DataSource = dt_forma_pgto;
                    forma_pagtoBindingSource.Filter = "forma_pgto in (0," + gridPagamentos.CurrentRow.Cells[0].Value?.ToString() + ")";

                    grid_forma_pagto.DataSource = forma_pagtoBindingSource;

                    double total_selecionado = 0;

                    // Without cheque_pre, amounts are prefilled and the fields stay editable. With
                    // it, the rows are only totalled and every control is disabled.
                    if (!cheque_pre)
                    {
                        for (int i = 0; i < grid_forma_pagto.Rows.Count; i++)
                        {
                            if ((double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value == 0)
                            {
                                grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                                grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value = grid_forma_pagto.Rows[i].Cells["valor_saldo"].Value;
                            }
                            else
                            {
                                grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }

                            grid_forma_pagto.Rows[i].Cells["selecionar_"].Value = true;
                            total_selecionado += (double)grid_forma_pagto.Rows[i].Cells["valor_baixar"].Value;
                        }

                        grid_forma_pagto.Enabled = true;
                        txt_banco_cheque.Enabled = true;
                        txt_agencia_cheque.Enabled = true;
                        txt_conta_cheque.Enabled = true;
                        txt_cheque_cheque.Enabled = true;

                        // CHEQUE CADASTRADO
                        if (cheques_receber.Rows.Count > 0)
                        {
                            txt_banco_cheque.Text = cheques_receber.Rows[0]["banco"].ToString();
                            txt_agencia_cheque.Text = cheques_receber.Rows[0]["agencia"].ToString();
                            txt_conta_cheque.Text = cheques_receber.Rows[0]["conta"].ToString();
                            txt_cheque_cheque.Text = cheques_receber.Rows[0]["cheque"].ToString();
                        }
                        else
                        {
                            txt_banco_cheque.Clear();
                            txt_agencia_cheque.Clear();
                            txt_conta_cheque.Clear();
                            txt_cheque_cheque.Clear();
                        }
                    }
                    else
                    {
                        // FAZ LOOP E CRICA O TOTAL
                        for (int i = 0; i < grid_forma_pagto.Rows.Count; i++)
                        {
                            // Rows with forma_pgto 0 are shown green.
                            if ((int)grid_forma_pagto.Rows[i].Cells["forma_pagamento"].Value == 0)
                            {
                                grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                           
                            // Cells[3] is valor_baixar, the allocation column for this view.
                            total_selecionado += (double)grid_forma_pagto.Rows[i].Cells[3].Value;
                        }

                        // DESABILITA O CONTROLE
                        grid_forma_pagto.Enabled = false;
                        txt_banco_cheque.Enabled = false;
                        txt_agencia_cheque.Enabled = false;
                        txt_conta_cheque.Enabled = false;
                        txt_cheque_cheque.Enabled = false;
                    }

                    FormBorderStyle = FormBorderStyle.None;
                    txt_valor.Text = total_selecionado.ToString("n2");
                    this.painelGradiente_Controles.Visible = false;

                    panel_baixa_caixa.Visible = false;

                    group_forma_pagto.Visible = true;
                }
            }
            #endregion BTN VALOR

            #region BTN EXCLUIR
            // VERIFICA SE A COLUNA CLICADA FOI A DE EXCLUIR
            if (e.ColumnIndex == zerar_pagto.Index)
            {
                // Zerar clears this type from every title that has an amount in it: the allocation
                // becomes 0, the title is unticked and its saldo returns to its full total.
                string formaPg_ = "";

                if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 1)
                    formaPg_ = "lanc_dinheiro";
                else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4)
                    formaPg_ = "lanc_cheque";
                else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 3)
                    formaPg_ = "lanc_cartao_credito";
                else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2)
                    formaPg_ = "lanc_cartao_debito";

                for (int i = 0; i < dt_selecionados_original.Rows.Count; i++)
                {
                    if ((double)dt_selecionados_original.Rows[i][formaPg_] > 0)
                    {
                        dt_selecionados_original.Rows[i][formaPg_] = 0;
                        dt_selecionados_original.Rows[i]["selecionado_pgto"] = false;
                        dt_selecionados_original.Rows[i]["saldo"] = dt_selecionados_original.Rows[i]["total"];

                        // Cheque allocations also discard the stored cheque data, so the next
                        // cheque entry starts blank.
                        if (formaPg_ == "lanc_cheque")
                        {
                            cheques_pagar_imprime.Rows.Clear();
                            cheques_receber.Clear();
                        }
                    }
                }

                // The payment row's value is reset before AtualizaSaldo recomputes the labels.
                gridPagamentos.CurrentRow.Cells[1].Value = "0,00";

                AtualizaSaldo();
            }
            #endregion BTN EXCLUIR
        }

        /// <summary>
        /// Leaves the allocation panel without saving. Edits stay in dt_forma_pgto only and are
        /// discarded the next time a panel is opened.
        /// </summary>
        private void lbl_fecha_grupo_Click(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            panel_baixa_caixa.Visible = true;
            group_forma_pagto.Visible = false;
            this.painelGradiente_Controles.Visible = true;
        }

        /// <summary>
        /// On entering valor_baixar, the amount may be edited only when the row is ticked and has
        /// no juro or desconto. Otherwise it is reset to the row's saldo and locked, with a tooltip
        /// when juro or desconto is the reason.
        /// </summary>
        private void grid_forma_pagto_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == valor_baixar.Index)
            {
                // The casts rely on the title rows carrying non-null selection, juro and desconto
                // values.
                if ((bool)grid_forma_pagto.CurrentRow.Cells["selecionar_"].Value && (double)grid_forma_pagto.CurrentRow.Cells["juro"].Value == 0
				     && (double)grid_forma_pagto.CurrentRow.Cells["desconto"].Value == 0)
                    grid_forma_pagto.CurrentRow.Cells["valor_baixar"].ReadOnly = false;
                else
				{
                    if((double)grid_forma_pagto.CurrentRow.Cells["juro"].Value > 0 || (double)grid_forma_pagto.CurrentRow.Cells["desconto"].Value > 0)
					{
                        toolTip1.ToolTipTitle = "TÍTULO POSSUI JURO OU DESCONTO LANÇADO!";
                        toolTip1.Active = true;
                        toolTip1.Show("Não é possível realizar o rateio de valor em títulos com Juros ou Descontos lançados!", pic_info, 0);
                        toolTip1.Show("Não é possível realizar o rateio de valor em títulos com Juros ou Descontos lançados!", pic_info, 60000);
                    }

                    grid_forma_pagto.CurrentRow.Cells["valor_baixar"].ReadOnly = true;
                    grid_forma_pagto.CurrentRow.Cells["valor_baixar"].Value = grid_forma_pagto.CurrentRow.Cells["valor_saldo"].Value;
                }
            }
        }

        /// <summary>
        /// COLOCA O VALOR TOTAL DAS FORMAS DE PAGAMENTO EM FORMATO DATATABLE PARA SER JOGADO EM UM DATAGRID E INSERIDO EM TELA
        /// </summary>
        private void btn_salva_lancamento_Click(object sender, EventArgs e)
		{
            // Saves the allocation panel. It commits edits, resums, copies dt_forma_pgto back,
            // zeroes unticked rows and recomputes saldo for ticked ones. It then fills the current
            // gridPagamentos row's cells from the panel and returns to the main view.
            forma_pagtoBindingSource.EndEdit();
            grid_forma_pagto.EndEdit();

            // Runs before the copy back so that txt_valor holds the ticked total written into the
            // payment row below.
            Soma_grid();

            // Clear then Merge replaces the original rows with the edited copy;
            // MissingSchemaAction.Add keeps any column that exists only in the copy.
            dt_selecionados_original.Clear();
            dt_selecionados_original.Merge(dt_forma_pgto, true, MissingSchemaAction.Add);

            // DESSELECIONA OS ITENS QUE NÃO ESTÃO MARCADOS NA TELA DE PAGAMENTO
            string tipo_param = "";
            

            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 1)
                tipo_param = "lanc_dinheiro";
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2)
                tipo_param = "lanc_cartao_debito";
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 3)
                tipo_param = "lanc_cartao_credito";
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4)
                tipo_param = "lanc_cheque";


            for (int i = 0; i < dt_selecionados_original.Rows.Count; i++)
            {
                double saldo_ = 0;

                // Unticked titles lose this type's amount and keep their previous saldo.
                if (!(bool)dt_selecionados_original.Rows[i]["selecionado_pgto"])
                {
                    dt_selecionados_original.Rows[i][tipo_param] = 0;
                }
                else
                {
                    // A ticked title's saldo is its total minus all four allocations. Example:
                    // total 100, cash 60 and card 40 leave 0.
                    saldo_ = Math.Round((double)dt_selecionados_original.Rows[i]["total"] - 
                                 ((double)dt_selecionados_original.Rows[i]["lanc_dinheiro"] 
                               + (double)dt_selecionados_original.Rows[i]["lanc_cheque"] 
                               + (double)dt_selecionados_original.Rows[i]["lanc_cartao_debito"] 
                               + (double)dt_selecionados_original.Rows[i]["lanc_cartao_credito"]), 2);

                    dt_selecionados_original.Rows[i]["saldo"] = saldo_;
                }
            }

            //PARA O CAIXA
			if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 1)
            {
                // The cells are indexed by column position: 1 valor, 2 saldo, 3 conta, 4 cliente,
                // 5 id_cliente, 6 parcelas and 7 vencimento. Cash keeps only the value and today's
                // date.
                gridPagamentos.CurrentRow.Cells[1].Value = double.Parse(txt_valor.Text);
                gridPagamentos.CurrentRow.Cells[2].Value = 0;
                gridPagamentos.CurrentRow.Cells[3].Value = "";
                gridPagamentos.CurrentRow.Cells[4].Value = 0;
                gridPagamentos.CurrentRow.Cells[5].Value = 0;
                gridPagamentos.CurrentRow.Cells[6].Value = 0;
                gridPagamentos.CurrentRow.Cells[7].Value = DateTime.Today;
			}
            // CARTÃO
            else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2 || (int)gridPagamentos.CurrentRow.Cells[0].Value == 3)
            {
                // Finds the selected operator's row to copy its cgc_cic; if no operator is
                // selected, the filter text ends at "record_id =".
                DataRow[] emp_cliente = dt_cartoes_emp_clientes.Select("record_id =" + cb_cartao.SelectedValue?.ToString());

                gridPagamentos.CurrentRow.Cells[1].Value = double.Parse(txt_valor.Text);
                gridPagamentos.CurrentRow.Cells[2].Value = 0;
                gridPagamentos.CurrentRow.Cells[3].Value = cb_conta_cartao.Text;
                gridPagamentos.CurrentRow.Cells[4].Value = cb_cartao.Text;
                gridPagamentos.CurrentRow.Cells[5].Value = cb_cartao.SelectedValue;
                // parcelas and vencimento go into the row, where gera_corrente reads them to split
                // the card movements.
                gridPagamentos.CurrentRow.Cells[6].Value = txt_parcelas.Text;
                gridPagamentos.CurrentRow.Cells[7].Value = data_vencimento.Value;
                // Cell 8 holds the card account, which gera_corrente passes on as conta_cartao.
                gridPagamentos.CurrentRow.Cells[8].Value = cb_conta_cartao.SelectedValue;
                // Requires that the selected operator be found, because emp_cliente[0] is read
                // without a check.
                gridPagamentos.CurrentRow.Cells[9].Value = emp_cliente[0]["cgc_cic"];
            }
            // CHEQUE
            else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4 && Fi_02_00.fi_02_00.recebimento)
            {
                // Keeps a single cheque: the earlier entry is discarded and replaced by the one
                // typed now.
                cheques_receber.Clear();

                gridPagamentos.CurrentRow.Cells[1].Value = double.Parse(txt_valor.Text);
                gridPagamentos.CurrentRow.Cells[2].Value = 0;
                gridPagamentos.CurrentRow.Cells[3].Value = "";
                gridPagamentos.CurrentRow.Cells[4].Value = 0;
                gridPagamentos.CurrentRow.Cells[5].Value = 0;
                gridPagamentos.CurrentRow.Cells[6].Value = 0;
                gridPagamentos.CurrentRow.Cells[7].Value = DateTime.Today;

                DataRow dr_cheques_receber = cheques_receber.NewRow();

                // Empty masked fields are stored as "0".
                dr_cheques_receber["banco"] = string.IsNullOrEmpty(txt_banco_cheque.Text.Trim()) ? "0" : txt_banco_cheque.Text;
                dr_cheques_receber["agencia"] = string.IsNullOrEmpty(txt_agencia_cheque.Text.Trim()) ? "0" : txt_agencia_cheque.Text; ;
                dr_cheques_receber["conta"] = string.IsNullOrEmpty(txt_conta_cheque.Text.Trim()) ? "0" : txt_conta_cheque.Text; ;
                dr_cheques_receber["cheque"] = string.IsNullOrEmpty(txt_cheque_cheque.Text.Trim()) ? "0" : txt_cheque_cheque.Text; ;
                dr_cheques_receber["vencimento"] = date_vencimento_cheque.Value;

                cheques_receber.Rows.Add(dr_cheques_receber);
            }

            // Restores the border, the main panel and the title bar hidden when the panel was
            // opened.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            panel_baixa_caixa.Visible = true;
            group_forma_pagto.Visible = false;
            this.painelGradiente_Controles.Visible = true;

            // Recomputes the labels so the difference reflects the new payment value.
            AtualizaSaldo();
		}

        /// <summary>
        /// The amount and saldo cells show the title's original total as a tooltip, formatted with
        /// two decimals.
        /// </summary>
        private void grid_forma_pagto_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == valor_baixar.Index || e.ColumnIndex == valor_saldo.Index )
			{
                grid_forma_pagto.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "valor original = " + 
                  ((double)grid_forma_pagto.Rows[e.RowIndex].Cells["total"].Value).ToString("n2");
            }
        }
        /// <summary>
        /// Every cell validation resums the ticked amounts so that txt_valor follows the user's
        /// edits.
        /// </summary>
        private void grid_forma_pagto_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            Soma_grid();
        }
        /// <summary>
        /// Commits the click, then resums when the checkbox or the amount column is clicked.
        /// </summary>
        private void grid_forma_pagto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grid_forma_pagto.EndEdit();
            selecionados_bindingSource.EndEdit();

            if (e.ColumnIndex == selecionar_.Index)
            {
                // The Tab key moves focus off the checkbox so that its new value is committed
                // before the second EndEdit and the sum.
                SendKeys.Send("{TAB}");

                grid_forma_pagto.EndEdit();
                selecionados_bindingSource.EndEdit();
                Soma_grid();
            }

            if (e.ColumnIndex == valor_baixar.Index)
            {
                grid_forma_pagto.EndEdit();
                selecionados_bindingSource.EndEdit();
                Soma_grid();
            }
        }

        /// <summary>
        /// Posts the settlement. It runs only when the difference is exactly zero and the date is
        /// accepted. It clears the dts1 tables, builds every posting, sends all statements in one
        /// RetornaUpdate call, offers a receipt in receipt mode, refreshes the parent and closes.
        /// </summary>
        private void btn_baixar_Click(object sender, EventArgs e)
        {
            bool fecha_tela = false;

            // Parses the label AtualizaSaldo wrote, so posting depends on that method having run
            // after the last change.
            if (double.Parse(lblValorDiferenca.Text) == 0)
            {
                if (ValidaData())
                {
                    // Emptied first so that rows built by an earlier failed attempt are not sent
                    // again.
                    dts1.corrente.Clear();
                    dts1.contrapartida.Clear();
                    dts1.caixa_movimento.Clear();

                    Classes.sql_padrao1 spd1 = new Classes.sql_padrao1();

                    List<string> msg = new List<string>();

                    try
                    {
                        // gera_corrente must run before the Update calls below, because it fills
                        // the dts1 tables they turn into statements. Its title UPDATEs come first
                        // in the list.
                        msg.AddRange(gera_corrente());

                        msg.AddRange(spd1.UpdateCaixaMovimento(dts1.caixa_movimento));
                        msg.AddRange(spd1.UpdateCorrente(dts1.corrente));
                        msg.AddRange(spd1.UpdateContrapartida(dts1.contrapartida));

                        // Sends every statement in a single call, after the counter numbers have
                        // already been committed by the immediate UPDATEs in gera_corrente, Juros
                        // and Descontos.
                        sql_update.RetornaUpdate(msg);
                        
                        fecha_tela = true;

                        // Only receipts offer the recibo; it is built from
                        // dt_selecionados_original with the final allocations.
                        if (Fi_02_00.fi_02_00.recebimento)
                        {
                             if (DialogResult.Yes == MessageBox.Show("Baixa efetuada com sucesso ! Deseja gerar o recibo das baixas?",
                                                  "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                             {
                                // CRIA TELA DO RECIBO                            
                                Fi_11_16 RECIBO = new Fi_11_16(dt_selecionados_original);
                                RECIBO.ShowDialog();
                             }
                        }


                        MessageBox.Show("Títulos baixados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                    finally { }

                    // On an exception, the message is shown and fecha_tela stays false, so the
                    // form stays open and the parent is not refreshed.
                    if (fecha_tela)
                    {
                        // If the parent's filter label mentions TÍTULOS, its counters and
                        // selection are reset and its background loader is restarted; otherwise
                        // its filter button handler is run again.
                        if (Fi_02_00.fi_02_00.lbl_filtro.Text.Contains("TÍTULOS"))
                        {
                            Fi_02_00.fi_02_00.ck_selecionar_todos.Checked = false;
                            Fi_02_00.fi_02_00.lbl_encontrados.Text = "0";
                            Fi_02_00.fi_02_00.cb_titulares.comboBox_help.SelectedIndex = -1;
                            Fi_02_00.fi_02_00.lblTotal.Text = "0,00";
                            Fi_02_00.fi_02_00.lbl_editado.Text = "0,00";
                            Fi_02_00.fi_02_00.lbl_count_selecionados.Text = "0";
                            Fi_02_00.fi_02_00.lbl_encontrados.Text = "0";
                            Fi_02_00.fi_02_00.dt_titulos.Clear();
                            Fi_02_00.fi_02_00.backgroundWorker.RunWorkerAsync();
                        }
                        else
                        {
                            Fi_02_00.fi_02_00.btnFiltrar_Click(sender, e);
                        }

                        // Closing runs FormClosing, which makes the parent visible again.
                        this.Close();
                    }
                }
            }
            else
			{
                // A positive difference means less was entered than the titles total; a negative
                // one means more. Each case gets its own tooltip.
                if(double.Parse(lblValorDiferenca.Text) > 0)
				{
                    toolTip1.ToolTipTitle = "VALOR!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor lançado é inferior ao valor total da(s) baixa(s)!", pic_info, 0);
                    toolTip1.Show("O valor lançado é inferior ao valor total da(s) baixa(s)!", pic_info, 60000);
                }
                else if (double.Parse(lblValorDiferenca.Text) < 0)
                {
                    toolTip1.ToolTipTitle = "VALOR!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor lançado é superior ao valor total da(s) baixa(s)!", pic_info, 0);
                    toolTip1.Show("O valor lançado é superior ao valor total da(s) baixa(s)!", pic_info, 60000);
                }
            }
        }

        #endregion INTERAÇÃO COM A TELA
    }
}
