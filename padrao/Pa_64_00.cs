/*
 * Compares planned and actual production consumption, and sends the result to a Crystal report.
 * The user picks either orders issued in a date range or a single production order number.
 * btnRelatorio_Click calls CalculaConsumoReal, which runs two SQL queries for the current company.
 * Planned items (uso 19) go into dtEstruturaProduto and actual items (uso 3) into a local table;
 * items with teto 7 are copied to dtServicos. Both sources then become rows of dtFinalConsumo,
 * with quantity and cost differences. rbEntrada_CheckedChanged enables the order number box only
 * when the order option is chosen.
 */
using Mestre.classes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace padrao
{
    public partial class Pa_64_00 : Meus_Controles.Form_pai3
    {
        
        #region Variáveis da Classe

        // Instanciar Todas as Classes utilizadas na página
        comandos_sql Consulta_SQL = new comandos_sql();
        #endregion

        /// <summary>
        /// Company id read from the application settings; both queries in CalculaConsumoReal filter
        /// pedido_item by it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public Pa_64_00()
        {
            
            InitializeComponent();
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // The rows are merged into the typed table because the report's pedido_item source is
            // bound to that typed table.
            dataset.dts4.pedidoDataTable dt = new dataset.dts4.pedidoDataTable();

            dt.Merge(CalculaConsumoReal(), true);

            if (dt.Rows.Count > 0)
            {
                Pa_64_10 tela = new Pa_64_10();
                tela.Database.Tables["pedido_item"].SetDataSource(dt);
                // The "datas" parameter always shows the picked dates in dd/MM/yyyy form, even
                // when the report is filtered by order number.
                tela.DataDefinition.ParameterFields["datas"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("Período: " + dataInicial.Value.ToString("dd/MM/yyyy") + " a " + dataFinal.Value.ToString("dd/MM/yyyy")));
                // "mostra_data" receives true only when the order number option is checked.
                tela.DataDefinition.ParameterFields["mostra_data"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(rbPedido.Checked));
                relatorios_crystal.AbreTela(tela);
            }  
            else 
            {
                MessageBox.Show("Nenhum registro!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

        }

        /// <summary>
        /// Returns the form's own dtFinalConsumo table, so its rows are replaced on every call. If
        /// order mode has an empty number, it returns a new table with no rows instead.
        /// </summary>
        public DataTable CalculaConsumoReal()
        {

            decimal custo_real = 0;

            // These tables are form fields kept between clicks, so old rows must be cleared or
            // they would add to the new result.
            dtEstruturaProduto.Rows.Clear();
            dtFinalConsumo.Rows.Clear();
            dtFinalConsumo.Rows.Clear();

            string sqlPedido = "";
            string sqlOS = "";
            if (rbEntrada.Checked)
            {
                // The end bound is the last second of the final day. For example, a final date of
                // 10/03 becomes 10/03 23:59:59, so orders issued any time that day are included.
                sqlOS = " AND emissao between '" + dataInicial.Value.Date.ToString() + "' AND '" + (dataFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString()) + "'";
                sqlPedido = " AND p.emissao between '" + dataInicial.Value.Date.ToString() + "' AND '" + (dataFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString()) + "'";
            }
            else
            {
                long numeroOP;
                // If the text is not a number, TryParse leaves numeroOP at 0, so the filters match
                // order 0.
                long.TryParse(txtNumeroOP.Text.Trim(), out numeroOP);
                sqlOS = " AND p.n_os = " + numeroOP;
                sqlPedido = " AND p.pedido=" + numeroOP;
            }

            if (rbPedido.Checked)
            {
                // This check runs after the filter fragments are built, so an empty box is caught
                // here and not by the parse.
                if (string.IsNullOrEmpty(txtNumeroOP.Text.Trim()))
                {
                    MessageBox.Show("Escolha o número da OP!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return new DataTable();
                }
            }
            else
            {
                // Por Período
            }



            /** Monta a estrutura prevista da produção  **/
            dtEstruturaProduto.Rows.Clear();
            // The query returns columns the designer table lacks, such as pedido, teto,
            // custo_previsto, quantidade_serv and custo_previsto_serv. Merge adds them to
            // dtEstruturaProduto, and the Select and RowFilter below depend on them.
            // custo_previsto is the summed quantity times the item's unit price.
            dtEstruturaProduto.Merge(Consulta_SQL.RetornaDataSet(
                "SELECT pi.codigo, SUM(pi.quantidade) as quantidade, (SUM(pi.quantidade) * pi.unitario) as custo_previsto, SUM(pi.desconto) as quantidade_serv, (SUM(pi.desconto) * pi.unitario) as custo_previsto_serv,  e.tipo, pi.desconto, pi.pedido, pi.codigo, pi.produto, pi.unidade, pi.teto, pi.unitario"
            + " FROM pedido_item pi, pedido p,  estoque e"
            + " WHERE p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id AND pi.teto IN(1,7) AND e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND "
            + " pi.empresa_id = " + Empresa + sqlPedido + 
                " AND pi.uso = 19"
            + " GROUP BY pi.codigo, e.tipo, pi.tipo, pi.desconto, pi.pedido, pi.codigo, pi.produto, pi.unidade, pi.teto, pi.unitario"
            + " ORDER BY pi.codigo").Tables[0], true);

            /** Monta a estrutura final prevista com o realizado  **/
            DataTable dt = new DataTable();
            dt.Rows.Clear();
            // Actual consumption is grouped per product and per order's n_os, which is returned as
            // pedido. qtd_total multiplies each quantity by its unit's conversion factor.
            // total_custo multiplies that converted quantity by the unit price.
            dt = Consulta_SQL.RetornaDataSet("SELECT e.tipo, p.n_os as pedido,  pi.codigo,pi.produto, SUM((pi.quantidade * u.quantidade)) AS qtd_total, SUM((pi.quantidade * u.quantidade) * pi.unitario) AS total_custo" +
                ", e.custo_medio, u2.abreviado as unidade " +
                " FROM pedido_item pi, pedido p, unidade u, estoque e, unidade u2 " +
                " WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND u.record_id = pi.unidade_nro AND u2.record_id = e.unidade AND p.pedido = pi.pedido AND p.uso = pi.uso AND pi.empresa_id = p.empresa_id " +
                " AND pi.uso = 3 " +
            " and pi.empresa_id = " + Empresa + sqlOS + 
                " GROUP BY e.tipo, pi.codigo, pi.produto, e.custo_medio, u2.abreviado, p.n_os " + 
                " ORDER BY pi.codigo ").Tables[0];
            DataView viewConsumoEstrutura = new DataView(this.dtEstruturaProduto);
            // Only teto 7 rows are treated as services; teto 1 rows serve solely as the planned
            // match in the first loop.
            viewConsumoEstrutura.RowFilter = "teto = 7";
            viewConsumoEstrutura.Sort = "pedido";
            dtServicos.Rows.Clear();
            dtServicos.Merge(viewConsumoEstrutura.ToTable());
            dtFinalConsumo.Rows.Clear();
            decimal qtd_prevista_previsto = 0, qtd_prevista_realizado = 0;

            // Produção Interna - tipo 1
            for (int a = 0; a < dt.Rows.Count; a++)
            {
                // An actual row is matched to planned rows by product code and by its n_os being
                // equal to the planned order number.
                DataRow[] itens_pedido_prev = dtEstruturaProduto.Select("codigo = '" + dt.Rows[a]["codigo"] + "' AND pedido = "
                    + dt.Rows[a]["pedido"]);

                DataRow itensPedido = dtFinalConsumo.NewRow();
                itensPedido["pedido"] = dt.Rows[a]["pedido"];
                itensPedido["unidade"] = dt.Rows[a]["unidade"];
                itensPedido["codigo"] = dt.Rows[a]["codigo"];
                itensPedido["produto"] = dt.Rows[a]["produto"];
                itensPedido["unidade"] = dt.Rows[a]["unidade"];
                // Type 1 items take their plan from the planned structure. Any other type uses the
                // actual quantity as the plan, so its quantity difference is always zero.
                if ((Convert.ToInt32(dt.Rows[a]["tipo"]) == 1))
                {
                    if (itens_pedido_prev.Length > 0)
                    {
                        itensPedido["qtd_prevista"] = itens_pedido_prev[0]["quantidade"];
                        itensPedido["custo_previsto"] = (itens_pedido_prev[0]["custo_previsto"]);
                    }
                    else
                    {
                        // With no planned match, the planned quantity is 0 and the stock average
                        // cost stands in as planned cost.
                        itensPedido["qtd_prevista"] = 0;
                        itensPedido["custo_previsto"] = dt.Rows[a]["custo_medio"];
                    }
                }
                else
                {
                    itensPedido["qtd_prevista"] = dt.Rows[a]["qtd_total"];
                    itensPedido["custo_previsto"] = dt.Rows[a]["custo_medio"];
                }
                itensPedido["qtd_real"] = dt.Rows[a]["qtd_total"];
                itensPedido["custo_real"] = dt.Rows[a]["total_custo"];
                qtd_prevista_previsto += Convert.ToDecimal(itensPedido["qtd_prevista"]);
                qtd_prevista_realizado += Convert.ToDecimal(itensPedido["qtd_real"]);
                custo_real += Convert.ToDecimal(itensPedido["custo_real"]);

                // Differences are actual minus planned. For example, planned 10 and actual 12
                // gives 2; planned cost 50 and actual 60 gives 10.
                itensPedido["diferenca_qtde"] = Convert.ToDecimal(itensPedido["qtd_real"]) - Convert.ToDecimal(itensPedido["qtd_prevista"]);
                itensPedido["diferenca_custo"] = Convert.ToDecimal(itensPedido["custo_real"]) - Convert.ToDecimal(itensPedido["custo_previsto"]);
                dtFinalConsumo.Rows.Add(itensPedido);
            }
            // Todos os Itens e Serviços
            for (int x = 0; x < dtServicos.Rows.Count; x++)
            {
                dtServicos.Rows[x]["desconto"] = (string.IsNullOrEmpty(dtServicos.Rows[x]["desconto"].ToString()) ? "0" : dtServicos.Rows[x]["desconto"].ToString());
                dtServicos.Rows[x]["unitario"] = (string.IsNullOrEmpty(dtServicos.Rows[x]["unitario"].ToString()) ? "0" : dtServicos.Rows[x]["unitario"].ToString());
                
                DataRow itensPedido = dtFinalConsumo.NewRow();
                itensPedido["pedido"] = dtServicos.Rows[x]["pedido"];
                itensPedido["codigo"] = dtServicos.Rows[x]["codigo"];
                itensPedido["produto"] = dtServicos.Rows[x]["produto"];
                itensPedido["unidade"] = dtServicos.Rows[x]["unidade"];
                /* *** Os Serviços será calculado sobre o valor mão de obra *** */
                itensPedido["qtd_prevista"] = dtServicos.Rows[x]["quantidade_serv"];
                // For services, the planned quantity is the summed desconto field of the planned
                // items, and the planned cost is that sum times the unit price.
                itensPedido["custo_previsto"] = dtServicos.Rows[x]["custo_previsto_serv"];
                itensPedido["qtd_real"] = dtServicos.Rows[x]["quantidade"];
                // For example, quantity 3 at unit price 20 gives an actual cost of 60. Against
                // planned 2 and 40, the differences are 1 and 20.
                itensPedido["custo_real"] = Convert.ToDecimal(dtServicos.Rows[x]["quantidade"]) * Convert.ToDecimal(dtServicos.Rows[x]["unitario"]);
                itensPedido["diferenca_qtde"] = Convert.ToDecimal(itensPedido["qtd_real"]) - Convert.ToDecimal(itensPedido["qtd_prevista"]);
                itensPedido["diferenca_custo"] = Convert.ToDecimal(itensPedido["custo_real"]) - Convert.ToDecimal(itensPedido["custo_previsto"]);
                qtd_prevista_previsto += Convert.ToDecimal(itensPedido["qtd_prevista"]);
                qtd_prevista_realizado += Convert.ToDecimal(itensPedido["qtd_real"]);
                custo_real += Convert.ToDecimal(itensPedido["custo_real"]);

                dtFinalConsumo.Rows.Add(itensPedido);
            }

            return dtFinalConsumo;
        }

        /// <summary>
        /// Both radio buttons share groupData, so checking rbPedido unchecks rbEntrada and raises
        /// this handler, which enables the order number box.
        /// </summary>
        private void rbEntrada_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEntrada.Checked)
            {
                txtNumeroOP.Enabled = false;
            }
            else { txtNumeroOP.Enabled = true; }
        }

    }
}
