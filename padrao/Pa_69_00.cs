/*
 * Builds a production-cost report that compares planned and actual material cost for production
 * orders and opens it in a Crystal Reports viewer. Clicking the report button selects orders with
 * uso 19, either by emission date range or by one order number, and splits their items by teto. It
 * then queries uso 3 items whose n_os points at those orders to get actual consumption. For each
 * order, the shared tables dtEstruturaProduto and dtConsumoReal are loaded with that order's
 * planned and real rows, CalculaConsumoReal appends comparison rows to dtFinalConsumo, and the
 * click handler sums per-order totals into a chart table. The three tables and a period text are
 * bound to Pa_69_10, and parameters choose whether the chart section, the data section or both
 * show.
 */
using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Form with a date-range or order-number filter and one report button; the DataTable fields
    /// carry per-order state from the click handler into CalculaConsumoReal.
    /// </summary>
    public class Pa_69_00 : Meus_Controles.Form_pai3
    {
        #region Declaracoes
        // Parâmetros de inicialização do programa
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        //datatable
        public DataTable dtEstrutura = new DataTable();
        /// <summary>
        /// Holds the planned rows (teto 1 items) of the order being processed; it is cleared and
        /// refilled for each order, and CalculaConsumoReal reads its codigo, produto, unidade,
        /// quantidade and custo_medio.
        /// </summary>
        public DataTable dtEstruturaProduto = new DataTable();
        public DataTable dtServBackup = new DataTable();
        /// <summary>
        /// Read by CalculaConsumoReal only when the order has real consumption; each row becomes
        /// one service line priced at its unitario.
        /// </summary>
        public DataTable dtServicos = new DataTable();
        public DataTable dtbkEstr = new DataTable();
        /// <summary>
        /// Holds the consumption-query rows of the order being processed (codigo, produto,
        /// qtd_total, total_custo, custo_medio, unidade, op), refilled for each order before
        /// CalculaConsumoReal runs.
        /// </summary>
        public DataTable dtConsumoReal = new DataTable();
        /// <summary>
        /// Runs SQL text and returns a DataSet; every query here reads only its first table.
        /// </summary>
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Output rows for the report's pedido_item table; its schema is set once in the
        /// constructor, and rows are cleared at the start of each click and appended per order.
        /// </summary>
        DataTable dtFinalConsumo = new DataTable();
        #endregion Declaracoes

        public Pa_69_00()
        {
            InitializeComponent();

            // These column names must match both the names CalculaConsumoReal writes and the
            // fields of the report table; quantity and cost columns are double even though
            // CalculaConsumoReal computes them as decimal.
            dtFinalConsumo.Columns.Add("codigo", typeof(string));
            dtFinalConsumo.Columns.Add("produto", typeof(string));
            dtFinalConsumo.Columns.Add("qtde_prevista", typeof(double));
            dtFinalConsumo.Columns.Add("qtde_real", typeof(double));
            dtFinalConsumo.Columns.Add("custo_previsto", typeof(double));
            dtFinalConsumo.Columns.Add("custo_real", typeof(double));
            dtFinalConsumo.Columns.Add("diferenca_qtde", typeof(double));
            dtFinalConsumo.Columns.Add("diferenca_custo", typeof(double));
            dtFinalConsumo.Columns.Add("unidade", typeof(string));
            dtFinalConsumo.Columns.Add("pedido", typeof(int));
        }

        #region Evento do sistema

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to both radio buttons, so it runs on each side of a switch; the state depends only
        /// on rbEmissao.Checked, so both calls leave the same result: the order box is enabled only
        /// in order mode.
        /// </summary>
        private void rbEmissao_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEmissao.Checked)
            {
                txtNumeroOP.Enabled = false;
            }
            else
            {
                txtNumeroOP.Enabled = true;
            }
        }
        #endregion Evento do sistema

        #region Evento dos botoes

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // dtFinalConsumo is a field that CalculaConsumoReal only appends to, so without this
            // clear each new report would also show the rows of earlier clicks.
            dtFinalConsumo.Rows.Clear();

            // If neither date mode nor order mode applies, filtro stays empty and the query covers
            // every uso 19 order of the company.
            string filtro = "";
            DataTable dtDados = new DataTable();

            if (rbEmissao.Checked)
            {
                // The end bound is one second before midnight after dtFinal, so the whole final
                // day is included; the dates are concatenated into the SQL text, so their string
                // form follows the current culture.
                filtro = " AND p.emissao BETWEEN '" + dtInicial.Value.Date + "' and '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'";
            }
            else if (rbOrdemProducao.Checked)
            {
                int numeroOP;
                // The trimmed text must parse as an int; empty or non-numeric input stops here
                // with a warning and no report is built.
                if (String.IsNullOrEmpty(txtNumeroOP.Text.Trim()) || !int.TryParse(txtNumeroOP.Text.Trim(), out numeroOP))
                {
                    MessageBox.Show("Digite o número da OP!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // In order mode only one production order is selected, so ordem_producao holds at
                // most one entry and the chart depends on that count.
                filtro = " AND p.pedido = " + numeroOP.ToString();
            }


            // estrutura receives the raw query result; with MissingSchemaAction.Add it takes its
            // columns from the query, including teto, which comes in through pi.*.
            DataTable estrutura = new DataTable();
            DataTable servicoReal = new DataTable();

            estrutura.Rows.Clear();
            // One query fetches both item kinds for orders with uso 19; teto 0 rows are split into
            // dtDados and teto 1 rows into servicoReal below, so the filter must keep both values.
            estrutura.Merge(Consulta_SQL.RetornaDataSet("SELECT p.pedido, p.pedido AS nota, p.emissao, pi.codigo, pi.produto, pi.quantidade, pi.unitario, pi.*, pi.cfo as campos_produto, pi.desconto as qtdProduzida,  CAST(0 as double precision) AS qtdAProduzir, 'Parcial' AS  colParcial, pi.lotes AS itemSub, pi.tempo_produto, CASE WHEN pi.atualizou_estoque = true THEN '-' ELSE 'Dar Entrada' End AS colBxParcial,  conta_despesa AS idProdPrincipal,  ((pi.quantidade * pi.unitario))  AS total, e.quantidade as qtd_estoque, e.quantidade as estoque, e.custo_medio, e.dados_tecnicos,  e.minimo, e.giro, e.maximo,  e.marckup, e.marckup as markup,  e.abc, pi.pis AS volume, pi.impostos AS maquina, Cast(pi.despesa AS integer) AS requisicao, pi.receita AS ped_venda,e.peso, e.peso_liquido, e.local, e.aquisicao,  pi.grade as serie, e.controla_lote  " +
                                                               " FROM pedido p, pedido_item pi, estoque e  WHERE pi.teto in (0, 1) AND e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND p.empresa_id = pi.empresa_id AND p.uso = pi.uso AND p.pedido = pi.pedido AND p.uso = 19 AND p.empresa_Id = " + Empresa.ToString() + filtro).Tables[0], true, MissingSchemaAction.Add);


            DataView view = new DataView(estrutura);
            view.RowFilter = "teto  = 0";

            dtDados.Rows.Clear();
            // dtDados keeps only teto 0 rows; it supplies the list of orders and is bound to the
            // report's nota_item table.
            dtDados.Merge(view.ToTable());


            DataView view2 = new DataView(estrutura);
            view2.RowFilter = "teto  = 1";

            servicoReal.Rows.Clear();
            // servicoReal keeps the teto 1 rows, which become each order's planned rows in
            // dtEstruturaProduto.
            servicoReal.Merge(view2.ToTable());

            // Built only from teto 0 rows, so an order that has only teto 1 items gets no chart
            // bar and no comparison rows.
            List<int> ordem_producao = new List<int>();

            // ordem_producao keeps each distinct pedido once, in first-seen order, and that order
            // drives the chart rows and the per-order loop.
            for(int i = 0; i < dtDados.Rows.Count; i++)
            {
                if(!ordem_producao.Contains(Convert.ToInt32(dtDados.Rows[i]["pedido"])))
                    ordem_producao.Add(Convert.ToInt32(dtDados.Rows[i]["pedido"]));
            }

            // Actual consumption is read from uso 3 items whose n_os matches a production order,
            // grouped per product and order; quantities are multiplied by the unit factor
            // u.quantidade before summing. The IN list is built from ordem_producao, and an empty
            // list becomes "in(NULL)", which matches no rows.
            DataTable consumoReal = Consulta_SQL.RetornaDataSet("SELECT  pi.codigo,pi.produto, SUM((pi.quantidade * u.quantidade)) AS qtd_total, SUM((pi.quantidade * u.quantidade) * pi.unitario) AS total_custo, e.custo_medio, u2.abreviado as unidade, p.n_os as op  " +
                "FROM pedido_item pi, pedido p, unidade u, estoque e, unidade u2  WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND u.record_id = pi.unidade_nro AND u2.record_id = e.unidade AND p.pedido = pi.pedido AND p.uso = pi.uso AND pi.empresa_id = p.empresa_id " +
                "AND pi.uso = 3 and pi.empresa_id = " + Empresa.ToString() + " AND p.n_os in(" + (ordem_producao.Count > 0 ? string.Join(",", ordem_producao) : "NULL") +") GROUP BY pi.codigo, pi.produto, e.custo_medio, u2.abreviado, p.n_os  ORDER BY p.n_os, pi.codigo ").Tables[0];

            // Chart source: marca holds the label that tells the two bars apart, base_icms the
            // cost value and nota the order number.
            DataTable dtGrafico = new DataTable();
            dtGrafico.Columns.Add("marca", typeof(string));
            dtGrafico.Columns.Add("base_icms", typeof(double));
            dtGrafico.Columns.Add("nota", typeof(int));

            double previsto = 0;
            double real = 0;

            // For each order, dtEstruturaProduto and dtConsumoReal are refilled with that order's
            // rows before CalculaConsumoReal reads them, so this order of steps matters.
            for (int p = 0; p < ordem_producao.Count; p++)
            {
                previsto = 0;
                real = 0;

                DataView dtPrevisto = new DataView(servicoReal);
                // Gives a filter such as "pedido = 123", so only that order's planned rows pass.
                dtPrevisto.RowFilter = "pedido = " + ordem_producao[p].ToString();
                
                dtEstruturaProduto.Rows.Clear();
                // Rows.Clear keeps the columns, so after the first merge adds the schema, later
                // merges reuse it; an order with three planned rows leaves exactly three rows
                // here.
                dtEstruturaProduto.Merge(dtPrevisto.ToTable(), true, MissingSchemaAction.Add);

                DataView dtReal = new DataView(consumoReal);
                // Real rows are matched on op (p.n_os), while planned rows are matched on pedido;
                // both hold the production order number.
                dtReal.RowFilter = "op = " + ordem_producao[p].ToString();

                dtConsumoReal.Rows.Clear();
                // Same clear-then-merge step as above; an order with no consumption leaves this
                // table empty, which sends CalculaConsumoReal to its plan-only branch.
                dtConsumoReal.Merge(dtReal.ToTable(), true, MissingSchemaAction.Add);

                // The order number is passed so every appended row records which order it belongs
                // to.
                CalculaConsumoReal(Convert.ToInt32(ordem_producao[p]));

                // Planned cost uses the same formula as custo_previsto in CalculaConsumoReal;
                // quantidade 2 at custo_medio 15 adds 30.
                for (int i = 0; i < dtEstruturaProduto.Rows.Count; i++)
                {
                    // previsto and real are reset at the start of each order, so each order's
                    // chart bar shows only that order's own totals.
                    previsto += Convert.ToDouble(dtEstruturaProduto.Rows[i]["quantidade"]) * Convert.ToDouble(dtEstruturaProduto.Rows[i]["custo_medio"]);
                }

                for (int i = 0; i < dtConsumoReal.Rows.Count; i++)
                {
                    // total_custo already holds the sum of quantidade times unit factor times
                    // unitario from the query, so real cost is priced at the item's unitario, not
                    // at custo_medio; 3 boxes of factor 12 at 0.5 add 18.
                    real += Convert.ToDouble(dtConsumoReal.Rows[i]["total_custo"]);
                }

                // Each order gets two chart rows, planned then real, keyed by the order number in
                // nota.
                DataRow dr = dtGrafico.NewRow();
                // The label text is what separates the two bars of the same order in the chart.
                dr["marca"] = "Custo Previsto";
                dr["base_icms"] = previsto;
                dr["nota"] = ordem_producao[p];

                dtGrafico.Rows.Add(dr);

                DataRow dr1 = dtGrafico.NewRow();
                dr1["base_icms"] = real;
                dr1["marca"] = "Custo Real";
                dr1["nota"] = ordem_producao[p];

                dtGrafico.Rows.Add(dr1);
            }

            // Pa_69_10 is the report object; its Database and DataDefinition expose the tables and
            // parameters set below.
            Pa_69_10 rel = new Pa_69_10();
            // Each DataTable is bound to the report table of the given name, so the names must
            // match the tables defined in Pa_69_10.
            rel.Database.Tables["pedido_item"].SetDataSource(dtFinalConsumo);
            rel.Database.Tables["nota_item"].SetDataSource(dtDados);
            rel.Database.Tables["nota"].SetDataSource(dtGrafico);

            // The period text uses a fixed dd/MM/yyyy format, unlike the date values in the SQL
            // filter, which follow the current culture.
            ParameterFieldDefinition paramField = rel.DataDefinition.ParameterFields["periodo"];
            // The period text is filled only in date mode; in order mode the parameter receives an
            // empty string.
            paramField.ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(rbEmissao.Checked ? dtInicial.Value.Date.ToString("dd/MM/yyyy") + " até " + dtFinal.Value.Date.ToString("dd/MM/yyyy") : "" ));

            // Chart-only hides the data section; otherwise a single order shows both chart and
            // data, and several orders show data without the chart.
            if (ckGrafico.Checked)
            {
                rel.DataDefinition.ParameterFields["suprimir_grafico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
                rel.DataDefinition.ParameterFields["suprime_dados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));
            }
            else if (ordem_producao.Count == 1) {
                rel.DataDefinition.ParameterFields["suprimir_grafico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
                rel.DataDefinition.ParameterFields["suprime_dados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));

            }
            else
            {
                rel.DataDefinition.ParameterFields["suprimir_grafico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));
                rel.DataDefinition.ParameterFields["suprime_dados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
            }

            // Shows the filled report; the data tables are already bound, so no further query runs
            // after this point.
            relatorios_crystal.AbreTela(rel);

        }

        /// <summary>
        /// Appends rows for one order to dtFinalConsumo. Expects dtConsumoReal and
        /// dtEstruturaProduto to already hold only that order's rows.
        /// </summary>
        public void CalculaConsumoReal(int ordem_producao)
        {
            // With real consumption, rows come from actual items matched to planned ones, and
            // planned items not consumed are listed with zero real values; without it, every
            // planned item is listed with zero real values.
            if (dtConsumoReal.Rows.Count > 0)
            {
                // Each real row becomes exactly one output row, whether or not the plan contains
                // that code.
                for (int i = 0; i < dtConsumoReal.Rows.Count; i++)
                { 
                    // The product code is quoted into the Select filter; only the first match is
                    // used when a code appears more than once in the plan.
                    DataRow[] linhas_previstas = dtEstruturaProduto.Select("codigo = '" + dtConsumoReal.Rows[i]["codigo"]?.ToString() + "'");

                    // NewRow gives a row with dtFinalConsumo's columns; the row is not part of the
                    // table until Rows.Add.
                    DataRow produto = dtFinalConsumo.NewRow();
                    produto["pedido"] = ordem_producao;
                    produto["codigo"] = dtConsumoReal.Rows[i]["codigo"];
                    produto["produto"] = dtConsumoReal.Rows[i]["produto"];
                    produto["unidade"] = dtConsumoReal.Rows[i]["unidade"];

                    if (linhas_previstas.Length > 0)
                    {
                        produto["qtde_prevista"] = linhas_previstas[0]["quantidade"];
                        // Planned cost is computed in decimal; quantidade 10 at custo_medio 2.5
                        // gives 25.
                        produto["custo_previsto"] = Convert.ToDecimal(linhas_previstas[0]["quantidade"]) * Convert.ToDecimal(linhas_previstas[0]["custo_medio"]);
                    }
                    else
                    {
                        // A product consumed but not planned gets zero planned quantity and zero
                        // planned cost.
                        produto["qtde_prevista"] = 0;
                        produto["custo_previsto"] = 0;
                    }

                    // qtd_total is already scaled by the purchase unit factor in the query; 2
                    // units of factor 12 give 24.
                    produto["qtde_real"] = dtConsumoReal.Rows[i]["qtd_total"];
                    produto["custo_real"] = dtConsumoReal.Rows[i]["total_custo"];

                    // Differences are real minus planned, so a positive value means more was used
                    // or spent than planned; real 12 and planned 10 give 2.
                    produto["diferenca_qtde"] = Convert.ToDecimal(produto["qtde_real"]) - Convert.ToDecimal(produto["qtde_prevista"]);
                    // Cost difference follows the same real-minus-planned rule as quantity; real
                    // 50 against planned 40 gives 10.
                    produto["diferenca_custo"] = Convert.ToDecimal(produto["custo_real"]) - Convert.ToDecimal(produto["custo_previsto"]);

                    dtFinalConsumo.Rows.Add(produto);

                }

                // The second pass adds planned codes that have no real row at all, so every
                // planned item appears once even if nothing was consumed.
                for (int i = 0; i < dtEstruturaProduto.Rows.Count; i++)
                {
                    // A planned code already covered by the first pass is skipped here, which
                    // keeps it from being listed twice.
                    if (dtConsumoReal.Select("codigo = '" + dtEstruturaProduto.Rows[i]["codigo"]?.ToString() + "'").Length > 0)
                        continue;

                    DataRow naoConsumido = dtFinalConsumo.NewRow();

                    naoConsumido["pedido"] = ordem_producao;
                    naoConsumido["codigo"] = dtEstruturaProduto.Rows[i]["codigo"];
                    naoConsumido["produto"] = dtEstruturaProduto.Rows[i]["produto"];
                    naoConsumido["unidade"] = dtEstruturaProduto.Rows[i]["unidade"];
                    naoConsumido["qtde_prevista"] = dtEstruturaProduto.Rows[i]["quantidade"];
                    naoConsumido["custo_previsto"] = Convert.ToDecimal(dtEstruturaProduto.Rows[i]["quantidade"]) * Convert.ToDecimal(dtEstruturaProduto.Rows[i]["custo_medio"]);
                    // Unconsumed items get zero real values, so both differences become the
                    // negative of the plan.
                    naoConsumido["qtde_real"] = 0;
                    naoConsumido["custo_real"] = 0;
                    // Planned quantity 5 with real 0 gives a quantity difference of -5.
                    naoConsumido["diferenca_qtde"] = Convert.ToDecimal(naoConsumido["qtde_real"]) - Convert.ToDecimal(naoConsumido["qtde_prevista"]);
                    naoConsumido["diferenca_custo"] = Convert.ToDecimal(naoConsumido["custo_real"]) - Convert.ToDecimal(naoConsumido["custo_previsto"]);

                    dtFinalConsumo.Rows.Add(naoConsumido);
                }

                // Service rows use desconto as the planned quantity and quantidade as the real
                // one, both priced at the same unitario; desconto 4, quantidade 5 and unitario 10
                // give planned 40 and real 50.
                for (int i = 0; i < dtServicos.Rows.Count; i++)
                {
                    // Service rows are appended after all material rows of the same order.
                    DataRow servico = dtFinalConsumo.NewRow();

                    servico["ordem_producao"] = ordem_producao;
                    servico["codigo"] = dtServicos.Rows[i]["codigo"];
                    servico["produto"] = dtServicos.Rows[i]["produto"];
                    servico["unidade"] = dtServicos.Rows[i]["unidade"];
                    servico["qtde_prevista"] = Convert.ToDecimal(dtServicos.Rows[i]["desconto"]);
                    servico["custo_previsto"] = Convert.ToDecimal(dtServicos.Rows[i]["desconto"]) * Convert.ToDecimal(dtServicos.Rows[i]["unitario"]);
                    servico["qtde_real"] = dtServicos.Rows[i]["quantidade"];
                    servico["custo_real"] = Convert.ToDecimal(dtServicos.Rows[i]["quantidade"]) * Convert.ToDecimal(dtServicos.Rows[i]["unitario"]);
                    servico["diferenca_qtde"] = Convert.ToDecimal(servico["qtde_real"]) - Convert.ToDecimal(servico["qtde_prevista"]);
                    servico["diferenca_custo"] = Convert.ToDecimal(servico["custo_real"]) - Convert.ToDecimal(servico["custo_previsto"]);

                    dtFinalConsumo.Rows.Add(servico);


                }
            }
            else
            {
                // Without real consumption the differences are negative of the plan; planned
                // quantity 3 at cost 20 gives diferenca_custo of -60.
                for (int i = 0; i < dtEstruturaProduto.Rows.Count; i++)
                {
                    DataRow linha_prevista = dtFinalConsumo.NewRow();

                    linha_prevista["pedido"] = ordem_producao;
                    linha_prevista["codigo"] = dtEstruturaProduto.Rows[i]["codigo"];
                    linha_prevista["produto"] = dtEstruturaProduto.Rows[i]["produto"];
                    linha_prevista["unidade"] = dtEstruturaProduto.Rows[i]["unidade"];
                    linha_prevista["qtde_prevista"] = dtEstruturaProduto.Rows[i]["quantidade"];
                    linha_prevista["custo_previsto"] = Convert.ToDecimal(dtEstruturaProduto.Rows[i]["quantidade"]) * Convert.ToDecimal(dtEstruturaProduto.Rows[i]["custo_medio"]);

                    linha_prevista["qtde_real"] = 0;
                    linha_prevista["custo_real"] = 0;

                    linha_prevista["diferenca_qtde"] = Convert.ToDecimal(linha_prevista["qtde_real"]) - Convert.ToDecimal(linha_prevista["qtde_prevista"]);
                    linha_prevista["diferenca_custo"] = Convert.ToDecimal(linha_prevista["custo_real"]) - Convert.ToDecimal(linha_prevista["custo_previsto"]);


                    dtFinalConsumo.Rows.Add(linha_prevista);
                }
            }
        }
        #endregion Eventos dos botoes
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are released only on explicit
            // disposal, before the base form disposes itself.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_69_00));
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.groupData = new Meus_Controles.GroupBoxCustom();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtNumeroOP = new Meus_Controles.TextBox_global();
            this.rbOrdemProducao = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.rbEmissao = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.ckGrafico = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupData.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(150, 18);
            this.label_Controles.Text = "CUSTO DE PRODUÇÃO";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(402, 45);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(117, 179);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 251;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // groupData
            // 
            this.groupData.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupData.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupData.BorderThickness = 1F;
            this.groupData.Controls.Add(this.ckGrafico);
            this.groupData.Controls.Add(this.label10);
            this.groupData.Controls.Add(this.lblPedido);
            this.groupData.Controls.Add(this.txtNumeroOP);
            this.groupData.Controls.Add(this.rbOrdemProducao);
            this.groupData.Controls.Add(this.panel2);
            this.groupData.Controls.Add(this.rbEmissao);
            this.groupData.Controls.Add(this.panel3);
            this.groupData.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupData.GroupImage = null;
            this.groupData.GroupTitle = "";
            this.groupData.Location = new System.Drawing.Point(31, 64);
            this.groupData.Name = "groupData";
            this.groupData.Padding = new System.Windows.Forms.Padding(20);
            this.groupData.PaintGroupBox = false;
            this.groupData.RoundCorners = 1;
            this.groupData.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupData.ShadowControl = false;
            this.groupData.ShadowThickness = 3;
            this.groupData.Size = new System.Drawing.Size(326, 109);
            this.groupData.TabIndex = 250;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(-4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(330, 13);
            this.label10.TabIndex = 237;
            this.label10.Text = "  Escolha o Período";
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPedido.Location = new System.Drawing.Point(245, 37);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(37, 12);
            this.lblPedido.TabIndex = 234;
            this.lblPedido.Text = "Nº OP";
            this.lblPedido.Visible = false;
            // 
            // txtNumeroOP
            // 
            this.txtNumeroOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroOP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumeroOP.Enabled = false;
            this.txtNumeroOP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNumeroOP.Location = new System.Drawing.Point(238, 53);
            this.txtNumeroOP.MaxLength = 50;
            this.txtNumeroOP.Name = "txtNumeroOP";
            this.txtNumeroOP.Size = new System.Drawing.Size(74, 21);
            this.txtNumeroOP.TabIndex = 232;
            this.txtNumeroOP.Tipo = Meus_Controles.TextBox_global.TipoValida.I;
            // 
            // rbOrdemProducao
            // 
            this.rbOrdemProducao.AutoSize = true;
            this.rbOrdemProducao.BackColor = System.Drawing.Color.Transparent;
            this.rbOrdemProducao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOrdemProducao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOrdemProducao.Location = new System.Drawing.Point(173, 16);
            this.rbOrdemProducao.Name = "rbOrdemProducao";
            this.rbOrdemProducao.Size = new System.Drawing.Size(139, 17);
            this.rbOrdemProducao.TabIndex = 14;
            this.rbOrdemProducao.Text = "Ordem de Produção";
            this.rbOrdemProducao.UseVisualStyleBackColor = false;
            this.rbOrdemProducao.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dtInicial);
            this.panel2.Location = new System.Drawing.Point(13, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 41);
            this.panel2.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Inicial";
            // 
            // dtInicial
            // 
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(3, 19);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(99, 20);
            this.dtInicial.TabIndex = 8;
            // 
            // rbEmissao
            // 
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rbEmissao.Checked = true;
            this.rbEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEmissao.ForeColor = System.Drawing.Color.Maroon;
            this.rbEmissao.Location = new System.Drawing.Point(13, 16);
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.Size = new System.Drawing.Size(103, 17);
            this.rbEmissao.TabIndex = 12;
            this.rbEmissao.TabStop = true;
            this.rbEmissao.Text = "Data Emissão";
            this.rbEmissao.UseVisualStyleBackColor = false;
            this.rbEmissao.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.dtFinal);
            this.panel3.Location = new System.Drawing.Point(124, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(105, 41);
            this.panel3.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Final";
            // 
            // dtFinal
            // 
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(3, 19);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(99, 20);
            this.dtFinal.TabIndex = 8;
            // 
            // ckGrafico
            // 
            this.ckGrafico.AutoSize = true;
            this.ckGrafico.BackColor = System.Drawing.Color.Transparent;
            this.ckGrafico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckGrafico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckGrafico.Location = new System.Drawing.Point(13, 86);
            this.ckGrafico.Name = "ckGrafico";
            this.ckGrafico.Size = new System.Drawing.Size(188, 17);
            this.ckGrafico.TabIndex = 449;
            this.ckGrafico.Text = "Mostrar Somente Gráfico";
            this.ckGrafico.UseVisualStyleBackColor = false;
            // 
            // Pa_69_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 243);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.groupData);
            this.Name = "Pa_69_00";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.groupData, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion

        private System.ComponentModel.IContainer components = null;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.GroupBoxCustom groupData;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPedido;
        /// <summary>
        /// Enabled only in order mode; the designer starts it disabled because rbEmissao starts
        /// checked, and the click handler parses its trimmed text as the order number.
        /// </summary>
        public Meus_Controles.TextBox_global txtNumeroOP;
        private System.Windows.Forms.RadioButton rbOrdemProducao;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Start of the emission range; only its date part is used.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.RadioButton rbEmissao;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// End of the emission range; the query extends it to the last second of that day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtFinal;
        /// <summary>
        /// When checked, the data section is suppressed and the chart is shown, whatever the number
        /// of orders.
        /// </summary>
        public System.Windows.Forms.CheckBox ckGrafico;
    }
}
