/*
 * Closes the payment conditions of a purchase order. The order and its items are read from the
 * shared instance padrao.Ge_14_00.Vendas, and the grid shows one row per allowed payment type.
 * Stored caixa_movimento payments are summed into the grid by AcertaValores, and AtualizaSaldo
 * turns them into a running balance and the totals labels; the per-type dialogs opened from the
 * grid receive that balance. Closing needs the difference to read zero. It then numbers the order,
 * creates stock products, builds current-account, title and counterpart rows, and sends the
 * collected statements in one batch. Sequence numbers for products, orders, current-account
 * entries and titles live in empresa_parametro items 14, 16, 19 and 31, and each is raised there
 * as it is used; Co_05_00_Shown must run first, since it loads the parameters, units and debit
 * account that closing reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Common;

namespace compras
{
    public partial class Co_05_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id read from the application settings in the constructor; most queries here
        /// filter by it and the rows written here carry it.
        /// </summary>
        private int Empresa;
        /// <summary>
        /// Static reference to the latest instance, set in the constructor and again before a
        /// payment dialog opens, so other code can reach this form's members.
        /// </summary>
        public static Co_05_00 Condicoes;
        /// <summary>
        /// Set to 1 by Co_05_00_Shown when a required parameter is missing, which closes the form;
        /// 0 lets the grid be built. With no order loaded it keeps its previous value.
        /// </summary>
        int Continua = 0;
        /// <summary>
        /// record_id of the first caixa_movimento row found on AcertaValores' first load; stays 0
        /// when there is none.
        /// </summary>
        int IdPagamento = 0;
        /// <summary>
        /// True until AcertaValores first queries caixa_movimento; after that it works on the rows
        /// already in dts1, so later loads must come from elsewhere, as txtPedido_Validating does.
        /// </summary>
        bool CaixaMovimento = true;
        /// <summary>
        /// Cleared when any of parameter items 14, 16, 19, 21 or 31 is missing for the company.
        /// </summary>
        bool Prossegue = true;
        /// <summary>
        /// Both hold the first item-19 number drawn for the current grid row in CriaFinanceiro;
        /// NumeroComum ties both current-account rows and the titles together, and Numeropartida is
        /// the first side of the counterpart pair.
        /// </summary>
        int NumeroComum;
        int Numeropartida;
        /// <summary>
        /// campo_valor of parameter item 21, used as auxiliar_conta of the account-side
        /// current-account row and to choose the rows merged into dsConta.
        /// </summary>
        int AuxiliarDebitoCompras;
        /// <summary>
        /// record_id of the unit matched for the item being processed in CriaProduto; being a
        /// field, it carries over from one item to the next.
        /// </summary>
        int unidade;
        /// <summary>
        /// All accounts of the company, ordered by descricao, loaded in Co_05_00_Shown.
        /// </summary>
        System.Data.DataTable contasdebito;
        /// <summary>
        /// Fresh copies of parameter rows 19, 31, 14 and 16, each read just before an increment;
        /// the value is raised by one in memory and the same number is written back with an UPDATE.
        /// </summary>
        System.Data.DataTable EmpresaParametrosCorrente;
        System.Data.DataTable EmpresaParametrosTitulos;
        System.Data.DataTable SequenciaNumeroProduto;
        System.Data.DataTable SequenciaPedidoCompras;
        /// <summary>
        /// sql_ runs queries and statements; sqlPadrao turns DataTables into lists of statement
        /// strings, which are either sent at once or collected into the closing batch.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sqlPadrao = new Mestre.classes.sql_padrao1();
        /// <summary>
        /// Highest stored purchase order number (uso = 2), read while closing.
        /// </summary>
        long PedidoAnterior;
        /// <summary>
        /// ValorPedido is the gross sum of the items, ValorFinal is set equal to it in
        /// AtualizaSaldo, Saldo is what remains after the entered payments, and Diferenca copies
        /// Saldo.
        /// </summary>
        double ValorPedido;
        double ValorFinal;
        double Saldo;
        double Diferenca;

        /// <summary>
        /// Builds the controls, reads the company id and publishes this instance through Condicoes.
        /// </summary>
        public Co_05_00()
        {
            InitializeComponent();
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            Condicoes = this;
        }
        /// <summary>
        /// Loads everything needed for the order held in Vendas.dts4.pedido: checks that parameter
        /// items 14, 16, 19, 21 and 31 exist, then loads the payment descriptions, units, item-21
        /// account and supplier, and finally rebuilds the grid and totals. It is rerun by
        /// Co_05_00_Click and txtPedido_Validating. Each missing parameter shows its own message,
        /// so several can appear before the form closes.
        /// </summary>
        private void Co_05_00_Shown(object sender, EventArgs e)
        {
            Prossegue = true;
            if (padrao.Ge_14_00.Vendas.dts4.pedido.Rows.Count > 0)
            {
                Continua = 0;
                dts3.empresa_parametro.Clear();
                // The five parameters are fetched in one query; each Select below checks that its
                // own item came back.
                dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id =" + Empresa.ToString() + " AND item in (14,16,19,21,31) ORDER BY item").Tables[0]);
                DataRow[] dsParametros1 = dts3.empresa_parametro.Select("item = 14");
                if (dsParametros1.Length == 0) { MessageBox.Show("Falta parâmetro do número sequência código produto", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); Prossegue = false; };

                DataRow[] dsParametros2 = dts3.empresa_parametro.Select("item = 16");
                if (dsParametros2.Length == 0) { MessageBox.Show("Falta parâmetro do número sequência pedidos compra ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); Prossegue = false; };

                DataRow[] dsParametros3 = dts3.empresa_parametro.Select("item = 19");
                if (dsParametros3.Length == 0) { MessageBox.Show("Falta parâmetro do número sequência tabela corrente ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); Prossegue = false; };

                DataRow[] dsParametros4 = dts3.empresa_parametro.Select("item = 21");
                if (dsParametros4.Length == 0) { MessageBox.Show("Falta parâmetro de conta padrão débito compras ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); Prossegue = false; };

                DataRow[] dsParametros5 = dts3.empresa_parametro.Select("item = 31");
                if (dsParametros5.Length == 0) { MessageBox.Show("Falta parâmetro de número sequência tabela títulos", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); Prossegue = false; };
                // traz o cadastro das unidades de medida
                if (Prossegue)
                {
                    // dts4.tabelasitens gets the entries of table 25 and dts5.unidade the units;
                    // CriaProduto matches item units against dts5.unidade by abbreviation and uses
                    // its first row as the default measure.
                    dts4.tabelasitens.Clear();
                    dts4.tabelasitens.Merge(sql_.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 25 ORDER BY descricao").Tables[0]);

                    dts5.unidade.Clear();
                    dts5.unidade.Merge(sql_.RetornaDataSet("SELECT record_id, descricao, abreviado, quantidade FROM unidade ORDER BY descricao").Tables[0]);
                    // Item 21 is read again on its own and its campo_valor is cast to int. dsConta
                    // is merged without being cleared, and CriaFinanceiro names the account-side
                    // row after dsConta's first row.
                    dts3.empresa_parametro.Clear();
                    dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=21").Tables[0]);
                    AuxiliarDebitoCompras = (int)dts3.empresa_parametro.Rows[0]["campo_valor"];
                    dsConta.Merge(sql_.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = "+ (int)dts3.empresa_parametro.Rows[0]["campo_valor"]).Tables[0]);
                    contasdebito = sql_.RetornaDataSet("SELECT *  FROM contas WHERE  empresa_id = " + Empresa + " ORDER BY descricao").Tables[0];

                    dts2.diversos.Clear();
                    // Loads the supplier by the order's cliente_id and shows its CNPJ/CPF and
                    // name; Rows[0] needs that supplier to exist.
                    dts2.diversos.Merge(sql_.RetornaDataSet("SELECT * FROM diversos  WHERE record_id = " + (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"] + " ORDER BY nome").Tables[0]);
                    txtCgc.Text = dts2.diversos.Rows[0]["cgc_cic"].ToString();
                    txtNome.Text = dts2.diversos.Rows[0]["nome"].ToString();
                    Continua = 0;
                    
                }
                else
                {
                    Continua = 1;
                }
            }
            // With no order rows the block above is skipped and Continua keeps its previous value,
            // 0 at first, so the grid and totals are still rebuilt.
            if (Continua == 0)
            {
                // The order matters: PreparaGrid resets every grid row to zero, AcertaValores adds
                // the stored payments back, SomaProdutos computes the gross value, and
                // AtualizaSaldo derives the balance from both.
                PreparaGrid();
                AcertaValores();
                SomaProdutos();
                AtualizaSaldo();
                if (padrao.Ge_14_00.Vendas.dts4.pedido.Rows.Count > 0)
                {
                    // situacao marks the order closed and caixa its financial part; when both are
                    // set, the label shows the later state.
                    if ((bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["situacao"])
                    {
                        lblSituacaoPedido.Text = "PEDIDO FECHADO";
                        if ((bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"])
                        {
                            lblSituacaoPedido.Text = "FINANCEIRO FECHADO";
                        }
                    }
                }

            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// Rebuilds dsPagamento with one zero row per payment type enabled for the company
        /// (empresa_pagamentos with opcao true, joined to tabelasitens table 25), after dropping
        /// types 2, 3, 5, 7, 10 and 11. The grid is bound to dsPagamento, so clearing it first
        /// means stored payments are not counted twice when Co_05_00_Shown runs again.
        /// </summary>
        private void PreparaGrid()
        {
            dsPagamento.Clear();
            TipoPagamentos.Rows.Clear();
            TipoPagamentos.Merge(sql_.RetornaDataSet("SELECT e.record_id, e.empresa_id, e.item, e.status, e.opcao, t.record_id AS Expr1, t.tabela_id, t.item AS Expr2, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE e.item = t.item AND t.tabela_id = 25 AND e.empresa_id = " + Empresa + " AND e.opcao = 'true'").Tables[0]);
            for (int i = 0; i < ds.Tables["TipoPagamentos"].Rows.Count; i++)
            {
                // A type is deleted when item is 10, 7, 5, 11 or 2, or when it is 3; for example
                // item 4 stays and item 3 goes. The second loop skips rows whose state is Deleted,
                // so only the remaining types reach dsPagamento.
                if (!(((int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 10) && ((int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 7) && ((int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 5) && ((int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 11) && ((int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 2)) || (int)ds.Tables["TipoPagamentos"].Rows[i]["item"] == 3)
                {
                    ds.Tables["TipoPagamentos"].Rows[i].Delete();
                }
            }
            for (int i = 0; i < ds.Tables["TipoPagamentos"].Rows.Count; i++)
            {
                if (ds.Tables["TipoPagamentos"].Rows[i].RowState.ToString() != "Deleted")
                {
                    // Each new row starts with valor and saldo 0.0; auxiliar is left empty.
                    DataRow r = dsPagamento.NewRow();
                    r["tipo"] = (int)ds.Tables["TipoPagamentos"].Rows[i]["item"];
                    r["valor"] = 0.0;
                    r["saldo"] = 0.0;
                    dsPagamento.Rows.Add(r);
                }
            }
            grid31.Tamanho();

        }
        // rotina que retorna os valores do que já estava lançado

        private void AcertaValores()
        {
            // Adds the payments already stored for the order into the grid: each caixa_movimento
            // row that is not Deleted is matched to the dsPagamento row of the same tipo, compared
            // as trimmed text, and its valor is added. For example, two tipo-4 movements of 50.00
            // and 30.00 make the tipo-4 row 80.00. It only adds, so the rows must have been zeroed
            // first by PreparaGrid or ZeraValores.
            if (padrao.Ge_14_00.Vendas.dts4.pedido.Rows.Count > 0)
            {
                // caixa_movimento is queried only on the first call; later calls reuse
                // dts1.caixa_movimento as it stands, with any rows added, changed or deleted
                // since.
                if (CaixaMovimento)
                {
                    dts1.caixa_movimento.Clear();
                    dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT  c.*,t.descricao AS forma_pagamento "
                    + " FROM "
                    + " caixa_movimento c, "
                    + " tabelasitens t "
                    + " WHERE " 
                    + " c.pedido = " + (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"] + " AND c.empresa_id =  " + Empresa + " AND t.tabela_id = 25 AND t.item = c.tipo AND c.pedido >0 AND c.uso = 2 ").Tables[0]);
                    CaixaMovimento = false;
                    if (dts1.caixa_movimento.Rows.Count > 0)
                    {
                        IdPagamento = (int)dts1.caixa_movimento.Rows[0]["record_id"];
                    }
                }
                if (dts1.caixa_movimento.Rows.Count > 0)
                {
                    for (int j = 0; j < dts1.caixa_movimento.Rows.Count; j++)
                    {
                        for (int i = 0; i < dsPagamento.Rows.Count; i++)
                        {
                            if (dts1.caixa_movimento.Rows[j].RowState.ToString() != "Deleted")
                            {
                                if (dts1.caixa_movimento.Rows[j]["tipo"].ToString().Trim() == dsPagamento.Rows[i]["tipo"].ToString().Trim())
                                {
                                    // Both values are cast with (double), so valor must hold a
                                    // non-null double in both tables.
                                    dsPagamento.Rows[i]["valor"] = ((double)dts1.caixa_movimento.Rows[j]["valor"] + (double)dsPagamento.Rows[i]["valor"]);
                                    grid31.Refresh();
                                    grid31.EndEdit();
                                }
                            }
                        }
                    }
                }
            }
        }
        // rotina que soma todos os itens do pedido

        public void SomaProdutos()
        {
            // Gross order value: the sum of unitario × quantidade over every pedido_item row of
            // Vendas; for example 3 × 10.00 plus 2 × 5.50 gives 41.00. It starts from 0.0, so an
            // order without items gives 0 and the grid then refuses to open payment dialogs.
            ValorPedido = 0.0;
            for (int i = 0; i < padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows.Count; i++)
            {
                ValorPedido = ValorPedido + ((double)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["unitario"] * (double)(padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["quantidade"]));
            }
        }
        // rotina que atualiza saldo

        public void AtualizaSaldo()
        {
            // Walks the grid rows in order, subtracting each non-zero valor from the running
            // balance and storing the balance so far in that row's hidden saldo column. With a
            // gross value of 100.00 and rows of 30.00 and 70.00, saldo becomes 70.00 and then
            // 0.00, LANÇADO shows 100.00 and DIFERENÇA 0.00. Entries above the total make the
            // difference negative, for example -20.00, and it turns red.
            ValorFinal = ValorPedido;
            Saldo = ValorFinal;
            // soma tudo o que esta lançado no Grid

            for (int i = 0; i < ds.Tables["dspagamentos"].Rows.Count; i++)
            {
                if ((double)ds.Tables["dspagamentos"].Rows[i]["valor"] != 0.0)
                {
                    // Rounding at each step keeps the balance at two decimals, so payments that
                    // add up to the total bring it to exactly 0, which btnFecha_Click requires.
                    Saldo = Math.Round(Saldo - (double)ds.Tables["dspagamentos"].Rows[i]["valor"], 2);
                    // atribui o novo saldo na tabela

                    ds.Tables["dspagamentos"].Rows[i]["saldo"] = Saldo;
                    lblTotal.Text = ValorFinal.ToString("n2");
                }
            }
            // jogando o resultado nas strips

            lblValorTotal.Text = ValorPedido.ToString("n2");
            lblTotal.Text = ValorFinal.ToString("n2");
            // LANÇADO is the amount entered so far: the total minus what remains.
            lblValorLancado.Text = (ValorFinal - Saldo).ToString("n2");
            lblValorDiferenca.Text = Saldo.ToString("n2");
            Diferenca = Saldo;
            // The colour is chosen from the label text parsed back, the same value btnFecha_Click
            // tests.
            if (System.Convert.ToDouble(lblValorDiferenca.Text) < 0)
            {
                lblValorDiferenca.ForeColor = Color.Red;
            }
            else
            {
                lblValorDiferenca.ForeColor = Color.Green;
            }
        }
        /// <summary>
        /// Recomputes the totals on any content click. A click in the valor button column (index 1)
        /// opens the dialog for the row's type in column 0: types 1, 4, 8 and 6 open Co_05_01,
        /// Co_05_04, Co_05_06 and Co_05_05 with the current balance and final value, and any other
        /// type opens nothing. A zero gross value shows a message instead.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SomaProdutos();
            AtualizaSaldo();
            if (e.ColumnIndex == 1)
            {
                if (ValorPedido > 0)
                {
                    Co_05_00.Condicoes = this;
                    // The row is taken from CurrentRow rather than e.RowIndex, and the combo value
                    // is cast to int.
                    switch ((int)grid31.Rows[grid31.CurrentRow.Index].Cells[0].Value)
                    {
                        case 1:
                            Co_05_01 f05_01;
                            f05_01 = new Co_05_01(Saldo, ValorFinal);
                            f05_01.ShowDialog();
                            f05_01.Close();
                            break;
                        case 4:
                            Co_05_04 f05_04;
                            f05_04 = new Co_05_04(Saldo, ValorFinal);
                            f05_04.ShowDialog();
                            f05_04.Close();
                            break;
                        case 8:
                            Co_05_06 f05_06;
                            f05_06 = new Co_05_06(Saldo, ValorFinal);
                            f05_06.ShowDialog();
                            f05_06.Close();
                            break;
                        case 6:
                            Co_05_05 f05_05;
                            f05_05 = new Co_05_05(Saldo, ValorFinal);
                            f05_05.ShowDialog();
                            f05_05.Close();
                            break;
                        default:
                            break;

                    }
                    // Recomputed after the dialog closes so the totals match the grid as it then
                    // stands.
                    AtualizaSaldo();
                }
                else
                {
                    MessageBox.Show("Valor do pedido igual a 0 !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Sets each row's valor cell to 0 and calls AcertaValores after each one. When called from
        /// btnLimpa_Click every movement is already marked Deleted, so AcertaValores adds nothing
        /// back and all valors end at 0.
        /// </summary>
        public void ZeraValores()
        {
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                grid31.Rows[i].Cells[1].Value = 0;
                AcertaValores();
            }

        }
        /// <summary>
        /// Clears all entered payments: every caixa_movimento row is marked Deleted, the hidden
        /// auxiliar and nome_conta cells are set to a space, the valors are zeroed and the totals
        /// recomputed. The deleted rows stay in the table, and btnFecha_Click later turns each one
        /// into a DELETE.
        /// </summary>
        public void btnLimpa_Click(object sender, System.EventArgs e)
        {

            // AcceptChanges first makes every row Unchanged, so Delete marks rows Deleted instead
            // of removing them, and the index loop below reaches every row.
            dts1.caixa_movimento.AcceptChanges();
            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
            {
                dts1.caixa_movimento.Rows[i].Delete();
            }
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                grid31.Rows[i].Cells[3].Value = " ";
                grid31.Rows[i].Cells[4].Value = " ";
            }
            ZeraValores();
            AtualizaSaldo();
        }
          
  
        /// <summary>
        /// Closes the order. It needs DIFERENÇA to read 0 and the order's caixa flag to be false;
        /// an order still numbered 0 and not closed first gets a purchase number. It then creates
        /// the stock products, updates stock through Vendas, flags the order, and collects
        /// statements for the order, its items, caixa_movimento additions and deletions,
        /// current-account rows, titles and counterparts into one list sent by a single
        /// RetornaUpdate. A result above 0 disables closing and clears fields on Co_06_00.co_06_00;
        /// otherwise, or on any exception, a message is shown.
        /// </summary>
        private void btnFecha_Click(object sender, EventArgs e)
        {
            bool Fim = false;
            // The test reads the label, so it passes only when the balance shown with two decimals
            // is 0.00.
            if (System.Convert.ToDouble(lblValorDiferenca.Text) == 0)
            {
                // pedido Rows[0] is read without a count check, so an order must be loaded.
                if (!(bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"])
                {
                    // Atualiza numero do pedido

                    Validate();
                    // Only a new order (number 0) that is not yet closed gets a number here; the
                    // number is also shown in txtPedido, which the DELETE statements below read.
                    if ((int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"] == 0)
                    {
                        if (!(bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["situacao"])
                        {
                            try
                            {
                                // The next purchase number is the highest existing purchase order
                                // (uso = 2) plus one, and it is stored into parameter 16. If that
                                // query or its conversion throws, the fallback takes parameter 16 plus
                                // one instead.
                                PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 2 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 2 AND empresa_id = " + Empresa + ") ");
                                SequenciaPedidoCompras = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=16").Tables[0];
                                // Example: a highest stored order of 1520 makes parameter 16, and
                                // the new order number, 1521.
                                SequenciaPedidoCompras.Rows[0]["campo_valor"] = (int)(PedidoAnterior + 1);
                                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)SequenciaPedidoCompras.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + Empresa + " AND item = 16");
                            }
                            catch
                            {
                                SequenciaPedidoCompras = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=16").Tables[0];
                                // With no item-16 row the form closes and Fim stops the rest of
                                // the closing.
                                if (SequenciaPedidoCompras.Rows.Count > 0)
                                {
                                    SequenciaPedidoCompras.Rows[0]["campo_valor"] = (int)(SequenciaPedidoCompras.Rows[0]["campo_valor"]) + 1;
                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)SequenciaPedidoCompras.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + Empresa + " AND item = 16");
                                }
                                else
                                {
                                    MessageBox.Show("Falta Parametro de sequencia numero compras !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                    Fim = true;
                                }
                            }
                            txtPedido.Text = SequenciaPedidoCompras.Rows[0]["campo_valor"].ToString();
                        }
                    }
                    if (!Fim)
                    {
                        // Statements for the single batch. Everything added here is sent together
                        // at the end, while sequence updates and new stock products are sent on
                        // their own as they are created.
                        List<string> PedidoCompra = new List<string>();
                        try
                        {
                            if (!(bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["situacao"])
                            {
                                // A not-yet-closed order takes the drawn number before
                                // CriaProduto, which copies it into each item and payment row.
                                padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"] = SequenciaPedidoCompras.Rows[0]["campo_valor"];

                                CriaProduto();
                                padrao.Ge_14_00.Vendas.AtualizaEstoque();
                             }
                            // The flags are set in memory before UpdatePedido builds its
                            // statements, so the order is written as closed with its financial
                            // part closed.
                            padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["situacao"] = true;
                            padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"] = true;
                            PedidoCompra.AddRange(sqlPadrao.UpdatePedido(padrao.Ge_14_00.Vendas.dts4.pedido));
                            PedidoCompra.AddRange(sqlPadrao.UpdatePedido_item(padrao.Ge_14_00.Vendas.dts4.pedido_item));
                            CriaFinanceiro();
                            
                            // GetChanges(Added) returns null when no row was added; the whole
                            // table is then passed to UpdateCaixaMovimento instead.
                            dataset.dts1.caixa_movimentoDataTable tb2 = (dataset.dts1.caixa_movimentoDataTable)dts1.caixa_movimento.GetChanges(DataRowState.Added);
                            // A Select with the Deleted row state is needed because a plain Select
                            // skips deleted rows.
                            DataRow[] delRows = dts1.caixa_movimento.Select(null, null, DataViewRowState.Deleted);
                            if (delRows.Length != 0)
                            {
                                // Every payment row marked Deleted is named in its own delete,
                                // by its original record_id.
                                foreach (DataRow drDel in delRows)
                                    PedidoCompra.Add("DELETE FROM caixa_movimento WHERE record_id = " + Convert.ToInt32(drDel["record_id", DataRowVersion.Original]) + " AND pedido = " + Convert.ToInt32(txtPedido.Text));
                            }

                            if (tb2 != null)
                            {
                                PedidoCompra.AddRange(sqlPadrao.UpdateCaixaMovimento(tb2));
                            }
                            else 
                            { 
                                PedidoCompra.AddRange(sqlPadrao.UpdateCaixaMovimento(dts1.caixa_movimento)); 
                            }


                            PedidoCompra.AddRange(sqlPadrao.UpdateCorrente(dts1.corrente));
                            PedidoCompra.AddRange(sqlPadrao.UpdateTitulos(dts4.titulos));
                            PedidoCompra.AddRange(sqlPadrao.UpdateContrapartida(dts1.contrapartida));
                            // A Resultado above 0 counts as success; zero or less throws, and the
                            // catch below shows the message, so the form stays open with the close
                            // button enabled.
                            long Resultado = sql_.RetornaUpdate(PedidoCompra);
                            if (Resultado > 0)
                            {
                                btnFecha.Enabled = false;
                                padrao.Ge_14_00.Vendas.grid1.Enabled = false;
                                // Clears fields on the shared Co_06_00.co_06_00 instance and moves
                                // focus to its CNPJ/CPF box.
                                Co_06_00.co_06_00.txtUnitario.Clear();
                                Co_06_00.co_06_00.txtVenda.Clear();
                                Co_06_00.co_06_00.ds.Tables["dsGrades"].Rows.Clear();
                                Co_06_00.co_06_00.txtCgc.Focus();
                                MessageBox.Show("Banco de dados atualizado com sussesso ! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                throw new Exception("Erro ao salvar dados!");
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Pedido com financeiro já fechado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Valor lançado diferente do valor Final do pedido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }  //fecha venda
        /// <summary>
        /// Builds the financial rows for each grid row in memory, for btnFecha_Click to send. Each
        /// row first draws an item-19 number. A row with valor above 0 then gets titles (except
        /// types 1 and 11), a negative supplier entry, a positive entry on the item-21 account with
        /// a second item-19 number, and a two-way counterpart link. Example: item 19 at 500 gives
        /// entries 501 (−valor, contra true) and 502 (+valor, contra false), both with nrocomum
        /// 501, titles with origem 501, and counterpart pairs 501→502 and 502→501.
        /// </summary>
        private void CriaFinanceiro()
        {
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // This draw runs for every grid row before the valor test, so a row with valor 0
                // also advances item 19.
                EmpresaParametrosCorrente = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=19").Tables[0];
                EmpresaParametrosCorrente.Rows[0]["campo_valor"] = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + 1;
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 19");
                NumeroComum = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                Numeropartida = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                // Cell 1 holds the row's valor and cell 0 its payment type.
                if ((double)grid31.Rows[i].Cells[1].Value > 0)
                {
                    if (((int)grid31.Rows[i].Cells[0].Value != 1) && ((int)grid31.Rows[i].Cells[0].Value != 11))
                    {

                        // The filter compares tipo with the type written as quoted text; Select
                        // without a row state returns only current rows, so movements marked
                        // Deleted get no title.
                        string drString = "tipo= '" + grid31.Rows[i].Cells[0].Value.ToString() + "'";

                        DataView dvView = new DataView();

                        DataRow[] drTipo = dts1.caixa_movimento.Select(drString);

                        // This loop runs over the caixa_movimento rows of this payment type. Each
                        // row uses up one title number from item 31 and gets one titulos row, and
                        // that title number is written back into the row.
                        for (int j = 0; j < drTipo.Length; j++)
                        {
                            EmpresaParametrosTitulos = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=31").Tables[0];
                            EmpresaParametrosTitulos.Rows[0]["campo_valor"] = (int)EmpresaParametrosTitulos.Rows[0]["campo_valor"] + 1;
                            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)EmpresaParametrosTitulos.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 31");

                            dataset.dts4.titulosRow Titulos = dts4.titulos.NewtitulosRow();
                            // Each title carries the row's first item-19 number as origem and
                            // nrocomum, the movement's due date, its value as both valor and
                            // saldo, and "Compra - " followed by the order number.
                            Titulos.origem = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                            Titulos.vencimento = (DateTime)drTipo[j]["vencimento"];
                            Titulos.saldo = (double)drTipo[j]["valor"];
                            Titulos.comissao = 0.0;
                            Titulos.empresa_id = Empresa;
                            Titulos.valor = (double)drTipo[j]["valor"];
                            Titulos.situacao = true;
                            Titulos.baixas = 0;
                            Titulos.complemento = "Compra - " + padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"].ToString();
                            Titulos.nrocomum = NumeroComum;
                            Titulos.titulo = (int)EmpresaParametrosTitulos.Rows[0]["campo_valor"];
                            Titulos.posicao = false;
                            dts4.titulos.Rows.Add(Titulos);
                            //CRIA DETALHE DA TABELA CAIXA MOVIMENTO

                            drTipo[j]["titulo"] = (int)EmpresaParametrosTitulos.Rows[0]["campo_valor"]; 
                        }
                    }
                    // acerta corrente (splits amarrador com números de controle e partidas)

                    dataset.dts1.correnteRow Corrente = dts1.corrente.NewcorrenteRow();
                    // Supplier-side entry: negative valor, auxiliar_conta 3, the supplier from the
                    // order's cliente_id, the grid row's payment type and contra true; hora is the
                    // current time as two-digit hour and minute.
                    Corrente.empresa_id = Empresa;
                    Corrente.historico_id = 3;
                    Corrente.valor = -(double)grid31.Rows[i].Cells[1].Value;
                    Corrente.data = System.DateTime.Today;
                    Corrente.status = true;
                    Corrente.complemento = "";
                    Corrente.caixa_id = -1;
                    Corrente.auxiliar_conta = 3;
                    Corrente.diversos_id = (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"];
                    Corrente.auxiliar_centrocusto = 0;
                    Corrente.historico = "";
                    Corrente.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    Corrente.nome_conta = txtNome.Text;
                    Corrente.lancamento = System.DateTime.Now;
                    Corrente.numero = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                    Corrente.tipo = (int)grid31.Rows[i].Cells[0].Value;
                    Corrente.numero_banco = 0;
                    Corrente.cartao = 0;
                    Corrente.operacao = 0;
                    Corrente.convenio_id = 0;
                    Corrente.pedido = (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                    Corrente.contra = true;
                    Corrente.situacao = true;
                    Corrente.titulo = 0;
                    Corrente.baixa = 0;
                    Corrente.nrocomum = NumeroComum;
                    dts1.corrente.Rows.Add(Corrente);
                    // amarrador (contrapartida) (Creditar conta de valores a pagar)
                    EmpresaParametrosCorrente = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=19").Tables[0];
                    // Second item-19 draw: its number becomes the account-side entry's numero and
                    // the other half of the counterpart pair, while NumeroComum still holds the
                    // first.
                    EmpresaParametrosCorrente.Rows[0]["campo_valor"] = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 19");

                    // Account-side entry: positive valor on AuxiliarDebitoCompras, named after the
                    // first dsConta row, with type 0 and contra false.
                    dataset.dts1.correnteRow Corrente3 = dts1.corrente.NewcorrenteRow();
                    Corrente3.empresa_id = Empresa;
                    Corrente3.historico_id = 3;
                    Corrente3.valor = (double)grid31.Rows[i].Cells[1].Value;
                    Corrente3.data = System.DateTime.Today;
                    Corrente3.status = true;
                    Corrente3.complemento = "";
                    Corrente3.caixa_id = -1;
                    Corrente3.auxiliar_conta = AuxiliarDebitoCompras;
                    Corrente3.diversos_id = 0;
                    Corrente3.auxiliar_centrocusto = 0;
                    Corrente3.cartao = 0;
                    Corrente3.historico = "";
                    Corrente3.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    Corrente3.nome_conta = dsConta.Rows[0]["descricao"].ToString();
                    Corrente3.lancamento = System.DateTime.Now;
                    Corrente3.numero = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                    Corrente3.tipo = 0;
                    Corrente3.numero_banco = 0;
                    Corrente3.operacao = 0;
                    Corrente3.convenio_id = 0;
                    Corrente3.pedido = (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                    Corrente3.contra = false;
                    Corrente3.situacao = true;
                    Corrente3.titulo = 0;
                    Corrente3.baixa = 0;
                    Corrente3.nrocomum = NumeroComum;
                    dts1.corrente.Rows.Add(Corrente3);
                    // The two contrapartida rows link the pair both ways: first number to second
                    // and second to first.
                    dataset.dts1.contrapartidaRow Contrapartida = dts1.contrapartida.NewcontrapartidaRow();
                    Contrapartida.empresa_id = Empresa;
                    Contrapartida.conta = Numeropartida;
                    Contrapartida.contra = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                    dts1.contrapartida.Rows.Add(Contrapartida);

                    // amarrador (contrapartida) (Creditar conta de valores a pagar)

                    dataset.dts1.contrapartidaRow Contrapartida1 = dts1.contrapartida.NewcontrapartidaRow();
                    Contrapartida1.empresa_id = Empresa;
                    Contrapartida1.conta = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                    Contrapartida1.contra = Numeropartida;
                    dts1.contrapartida.Rows.Add(Contrapartida1);
                } // fim do splits na corrente
            } //fecha o grd (que tem os tipos de pagamentos)
        }
        /// <summary>
        /// Creates a stock product and its sale price for each order item and sends each to the
        /// database at once, then reads it back to learn its record_id and repoints the item to it.
        /// An item whose unidade_nro equals the previous item's shares that item's product number
        /// from item 14, and the code is that number followed by the trimmed grade.
        /// </summary>
        private void CriaProduto()
        {
            dts3.empresa_parametro.Rows.Clear();
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=14").Tables[0]);
            int Unidade_nro = 0;
            string Codigo = "";
            for (short i = 0; i < padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows.Count; i++)
            {
                //{{-INICIO (Comentar se a codificação for automática)
                if (Unidade_nro != (int)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["unidade_nro"])
                {
                    // A new product number is drawn only when unidade_nro differs from the
                    // previous item's; Unidade_nro starts at 0. Example: item 14 at 120 and items
                    // with unidade_nro 7, 7, 9 and grades P, M, G give codes 121P, 121M and 122G.
                    SequenciaNumeroProduto = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=14").Tables[0];
                    SequenciaNumeroProduto.Rows[0]["campo_valor"] = (int)SequenciaNumeroProduto.Rows[0]["campo_valor"] + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)SequenciaNumeroProduto.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 14");
                    Unidade_nro = (int)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["unidade_nro"];
                }
                // Adding the object to the string turns the number into text, so 121 and "P" give
                // "121P".
                Codigo = SequenciaNumeroProduto.Rows[0]["campo_valor"] + padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["grade"].ToString().Trim();
                //{{-FIM (Comentar se a codificação for automática)

                for (int h = 0; h < dts5.unidade.Rows.Count; h++)
                {
                    // The last unit whose abbreviation matches the item's unit wins; if none
                    // matches, unidade keeps the value it held before.
                    if (dts5.unidade.Rows[h]["abreviado"].ToString().Trim() == padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["unidade"].ToString().Trim())
                    {
                        unidade = (int)dts5.unidade.Rows[h]["record_id"];
                    }
                }

                dataset.dts3.estoqueRow Produto = dts3.estoque.NewestoqueRow();
                Produto.empresa_id = padrao.Ge_14_00.Vendas.Empresa;
                Produto.produto_id = (int)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["produto_id"];
                Produto.codigo = Codigo;
                Produto.tipo = 1;
                Produto.icms = 1;
                Produto.ipi = 1;
                Produto.unidade = unidade;
                Produto.moeda = 1;
                Produto.data = System.DateTime.Today;
                Produto.st = "000";
                Produto.nome = (string)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["produto"];
                Produto.codigo_barra = (string)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["codigo"];
                // Entry and exit measures both take the first unit in dts5.unidade, which is
                // ordered by descricao.
                Produto.medida_saida = (int)dts5.unidade.Rows[0]["record_id"];
                Produto.medida_entrada = (int)dts5.unidade.Rows[0]["record_id"];
                Produto.marckup = 0;
                Produto.quantidade = 0;
                Produto.giro = 0;
                Produto.minimo = 0;
                Produto.maximo = 0;
                Produto.desconto = 0;
                Produto.comissao = 0;
                Produto.peso = 0;
                Produto.custo_mercadoria = 0;
                Produto.custo_medio = 0;
                Produto.custo_indireto = 0;
                Produto.teto = (double)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["teto"];
                Produto.r_b_icms = 0;
                Produto.icmsc = 0;
                Produto.icmsv = 0;
                Produto.cfo_entrada = "1101";
                Produto.cfo_saida = "5102";
                Produto.codigo1 = padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["unidade_nro"].ToString();
                Produto.decimaisq = (short)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["decimaisq"];
                Produto.decimaisu = (short)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["decimaisu"];
                Produto.grade = (string)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["grade"];
                Produto.marca = padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["marca"].ToString();
                Produto.aliquota = "NN";
                Produto.percentual_ipi = 0;
                dts3.estoque.Rows.Add(Produto);
                dataset.dts3.estoque_vendaRow EstoqueVenda = dts3.estoque_venda.Newestoque_vendaRow();
                EstoqueVenda.empresa_id = padrao.Ge_14_00.Vendas.Empresa;
                EstoqueVenda.unidade = unidade;
                EstoqueVenda.data = System.DateTime.Today;
                EstoqueVenda.codigo = Codigo;
                EstoqueVenda.tabela = 1;
                // The item's despesa becomes the product's sale price in table 1; the item's
                // despesa is reset to 0 below.
                EstoqueVenda.valor = (double)padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["despesa"];
                EstoqueVenda.data_final = System.DateTime.Today;
                dts3.estoque_venda.Rows.Add(EstoqueVenda);
                // Both rows are written right away, outside the closing batch, so the product
                // exists before the item is repointed to it.
                sql_.RetornaUpdate(sqlPadrao.UpdateEstoque(dts3.estoque));
                sql_.RetornaUpdate(sqlPadrao.UpdateEstoque_Venda(dts3.estoque_venda));

                // Clearing keeps each pass writing only its own product; the new product is then
                // read back by code, joined with its table-1 price, and Rows[0] supplies its
                // record_id.
                dts3.estoque.Clear();
                dts3.estoque_venda.Clear();
                dts3.estoque.Merge(sql_.RetornaDataSet("SELECT e.*,v.tabela, v.valor, v.data_final " 
                + " FROM estoque e, estoque_venda v " 
                + " WHERE e.empresa_id=v.empresa_id "
                + " AND " 
                + " e.codigo=v.codigo " 
                + " AND e.empresa_id=" + Empresa + " AND v.tabela=1 AND e.codigo LIKE '" + Codigo.Replace("'", "''") + "' AND situacao = true ORDER BY e.codigo").Tables[0]);


                // The item takes the order number, the new product's id, a zero despesa, the first
                // unit's id as unidade_nro, and the new code.
                padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["pedido"] = (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["estoque_id"] = (int)dts3.estoque.Rows[0]["record_id"];
                padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["despesa"] = 0;
                padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["unidade_nro"] = (int)dts5.unidade.Rows[0]["record_id"];
                padrao.Ge_14_00.Vendas.dts4.pedido_item.Rows[i]["codigo"] = Codigo;
            }
            // Each caixa_movimento row is stamped with the order number so the movement statements
            // carry it.
            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++) dts1.caixa_movimento.Rows[i]["pedido"] = (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];

        }

        /// <summary>
        /// A click on the form background reruns the whole load of Co_05_00_Shown, rebuilding the
        /// grid and totals.
        /// </summary>
        private void Co_05_00_Click(object sender, EventArgs e)
        {
            Co_05_00_Shown(sender, e);
        }

        /// <summary>
        /// Opens Ge_63_00 with this form's name; when it returns a row, that row's CNPJ/CPF is
        /// copied in and validated as if typed.
        /// </summary>
        private void btnFornecedor_Click(object sender, EventArgs e)
        {
            txtCgc.Focus();
            padrao.Ge_63_00 xForm2 = new padrao.Ge_63_00("Co_05_00");
            xForm2.ShowDialog();
            if (xForm2.drRetorno != null)
            {
                txtCgc.Text = xForm2.drRetorno["cgc_cic"].ToString();
                txtCgc_Validating(txtCgc, new CancelEventArgs());
                
            }
        }

        /// <summary>
        /// Looks up the typed CNPJ/CPF in diversos after trimming mask underscores; the text 99999
        /// skips the lookup. A match fills the name and sets the order's cliente_id, which needs an
        /// order row to be loaded; no match clears the box and returns focus to it. The event is
        /// never cancelled.
        /// </summary>
        private void txtCgc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCgc.Text != "99999")
            {
                if (txtCgc.Text.Trim(new char[] { '_' }).Length > 0)
                {
                    dts2.diversos.Clear();
                    dts2.diversos.Merge(sql_.RetornaDataSet("SELECT * FROM diversos  WHERE cgc_cic = '" + txtCgc.Text.Trim(new char[] { '_' }).Replace("'", "''") + "'").Tables[0]);
                    if (dts2.diversos.Rows.Count == 0)
                    {
                        MessageBox.Show("CNPJ/CPF não cadastrado !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCgc.Clear();
                        txtCgc.Focus();
                    }
                    else
                    {
                        txtCgc.Text = dts2.diversos.Rows[0]["cgc_cic"].ToString();
                        txtNome.Text = dts2.diversos.Rows[0]["nome"].ToString();
                        padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"] = (int)dts2.diversos.Rows[0]["record_id"];
                    }
                }
            }
        }
        /// <summary>
        /// Enter or Return moves focus from the CNPJ/CPF box to the name box.
        /// </summary>
        private void txtCgc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                txtNome.Focus();
            }
        }

        /// <summary>
        /// Loads a stored purchase order (uso = 2) of the company by the typed number, with its
        /// supplier name and CNPJ/CPF, its items joined to stock for icmsv and aliquota, and its
        /// payment movements, then reruns Co_05_00_Shown. The order table is cleared before the
        /// query, so an unknown number leaves it empty and the rest is skipped.
        /// </summary>
        public void txtPedido_Validating(object sender, CancelEventArgs e)
        {
            if(txtPedido.Text.Length >0 )
            {
                padrao.Ge_14_00.Vendas.dts4.pedido.Clear();
                padrao.Ge_14_00.Vendas.dts4.pedido.Merge(sql_.RetornaDataSet(" SELECT p.*, d.nome, d.cgc_cic FROM "
                + " pedido p, "                
                + " diversos d"
                + " WHERE " 
                + " p.cliente_id = d.record_id "
                + " AND "
                + " p.empresa_id = " + Empresa + " AND p.uso = 2 AND p.pedido =  " + txtPedido.Text).Tables[0]);
                if (padrao.Ge_14_00.Vendas.dts4.pedido.Rows.Count > 0)
                {
                    padrao.Ge_14_00.Vendas.dts4.pedido_item.Clear();
                    padrao.Ge_14_00.Vendas.dts4.pedido_item.Merge(sql_.RetornaDataSet("SELECT p.*,e.icmsv,e.aliquota " 
                    + " FROM pedido_item p,estoque e" 
                    + " WHERE p.empresa_id=" + Empresa + " AND p.uso=2 AND p.pedido=" + txtPedido.Text+" AND p.estoque_id = e.record_id ORDER BY item").Tables[0]);

                    // Loading caixa_movimento here gives AcertaValores the order's movements even
                    // after its own one-time load has been used.
                    dts1.caixa_movimento.Clear();
                    dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT  c.*,t.descricao AS forma_pagamento "
                    + " FROM "
                    + " caixa_movimento c, "
                    + " tabelasitens t "
                    + " WHERE "
                    + " c.pedido = " + (int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"] + " AND c.empresa_id =  " + Empresa + " AND t.tabela_id = 25 AND t.item = c.tipo AND c.pedido >0 AND c.uso = 2 ").Tables[0]);
                    Co_05_00_Shown(sender, e);
                    if ((bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["situacao"])
                    {
                        lblSituacaoPedido.Text = "PEDIDO FECHADO";
                        if ((bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"])
                        {
                            lblSituacaoPedido.Text = "FINANCEIRO FECHADO";
                        }
                    }
                }
            }
        }
  
        /// <summary>
        /// Columns of dsPagamento, the table the grid is bound to: tipo (int), valor and saldo
        /// (double) and auxiliar (int).
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        /// <summary>
        /// Payment types offered in the grid, filled by PreparaGrid: item is the value and
        /// descricao the text of the tipo combo column.
        /// </summary>
        private DataTable TipoPagamentos;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        /// <summary>
        /// Account rows for the item-21 account, merged in Co_05_00_Shown; only the first row's
        /// descricao is read.
        /// </summary>
        private DataTable dsConta;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn6;
    }
}
