/*
 * Builds a cost-center report screen: the cost-center hierarchy is loaded into a tree, and the
 * user picks a node to select a center. For that center, GerarDados finds the linked order and its
 * client, loads the center's allocation entries, and then runs ConsultaRecebimentos and
 * ConsultaPagamentos. Those two methods fill the receipts and payments tables behind the grids and
 * write the totals boxes. The fields CentroSelecionado, numero_pedido and the totals text boxes
 * are shared state: the node click handlers set or reset them, GerarDados fills them, and
 * btnImprimir_Click reads them into the report parameters. The search box walks the same tree to
 * highlight matching nodes.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json.Linq;
using Npgsql;
using Mestre;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Pa_74_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Shared SQL helper; every query in this form goes through RetornaDataSet and reads the
        /// first table of the result.
        /// </summary>
        Mestre.classes.comandos_sql comandos_Sql = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Company id read once from settings when the form is created; every query filters on it,
        /// so changing the setting later does not affect an open form.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Position of the next match to select in CurrentNodeMatches; it restarts at 0 whenever
        /// the search text changes and grows by one for each match shown.
        /// </summary>
        int LastNodeIndex = 0;
        int LastNodeIndex2 = 0;
        /// <summary>
        /// Text used for the last full tree scan; a different text triggers a rescan, and the same
        /// text only advances to the next match.
        /// </summary>
        string LastSearchText = "";
        string LastSearchText2 = "";
        List<TreeNode> CurrentNodeMatches = new List<TreeNode>();
        List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();
        /// <summary>
        /// Chooses between the two search state sets; 0 uses LastNodeIndex, LastSearchText and
        /// CurrentNodeMatches, and any other value uses the ones suffixed with 2.
        /// </summary>
        int tipo_busca = 0;
        public List<int> auxiliares_centro = new List<int>();
        /// <summary>
        /// Order number found by GerarDados and passed to the report; it is reset to 0 whenever a
        /// node is clicked or data is regenerated.
        /// </summary>
        int numero_pedido = 0;

        /// <summary>
        /// Root node built from the first cost-center row; monta_treeview_Centro attaches the
        /// root's direct children under it.
        /// </summary>
        private TreeNode nodeMestre;
        private TreeNode nodeItem = null;
        private List<int> filtro_geral;
        /// <summary>
        /// Row index shared between the second loop of monta_treeview_Centro and Buscar. Buscar
        /// reads dtCentrosCusto.Rows[i] for the new node's text, so it depends on being called from
        /// inside that loop.
        /// </summary>
        int i = 0;

        public Pa_74_00()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fills dtReceitas with settled receivable entries (t.posicao = true) for the given client
        /// within the chosen dates, keeps only those tied to an allocation of the selected center,
        /// and writes the summed total to txtTotReceitas. If the query returns no rows, the table
        /// stays empty and the total box is not touched.
        /// </summary>
        public void ConsultaRecebimentos(DataTable dtCentroCusto, int cliente_id)
        {
            dtReceitas.Rows.Clear();
            // The end bound is the end date plus one day minus one second, so the whole last day
            // is included. For example, an end date of the 10th gives 23:59:59 on the 10th. Joins
            // on c2 and c3 bring in the interest (historico 10) and discount (historico 11)
            // entries of the same title and batch.
            dtReceitas.Merge(comandos_Sql.RetornaDataSet(" SELECT DISTINCT 0 AS diversos_id, CAST(0 AS double precision) AS total, 1 as uso,"
            + "  ti.descricao AS forma_pagto,t.saldo,t.origem AS numero_banco,t.posicao AS situacao,t.valor AS valor_titulo, t.complemento AS complemento_titulo,"
            + "t.vencimento,c4.nome_conta AS conta_baixa, c.*,c2.valor AS juro,c3.valor AS desconto "
            + "  ,cx.conta,cx.agencia,cx.cheque, cx.banco, "
            + " CASE WHEN c.valor <> 0 " +
                " THEN '' ELSE '' END AS centro_custo," +
            " CASE WHEN c.valor <> 0 " +
                " THEN '' ELSE '' END AS valor_centro_custo, " +
            " CASE WHEN c6.cartao = 0 " +
                " THEN c6.valor ELSE c5.valor END AS valor_despesa," +
            " CASE WHEN c6.cartao = 0 " +
                " THEN co.descricao ELSE con.descricao END AS despesa," +
            " CASE WHEN c6.cartao = 0 " +
                " THEN con.descricao ELSE co.descricao END AS conta_paga," +
            " CASE WHEN c6.cartao = 0 " +
                " THEN c5.data ELSE c5.data END AS data_emissao " +
            "  FROM "
            + " tabelasitens ti, titulos t ,corrente c5,corrente c4 ,contas co,corrente c6, corrente c  "
            + "  LEFT JOIN caixa_movimento cx ON cx.empresa_id = c.empresa_id " +
            " AND cx.numero = c.nrocomum   "

            + " LEFT JOIN corrente c2 ON c2.empresa_id = c.empresa_id AND c2.titulo = c.titulo "
            + "AND c2.historico_id = 10  AND c.nrocomum  =c2.nrocomum  " +
            " LEFT JOIN corrente c3 ON c3.empresa_id = c.empresa_id " +
                " AND c3.titulo = c.titulo AND c3.historico_id = 11  " +
                " AND c.nrocomum  =c3.nrocomum  ,contas con   WHERE c.empresa_id =  " + Empresa.ToString() + " AND c4.empresa_id = c.empresa_id AND c.titulo > 0 AND c.situacao = true "
            + " AND c.historico_id not in (10,11)" +
            $" AND c4.nrocomum = c.nrocomum AND c4.contra = true AND c4.historico_id = c.historico_id AND c4.situacao = true   " 
            + " AND c.data BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString()
            + "' AND c.diversos_id in (" + cliente_id.ToString() + ") AND t.posicao = true "
            + " AND t.empresa_id =c.empresa_id "
            + " AND t.record_id = c.titulo "
            + " AND t.situacao = true "
            + " AND t.baixas > 0 "
            + " AND c6.nrocomum = c5.nrocomum "
            + "  AND c6.empresa_id =c5.empresa_id AND c6.record_id != c5.record_id "
            + " AND c6.situacao = true "
            + " AND co.empresa_id = c6.empresa_id "
            + "  AND co.auxiliar = c6.auxiliar_conta "
            + " AND c5.empresa_id = c.empresa_id "
            + " AND c5.numero = t.origem "
            + " AND c5.situacao = true  AND c5.diversos_id > 0   "
            + "  AND con.empresa_id = c5.empresa_id "
            + "  AND con.auxiliar = c5.auxiliar_conta "
            + "  AND c5.historico_id not in (10,11) "
            + "  AND c6.historico_id not in (10,11) "
            + " AND ti.item = c.tipo "
            + " AND ti.tabela_id = 25 "
            + " ORDER BY "
            + " c.data ASC,c.record_id, despesa").Tables[0]);

            if (dtReceitas.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("titulo", typeof(Int64));
                dt.Columns.Add("cc", typeof(string));
                dt.Columns.Add("nrocomum", typeof(Int32));

                for (int i = 0; i < dtReceitas.Rows.Count; i++)
                {
                    // Interest and discount come from LEFT JOINs and are empty when no such entry
                    // exists; they are set to 0 so that the double casts below do not fail.
                    if (string.IsNullOrEmpty(dtReceitas.Rows[i]["juro"].ToString().Trim()))
                    { dtReceitas.Rows[i]["juro"] = 0; }
                    if (string.IsNullOrEmpty(dtReceitas.Rows[i]["desconto"].ToString().Trim()))
                    { dtReceitas.Rows[i]["desconto"] = 0; }
                    double juros = 0;
                    double desconto = 0;
                    double tot = 0;
                    // Each part is taken as an absolute value and the total is value plus interest
                    // minus discount, rounded to 2 places. For example, valor -150.00, juro 5.50
                    // and desconto 2.00 give 150.00 + 5.50 - 2.00 = 153.50.
                    tot = (double)dtReceitas.Rows[i]["valor"] < 0 ? (double)dtReceitas.Rows[i]["valor"] * -1 : (double)dtReceitas.Rows[i]["valor"];
                    juros = (double)dtReceitas.Rows[i]["juro"] < 0 ? (double)dtReceitas.Rows[i]["juro"] * -1 : (double)dtReceitas.Rows[i]["juro"];
                    desconto = (double)dtReceitas.Rows[i]["desconto"] < 0 ? (double)dtReceitas.Rows[i]["desconto"] * -1 : (double)dtReceitas.Rows[i]["desconto"];
                    dtReceitas.Rows[i]["total"] = Math.Round(tot + juros - desconto, 2);
                    //Preenchendo o Centro de Custo nos rateios de despesa
                    if (dtCentroCusto.Rows.Count > 0)
                    {
                        // Finds the center's allocations whose nrocomum equals this row's
                        // numero_banco (the title's origin). Their amounts and descriptions are
                        // joined with blank lines so that each appears on its own line in the row.
                        DataRow[] dr = dtCentroCusto.Select("nrocomum =" + dtReceitas.Rows[i]["numero_banco"]?.ToString());

                        string auxiliarCc = "";
                        string centro_custo = "";
                        for (int j = 0; j < dr.Count(); j++)
                        {
                            // For two matching allocations of 100 and 250.5, the result is the two
                            // values formatted with n2 in the current culture, separated by
                            // "\n\n". The descriptions are joined in the same order.
                            centro_custo = centro_custo.Length == 0 ? ((double)dr[j]["valor"]).ToString("n2") : centro_custo + "\n\n" + ((double)dr[j]["valor"]).ToString("n2");
                            auxiliarCc = auxiliarCc.Length == 0 ? dr[j]["descricao"].ToString() : auxiliarCc + "\n\n" + dr[j]["descricao"].ToString();
                        }

                        dtReceitas.Rows[i]["valor_centro_custo"] = centro_custo;
                        dtReceitas.Rows[i]["centro_custo"] = auxiliarCc;
                    }
                    else
                    {
                        dtReceitas.Rows[i]["valor_centro_custo"] = "";
                        dtReceitas.Rows[i]["centro_custo"] = "";
                        dtReceitas.Rows[i]["auxiliar_centrocusto"] = 0;
                    }
                    // The join with c6 and co can return the same entry once per matching partner
                    // row. Rows whose title, historico and nrocomum were already seen have their
                    // amounts zeroed, so only the first copy adds to the total. Single quotes in
                    // historico are doubled to keep the Select filter valid.
                    DataRow[] verificaRepetido = dt.Select("titulo=" + ((long)dtReceitas.Rows[i]["titulo"]).ToString() + " AND cc='" + ((string)dtReceitas.Rows[i]["historico"]).Replace("'", "''") + "' AND nrocomum=" + dtReceitas.Rows[i]["nrocomum"]?.ToString());
                    if (verificaRepetido.Count() > 0)
                    {
                        dtReceitas.Rows[i]["valor"] = 0;
                        dtReceitas.Rows[i]["juro"] = 0;
                        dtReceitas.Rows[i]["desconto"] = 0;
                        dtReceitas.Rows[i]["total"] = 0;
                    }
                    else
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["titulo"] = dtReceitas.Rows[i]["titulo"];
                        newRow["cc"] = dtReceitas.Rows[i]["historico"];
                        newRow["nrocomum"] = dtReceitas.Rows[i]["nrocomum"];
                        dt.Rows.Add(newRow);
                    }
                    // Flips the sign of total here; the loop after filtering flips it again. As a
                    // result, the stored receipt totals end up positive. For example, 153.50
                    // becomes -153.50 and then 153.50 again.
                    dtReceitas.Rows[i]["total"] = Convert.ToDecimal(dtReceitas.Rows[i]["total"]) * -1;

                }

                // A copy with the same schema collects only the rows that have at least one
                // allocation in dtCentroCusto. Rows without one are dropped, even though their
                // centro_custo fields were already filled above.
                DataTable dependenteComCC = new DataTable();
                dependenteComCC = dtReceitas.Clone();

                for (int j = 0; j < dtReceitas.Rows.Count; j++)
                {
                    DataRow[] dr = dtCentroCusto.Select("nrocomum = " + dtReceitas.Rows[j]["numero_banco"]?.ToString());

                    if (dr.Length != 0)
                    {
                        dependenteComCC.ImportRow(dtReceitas.Rows[j]);
                    }
                }
                // Clearing and merging replaces the contents of the designer-bound table in place,
                // so bsReceitas and gridReceitas keep working on the same DataTable object.
                dtReceitas.Rows.Clear();
                dtReceitas.Merge(dependenteComCC);

            // Restores the positive sign and adds up the filtered totals. Zeroed duplicates add
            // nothing, and the sum is shown with n2 formatting.
            decimal receitaTotal = 0;
                for (int i = 0; i < dtReceitas.Rows.Count; i++)
                {
                    dtReceitas.Rows[i]["total"] = Convert.ToDecimal(dtReceitas.Rows[i]["total"]) * -1;
                    receitaTotal += Convert.ToDecimal(dtReceitas.Rows[i]["total"]);
                }
                txtTotReceitas.Text = receitaTotal.ToString("n2");
            }


        }
        /// <summary>
        /// Does the same as ConsultaRecebimentos for payable titles (t.posicao = false) and writes
        /// the sum to txtTotDesp. Unlike the receipts path, total keeps the positive value from the
        /// formula and is never negated.
        /// </summary>
        public void ConsultaPagamentos(DataTable dtCentroCusto, int cliente_id)
        {
            dtDespesas.Rows.Clear();

            dtDespesas.Merge(comandos_Sql.RetornaDataSet("SELECT DISTINCT 0 AS diversos_id,  CAST(0 AS double precision) AS total, "
            + " ti.descricao AS forma_pagto, 2 as uso, "
            + " t.saldo,t.origem AS numero_banco,t.posicao AS situacao,t.valor AS valor_titulo, t.complemento AS complemento_titulo,t.vencimento,c4.nome_conta AS conta_baixa,c.*,c2.valor AS juro,c3.valor AS desconto " +
            " , cx.conta,cx.agencia,cx.cheque, cx.banco, " +
            " CASE WHEN c.valor <> 0 " +
                " THEN '' ELSE '' END AS centro_custo, " +
            " CASE WHEN c.valor <> 0 " +
                " THEN '' ELSE '' END AS valor_centro_custo, " +
            " CASE WHEN c6.cartao = 0 " +
                " THEN c6.valor ELSE c5.valor END AS valor_despesa," +
            " CASE WHEN c6.cartao = 0 " +
                " THEN co.descricao ELSE con.descricao END AS despesa, " +
             " CASE WHEN c6.cartao = 0 " +
                " THEN con.descricao ELSE co.descricao END AS conta_paga," +
            " CASE WHEN c6.cartao = 0 " +
                " THEN c5.data ELSE c5.data END AS data_emissao " +
            " FROM "
            + " tabelasitens ti, titulos t ,corrente c5,corrente c4 ,contas co,corrente c6, corrente c  "
            + " LEFT JOIN caixa_movimento cx ON cx.empresa_id = c.empresa_id " +
            " AND cx.numero = c.nrocomum   "
            + "  LEFT JOIN corrente c2 ON c2.empresa_id = c.empresa_id AND c2.titulo = c.titulo "
            + "AND c2.historico_id = 10  AND c.nrocomum  =c2.nrocomum  " +
            " LEFT JOIN corrente c3 ON c3.empresa_id = c.empresa_id " +
                " AND c3.titulo = c.titulo AND c3.historico_id = 11  " +
                " AND c.nrocomum  =c3.nrocomum  ,contas con   WHERE c.empresa_id =  " + Empresa.ToString() + " AND c4.empresa_id = c.empresa_id AND c.titulo > 0 AND c.situacao = true "
            + " AND c.historico_id not in (10,11)" +
            $"  AND c4.nrocomum = c.nrocomum AND c4.contra = true AND c4.historico_id = c.historico_id AND c4.situacao = true   " 
            + " AND c.data BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString()
            + "' AND c.diversos_id in (" + cliente_id.ToString() + ") AND t.posicao = false"
            + " AND t.empresa_id =c.empresa_id "
            + "  AND t.record_id = c.titulo AND t.situacao = true AND t.baixas > 0 "
            + " AND c6.nrocomum = c5.nrocomum "
            + "  AND c6.empresa_id =c5.empresa_id AND c6.record_id != c5.record_id "
            + " AND c6.situacao = true "
            + " AND co.empresa_id = c6.empresa_id "
             + "  AND co.auxiliar = c6.auxiliar_conta "
            + " AND c5.empresa_id = c.empresa_id "
            + " AND c5.numero = t.origem "
            + " AND c5.situacao = true  "
            + " AND c5.diversos_id > 0   "
            + "  AND con.empresa_id = c5.empresa_id "
            + "  AND con.auxiliar = c5.auxiliar_conta "
            + "  AND c5.historico_id not in (10,11) "
            + "  AND c6.historico_id not in (10,11) "
            + " AND ti.item = c.tipo "
            + " AND ti.tabela_id = 25 "
            + " ORDER BY "
            + " c.data ASC,c.record_id, despesa"
            ).Tables[0]);
            // When the query is empty, nothing below runs, and txtTotDesp keeps the "0,00" set
            // earlier by GerarDados or the click handlers.
            if (dtDespesas.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("titulo", typeof(Int64));
                dt.Columns.Add("cc", typeof(string));
                dt.Columns.Add("nrocomum", typeof(Int32));


                for (int i = 0; i < dtDespesas.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(dtDespesas.Rows[i]["juro"].ToString().Trim()))
                    { dtDespesas.Rows[i]["juro"] = 0; }
                    if (string.IsNullOrEmpty(dtDespesas.Rows[i]["desconto"].ToString().Trim()))
                    { dtDespesas.Rows[i]["desconto"] = 0; }
                    double juros = 0;
                    double desconto = 0;
                    double tot = 0;
                    // total = |valor| + |juro| - |desconto|, rounded to 2 places. For example,
                    // 200, 0 and 10 give 190.
                    tot = (double)dtDespesas.Rows[i]["valor"] < 0 ? (double)dtDespesas.Rows[i]["valor"] * -1 : (double)dtDespesas.Rows[i]["valor"];
                    juros = (double)dtDespesas.Rows[i]["juro"] < 0 ? (double)dtDespesas.Rows[i]["juro"] * -1 : (double)dtDespesas.Rows[i]["juro"];
                    desconto = (double)dtDespesas.Rows[i]["desconto"] < 0 ? (double)dtDespesas.Rows[i]["desconto"] * -1 : (double)dtDespesas.Rows[i]["desconto"];
                    dtDespesas.Rows[i]["total"] = Math.Round(tot + juros - desconto, 2);
                    //Preenchendo o Centro de Custo nos rateios de despesa
                    if (dtCentroCusto.Rows.Count > 0)
                    {
                        DataRow[] dr = dtCentroCusto.Select("nrocomum =" + dtDespesas.Rows[i]["numero_banco"]?.ToString());

                        string auxiliarCc = "";
                        string centro_custo = "";
                        for (int j = 0; j < dr.Count(); j++)
                        {
                            centro_custo = centro_custo.Length == 0 ? ((double)dr[j]["valor"]).ToString("n2") : centro_custo + "\n\n" + ((double)dr[j]["valor"]).ToString("n2");
                            auxiliarCc = auxiliarCc.Length == 0 ? dr[j]["descricao"].ToString() : auxiliarCc + "\n\n" + dr[j]["descricao"].ToString();
                        }

                        dtDespesas.Rows[i]["valor_centro_custo"] = centro_custo;
                        dtDespesas.Rows[i]["centro_custo"] = auxiliarCc;
                    }
                    else
                    {
                        dtDespesas.Rows[i]["valor_centro_custo"] = "";
                        dtDespesas.Rows[i]["centro_custo"] = "";
                        dtDespesas.Rows[i]["auxiliar_centrocusto"] = 0;
                    }

                    // Rows whose title, historico and nrocomum were already seen are zeroed. This
                    // keeps rows repeated by the c6 join from being counted more than once in
                    // despesaTotal.
                    DataRow[] verificaRepetido = dt.Select("titulo=" + ((long)dtDespesas.Rows[i]["titulo"]).ToString() + " AND cc='" + ((string)dtDespesas.Rows[i]["historico"]).Replace("'", "''") + "' AND nrocomum=" + dtDespesas.Rows[i]["nrocomum"]?.ToString());
                    if (verificaRepetido.Count() > 0)
                    {
                        dtDespesas.Rows[i]["valor"] = 0;
                        dtDespesas.Rows[i]["juro"] = 0;
                        dtDespesas.Rows[i]["desconto"] = 0;
                        dtDespesas.Rows[i]["total"] = 0;
                    }
                    else
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["titulo"] = dtDespesas.Rows[i]["titulo"];
                        newRow["cc"] = dtDespesas.Rows[i]["historico"];
                        newRow["nrocomum"] = dtDespesas.Rows[i]["nrocomum"];
                        dt.Rows.Add(newRow);
                    }
                }
                // Keeps only payments whose numero_banco matches an allocation of the selected
                // center. Replacing the rows in place keeps the binding to gridDespesas.
                DataTable dependenteComCC = new DataTable();
                dependenteComCC = dtDespesas.Clone();

                for (int j = 0; j < dtDespesas.Rows.Count; j++)
                {
                    DataRow[] dr = dtCentroCusto.Select("nrocomum = " + dtDespesas.Rows[j]["numero_banco"]?.ToString());

                    if (dr.Length != 0)
                    {
                        dependenteComCC.ImportRow(dtDespesas.Rows[j]);
                    }
                }
                dtDespesas.Rows.Clear();
                dtDespesas.Merge(dependenteComCC);


                decimal despesaTotal = 0;
                for (int i = 0; i < dtDespesas.Rows.Count; i++)
                {
                    despesaTotal += Convert.ToDecimal(dtDespesas.Rows[i]["total"]);
                }
                txtTotDesp.Text = despesaTotal.ToString("n2");
            }
        }
        /// <summary>
        /// Always reloads the data first, so the report reflects the current center and dates even
        /// if the grids are stale. Nothing is printed when GerarDados reports no center or no
        /// order.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            bool dados = GerarDados();
            if(dados)
            {
                Pa_74_10 rel = new Pa_74_10();

                DataTable corrente = new DataTable();
                // Uses the payments schema as the report's "corrente" source and appends the
                // receipts when selected. MissingSchemaAction.Add brings in any extra receipt
                // columns.
                corrente = dtDespesas.Clone();

                if (ckMostrarDespesas.Checked)
                {
                    corrente.Merge(dtDespesas, true, MissingSchemaAction.Add);
                }

                if (ckMostrarReceitas.Checked)
                {
                    corrente.Merge(dtReceitas, true, MissingSchemaAction.Add);
                }

                // With both boxes unchecked, or with no matching rows, one blank row is added so
                // the report source is never empty.
                if(corrente.Rows.Count==0)
                {
                    DataRow newRow = corrente.NewRow();
                    corrente.Rows.Add(newRow);
                }
                // Every row in both report sources gets nrocomum set to 0. This changes
                // dtDadosCentro in place, so the grid also shows the zeroed value until the next
                // reload.
                for (int i = 0; i < corrente.Rows.Count; i++)
                {
                    corrente.Rows[i]["nrocomum"] = 0;
                }

                for (int i = 0; i < dtDadosCentro.Rows.Count; i++)
                {
                    dtDadosCentro.Rows[i]["nrocomum"] = 0;
                }

                rel.Database.Tables["corrente"].SetDataSource(corrente);
                rel.Database.Tables["centro_custo_m"].SetDataSource(dtDadosCentro);
                rel.Subreports[0].SetDataSource(dtDadosCentro);


                // Dates are passed as dd/MM/yyyy strings, and the totals are passed as the text
                // already shown in the boxes, so the report repeats what the screen displays.
                rel.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dtInicio.Value.Date.ToString("dd/MM/yyyy")));
                rel.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dtFim.Value.Date.ToString("dd/MM/yyyy")));

                rel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(
                    Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));

                rel.DataDefinition.ParameterFields["centro_escolhido"].ApplyCurrentValues(
                   Mestre.classes.CrystalFuncoes.DefinirParametros(lblCentroCusto.Text));

                rel.DataDefinition.ParameterFields["total_pedido"].ApplyCurrentValues(
                    Mestre.classes.CrystalFuncoes.DefinirParametros(txtTotalPedido.Text));

                rel.DataDefinition.ParameterFields["total_receitas"].ApplyCurrentValues(
                    Mestre.classes.CrystalFuncoes.DefinirParametros(txtTotReceitas.Text));

                rel.DataDefinition.ParameterFields["total_despesas"].ApplyCurrentValues(
                   Mestre.classes.CrystalFuncoes.DefinirParametros(txtTotDesp.Text));

                rel.DataDefinition.ParameterFields["total_saldo"].ApplyCurrentValues(
                    Mestre.classes.CrystalFuncoes.DefinirParametros(txtSaldo.Text));

                rel.DataDefinition.ParameterFields["numero_pedido"].ApplyCurrentValues(
                      Mestre.classes.CrystalFuncoes.DefinirParametros(numero_pedido));

                rel.DataDefinition.ParameterFields["suprimir_desp_resp"].ApplyCurrentValues(
                    Mestre.classes.CrystalFuncoes.DefinirParametros(corrente.Rows.Count == 0));

                // The cost-center section is hidden when its check box is unchecked.
                rel.DataDefinition.ParameterFields["suprimir_cc"].ApplyCurrentValues(
                   Mestre.classes.CrystalFuncoes.DefinirParametros(!ckMostrarCentroCusto.Checked));

                Mestre.classes.relatorios_crystal.AbreTela(rel);
            }
        }

        /// <summary>
        /// Resets all totals, then needs a selected center; otherwise it warns the user and returns
        /// false. It looks up the order linked to the center's allocations, loads the allocation
        /// data, runs both queries for the order's client, and sets the balance. It returns true
        /// only when an order is found.
        /// </summary>
        public bool GerarDados()
        {
            txtTotalPedido.Text = "0,00";
            txtTotReceitas.Text = "0,00";
            txtTotDesp.Text = "0,00";
            txtSaldo.Text = "0,00";
            numero_pedido = 0;
            if (CentroSelecionado == 0)
            {
                MessageBox.Show("Selecione um centro de custo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
         

            //Pegar o pedido, data e o valor
            DataTable dtPedido = new DataTable();

            // Links the center's allocations to active account entries and to their order. Only
            // the first returned row is used, so if several orders share the center, the first one
            // supplies the order number, client and order total.
            dtPedido.Merge(comandos_Sql.RetornaDataSet("SELECT p.pedido,ccm.data, " +
            " ccm.valor, p.cliente_id, p.total_pedido" +
            "  FROM centro_custo_m ccm, corrente c, pedido p" +
            " WHERE ccm.empresa_id = c.empresa_id AND ccm.auxiliar_c = c.auxiliar_conta AND ccm.nrocomum = c.nrocomum " +
            " AND p.pedido = ccm.pedido AND p.empresa_id = ccm.empresa_id " +
            " AND c.situacao = true" +
            " AND ccm.auxiliar = " + CentroSelecionado.ToString() +
            " AND ccm.empresa_id = " + Empresa.ToString()).Tables[0]);

            if (dtPedido.Rows.Count > 0)
            {
                txtTotalPedido.Text = Convert.ToDecimal(dtPedido.Rows[0]["total_pedido"]).ToString("n2");
                numero_pedido = Convert.ToInt32(dtPedido.Rows[0]["pedido"]);

                DataTable dtCentro = new DataTable();
                // Gets all allocations of types 2, 3, 8 and 9 for the center with no date filter.
                // This table is the lookup used by both queries to decide which entries belong to
                // the center.
                dtCentro = comandos_Sql.RetornaDataSet(
                    " SELECT cc.descricao,cm.valor, cm.nrocomum, cm.auxiliar " +
                    " FROM centro_custo cc, centro_custo_m cm WHERE cm.empresa_id =" + Empresa.ToString() + " AND cm.empresa_id = cc.empresa_id AND cm.auxiliar = cc.auxiliar" +
                    " AND cm.tipo in (2,3,8,9) AND cm.auxiliar in (" + CentroSelecionado.ToString() + ")"
                    ).Tables[0];

                dtDadosCentro.Rows.Clear();
                // Fills the "Centros de Custo" grid with allocations of types 2 and 3 for the
                // center, limited to the chosen period. The end date is extended to 23:59:59 of
                // the final day.
                dtDadosCentro.Merge(comandos_Sql.RetornaDataSet(
                    "SELECT DISTINCT ccm.data, ccm.valor, c.complemento, c.situacao, ccm.nrocomum" +
                                    " FROM centro_custo_m ccm, corrente c" +
                                    " WHERE ccm.nrocomum = c.nrocomum AND ccm.empresa_id = c.empresa_id " +
                                    " AND ccm.empresa_id = " + Empresa.ToString() +
                                    " AND ccm.data BETWEEN '" + dtInicio.Value.Date.ToString() +
                                    "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() +
                                    "'  AND ccm.auxiliar = " + CentroSelecionado.ToString() +
                                    " AND c.situacao = true  and ccm.tipo in (2,3)" +
                                    " ORDER BY ccm.data"
                    ).Tables[0]);

                // Receipts must be loaded before the balance line below, because that line reads
                // txtTotReceitas.
                ConsultaRecebimentos(dtCentro, Convert.ToInt32(dtPedido.Rows[0]["cliente_id"]));
                ConsultaPagamentos(dtCentro, Convert.ToInt32(dtPedido.Rows[0]["cliente_id"]));
                // Balance equals order total minus receipts, parsed back from the n2 text in the
                // same culture it was written in. For example, 1,000.00 - 400.00 gives 600.00.
                // Payments do not enter this value.
                txtSaldo.Text = (Convert.ToDecimal(txtTotalPedido.Text) - Convert.ToDecimal(txtTotReceitas.Text)).ToString("n2");
                return true;


            }
            else
            {
                MessageBox.Show("Pedido não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

        }
        /// <summary>
        /// Searches the tree as the user types. A new text rescans the whole tree and selects the
        /// first match. Reaching this with the same text selects the next match, and once all
        /// matches are used nothing more is selected.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtLoc.Text.Trim()))
            {
                string SearchText = txtLoc.Text;

                if (string.IsNullOrEmpty(SearchText))
                    return;
                if (tipo_busca == 0)
                {
                    if (LastSearchText != SearchText)
                    {
                        CurrentNodeMatches.Clear();

                        LastSearchText = SearchText;
                        LastNodeIndex = 0;

                        // The scan starts at the root and clears earlier yellow highlights on
                        // every node it visits before matching again.
                        this.SearchNodes(SearchText, tvCentro.Nodes[0]);
                    }
                    if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
                    {
                        TreeNode matchingNode = CurrentNodeMatches[LastNodeIndex];
                        LastNodeIndex++;
                        this.tvCentro.SelectedNode = matchingNode;
                        this.tvCentro.SelectedNode.Expand();
                        this.tvCentro.SelectedNode.BackColor = Color.Yellow;
                        // Focus goes back to the search box with the caret at the end, so the user
                        // can keep typing after the tree is selected.
                        this.tvCentro.Select();
                        this.txtLoc.Focus();
                        this.txtLoc.SelectionStart = txtLoc.Text.Length;
                    }
                }
                else
                {
                    if (LastSearchText2 != SearchText)
                    {
                        CurrentNodeMatches2.Clear();

                        LastSearchText2 = SearchText;
                        LastNodeIndex2 = 0;

                        this.SearchNodes2(SearchText, tvCentro.Nodes[0]);
                    }
                    if (LastNodeIndex2 >= 0 && CurrentNodeMatches2.Count > 0 && LastNodeIndex2 < CurrentNodeMatches2.Count)
                    {
                        TreeNode matchingNode = CurrentNodeMatches2[LastNodeIndex2];
                        LastNodeIndex2++;
                        this.tvCentro.SelectedNode = matchingNode;
                        this.tvCentro.SelectedNode.Expand();
                        this.tvCentro.SelectedNode.BackColor = Color.Yellow;
                        this.tvCentro.Select();
                        this.txtLoc.Focus();
                        this.txtLoc.SelectionStart = txtLoc.Text.Length;
                    }
                }
            }

        }
        /// <summary>
        /// Find Nodes that match the search text
        /// </summary>
        /// <param name="SearchText">Text to Match</param>
        /// <param name="StartNode">Start node</param>
        private void SearchNodes(string SearchText, TreeNode StartNode)
        {
            // Visits StartNode and each of its following siblings. It recurses into each node's
            // first child, so the whole subtree is covered depth-first in display order. Matching
            // is a case-insensitive substring test on the node text.
            while (StartNode != null)
            {
                StartNode.BackColor = Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches.Add(StartNode);
                }
                if (StartNode.Nodes.Count != 0)
                {
                    this.SearchNodes(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }


        }
        //Preencher os centros de custo
        private delegate void delLoadCentros();

        /// <summary>
        /// Loads the tree after the form is first shown. Invoke from the UI thread runs
        /// monta_treeview_Centro synchronously.
        /// </summary>
        private void Pa_74_00_Shown(object sender, EventArgs e)
        {
            delLoadCentros lc = monta_treeview_Centro;
            this.Invoke(lc);
        }
        /// <summary>
        /// Same traversal as SearchNodes but collects into CurrentNodeMatches2, the set used when
        /// tipo_busca is not 0.
        /// </summary>
        private void SearchNodes2(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                StartNode.BackColor = Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches2.Add(StartNode);
                }
                if (StartNode.Nodes.Count != 0)
                {
                    this.SearchNodes2(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }

        }
        /// <summary>
        /// Code of the selected cost center, parsed from the node text; 0 means none selected, and
        /// GerarDados refuses to run with it.
        /// </summary>
        int CentroSelecionado = 0;
        /// <summary>
        /// A single click only selects a center. It clears the totals and all three grids so that
        /// data from the previous center is not shown alongside the new label.
        /// </summary>
        private void tvCentro_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                txtTotalPedido.Text = "0,00";
                txtTotReceitas.Text = "0,00";
                txtTotDesp.Text = "0,00";
                txtSaldo.Text = "0,00";
                numero_pedido = 0;

                dtReceitas.Rows.Clear();
                dtDespesas.Rows.Clear();
                dtDadosCentro.Rows.Clear();
                if (e.Node == null) return;
                // Node text has the form "code - description    ", so "12 - Obra    " gives code
                // 12 and label " Obra    ". A text with no dash or no numeric code throws, and the
                // catch resets the selection.
                string[] centro = e.Node.Text.Split('-');

                CentroSelecionado = Convert.ToInt32(centro[0].Trim());
                lblCentroCusto.Text = "Centro de Custo: " + centro[1];
            }
            catch (Exception ex)
            {
                CentroSelecionado = 0;
                lblCentroCusto.Text = "Centro de Custo:";
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Selects the center the same way as a single click and then loads its data at once
        /// through GerarDados. Any failure clears the selection and shows the message.
        /// </summary>
        private void tvCentro_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                txtTotalPedido.Text = "0,00";
                txtTotReceitas.Text = "0,00";
                txtTotDesp.Text = "0,00";
                txtSaldo.Text = "0,00";
                numero_pedido = 0;

                dtReceitas.Rows.Clear();
                dtDespesas.Rows.Clear();
                dtDadosCentro.Rows.Clear();

                if (e.Node == null) return;
                string[] centro = e.Node.Text.Split('-');

                CentroSelecionado = Convert.ToInt32(centro[0].Trim());
                lblCentroCusto.Text = "Centro de Custo: " + centro[1];
                GerarDados();


            }
            catch (Exception ex)
            {
                CentroSelecionado = 0;
                lblCentroCusto.Text = "Centro de Custo:";
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Rebuilds dtCentrosCusto and the tree from the company's centers, ordered by filho and
        /// sequencia. The first row becomes the root, rows whose filho is the root's record_id
        /// become its direct children, and every other row with a nonzero filho is hung under the
        /// node whose Tag equals its filho.
        /// </summary>
        public void monta_treeview_Centro()
        {
            Mestre.classes.comandos_sql comandos_Sql = new Mestre.classes.comandos_sql();
            Mestre.classes.sql_padrao1 sql_padrao = new Mestre.classes.sql_padrao1();

            dtCentrosCusto.Rows.Clear();
            dtCentrosCusto.Merge(comandos_Sql.RetornaDataSet("SELECT * FROM centro_custo " +
            "WHERE (empresa_id=" + Empresa.ToString() + ") " +
            "ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);

            // Without any center the form closes; the tree is left empty.
            if (dtCentrosCusto.Rows.Count == 0)
            {
                MessageBox.Show("Centros de Custo Não definidos", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                tvCentro.Nodes.Clear();
                nodeMestre = new TreeNode();
                nodeMestre.ForeColor = Color.Red;
                nodeMestre.Tag = dtCentrosCusto.Rows[0]["record_id"].ToString();
                nodeMestre.Name = dtCentrosCusto.Rows[0]["descricao"].ToString();
                nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                // Node text puts the auxiliar code before the description. The click handlers
                // split on the first dash to get the code back, and Tag keeps record_id for parent
                // lookup.
                nodeMestre.Text = dtCentrosCusto.Rows[0]["auxiliar"].ToString() + " - " + dtCentrosCusto.Rows[0]["descricao"].ToString() + "    ";
                tvCentro.Nodes.Add(nodeMestre);
                //preenche filhos da raiz
                string ValorProcurado = dtCentrosCusto.Rows[0]["record_id"].ToString();

                // monta filhos
                for (int i = 0; i < dtCentrosCusto.Rows.Count; i++)
                {
                    if (ValorProcurado == dtCentrosCusto.Rows[i]["filho"].ToString())
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = dtCentrosCusto.Rows[i]["descricao"].ToString();
                        nodeItem.Tag = dtCentrosCusto.Rows[i]["record_id"].ToString();
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem.Text = dtCentrosCusto.Rows[i]["auxiliar"].ToString() + " - " + dtCentrosCusto.Rows[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = Color.Navy;
                        tvCentro.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                    }
                }

                //pesquisa os outros filhos
                for (i = 0; i < dtCentrosCusto.Rows.Count; i++)
                {
                    // Rows already added as root children and rows with filho 0 are skipped. A row
                    // is attached only if a node with its parent's record_id is already in the
                    // tree when that row's turn comes; otherwise it is not added.
                    if (dtCentrosCusto.Rows[i]["filho"].ToString() != dtCentrosCusto.Rows[0]["record_id"].ToString() && (int)dtCentrosCusto.Rows[i]["filho"] != 0)
                    {

                        Buscar(dtCentrosCusto.Rows[i]["filho"].ToString(), dtCentrosCusto.Rows[i]["descricao"].ToString(), dtCentrosCusto.Rows[i]["record_id"].ToString(), tvCentro.Nodes);
                    }
                }
            }
        }
        /// <summary>
        /// Recursively searches the whole collection and adds a new child to every node whose Tag
        /// equals valorProcurado. The name and Tag come from the arguments, but the text comes from
        /// dtCentrosCusto.Rows[i] through the shared field i.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int index = 0;
            foreach (TreeNode nó in treeview)
            {
                // Children are searched before the node itself is checked. The new child goes into
                // the node's own Nodes, not into the collection being enumerated, so the foreach
                // stays valid.
                Buscar(valorProcurado, nome, componente, treeview[index].Nodes);

                if (nó.Tag.ToString() == valorProcurado)
                {
                    try
                    {

                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem.Text = dtCentrosCusto.Rows[i]["auxiliar"].ToString() + " - " + dtCentrosCusto.Rows[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[index].Nodes.Add(nodeItem);


                    }
                    catch { }
                }
                index++;
            }
        }
    }
}
