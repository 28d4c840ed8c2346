/*
 * Stock and order-lookup part of the Oc_02_00 purchase order form, working on the order and item
 * tables held by the Oc_01_00.oc_01_00 instance. The two stock routines read the items already
 * posted to stock for the same product codes, work out a new average cost per code and append
 * UPDATE and log statements to the shared strInsert list; they run none of those statements
 * themselves. The key and button handlers load orders by number or by coupon, look up the supplier
 * by tax number and save the form's settings to empresa_parametro. Loading an order goes through
 * txtNumero_PreviewKeyDown first, which releases the order marked in use, and then
 * txtNumero_Validating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Mestre.classes;
using dataset;
using padrao;
using System.Web;
using System.Text;
using System.Net.Mail;
using System.Linq;
using Meus_Controles;
using utilitarios = padrao.utilitarios;

namespace compras
{
    public partial class Oc_02_00 : Form_pai2
    {
        /// <summary>
        /// Returns the stored situacao flag of the loaded order, read from the database rather than
        /// from the in-memory row; with no order loaded, or no matching row for this company, it
        /// returns false.
        /// </summary>
        public bool VerificarPedidoFechado()
        {
            if (Oc_01_00.oc_01_00.dts4.pedido.Rows.Count > 0)
            {

                // Here strInsert is a local query string, not the statement list that the stock
                // methods add to; the order number comes from the first pedido row.
                string strInsert = "SELECT situacao FROM pedido WHERE empresa_id = " + Empresa.ToString() + " AND uso = 7 AND pedido = " +
                    Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString();

                DataTable dtLoc = Consulta_SQL.RetornaDataSet(strInsert).Tables[0];

                if (dtLoc.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dtLoc.Rows[0]["situacao"]))
                        return true;
                    else
                        return false;
                }
                else return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Queues one estoque UPDATE per active item and, when gera_log is set, one log statement
        /// per item; tipo 1 adds the item quantity, any other value takes it away. Returns false
        /// after showing and reporting any exception, and statements queued before the failure stay
        /// in strInsert.
        /// </summary>
        private bool AtualizaEstoque(int tipo)
        {
            double new_qtd = 0;
            double valor_total = 0;
            double media_med = 0;
            dts3.estoqueDataTable dtItens = new dts3.estoqueDataTable();
            // Cleared on each call so that log rows from a previous run are not turned into SQL
            // again.
            TableEstoqueLogs.Clear();
            DataRow drLog;
            bool colunasLog = false;

            StringBuilder codigos = new StringBuilder();

            // Collects the codes of items that are neither deleted nor detached as a quoted,
            // comma-separated list, doubling single quotes, for the IN clause below.
            for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
            {
                if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    codigos.Append("'" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "',");
            }
            // Drops the trailing comma left by the loop.
            codigos.Remove(codigos.Length - 1, 1);

            comandos_sql cmd = new comandos_sql();
            DataTable dt = new DataTable();

            try
            {
                cmd.Timeout = 2000;
                dt.Rows.Clear();
                dt.Constraints.Clear();
                // Per code, sums quantity and the line value ((unitario + despesa) * quantidade -
                // desconto) over every item of this company with uso 7 already flagged
                // atualizou_estoque, giving the stock already posted to build the average on.
                dt.Merge(cmd.RetornaDataSet("Select codigo, SUM(((unitario+despesa) * quantidade) - desconto) as valor_total, Sum(quantidade) as total from pedido_item where empresa_id = " + Empresa.ToString() + " and uso = 7 and codigo in (" +
                            codigos.ToString().Trim() + ") and atualizou_estoque = true group by codigo order by codigo").Tables[0], true, MissingSchemaAction.Add);
                DataView dv = new DataView(dt);

                for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
                {
                    if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    {
                        // Narrows the grouped result to this item's code; at most one row can
                        // match because the query groups by codigo.
                        dv.RowFilter = "codigo = '" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString() + "'";

                        if (dv.ToTable().Rows.Count > 0)
                        {
                            if (tipo == 1)
                            {
                                // Example: stored total 10 and valor_total 100, item quantidade 5
                                // at unitario 13, gives new_qtd 15 and valor_total 165, so
                                // media_med becomes 11.00.
                                new_qtd = Convert.ToDouble(dv.ToTable().Rows[0]["total"]) + Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]);
                                valor_total = Convert.ToDouble(dv.ToTable().Rows[0]["valor_total"]) + (Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]));
                            }
                            else
                            {
                                // Cancelling takes this line's quantity and quantity*unitario out
                                // of the stored totals. So the average here is the remaining value
                                // spread over the smaller quantity.
                                new_qtd = Convert.ToDouble(dv.ToTable().Rows[0]["total"]) - Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]);
                                valor_total = Convert.ToDouble(dv.ToTable().Rows[0]["valor_total"]) - (Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]));
                            }
                            // Guards the division; a cancellation that leaves zero or negative
                            // quantity sets the average to 0 instead of dividing.
                            if (new_qtd > 0)
                                media_med = Math.Round(valor_total / new_qtd,2);
                            else
                                media_med = 0;
                        }
                        else
                            media_med = Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]),2);

                        string sinal = "";
                        Int64 estoque_id = 0;

                        //verificar se o custo médio de compra deve ser atualizado junto do custo de mercadoria.
                        string strAdCustoPVenda1 = "";
                        string strAdCustoPVenda2 = "";
                        // Only with this box checked does the UPDATE also set cost columns;
                        // otherwise the quantity alone changes.
                        if (ckAtCustoPVenda.Checked)
                        {
                            // Replace turns a comma decimal separator from the current culture
                            // into the dot the SQL text needs; the same is done for every number
                            // written into SQL below.
                            strAdCustoPVenda1 = ", custo_mercadoria = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"].ToString().Replace(",", ".");
                            strAdCustoPVenda2 = ", custo_medio = " + media_med.ToString().Replace(",", ".");
                        }

                        if (tipo == 1)
                        {
                            // The stored quantity is first rounded to Casas_qtd places and then
                            // the item quantity, rounded to the same places, is added.
                            strInsert.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal)," + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd.ToString()
                                + ") + " + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]), Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd).ToString().Replace(",", ".") + 
                                strAdCustoPVenda2 + strAdCustoPVenda1 + " WHERE record_id = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"].ToString());
                            sinal = "+";
                        }
                        else
                        {
                            // The subtracting form sets custo_medio only, never custo_mercadoria,
                            // so cancelling keeps the last purchase cost.
                            strInsert.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal)," + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd.ToString()
                                + ") - " + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]), Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd).ToString().Replace(",", ".") + strAdCustoPVenda2 + " WHERE record_id = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"].ToString());
   
                            sinal = "-";
                        }
                        // Log rows are collected in TableEstoqueLogs during the loop and converted
                        // to SQL only after every item has been handled.
                        if (gera_log)
                        {
                            try
                            {
                                // The log table's rows and columns are cleared and rebuilt once,
                                // before the first item, so every item processed keeps its row to
                                // be logged below. The empty catch swallows errors from rebuilding
                                // the columns.
                                if (!colunasLog)
                                {
                                    TableEstoqueLogs.Rows.Clear();
                                    TableEstoqueLogs.Columns.Clear();
                                    if (gera_log)
                                    {
                                        TableEstoqueLogs.Columns.Add("estoque_id", typeof(int));
                                        TableEstoqueLogs.Columns.Add("codigo", typeof(string));
                                        TableEstoqueLogs.Columns.Add("sinal", typeof(string));
                                        TableEstoqueLogs.Columns.Add("quantidade", typeof(double));
                                        TableEstoqueLogs.Columns.Add("custo_medio", typeof(double));
                                    }
                                    colunasLog = true;
                                }
                                
                            }
                            catch { }
                            // Each log row keeps the sign, the quantity rounded to two places and
                            // the average computed above for this item.
                            drLog = TableEstoqueLogs.NewRow();
                            drLog["estoque_id"] = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"]);
                            drLog["codigo"] = Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString().Trim();
                            drLog["sinal"] = sinal;
                            drLog["quantidade"] = Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]),2);
                            drLog["custo_medio"] = media_med;
                            TableEstoqueLogs.Rows.Add(drLog);
                        }
                    }
                }

                // Each collected log row becomes one log statement tied to the estoque record,
                // with the order number as reference and text such as (codigo=X)
                // [quantidade]->+5.00 [custo_medio]->11.00.
                if (TableEstoqueLogs.Rows.Count > 0)
                {
                    for (int a = 0; a < TableEstoqueLogs.Rows.Count; a++)
                    {
                        strInsert.Add(log_.InserirGetSQL("UPDATE", "estoque", Convert.ToInt32(TableEstoqueLogs.Rows[a]["estoque_id"]), string.Empty, base.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "(codigo=" + TableEstoqueLogs.Rows[a]["codigo"].ToString() +
                             ") [quantidade]->" + TableEstoqueLogs.Rows[a]["sinal"].ToString() + Convert.ToDouble(TableEstoqueLogs.Rows[a]["quantidade"]).ToString("n2") + " [custo_medio]->" + Convert.ToDouble(TableEstoqueLogs.Rows[a]["custo_medio"]).ToString("n2")));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also passed to relata_erros with the form
                // name, method and stack trace.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(this.Name,ex.Message, utilitarios.GetCurrentMethod(),ex.StackTrace.ToString());
                return false;
            }

        }

        //atualizar estoque
        public bool AtualizaEstoque2(int tipo_salvar)
        {
            // Unlike AtualizaEstoque, this method works in stock units: it moves
            // qtd_entrada_estoque and builds the average from quantidade * qtd_estocagem and
            // custo_estocagem. Any exception makes it return false with no message, leaving
            // statements queued so far in strInsert.
            try
            {
                long estoque_id = 0;
                // casas rounds quantities and casas_unit rounds costs, both taken from the
                // financial parameters of Oc_01_00.
                int casas = Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd;
                int casas_unit = Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_unit;
                decimal custo_medio;

                StringBuilder cs = new StringBuilder();

                for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
                {
                    if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                        cs.Append("'" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "',");
                }
                // Same quoted code list as in AtualizaEstoque, with its trailing comma removed.
                cs.Remove(cs.Length - 1, 1);

                comandos_sql cmd = new comandos_sql();
                DataTable dt = new DataTable();

                dt.Rows.Clear();
                dt.Constraints.Clear();
                // Joins each posted item to its estoque record and to the entry and stock unidade
                // rows; saldo is SUM(quantidade * unitario) and soma_qtde the summed quantity per
                // code. Only items whose estoque record and unit rows join appear in the result.
                dt.Merge(cmd.RetornaDataSet("SELECT pi.codigo , u.abreviado as unid_estoc, u2.abreviado as unid_compras, AVG(pi.teto) as media_estocagem, " +
                    " SUM(pi.quantidade) as soma_qtde, SUM(pi.unitario) as soma_unitario,  SUM(pi.quantidade * pi.unitario) AS saldo " +
                    " FROM pedido_item pi, unidade u, unidade u2, estoque e" +
                    " WHERE pi.empresa_id = " + Empresa.ToString() + " AND uso = 7 AND pi.codigo in (" + cs + ") " +
                    " AND atualizou_estoque = true " +
                    " AND e.unidade = u.record_id AND e.codigo = pi.codigo  AND e.empresa_id = pi.empresa_id " +
                    " AND e.record_id = pi.estoque_id  AND u2.record_id = e.medida_entrada " +
                    " GROUP BY pi.codigo , u.quantidade,u2.quantidade , u.abreviado, u2.abreviado  ORDER BY codigo").Tables[0], true, MissingSchemaAction.Add);

                DataView dv = new DataView(dt);

                for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
                {
                    if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    {
                        decimal fator_conv = Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_estocagem"]);
                        // Picks this item's grouped row; a code with no posted stock falls to the
                        // else branch below.
                        dv.RowFilter = "codigo = '" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString() + "'";
                        if (dv.ToTable().Rows.Count > 0)
                        {
                            decimal soma_custo_estocagem;
                            decimal qtde_estocagem;
                            decimal soma_qtde;
                            decimal soma_unit;

                            decimal quantidade;
                            decimal qtd_estocagem;

                            soma_qtde = 0;
                            soma_unit = 0;
                            qtde_estocagem = 0;
                            soma_custo_estocagem = 0;

                            quantidade = 0;
                            qtd_estocagem = 0;

                            quantidade = Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]);
                            qtd_estocagem = Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_estocagem"]);

                            // quantidade * qtd_estocagem is this item's quantity in stock units,
                            // and multiplying it by custo_estocagem gives its value.
                            soma_custo_estocagem = (quantidade * qtd_estocagem);
                            qtde_estocagem = Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["custo_estocagem"]);

                            // Example for a new order: saldo 200, soma_qtde 20, item quantidade 2,
                            // qtd_estocagem 12, custo_estocagem 1.5 give 24 units worth 36, so
                            // custo_medio = (200 + 36) / (20 + 24) = 5.36 with casas_unit 2.
                            soma_unit = Convert.ToDecimal(dv.ToTable().Rows[0]["saldo"]);
                            decimal total_soma_unit = soma_custo_estocagem * qtde_estocagem;
                            soma_qtde = Convert.ToDecimal(dv.ToTable().Rows[0]["soma_qtde"]);

                            //verifica se o tipo de salvar é novo pedido, caso seja deve ser somado o saldo e dividido pela quantidade
                            if (tipo_salvar == 1)
                                custo_medio = Math.Round((soma_unit + total_soma_unit) / (soma_qtde + (quantidade * qtd_estocagem)), casas_unit);
                            else
                                custo_medio = Math.Round(soma_unit / soma_qtde, casas_unit);
                        }
                        else
                        {

                            // Without posted stock, a new order takes custo_estocagem as the
                            // average and a cancellation sets it to 0.
                            decimal tot_custo_estocagem = Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["custo_estocagem"]);
                            decimal qtd_estocagem = Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_estocagem"]);

                            if (tipo_salvar == 1)
                            {
                                custo_medio = Math.Round(tot_custo_estocagem, casas_unit);
                            }
                            else
                                custo_medio = 0;
                        }
                        //se tipo == novo pedido, soma a quantidade ao estoque
                        if (tipo_salvar == 1)
                        {
                            // With ckAtualizaEstoque unchecked, a new order queues nothing for
                            // this item: no stock, price or log statements.
                            if (ckAtualizaEstoque.Checked) //só é atualizado o estoque caso esteja marcado.
                            {
                                //verifica se o custo_mercadoria deve ser atualizado.
                                decimal vlCustoMercadoria = Math.Round(Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]), casas_unit);
                                double vlPrecoVenda = 0;
                                vlPrecoVenda = Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["preco_venda"]);
                                // A positive preco_venda replaces the price in sales table 1 for
                                // this code; zero or negative leaves the sale price as it is.
                                if (vlPrecoVenda > 0)
                                {
                                    // Dots are removed first, then the comma becomes the decimal
                                    // dot.
                                    strInsert.Add("UPDATE estoque_venda set valor = " + vlPrecoVenda.ToString().Replace(".","").Replace(",", ".") + 
                                        " WHERE empresa_id = " + Empresa.ToString() + " and tabela =1 and codigo = '" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                                }
                                // Both cost assignments are built first and then cleared when
                                // ckAtCustoPVenda is unchecked, so the stock UPDATE carries either
                                // both or neither.
                                string strAdCustoPVenda1 = ", custo_mercadoria = " + vlCustoMercadoria.ToString().Replace(",", ".");
                                string strAdCustoPVenda2 = ", custo_medio = " + custo_medio.ToString().Replace(",", ".");

                                // Here an unchecked box clears both cost assignments, matching
                                // AtualizaEstoque, where the checked box adds them.
                                if (!ckAtCustoPVenda.Checked)
                                {
                                    strAdCustoPVenda1 = "";
                                    strAdCustoPVenda2 = "";
                                }
                                
                                if (tipo_salvar == 1)
                                {
                                    // Adds qtd_entrada_estoque, not quantidade, to the stored
                                    // quantity, each rounded to casas places.
                                    strInsert.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal)," + casas.ToString() + ") + " + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_entrada_estoque"]), casas).ToString().Replace(".", "").Replace(",", ".") +
                                        strAdCustoPVenda1 + strAdCustoPVenda2 + " WHERE record_id = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"].ToString());

                                    //gera log do estoque
                                    if (gera_log)
                                    {
                                        // The log entry uses the fixed name Co_07_00-0 with the
                                        // product code as reference, instead of this form's name
                                        // and order number.
                                        strInsert.Add(log_.InserirGetSQL("UPDATE", "estoque", Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"]),
                                            string.Empty, "Co_07_00-0", Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString(), "quantidade = +" + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_entrada_estoque"]), casas).ToString()));
                                    }
                                }
                                else
                                {
                                    strInsert.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal)," + casas.ToString() + ") - " + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_entrada_estoque"]), casas).ToString().Replace(".", "").Replace(",", ".") +
                                        strAdCustoPVenda2 + " WHERE record_id = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"].ToString());

                                    //gera log do estoque
                                    if (gera_log)
                                    {
                                        strInsert.Add(log_.InserirGetSQL("UPDATE", "estoque", Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"]),
                                            string.Empty, "Co_07_00-0", Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString(), "quantidade = +" + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_entrada_estoque"]), casas).ToString()));
                                    }
                                }
                            }
                        }
                        //se o tipo salvar é cancelamento quantidade de itens
                        else
                        {
                            // Only items already flagged atualizou_estoque are taken back out of
                            // stock; the others never entered it.
                            if (Convert.ToBoolean(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["atualizou_estoque"].ToString()))
                            {
                                    string strAdCustoPVenda2 = ", custo_medio = " + custo_medio.ToString().Replace(",", ".");

                                    // Subtracts the entry quantity and writes the average worked
                                    // out from saldo / soma_qtde, or 0 when there is no posted
                                    // stock.
                                    strInsert.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal)," + casas.ToString() + ") - " + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_entrada_estoque"]), casas).ToString().Replace(".", "").Replace(",", ".") +
                                        strAdCustoPVenda2 + " WHERE record_id = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"].ToString());

                                    if (gera_log)
                                    {
                                        strInsert.Add(log_.InserirGetSQL("UPDATE", "estoque", Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"]),
                                            string.Empty, "Co_07_00-0", Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString(), "custo = -" + Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["qtd_entrada_estoque"]), casas).ToString()));
                                    }
                            }
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false at the first active item whose unitario, quantidade or total is zero; an
        /// order with no active items passes.
        /// </summary>
        private bool VerificaPrecoZero()
        {
            // Ending the grid and binding source edits first commits a value still being typed
            // into the row before it is checked.
            Oc_01_00.oc_01_00.grid1.EndEdit();
            Oc_01_00.oc_01_00.pedido_itemBindingSource.EndEdit();

            for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
            {
                if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                {
                    if (Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]) == 0)
                    {
                        return false;
                    }

                    if (Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]) == 0)
                    {
                        return false;
                    }

                    if (Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["total"]) == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the footer and e-mail settings only when the footer is at most 1500 characters;
        /// otherwise it shows an error and writes nothing.
        /// </summary>
        public void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtRodapePedido.Text.Length <= 1500)
            {
                // The SMTP host, sender, port, SSL flag, user, password and authorising e-mail are
                // joined with semicolons into one field.
                string strAjuste = Convert.ToString(txtSmtp.Text.Trim() + ";" + txtEmail.Text + ";" + txtPorta.Text +
                    ";" + ckSSL.Checked + ";" + txtUsuario.Text + ";" + txtSenha.Text + ";" + txtEmailAutorizante.Text.Trim());

                // The stored value is positional: footer, SMTP block, authoriser, approver, limit
                // and three check box values, split by pipes, so the order of fields must stay the
                // same.
                string strCampo = txtRodapePedido.Text + "|" + strAjuste + "|"
                    + txtAutorizante.Text.Trim() + "|" + txtAprovador.Text.Trim() + "|" + txtLimiteMaximo.Text.Trim() + "|" + ckDadosTecnicos.Checked.ToString() + "|" + ckValorUnitarioProduto.Checked.ToString() 
                    + "|" + ckAtCustoPVenda.Checked.ToString();

                // Writes the whole string into campo_string of parameter item 48 for this company,
                // doubling single quotes.
                Consulta_SQL.RetornaUpdate("UPDATE empresa_parametro SET  campo_string = '" + strCampo.Replace("'", "''") + "'" + " WHERE  empresa_id = " + Empresa.ToString() + " AND item = " + 48);

                MessageBox.Show("Configurações salvas com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After saving, the form returns to the first tab with the focus on the footer
                // box.
                tabPedido.SelectedIndex = 0;
                txtRodapePedido.Focus();
            }
            else
            {
                MessageBox.Show("Texto muito longo !, Verifique ...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnNota_Click(object sender, EventArgs e)
        {
            // Opens the Oc_03_00 form as a modal dialog, passing 2 and this form's name, and
            // closes it once the dialog returns.
            Oc_03_00 oc_03_00 = new Oc_03_00(2, this.Name);
            oc_03_00.ShowDialog();
            oc_03_00.Close();
        }

        private void tbrRelatorio_Click(object sender, EventArgs e)
        {
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the validation handler directly with a fresh CancelEventArgs, so any
                // Cancel it sets is not acted on here.
                txtNumero_Validating(sender, new CancelEventArgs());
            }
        }

        /// <summary>
        /// On Enter or Tab, clears the em_uso flag of the order held in PedidoemUso and resets it
        /// to 0, releasing that order before another is loaded.
        /// </summary>
        public void txtNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (PedidoemUso != 0)
                {
                    Consulta_SQL.RetornaUpdate("UPDATE pedido SET em_uso= False WHERE pedido= " + PedidoemUso.ToString() + "   AND empresa_id =" + Empresa.ToString() + " and uso=7");
                    PedidoemUso = 0;
                }
            }
        }

        private void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
            {
                // Runs only while the form is not closing and txtNota has text.
                if (!fechar)
                {
                    if (!String.IsNullOrEmpty(txtNota.Text))
                    {
                        // Both coupon boxes share this handler; the sender decides which box
                        // supplies the number.
                        string nota = ((TextBox)sender).Name == "txtNota" ? txtNota.Text : txtNota2.Text;

                        comandos_sql cmdLoc = new comandos_sql();
                        dtLocPedido.Rows.Clear();
                        // Finds orders with uso 7 whose cash movement has this coupon and nota 0,
                        // together with the customer name and tax number; modelo_nota 7 is shown
                        // as Comum and any other value as Eletrônica.
                        dtLocPedido.Merge(cmdLoc.RetornaDataSet("SELECT DISTINCT p.record_id,  p.pedido, p.emissao, p.pedido_original, p.situacao, cx.uso, cx.cupom, d.nome, d.cgc_cic,  CASE WHEN cx.modelo_nota = 7 then 'Comum' ELSE 'Eletrônica' END AS modelo  FROM pedido p, caixa_movimento cx, diversos d  WHERE p.empresa_id = cx.empresa_id AND p.pedido = cx.pedido AND p.cliente_id =d.record_id AND (p.empresa_id =" + Empresa.ToString() + ") AND (cx.cupom ='" + nota.Replace("'", "''") + "') AND (p.uso = 7) and cx.nota=0").Tables[0], true, MissingSchemaAction.Add);

                        // Exactly one match loads that order at once; several matches open the tab
                        // for choosing one; none resets the order form.
                        if (dtLocPedido.Rows.Count == 1)
                        {
                            txtNumero.Text = dtLocPedido.Rows[0]["pedido"].ToString();
                            // Releases the order in use and then validates the number just placed
                            // in txtNumero, the same two steps used when the user types it.
                            txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                            txtNumero_Validating(sender, new CancelEventArgs());

                            if (((TextBox)sender).Name == "txtNota")
                                txtNota2.Text = txtNota.Text;
                            else
                                txtNota.Text = txtNota2.Text;

                            btnNota.Enabled = true;

                            txtNota.BackColor = Color.White;

                            // btnAbreNota is enabled only when the coupon number is found in the
                            // local nota table and that row is not marked Estornada.
                            DataRow[]  drNota = dts3.nota.Select("nota = " + txtNota.Text);
                            if(drNota.Length != 0)
                                btnAbreNota.Enabled = !Convert.ToBoolean(drNota[0]["Estornada"]);
                        }
                        else if (dtLocPedido.Rows.Count > 1)
                        {
                            // The selection tab is added only if missing, so repeated searches
                            // never add it twice.
                            if (!tabPedido.TabPages.Contains(tabLocNota))
                                tabPedido.TabPages.Add(tabLocNota);

                            tabPedido.SelectedTab = tabLocNota;
                            
                            if (((TextBox)sender).Name == "txtNota")
                                txtNota2.Text = txtNota.Text;
                            else
                                txtNota.Text = txtNota2.Text;

                            btnNota.Enabled = true;

                            // Resizes grid31 before the list of matches is shown.
                            grid31.Tamanho();

                            txtNota.BackColor = Color.White;
                        }
                        else
                        {
                            btnNota.Enabled = false;
                            // No match clears the order form through Novo and empties the previous
                            // result list.
                            Oc_01_00.oc_01_00.Novo();
                            dtLocPedido.Rows.Clear();
                            btnAbreNota.Enabled = false;
                        }
                    }
                }
            }
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            // Returns to the first tab.
            tabPedido.SelectedIndex = 0;
        }
        /// <summary>
        /// On Enter or Tab, while tbrFechar is enabled, finds the supplier by exact tax number
        /// among this company's records whose tipo_cadastro is not 7.
        /// </summary>
        public void txtCgcCic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (tbrFechar.Enabled)
                {
                    dts2.diversosDataTable dts = new dts2.diversosDataTable();
                    comandos_sql cmdLoc = new comandos_sql();
                    dts.Rows.Clear();
                    dts.Merge(cmdLoc.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo, c.tipo_cadastro FROM empresa_clientes c, diversos d WHERE (c.cliente_id = d.record_id ) AND (c.empresa_id = " + Empresa.ToString() + ") AND (c.tipo_cadastro != 7) AND (d.cgc_cic = '" + txtCgcCic.Text.Replace("'", "''") + "')").Tables[0], true, MissingSchemaAction.Add);

                    DataView dv = new DataView(dts);
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        txtCgcCic.Text = dv.ToTable().Rows[0]["cgc_cic"].ToString();
                        // The record id is kept both in cliente_id and in the box's Tag.
                        cliente_id = int.Parse(dv.ToTable().Rows[0]["record_id"].ToString());
                        txtFornecedor.Text = dv.ToTable().Rows[0]["nome"].ToString();
                        txtCgcCic.Tag = dv.ToTable().Rows[0]["record_id"].ToString();
                        Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = true;
                        // With the supplier set, new products are allowed and costs and item
                        // totals are recalculated.
                        Oc_01_00.oc_01_00.RecalculaCustos();
                        Oc_01_00.oc_01_00.CalculaTotalItem_a_item();
                    }
                    else
                    {
                        // An unknown tax number disables adding products and puts the focus back
                        // on the tax number box.
                        MessageBox.Show("Fornecedor não encontrado!", "Fornecedor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = false;
                        txtCgcCic.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the next order number by loading current number + 1 through the normal release
        /// and validate steps.
        /// </summary>
        public void btnAvancarP_Click(object sender, EventArgs e)
        {
            if (Oc_01_00.oc_01_00.dts4.pedido.Rows.Count > 0)
            {
                
                int numeroPedido = 0;
                // The current number is kept first so it can be reloaded if loading the next one
                // throws.
                pedidoAnterior = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"]);

                try
                {

                    numeroPedido = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"]);
                    txtNumero.Text = (Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"]) + 1).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                    txtNumero_Validating(new object(), new CancelEventArgs());
                }
                catch 
                {
                    // On any exception the previous order number is written back and loaded
                    // through the same two steps.
                    numeroPedido = Convert.ToInt32(pedidoAnterior);
                    txtNumero.Text = pedidoAnterior.ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                    txtNumero_Validating(new object(), new CancelEventArgs());
                }
            }
        }
    }
}
