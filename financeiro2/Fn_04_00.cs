/*
 * Drives an ABC-curve screen and a report of customers with no purchase in a chosen period. On the
 * first tab, the class table dtCurva (seeded with A 20, B 30, C 50 when the form is shown) and a
 * CFOP list kept in the company parameter row with item 61 shape an order query.
 * btnRelatorio_Click runs that query into dts3.nota_item, computes each row's share and running
 * share of the total, and assigns a class letter before showing the report in a new window. On the
 * second tab, btnPesquisar_Click fills dtCliente with the customers found, and the same report
 * button prints that table instead. Both tabs share the two date pickers, and changing either one
 * clears dtCliente, so a new search is needed before printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using static Mestre.Ge_00_00;
using CrystalDecisions.Shared;
using Mestre.Properties;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using padrao;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_04_00 : Form_pai2
    {
        /// <summary>
        /// Company id read from settings once per form instance; every query and parameter update
        /// below filters on it by concatenating it into the SQL text.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        /// <summary>
        /// Runs SQL text for the whole form: RetornaDataSet is read through its first table, and
        /// RetornaUpdate returns a count that the CFOP handlers compare with zero.
        /// </summary>
        private comandos_sql Consulta = new comandos_sql();

        private DataTable dtValores = new DataTable();
        public Fn_04_00()
        {
            InitializeComponent();
            // Adds a double column dado3 to the typed nota_item table once, before any merge; the
            // product and stock queries fill it from e.custo_medio, and the report reads it
            // through that name.
            dts3.nota_item.Columns.Add("dado3", typeof(Double));
        }

        /// <summary>
        /// Runs when the form first appears: it seeds the three fixed classes, loads the saved CFOP
        /// filter into the list box and fills the vínculo combo.
        /// </summary>
        private void Fn_04_00_Shown(object sender, EventArgs e)
        {
            // The default split 20/30/50 adds up to 100, which btnRelatorio_Click requires. The
            // report later turns these into running limits of 20, 50 and 100.
            AdicionaCampos("A", 20);
            AdicionaCampos("B", 30);
            AdicionaCampos("C", 50);


            // The CFOP filter is stored as one semicolon-separated string in the company's
            // parameter row with item 61; btnSalvar_Click, btnRemover_Click and
            // btnRemoveTodos_Click rewrite that same row.
            DataTable dtCFOP = Consulta.RetornaDataSet("SELECT campo_string FROM empresa_parametro WHERE empresa_id = " + Empresa + " AND item = 61").Tables[0];
            if (dtCFOP.Rows.Count > 0)
            {
                // Splits on semicolons and adds one list entry per piece, in stored order; for
                // example, a stored "5102;5405" becomes two entries.
                string[] myCFOP = dtCFOP.Rows[0]["campo_string"].ToString().Split(';');
                foreach (string item in myCFOP)
                    lstFiltroCFOP.Items.Add(item);
            }
            
            CarregaTabela();
        }

        /// <summary>
        /// Rebuilds the choices for cbTipoCliente: a fixed first row with item 0 and text NENHUM,
        /// followed by the tabelasitens rows with tabela_id 17, ordered by description.
        /// </summary>
        public void CarregaTabela()
        {
            // Clearing first keeps repeated calls from stacking a second NENHUM row or duplicating
            // the merged rows.
            dtTipoCliente.Rows.Clear();
            DataRow row = dtTipoCliente.NewRow();
            row["item"] = 0;
            row["descricao"] = "NENHUM";
            // Item 0 is the value the Clientes branch of the report treats as "no tipo_cadastro
            // filter". The merge that follows appends the database rows after it, keeping their
            // order by descricao.
            dtTipoCliente.Rows.Add(row);
            //Carregando dados do banco
            //ResultSet de Vínculo
            dtTipoCliente.Merge(Consulta.RetornaDataSet("SELECT item,descricao FROM tabelasitens WHERE tabela_id = 17 ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Appends one class row with its letter and percentage. quantidade stays empty until
        /// btnRelatorio_Click fills it with the class's running limit.
        /// </summary>
        public void AdicionaCampos(string letra, decimal percentual)
        {
            DataRow row = dtCurva.NewRow();
            
            row["letra"] = letra;
            row["percentual"] = percentual;
            dtCurva.Rows.Add(row);
            grid31.Tamanho();
        }

        /// <summary>
        /// On the Curva ABC tab, it validates the class percentages, builds and runs one of three
        /// queries, classifies the rows and opens the report. On the other tab, it prints whatever
        /// the last customer search left in dtCliente.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            #region "aba cuva"
            if (flatTabControl1.SelectedTab == tabCurva)
            {
                decimal valores = 0;
                bool h = false;
                // A new report object is created on every click; it is filled and handed to a
                // viewer only if both percentage checks pass.
                Fn_04_01 f1 = new Fn_04_01();
                // Removes rows left from an earlier run, because every branch merges into this
                // table and derives running totals from the row order.
                dts3.nota_item.Rows.Clear();
                // Commits a percentage that is still being edited in the grid, so the loop below
                // reads the typed value from dtCurva.
                grid31.EndEdit();
                // Adds up the class percentages and flags any zero. For example, after tbrAdd adds
                // D at 0, h becomes true and the report is refused until D gets a value and all
                // classes again total exactly 100.
                for (int i = 0; i < dtCurva.Rows.Count; i++)
                {
                    valores = valores + Convert.ToDecimal(dtCurva.Rows[i]["percentual"]);
                    if (Convert.ToDecimal(dtCurva.Rows[i]["percentual"]) == 0)
                        h = true;
                }
                if (h == false)
                {
                    //Responsável  por fazer o somutório de percentual
                    if (valores == 100)
                    {
                        // SQL aggregate that measures each group: quantity, value (quantity times
                        // unit price) or profit (value minus e.custo_mercadoria). It is selected
                        // as pis and reused in ORDER BY ... DESC, so rows arrive largest first;
                        // the running share below relies on that order.
                        string filtro1 = "";
                        if (rbQtde.Checked)
                            filtro1 = "SUM(pi.quantidade)";
                        else if (rbValor.Checked)
                            filtro1 = "SUM(pi.quantidade * pi.unitario)";
                        else if (rbLucro.Checked)
                            filtro1 = "SUM((pi.quantidade * pi.unitario) - e.custo_mercadoria)";

                        // soma will hold the grand total of pis, and soma2 accumulates class
                        // percentages while the running limits are built.
                        double contador = 0, soma = 0, soma2 = 0;
                        // Entrada selects uso 7 and Saída uso 1. The same string is compared with
                        // "7" further down to blank the sale-price column for Entrada.
                        string agrupamento = rbEntrada.Checked ? "7" : "1";
                        // Only the quantity measure restricts to items whose atualizou_estoque is
                        // true.
                        string agrup2 = rbQtde.Checked ? "AND pi.atualizou_estoque = true " : "";
                        // The direction also fixes pi.operacao: true for Entrada, false for Saída.
                        string agrup3 = rbEntrada.Checked ? " AND pi.operacao = true " : " AND pi.operacao = false ";
                        string agrup4 = "";
                        List<string> lsCFOP = new List<string>();
                        // Each listed CFOP is quoted, with embedded apostrophes doubled, so the
                        // joined list can sit inside an SQL IN clause. Exibida keeps only those
                        // codes, and Descartada excludes them.
                        for (int i = 0; i < lstFiltroCFOP.Items.Count; i++)
                        {
                            lsCFOP.Add("'" + lstFiltroCFOP.Items[i].ToString().Replace("'", "''") + "'");
                        }
                        // If the list is empty, no CFOP filter is applied.
                        if (lsCFOP.Count == 0)
                            agrup4 = "";
                        else if (rbExibir.Checked)
                            agrup4 = " AND pi.cfo in (" + String.Join(", ", lsCFOP) + ")";
                        else
                            agrup4 = " AND pi.cfo not in (" + String.Join(", ", lsCFOP) + ")";
                        // Customer branch: order items are grouped by customer document and name.
                        // The vínculo combo adds an optional ec.tipo_cadastro condition.
                        if (rbClientes.Checked)
                        {
                            string filtro = "";
                            // SelectedValue "0" is the NENHUM row from CarregaTabela, which means
                            // no vínculo filter is added.
                            if (cbTipoCliente.SelectedValue.ToString() != "0")
                            {
                                filtro = "AND ec.tipo_cadastro =  " + cbTipoCliente.SelectedValue?.ToString();
                            }

                            // r_b_icms_per, r_b_icms_valor and estoque are zero placeholders here.
                            // The emission range runs from the start date to 23:59:59 of the end
                            // date: an end date of the 10th becomes the 11th at 00:00 minus one
                            // second. Both dates enter the SQL through DateTime's default string
                            // conversion.
                            dts3.nota_item.Merge(Consulta.RetornaDataSet("SELECT d.cgc_cic as dado1, d.nome as dado2, cast(0.00 as double precision) as r_b_icms_per, cast(0.00 as double precision) as r_b_icms_valor,  cast(0.00 as double precision) as estoque, " + filtro1 + " AS pis" +
                                " FROM pedido p, pedido_item pi, diversos d, estoque e, estoque_venda ev,empresa_clientes ec" +
                                " WHERE p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id AND e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id " + agrup4 + " AND d.record_id = p.cliente_id AND ec.empresa_id = p.empresa_id AND ec.cliente_id = p.cliente_id " +
                                " AND e.codigo = ev.codigo AND ev.empresa_id = e.empresa_id " +
                                " AND ev.tabela = 1 " + filtro +
                                " AND p.empresa_id = " + Empresa +
                                " AND p.uso = " + agrupamento +
                                agrup2 +
                                agrup3 +
                                 " AND p.situacao = true AND p.emissao between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' " +
                                "   GROUP BY d.cgc_cic, d.nome" +
                                "    ORDER BY " + filtro1 + " DESC, d.nome ASC").Tables[0], true, MissingSchemaAction.Add);
                            contador = dts3.nota_item.Rows.Count;
                            // Grand total of the chosen measure over all returned rows; every
                            // percentage below divides by it.
                            soma = Soma(dts3.nota_item);
                            soma2 = 0;

                            // Turns the class percentages into cumulative upper limits stored in
                            // quantidade. With A 20, B 30 and C 50, the limits are 20, 50 and 100.
                            for (int x = 0; x < dtCurva.Rows.Count; x++)
                            {
                                dtCurva.Rows[x]["quantidade"] = (Convert.ToDouble(dtCurva.Rows[x]["percentual"]) + soma2);
                                soma2 = soma2 + Convert.ToDouble(dtCurva.Rows[x]["percentual"]);
                            }

                            // Walks the rows largest first. cofins keeps the running total of pis,
                            // valor_ipi holds the row's own share of soma in percent, and imp_vii
                            // holds the running share, both rounded to 4 decimals.
                            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                            {
                                if (i > 0)
                                    dts3.nota_item.Rows[i]["cofins"] = Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]) + Convert.ToDouble(dts3.nota_item.Rows[(i - 1)]["cofins"]);
                                else
                                    dts3.nota_item.Rows[i]["cofins"] = Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]);
                                dts3.nota_item.Rows[i]["valor_ipi"] = Convert.ToDecimal(Math.Round((Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]) * 100) / soma, 4));
                                dts3.nota_item.Rows[i]["imp_vii"] = Convert.ToDecimal(Math.Round((Convert.ToDouble(dts3.nota_item.Rows[i]["cofins"]) * 100) / soma, 4));


                                // The row gets the first class whose limit is at least its running
                                // share. With ten rows of pis 10 (soma 100), the running shares
                                // 10, 20, ..., 100 give A, A, B, B, B, C, C, C, C, C. If a share
                                // exceeds every limit, the else branch leaves the last letter.
                                for (int x = 0; x < dtCurva.Rows.Count; x++)
                                {
                                    if (Convert.ToDouble(dts3.nota_item.Rows[i]["imp_vii"]) <= Convert.ToDouble(dtCurva.Rows[x]["quantidade"]))
                                    {
                                        dts3.nota_item.Rows[i]["produto"] = dtCurva.Rows[x]["letra"];
                                        break;
                                    }
                                    else
                                        dts3.nota_item.Rows[i]["produto"] = dtCurva.Rows[dtCurva.Rows.Count - 1]["letra"];
                                }

                                // For Entrada, the sale-price column is set to null; in this
                                // branch it only held the zero placeholder.
                                if (agrupamento == "7")
                                {
                                    dts3.nota_item.Rows[i]["r_b_icms_valor"] = System.DBNull.Value;
                                }
                            }

                            // Binds the classified table to the report's nota_item table. The
                            // dado1 to dado7 parameters carry the column headings, and here dado3
                            // and dado7 are left blank.
                            f1.Database.Tables["nota_item"].SetDataSource(dts3.nota_item);
                            f1.DataDefinition.ParameterFields["dado1"].ApplyCurrentValues(DefinirParametros("CNPJ/CIC"));
                            f1.DataDefinition.ParameterFields["dado2"].ApplyCurrentValues(DefinirParametros("Cliente"));
                            f1.DataDefinition.ParameterFields["dado3"].ApplyCurrentValues(DefinirParametros(""));
                            f1.DataDefinition.ParameterFields["dado4"].ApplyCurrentValues(DefinirParametros("Preço Custo"));
                            // The price heading dado5 is blank for Entrada, matching the nulled
                            // r_b_icms_valor.
                            if (agrupamento != "7")
                                f1.DataDefinition.ParameterFields["dado5"].ApplyCurrentValues(DefinirParametros("Preço Venda"));
                            else
                                f1.DataDefinition.ParameterFields["dado5"].ApplyCurrentValues(DefinirParametros(""));

                            // The measure column's heading shows quantity for Quantidade and
                            // currency for Valor and Lucro.
                            if (rbQtde.Checked)
                                f1.DataDefinition.ParameterFields["dado6"].ApplyCurrentValues(DefinirParametros("Consumo(Qtde)"));
                            else if (rbValor.Checked || rbLucro.Checked)
                                f1.DataDefinition.ParameterFields["dado6"].ApplyCurrentValues(DefinirParametros("Consumo(R$)"));

                            f1.DataDefinition.ParameterFields["dado7"].ApplyCurrentValues(DefinirParametros(""));
                        }
                        else if (rbProdutos.Checked)
                        {

                            // Product branch: items are grouped per stock code with current
                            // quantity, average cost, e.custo_mercadoria and the sale price from
                            // estoque_venda table 1, which lands in r_b_icms_valor. The uso filter
                            // here applies to pi.uso.
                            dts3.nota_item.Merge(Consulta.RetornaDataSet("SELECT e.codigo as dado1, e.nome as dado2, e.custo_medio as dado3, e.quantidade AS estoque, e.custo_mercadoria as r_b_icms_per, ev.valor as r_b_icms_valor,  " + filtro1 + " as pis" +
                                " FROM pedido_item pi, pedido p, estoque e, estoque_venda ev" +
                                " WHERE pi.empresa_id = p.empresa_id AND p.pedido = pi.pedido AND p.uso =pi.uso AND pi.codigo = e.codigo AND p.empresa_id = e.empresa_id AND p.situacao = true " + agrup4 +
                                " AND e.codigo = ev.codigo AND ev.empresa_id = e.empresa_id " +
                                " AND ev.tabela = 1 " +
                                " AND p.empresa_id = " + Empresa +
                                " AND p.emissao between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' " +
                                " AND pi.uso = " + agrupamento +
                                agrup2 +
                                agrup3 +
                                 " GROUP BY e.codigo, e.nome, e.quantidade, e.custo_medio, e.custo_mercadoria, ev.valor" +
                                "   ORDER BY " + filtro1 + " DESC, e.codigo ASC").Tables[0], true, MissingSchemaAction.Add);
                            contador = dts3.nota_item.Rows.Count;
                            soma = Soma(dts3.nota_item);
                            soma2 = 0;

                            // Same running limits as in the customer branch, rebuilt on each run
                            // because quantidade is not kept between runs.
                            for (int x = 0; x < dtCurva.Rows.Count; x++)
                            {
                                dtCurva.Rows[x]["quantidade"] = (Convert.ToDouble(dtCurva.Rows[x]["percentual"]) + soma2);
                                soma2 = soma2 + Convert.ToInt32(dtCurva.Rows[x]["percentual"]);
                            }


                            // Same running-share computation as above, plus v_icms.
                            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                            {
                                if (i > 0)
                                    dts3.nota_item.Rows[i]["cofins"] = Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]) + Convert.ToDouble(dts3.nota_item.Rows[(i - 1)]["cofins"]);
                                else
                                    dts3.nota_item.Rows[i]["cofins"] = Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]);
                                dts3.nota_item.Rows[i]["valor_ipi"] = Convert.ToDecimal(Math.Round((Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]) * 100) / soma, 4));
                                dts3.nota_item.Rows[i]["imp_vii"] = Convert.ToDecimal(Math.Round((Convert.ToDouble(dts3.nota_item.Rows[i]["cofins"]) * 100) / soma, 4));
                                // v_icms is the share left after this row: a running share of 30
                                // gives 70.
                                dts3.nota_item.Rows[i]["v_icms"] = 100 - Convert.ToDecimal(dts3.nota_item.Rows[i]["imp_vii"]);

                                for (int x = 0; x < dtCurva.Rows.Count; x++)
                                {
                                    if (Convert.ToDouble(dts3.nota_item.Rows[i]["imp_vii"]) <= Convert.ToDouble(dtCurva.Rows[x]["quantidade"]))
                                    {
                                        dts3.nota_item.Rows[i]["produto"] = dtCurva.Rows[x]["letra"];
                                        break;
                                    }
                                    else
                                        dts3.nota_item.Rows[i]["produto"] = dtCurva.Rows[dtCurva.Rows.Count - 1]["letra"];
                                }

                                if (agrupamento == "7")
                                {
                                    dts3.nota_item.Rows[i]["r_b_icms_valor"] = System.DBNull.Value;
                                }
                            }

                            // Headings for a product listing: code, name, average cost, cost,
                            // price, measure and stock quantity.
                            f1.Database.Tables["nota_item"].SetDataSource(dts3.nota_item);
                            f1.DataDefinition.ParameterFields["dado1"].ApplyCurrentValues(DefinirParametros("Código"));
                            f1.DataDefinition.ParameterFields["dado2"].ApplyCurrentValues(DefinirParametros("Produto"));
                            f1.DataDefinition.ParameterFields["dado3"].ApplyCurrentValues(DefinirParametros("Custo médio"));

                            if (rbQtde.Checked)
                                f1.DataDefinition.ParameterFields["dado6"].ApplyCurrentValues(DefinirParametros("Consumo(Qtde)"));
                            else if (rbValor.Checked || rbLucro.Checked)
                                f1.DataDefinition.ParameterFields["dado6"].ApplyCurrentValues(DefinirParametros("Consumo(R$)"));

                            f1.DataDefinition.ParameterFields["dado4"].ApplyCurrentValues(DefinirParametros("Preço Custo"));
                            if (agrupamento != "7")
                                f1.DataDefinition.ParameterFields["dado5"].ApplyCurrentValues(DefinirParametros("Preço Venda"));
                            else
                                f1.DataDefinition.ParameterFields["dado5"].ApplyCurrentValues(DefinirParametros(""));

                            // dado7 labels the e.quantidade value that the query returns as
                            // estoque.
                            f1.DataDefinition.ParameterFields["dado7"].ApplyCurrentValues(DefinirParametros("Estoque"));
                        }
                        else if (rbEstoque.Checked)
                        {
                            // The stock branch uses its own uso list in an IN clause: 7 for
                            // Entrada, otherwise 1, 3 and 9. Only items with e.situacao true are
                            // counted, and estoque is a zero placeholder.
                            if (rbEntrada.Checked)
                                agrupamento = "7";
                            else
                                agrupamento = "1,3,9";

                            dts3.nota_item.Merge(Consulta.RetornaDataSet("SELECT e.codigo as dado1, e.nome as dado2, e.custo_medio as dado3, e.custo_mercadoria as r_b_icms_per, ev.valor as r_b_icms_valor,  " + filtro1 + " as pis, cast(0 as double precision) as estoque" +
                                " FROM pedido_item pi, pedido p, estoque e, estoque_venda ev" +
                                " WHERE pi.empresa_id = p.empresa_id AND p.pedido = pi.pedido AND p.uso = pi.uso AND pi.codigo = e.codigo AND p.empresa_id = e.empresa_id AND p.situacao = true " + agrup4 +
                                " AND e.codigo = ev.codigo AND ev.empresa_id = e.empresa_id " +
                                " AND ev.tabela = 1 " +
                                " AND e.situacao = true AND p.empresa_id = " + Empresa +
                                " AND p.emissao between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' " +
                                " AND pi.uso in (" + agrupamento + ") " +
                                agrup2 +
                                agrup3 +
                                 " GROUP BY e.codigo, e.nome, e.custo_medio, e.custo_mercadoria, ev.valor" +
                                "   ORDER BY " + filtro1 + " DESC, e.codigo ASC").Tables[0], true, MissingSchemaAction.Add);

                            // Collects the codes already returned, quoted and escaped, so a second
                            // query can fetch the remaining active items of the company.
                            List<string> cds = new List<string>();
                            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(dts3.nota_item.Rows[i]["dado1"].ToString()))
                                    cds.Add("'" + dts3.nota_item.Rows[i]["dado1"].ToString().Replace("'", "''") + "'");
                            }

                            // If no item moved in the period, the second query is skipped, and the
                            // table stays empty.
                            if (cds.Count > 0)
                            {
                                // Active items of the company whose code is not in the first
                                // result, with cost and sale-price columns aliased like the first
                                // query.
                                DataTable dt = Consulta.RetornaDataSet("SELECT  e.codigo as dado1, e.nome as dado2, e.custo_medio as dado3, e.custo_mercadoria as r_b_icms_per, ev.valor as r_b_icms_valor " +
                                    " FROM estoque e, estoque_venda ev" +
                                    " WHERE e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo AND e.situacao = true AND e.empresa_id = " + Empresa + " AND e.codigo NOT IN (" + String.Join(",", cds.ToArray()) + ")").Tables[0];

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // An item is appended only if its code is not already in
                                    // nota_item, so a code the second query returns more than once
                                    // is added a single time.
                                    DataRow[] existentes = dts3.nota_item.Select("dado1 = '" + dt.Rows[i]["dado1"].ToString().Replace("'", "''") + "'");

                                    if (existentes.Length == 0)
                                    {
                                        DataRow row = dts3.nota_item.NewRow();
                                        row["dado1"] = dt.Rows[i]["dado1"];
                                        row["dado2"] = dt.Rows[i]["dado2"];
                                        row["dado3"] = dt.Rows[i]["dado3"];
                                        row["r_b_icms_per"] = dt.Rows[i]["r_b_icms_per"];
                                        row["r_b_icms_valor"] = dt.Rows[i]["r_b_icms_valor"];
                                        // Items without movement get pis 0. Appended after every
                                        // moved row, their running total equals soma, so their
                                        // running share is 100; with the default classes that is
                                        // C.
                                        row["pis"] = "0";
                                        dts3.nota_item.Rows.Add(row);
                                    }
                                }

                            }

                            contador = dts3.nota_item.Rows.Count;
                            soma = Soma(dts3.nota_item);
                            soma2 = 0;

                            for (int x = 0; x < dtCurva.Rows.Count; x++)
                            {
                                dtCurva.Rows[x]["quantidade"] = (Convert.ToDouble(dtCurva.Rows[x]["percentual"]) + soma2);
                                soma2 = soma2 + Convert.ToInt32(dtCurva.Rows[x]["percentual"]);
                            }

                            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                            {
                                // An empty pis is turned into "0" before the arithmetic below
                                // converts it to double.
                                dts3.nota_item.Rows[i]["pis"] = String.IsNullOrEmpty(dts3.nota_item.Rows[i]["pis"].ToString()) ? "0" : dts3.nota_item.Rows[i]["pis"].ToString();
                                if (i > 0)
                                    dts3.nota_item.Rows[i]["cofins"] = Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]) + Convert.ToDouble(dts3.nota_item.Rows[(i - 1)]["cofins"]);
                                else
                                    dts3.nota_item.Rows[i]["cofins"] = Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]);
                                dts3.nota_item.Rows[i]["valor_ipi"] = Convert.ToDecimal(Math.Round((Convert.ToDouble(dts3.nota_item.Rows[i]["pis"]) * 100) / soma, 4));
                                dts3.nota_item.Rows[i]["imp_vii"] = Convert.ToDecimal(Math.Round((Convert.ToDouble(dts3.nota_item.Rows[i]["cofins"]) * 100) / soma, 4));
                                dts3.nota_item.Rows[i]["v_icms"] = 100 - Convert.ToDecimal(dts3.nota_item.Rows[i]["imp_vii"]);

                                for (int x = 0; x < dtCurva.Rows.Count; x++)
                                {
                                    if (Convert.ToDouble(dts3.nota_item.Rows[i]["imp_vii"]) <= Convert.ToDouble(dtCurva.Rows[x]["quantidade"]))
                                    {
                                        dts3.nota_item.Rows[i]["produto"] = dtCurva.Rows[x]["letra"];
                                        break;
                                    }
                                    else
                                        dts3.nota_item.Rows[i]["produto"] = dtCurva.Rows[dtCurva.Rows.Count - 1]["letra"];
                                }

                                if (agrupamento == "7")
                                {
                                    dts3.nota_item.Rows[i]["r_b_icms_valor"] = System.DBNull.Value;
                                }
                            }

                            // Headings mirror the product branch, except dado7, which here names
                            // the measure.
                            f1.Database.Tables["nota_item"].SetDataSource(dts3.nota_item);
                            f1.DataDefinition.ParameterFields["dado1"].ApplyCurrentValues(DefinirParametros("Código"));
                            f1.DataDefinition.ParameterFields["dado2"].ApplyCurrentValues(DefinirParametros("Produto"));
                            f1.DataDefinition.ParameterFields["dado3"].ApplyCurrentValues(DefinirParametros("Custo médio"));

                            if (rbQtde.Checked)
                                f1.DataDefinition.ParameterFields["dado6"].ApplyCurrentValues(DefinirParametros("Consumo(Qtde)"));
                            else if (rbValor.Checked || rbLucro.Checked)
                                f1.DataDefinition.ParameterFields["dado6"].ApplyCurrentValues(DefinirParametros("Consumo(R$)"));

                            f1.DataDefinition.ParameterFields["dado4"].ApplyCurrentValues(DefinirParametros("Preço Custo"));
                            if (agrupamento != "7")
                                f1.DataDefinition.ParameterFields["dado5"].ApplyCurrentValues(DefinirParametros("Preço Venda"));
                            else
                                f1.DataDefinition.ParameterFields["dado5"].ApplyCurrentValues(DefinirParametros(""));

                            f1.DataDefinition.ParameterFields["dado7"].ApplyCurrentValues(DefinirParametros("Consumo(R$)"));
                        }

                        // Parameters shared by all three branches: user, company name and period.
                        f1.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(DefinirParametros("usurio"));
                        f1.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(DefinirParametros(mestre.nome_empresa));
                        // The period shows the pickers' dates as dd/MM/yyyy, without times.
                        f1.DataDefinition.ParameterFields["periodo"].ApplyCurrentValues(DefinirParametros("Período: " + dtInicio.Value.ToString("dd/MM/yyyy") + " a " + dtFim.Value.ToString("dd/MM/yyyy")));
                        // Hosts the report in a new maximized, resizable Form_pai2 with the
                        // inherited header controls hidden. Show is non-modal, so this form stays
                        // usable while the report is open.
                        Form_pai2 tela = new Form_pai2();
                        tela.FormBorderStyle = FormBorderStyle.Sizable;
                        tela.WindowState = FormWindowState.Maximized;
                        tela.pictureBox_helpControles.Visible = false;
                        tela.checkBox_controles.Visible = false;
                        tela.painelGradiente_Controles.Visible = false;
                        CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();
                        crystalReportViewer1.Dock = DockStyle.Fill;
                        crystalReportViewer1.Visible = true;
                        tela.Controls.Add(crystalReportViewer1);
                        crystalReportViewer1.ReportSource = f1;
                        tela.Show();

                    }
                    else
                        System.Windows.Forms.MessageBox.Show("O percentual deve totalizar 100%! Verifique!", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Reached when any class is 0%, whatever the total.
                    System.Windows.Forms.MessageBox.Show("Não é possível gerar o relatório com percentuais igual a zero! Verifique!", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            #endregion
            //Clientes sem Rotatividade
            else
            {
                try
                {
                    // Either date picker change empties dtCliente, and btnPesquisar_Click fills
                    // it, so an empty table means no search ran for the current dates or none
                    // matched. The thrown message is shown by the catch below.
                    if (!(dtCliente.Rows.Count > 0))
                        throw new Exception("Informe o período inicial e final da(s) venda(s) realizada(s) e clique no botão Pesquisar para realizar a impressão do relatório de cliente(s) sem rotatividade de compra!");
                   
                    Fn_04_02 fn = new Fn_04_02();
                    // The found customers become the report's caixa_movimento table; the dates and
                    // user come from the pickers and settings.
                    fn.Database.Tables["caixa_movimento"].SetDataSource(dtCliente);
                    fn.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                    fn.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtInicio.Value.ToString("dd/MM/yyyy")));
                    fn.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFim.Value.ToString("dd/MM/yyyy")));
                    fn.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));

                    relatorios_crystal.AbreTela(fn);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Adds up pis as double over every row not marked Deleted; a deleted row's current values
        /// cannot be read, so it must be skipped.
        /// </summary>
        public double Soma(DataTable dt)
        {
            return (from DataRow total in dt.AsEnumerable() where total.RowState != DataRowState.Deleted select Convert.ToDouble(total["pis"])).AsQueryable().Sum();
        }

        /// <summary>
        /// Wraps one value as a single discrete parameter value, the shape ApplyCurrentValues
        /// accepts; every heading and shared parameter above goes through it.
        /// </summary>
        public static ParameterValues DefinirParametros(object valor)
        {
            var parametros = new ParameterValues();
            var discreteParam = new ParameterDiscreteValue();
            discreteParam.Value = valor;
            parametros.Add(discreteParam);

            return parametros;
        }

        /// <summary>
        /// Adds the next class letter after the last row's letter, as long as there are fewer than
        /// 26 rows; a last letter C gives D. The new class starts at 0%, so the report stays
        /// blocked until it is set and the total is again 100.
        /// </summary>
        private void tbrAdd_Click(object sender, EventArgs e)
        {
            if (dtCurva.Rows.Count < 26)
            {
                string a = dtCurva.Rows[dtCurva.Rows.Count - 1]["letra"].ToString();
                char car1 = Convert.ToChar(a);
                char car2 = Convert.ToChar(Convert.ToInt32(car1) + 1);

                DataRow row = dtCurva.NewRow();
                row["letra"] = car2;
                row["percentual"] = 0;
                dtCurva.Rows.Add(row);

            }
            grid31.Tamanho();
        }

        /// <summary>
        /// Removes the last class but keeps at least three; bsCurva.Count counts the rows seen
        /// through the binding source.
        /// </summary>
        private void tbrRemove_Click(object sender, EventArgs e)
        {
            
            
                if (bsCurva.Count > 3)
                {
                    // MoveLast followed by Delete on the current DataRowView deletes the bottom
                    // row. A row added since the table was loaded is removed from dtCurva.Rows at
                    // once.
                    bsCurva.MoveLast();
                    ((DataRowView)bsCurva.Current).Delete();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Não é possível remover as classes A, B e C", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          
            grid31.Tamanho();
        }

        /// <summary>
        /// Wired to the click of both Entrada and Saída; it relabels the third option to match the
        /// direction.
        /// </summary>
        private void rbEntrada_Click(object sender, EventArgs e)
        {
            if (rbEntrada.Checked)
                rbClientes.Text = "Fornecedores";
            else
                rbClientes.Text = "Clientes";
        }

        /// <summary>
        /// Shared by the CheckedChanged of Produtos, Clientes and Estoque. It also fires for the
        /// button being unchecked, but the result depends only on the final states.
        /// </summary>
        private void rbEstoque_CheckedChanged(object sender, EventArgs e)
        {
            rbLucro.Enabled = true;
            if (rbEstoque.Checked)
            {
                // Estoque forces Quantidade and disables Lucro; choosing another option re-enables
                // Lucro.
                rbQtde.Checked = true;
                rbLucro.Enabled = false;
            }
            // The vínculo label and combo are visible only for Clientes, the only branch that
            // reads the combo.
            label11.Visible = rbClientes.Checked;
            cbTipoCliente.Visible = rbClientes.Checked;
        }

        /// <summary>
        /// When the grid reports a data error and the current percentage cell is blank, the cell is
        /// set to 0.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grid31.CurrentRow.Cells["percentualDataGridViewTextBoxColumn"].Value.ToString().Trim() == "")
                grid31.CurrentRow.Cells["percentualDataGridViewTextBoxColumn"].Value = 0;

        }

        /// <summary>
        /// Attaches the key filter to the cell's text editor, so keys typed inside an edited cell
        /// are filtered as well.
        /// </summary>
        private void grid31_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {

                e.Control.KeyPress += new KeyPressEventHandler(grid31_KeyPress);
            }
        }

        /// <summary>
        /// Filters keys for column index 1 (the percentage): digits, Backspace and comma pass, and
        /// a second comma is refused. Errors, for example with no current cell, are swallowed.
        /// </summary>
        private void grid31_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid31.CurrentCell.ColumnIndex == 1)
                {
                    if (!((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)Keys.Back) || (e.KeyChar == ',')))
                    {
                        e.Handled = true;
                    }
                    // i starts at 0, so when the text is exactly "0,00" a comma is refused as if
                    // one were present. Otherwise IndexOf gives -1 when there is no comma: "12"
                    // accepts a comma, while "12,5" (i = 2) refuses it.
                    int i = 0;
                    if (grid31.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        i = grid31.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                    if ((e.KeyChar == ',') & (i > -1))
                    { e.Handled = true; }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the help dialog modally, passing "Ge_55_00".
        /// </summary>
        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            Ge_61_00 Aj = new Ge_61_00("Ge_55_00");
            Aj.ShowDialog();
        }

        /// <summary>
        /// After confirmation, empties both the on-screen list and the stored string. The list is
        /// cleared even when the update reports no row changed.
        /// </summary>
        private void btnRemoveTodos_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja remover todas as CFOPs inseridas?", "Limpar CFOPS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                lstFiltroCFOP.Items.Clear();
                long i = Consulta.RetornaUpdate("UPDATE empresa_parametro SET " +
                        " campo_string = '' " +
                        " WHERE " +
                        " empresa_id = " + Empresa +
                        " AND item = 61");

                // Success means the update touched at least one row.
                if (i > 0)
                {
                    MessageBox.Show("Banco de dados salvo com sucesso", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Erro ao atulizar CFOP!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// &amp;&amp; evaluates left to right, so nothing is asked when no entry is selected. After
        /// confirmation, the selected entry is removed.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (lstFiltroCFOP.SelectedIndex >= 0 && MessageBox.Show("Deseja remover a CFOP " + lstFiltroCFOP.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                lstFiltroCFOP.Items.RemoveAt(lstFiltroCFOP.SelectedIndex);
                List<string> myItens = new List<string>();

                // Rebuilds the semicolon-separated string from the remaining entries, with
                // apostrophes doubled, and stores it in the same parameter row.
                for (int i = 0; i < lstFiltroCFOP.Items.Count; i++)
                {
                    myItens.Add(lstFiltroCFOP.Items[i].ToString());
                }

                long x = Consulta.RetornaUpdate("UPDATE empresa_parametro SET " +
                        " campo_string = '" + String.Join(";", myItens).Replace("'", "''") + "' " +
                        " WHERE " +
                        " empresa_id = " + Empresa +
                        " AND item = 61");

                if (x == 0)
                {
                    MessageBox.Show("Erro ao atulizar CFOP!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Adds a CFOP only after the cfo table confirms the code exists. Both the list and the
        /// stored string are updated; a code already listed is added again.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box is rejected before any database lookup.
                if (String.IsNullOrEmpty(txtCfo.Text.Trim()))
                    throw new Exception("Digite uma CFOP válida!");

                // An empty result means the typed code is unknown, so the error is raised and the
                // list stays unchanged.
                DataTable dtCFOP = Consulta.RetornaDataSet("SELECT codigo FROM cfo WHERE codigo = '" + txtCfo.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (dtCFOP.Rows.Count == 0)
                    throw new Exception("CFOP não existente!");

                lstFiltroCFOP.Items.Add(txtCfo.Text);
                List<string> myItens = new List<string>();

                for (int i = 0; i < lstFiltroCFOP.Items.Count; i++)
                {
                    myItens.Add(lstFiltroCFOP.Items[i].ToString());
                }

                // Rewrites the whole stored string, not only the new code, so the database mirrors
                // the list's order.
                long x = Consulta.RetornaUpdate("UPDATE empresa_parametro SET " +
                        " campo_string = '" + String.Join(";", myItens).Replace("'", "''") + "'" +
                        " WHERE " +
                        " empresa_id = " + Empresa +
                        " AND item = 61");

                // A zero count means no parameter row for this company matched.
                if (x == 0)
                {
                    MessageBox.Show("Erro ao atulizar CFOP!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                
        }

        private void btnRelatorio1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts only digits, Enter and Backspace; the "0000" mask then limits the entry to four
        /// digits.
        /// </summary>
        private void txtCfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Return) &&
                    (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }

        private void flatTabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            
        }

        /// <summary>
        /// The newly selected page turns white.
        /// </summary>
        private void flatTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            FlatTabControl tc = (FlatTabControl)sender;
            tc.TabPages[e.TabPageIndex].BackColor = Color.White;
        }

        /// <summary>
        /// The page being left turns back to Gainsboro. The index check skips the negative index
        /// the event can carry.
        /// </summary>
        private void flatTabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            FlatTabControl tc = (FlatTabControl)sender;
            if (e.TabPageIndex >= 0)
                tc.TabPages[e.TabPageIndex].BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Finds the company's customers with no qualifying sale in the period and lists them in
        /// dtCliente, with the match count in lblTotalRegistro.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the form's table shown in gridClientes; the local variable declared next
                // hides that field, so this. selects the form's table.
                this.dtCliente.Clear();

                DataTable dtCliente = new DataTable();
                // Loads the company's customers with tipo_cadastro 1 and a contact with local 1
                // and tipo 1. data_ultima_compra is the latest emission of their uso 1, caixa and
                // active orders at any date, and the contact's descricao feeds the telefone
                // column.
                dtCliente.Merge(Consulta.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, dj.nome_fantasia, dc.descricao, " +
                    "    (SELECT MAX(p.emissao) FROM pedido p WHERE p.uso = 1 AND p.caixa = true AND p.situacao = true AND p.cliente_id = d.record_id AND p.empresa_id = ec.empresa_id) AS data_ultima_compra" +
                    "	FROM diversos d, empresa_clientes ec, diversos_juridica dj, diversos_contatos dc" +
                    "	WHERE d.record_id = ec.cliente_id AND d.record_id = dj.empresa_id AND d.record_id = dc.empresa_id " +
                    "	AND ec.empresa_id = " + Empresa + " AND dc.local = 1 AND dc.tipo = 1 AND ec.tipo_cadastro = 1" +
                    "	ORDER BY d.nome ").Tables[0],true, MissingSchemaAction.Add);

                if (dtCliente.Rows.Count > 0)
                {
                    DataTable dtRotatividade = new DataTable();
                    // Customer ids that have at least one order in the period under the same order
                    // conditions, up to 23:59:59 of the end date.
                    dtRotatividade.Merge(Consulta.RetornaDataSet("SELECT p.cliente_id FROM pedido p WHERE empresa_id = " + Empresa +
                        " AND p.caixa = true AND p.situacao = true AND p.uso = 1 " +
                        " AND p.emissao BETWEEN '" + dtInicio.Value.Date+ "' " +
                        " AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "'").Tables[0], true, MissingSchemaAction.Add);

                    if (dtRotatividade.Rows.Count > 0)
                    {
                        int contador = 0;
                        for (int i = 0; i < dtCliente.Rows.Count; i++)
                        {
                            // A customer id found here bought in the period, so it is left out.
                            DataRow[] rows = dtRotatividade.Select("cliente_id = " + dtCliente.Rows[i]["record_id"]?.ToString());

                            if (rows.Length == 0)
                            {
                                DataRow dr = this.dtCliente.NewRow();
                                dr["cgc_cic"] = dtCliente.Rows[i]["cgc_cic"].ToString();
                                dr["nome"] = dtCliente.Rows[i]["nome"].ToString();
                                dr["nome_fantasia"] = dtCliente.Rows[i]["nome_fantasia"].ToString();
                                dr["telefone"] = dtCliente.Rows[i]["descricao"].ToString();
                                // The last-purchase date stays empty for customers with no such
                                // order.
                                if (!String.IsNullOrEmpty(dtCliente.Rows[i]["data_ultima_compra"].ToString()))
                                {
                                    dr["data_ultima_compra"] = Convert.ToDateTime(dtCliente.Rows[i]["data_ultima_compra"]);
                                }
                                this.dtCliente.Rows.Add(dr);
                                contador++;
                            }
                        }
                        lblTotalRegistro.Text = contador.ToString();
                    }
                    else
                    {
                        // With no order at all in the period, every loaded customer is listed.
                        int contador = 0;
                        for (int i = 0; i < dtCliente.Rows.Count; i++)
                        {
                            DataRow dr = this.dtCliente.NewRow();
                            dr["cgc_cic"] = dtCliente.Rows[i]["cgc_cic"].ToString();
                            dr["nome"] = dtCliente.Rows[i]["nome"].ToString();
                            dr["nome_fantasia"] = dtCliente.Rows[i]["nome_fantasia"].ToString();
                            dr["telefone"] = dtCliente.Rows[i]["descricao"].ToString();
                            if (!String.IsNullOrEmpty(dtCliente.Rows[i]["data_ultima_compra"].ToString()))
                            {
                                dr["data_ultima_compra"] = Convert.ToDateTime(dtCliente.Rows[i]["data_ultima_compra"]);
                            }
                            this.dtCliente.Rows.Add(dr);
                            contador++;
                        }
                        lblTotalRegistro.Text = contador.ToString();
                    }
                }
                else
                {
                    // The catch shows this message when the company has no matching customers.
                    throw new Exception("No momento sua empresa não possui cliente(s) cadastrado(s)!");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tabCliente_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The heading above the date pickers follows the tab, since the same dates filter both
        /// reports.
        /// </summary>
        private void flatTabControl1_Click(object sender, EventArgs e)
        {
            if (flatTabControl1.SelectedTab == tabCurva)
            {
                label6.Text = "Período de Lançamento:";
            }
            else if (flatTabControl1.SelectedTab == tabCliente)
            {
                label6.Text = "Período de Emissão da(s) Venda(s):";
            }
        }

        /// <summary>
        /// A date change invalidates the last search, so printing requires clicking Pesquisar
        /// again.
        /// </summary>
        private void dtInicio_ValueChanged(object sender, EventArgs e)
        {
            dtCliente.Clear();
        }

        private void dtFim_ValueChanged(object sender, EventArgs e)
        {
            dtCliente.Clear();
        }
    }
}
