/*
 * Partial form logic for a purchase order that reads the order open in the shared
 * `Oc_01_00.oc_01_00` instance and handles its payment side. PreparaGridFinanceiro fills
 * `dsPagamento` with one zero-valued row per allowed payment type. Each click in grid column 1
 * then opens the financial entry dialog for that type, after checking the cash box first when the
 * type is 1. Soma recomputes the launched and remaining amounts from `dsPagamento` after every
 * change. Other members step back to the previous order, look up a buyer, queue average-cost
 * updates into `strInsert`, load contact and address data, and close the linked `Oc_01_00` form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using static Mestre.Ge_00_00;
using Npgsql;
using padrao;
using financeiro;
using System.Collections.Generic;
using Ionic.Zip;
using System.Drawing;
using System.Linq;
using Mestre.classes;
using System.Text;
using utilitarios = padrao.utilitarios;

namespace compras
{
    public partial class Oc_02_00 : Form_pai2
    {

        /// <summary>
        /// Moves to the previous order by putting the current number minus one into txtNumero and
        /// replaying the Enter key and Validating handlers that load an order. If that lookup
        /// throws, the button is disabled, which stops navigation past the first order.
        /// </summary>
        public void btnVoltarP_Click(object sender, EventArgs e)
        {
            if (Oc_01_00.oc_01_00.dts4.pedido.Rows.Count > 0)
            {
                try
                {
                    Int32 pedido = (Int32)Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"];
                    txtNumero.Text = ((Int32)Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"] - 1).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                    txtNumero_Validating(new object(), new CancelEventArgs());
                }
                catch
                {
                    btnVoltarP.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Resolves the buyer from the document number typed in txtCgcComp when Enter or Tab is
        /// pressed. Only records linked to the current company with tipo_cadastro 3 qualify. Single
        /// quotes are doubled before the text goes into the SQL literal.
        /// </summary>
        private void txtCgcComp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                dataset.dts2.diversosDataTable p1 = new dataset.dts2.diversosDataTable();
                comandos_sql Consulta_SQL = new comandos_sql();
                p1.Rows.Clear();
                p1.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo, c.tipo_cadastro FROM empresa_clientes c, diversos d WHERE (c.cliente_id = d.record_id ) AND (c.empresa_id = " + Empresa.ToString() + ") AND (c.tipo_cadastro = 3) AND (d.cgc_cic = '" + txtCgcComp.Text.Replace("'", "''") + "')").Tables[0], true, MissingSchemaAction.Add);

                DataView dv = new DataView(p1);
                dv.RowFilter = "tipo_cadastro = 3";
                // With a match, the first row wins: txtCgcComp gets the stored number, its Tag
                // gets record_id, and txtComprador gets the name. Otherwise a message is shown and
                // focus moves to txtCgcCic.
                if (dv.ToTable().Rows.Count > 0)
                {
                    txtCgcComp.Text = dv.ToTable().Rows[0]["cgc_cic"].ToString();
                    txtCgcComp.Tag = Int32.Parse(dv.ToTable().Rows[0]["record_id"].ToString());
                    txtComprador.Text = dv.ToTable().Rows[0]["nome"].ToString();
                }
                else
                {
                    MessageBox.Show("Funcionário não encontrado!", "Comprador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtCgcCic.Focus();
                }
            }
        }

        /// <summary>
        /// Closing only cascades when `mestre.Fechar` is set. The linked Oc_01_00 window is then
        /// closed, unless the close came from the login flow (`fechado_login`).
        /// </summary>
        private void Oc_02_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mestre.Fechar == false)
            { return; }
            else
            {
                if (!fechado_login) FechaFormularios();
            }
        }
        /// <summary>
        /// Closes every MDI child of the main window whose name matches `lcNomeForm` after trimming
        /// both sides.
        /// </summary>
        public void verificaFecha_form(string lcNomeForm)
        {
            for (int i = 0; i < mestre.MdiChildren.GetLength(0); i++)
            {
                if (mestre.MdiChildren[i].Name.ToString().Trim() == lcNomeForm.Trim()) { mestre.MdiChildren[i].Close(); }
            }
        }
        private void FechaFormularios()
        {
            verificaFecha_form("Oc_01_00");
        }
        /// <summary>
        /// Records that a WM_CLOSE message arrived by setting `fechar` before the default handling
        /// runs, so code reached during the close can tell a window close apart.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0010)  //WM_CLOSE
                fechar = true;
            base.WndProc(ref m);
        }

        /// <summary>
        /// Queues one UPDATE of estoque.custo_medio per live order item into `strInsert`. The cost
        /// combines past stock-updating purchases (uso 7, atualizou_estoque true) with the item's
        /// own quantity and unit price.
        /// </summary>
        private void CalculaCustoMedio()
        {
            StringBuilder lcWhere = new StringBuilder();
            // Builds a quoted, comma-separated code list for the IN clause, skipping Deleted and
            // Detached rows. The trailing comma is removed afterwards, so the method expects at
            // least one live item.
            for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
            {
                if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    lcWhere.Append("'" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "',");
            }
            lcWhere.Remove(lcWhere.Length - 1, 1);

            comandos_sql Consulta_SQL = new comandos_sql();
            DataTable t = new DataTable();
            t.Rows.Clear();
            t.Constraints.Clear();
            // Per code, valor_total is the sum of unitario*quantidade minus desconto, and total is
            // the summed quantity.
            t.Merge(Consulta_SQL.RetornaDataSet("Select codigo, SUM((unitario * quantidade) - desconto) as valor_total, Sum(quantidade) as total from pedido_item where empresa_id = " + Empresa.ToString() + " and uso = 7 and codigo in (" + lcWhere.ToString().Trim() + ") and atualizou_estoque = true group by codigo order by codigo").Tables[0], true, MissingSchemaAction.Add);

            DataView dv = new DataView(t);

            double qtd;
            double vltotal;
            double lmedio;
            vltotal = 0;
            qtd = 0;
            lmedio = 0;

            for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
            {
                if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                {
                    dv.RowFilter = "codigo = '" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["codigo"].ToString() + "'";
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        // Example: history of 10 units worth 100.00 plus this item's 5 units at
                        // 13.00 gives qtd 15 and vltotal 165, so the average is 11.00. No discount
                        // is applied to the current item's part.
                        qtd = Convert.ToDouble(dv.ToTable().Rows[0]["total"]) + Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]);
                        vltotal = Convert.ToDouble(dv.ToTable().Rows[0]["valor_total"]) + Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]);

                        lmedio = Math.Round((vltotal / qtd), 2);
                    }
                    else
                    {
                        // A code with no purchase history simply takes its unit price, rounded to
                        // two decimals.
                        lmedio = Math.Round(Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]), 2);
                    }
                    // The decimal comma is swapped for a period so the number stays valid SQL when
                    // the culture formats with a comma.
                    strInsert.Add("UPDATE estoque SET custo_medio =" + lmedio.ToString().Replace(",", ".") + " WHERE record_id = " + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["estoque_id"]);
                }
            }
        }

        /// <summary>
        /// Sets the order's em_uso flag for the current company and uso 7. The bool prints as True
        /// or False, which PostgreSQL reads as boolean keywords.
        /// </summary>
        public void AtualizaUso(Int32 pedido, bool em_uso)
        {
            Consulta_SQL.RetornaUpdate("UPDATE pedido SET em_uso=" + em_uso.ToString() + " WHERE pedido=" + pedido.ToString() + " AND (empresa_id =" + Empresa.ToString() + ") and uso=7");
        }
        /// <summary>
        /// Loads `dts2.diversos` with name, documents, main address (tipo_endereco 1), first phone
        /// (tipo 1), first e-mail (tipo 3), state registration and RG for the given ids, sorted by
        /// name.
        /// </summary>
        public void CarregaCampos(String ids)
        {
            // Each id is parsed as Int64 and rewritten, so an empty or non-numeric entry throws
            // FormatException before any query runs.
            ids = String.Join(",", ids.Split(',').Select(id => Int64.Parse(id.Trim()).ToString()));
            dts2.diversos.Rows.Clear();
            // Rows and constraints are cleared so the merge fully replaces the previous load.
            dts2.diversos.Constraints.Clear();
            dts2.diversos.Merge(Consulta_SQL.RetornaDataSet(
                "SELECT d.record_id, d.nome, d.cgc_cic, d.razao, de.endereco, de.numero_imovel, de.cep, de.cidade, de.bairro, de.estado, " +
                "(Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 1 and dc.local =1 LIMIT 1) as fone, " +
                "(Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3 and dc.local =1 LIMIT 1) as email, " +
                "(Select dj.inscricao_estadual from diversos_juridica dj WHERE dj.empresa_id = d.record_id ) as inscricao_estadual, " +
                "(Select df.rg from diversos_fisica df WHERE df.empresa_id = d.record_id ) as rg " +
                "FROM diversos d inner join diversos_enderecos de " +
                "on d.record_id = de.empresa_id " +
                "AND d.record_id in " +
                " (" + ids + ") " +
                " AND de.tipo_endereco=1 " +
                " ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);
        }

        private void btnAbreNota_Click(object sender, EventArgs e)
        {
            // Opens the invoice form with the number in txtNota and cliente_id. An empty or
            // non-numeric txtNota throws at the conversion.
            Oc_05_00 oc_05_00 = new Oc_05_00(2, Convert.ToInt32(txtNota.Text), Convert.ToInt32(cliente_id));
            oc_05_00.Show();
        }

        /// <summary>
        /// Resets the payment grid: clears `dsPagamento` and reloads the payment items enabled for
        /// the company from table 25 with opcao 'true'.
        /// </summary>
        private void PreparaGridFinanceiro(object sender)
        {
            dsPagamento.Clear();
            TipoPagamentos.Rows.Clear();
            TipoPagamentos.Merge(Consulta_SQL.RetornaDataSet("SELECT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE  e.item = t.item AND (t.tabela_id = 25) AND (e.empresa_id = " + Empresa.ToString() + ") AND (e.opcao = 'true')").Tables[0], true, MissingSchemaAction.Ignore);

            DataRow[] dr_itens = mestre.dt_menus_itens.Select("programa = 'Fi_05_00'");
            bool pode_fechar = dr_itens.Length > 0 ? true : false;
            List<string> tipos_financeiro = new List<string>();
            tipos_financeiro.Add("11");
            tipos_financeiro.Add("13");
            tipos_financeiro.Add("14");
            tipos_financeiro.Add("15");
            tipos_financeiro.Add("16");
            tipos_financeiro.Add("17");

            // Only items 1, 4, 6 and 8 are kept; all others are marked Deleted.
            for (int i = 0; i < ds.Tables["TipoPagamentos"].Rows.Count; i++)
            {
                if ((int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 1 &&
                    (int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 4 &&
                    (int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 8 &&
                    (int)ds.Tables["TipoPagamentos"].Rows[i]["item"] != 6)
                {
                    ds.Tables["TipoPagamentos"].Rows[i].Delete();
                }

                if (ds.Tables["TipoPagamentos"].Rows[i].RowState != DataRowState.Deleted)
                {
                    if (!pode_fechar && tipos_financeiro.Contains(ds.Tables["TipoPagamentos"].Rows[i]["item"].ToString()))
                    {
                        if (ds.Tables["TipoPagamentos"].Rows[i].RowState != DataRowState.Deleted)
                            ds.Tables["TipoPagamentos"].Rows[i].Delete();
                    }
                }
            }

            // Every surviving type becomes a `dsPagamento` row with valor and saldo 0 and lanca
            // false. The entries start empty and Soma begins from the full total.
            for (int i = 0; i < ds.Tables["TipoPagamentos"].Rows.Count; i++)
            {
                if (ds.Tables["TipoPagamentos"].Rows[i].RowState.ToString() != "Deleted")
                {
                    DataRow tipo = dsPagamento.NewRow();
                    tipo["tipo"] = (int)ds.Tables["TipoPagamentos"].Rows[i]["item"];
                    tipo["valor"] = 0;
                    tipo["saldo"] = 0;
                    tipo["lanca"] = false;
                    dsPagamento.Rows.Add(tipo);
                }
            }

            // Unchecks grid column 4 on every row.
            for (int i = 0; i < grid34.RowCount; i++)
            {
                grid34.Rows[i].Cells[4].Value = false;
            }
        }

        /// <summary>
        /// Computes a running balance from ValorTotal. Example: total 100 with entries of 30 and 50
        /// stores saldo 70 and 20 on those rows. Diferenca ends at 20 and Lancado at 80.
        /// </summary>
        private void Soma()
        {
            //Calcula valor Lançado e valor Não Lançado
            Lancado = 0;
            Saldo = ValorTotal;
            for (int i = 0; i < ds.Tables["dspagamentos"].Rows.Count; i++)
            {
                // Zero-valued rows are skipped and keep their previous saldo. The direct double
                // cast requires the valor column to be typed double.
                if ((double)ds.Tables["dspagamentos"].Rows[i]["valor"] != 0)
                {
                    Saldo = Math.Round(Saldo - (double)ds.Tables["dspagamentos"].Rows[i]["valor"], 2);
                    ds.Tables["dspagamentos"].Rows[i]["saldo"] = Saldo;
                }
            }

            Diferenca = Saldo;
            Lancado = ValorTotal - Saldo;

            lblValorDiferenca.Text = Diferenca.ToString("n2");
            lblValorLancado.Text = Lancado.ToString("n2");
        }

        public void btnLimpar_Click(object sender, EventArgs e)
        {
            // Clearing the rows and then accepting changes leaves `caixa_movimento` empty with no
            // pending deletions.
            dts1.caixa_movimento.Rows.Clear();
            dts1.caixa_movimento.AcceptChanges();
            // Resets value columns 1 and 3, the check in column 4 and the text in column 5 on
            // every grid row, then recomputes the totals.
            for (int i = 0; i < grid34.Rows.Count; i++)
            {
                grid34.Rows[i].Cells[1].Value = 0;
                grid34.Rows[i].Cells[3].Value = 0;
                grid34.Rows[i].Cells[4].Value = false;
                grid34.Rows[i].Cells[5].Value = "";
            }
            Soma();
        }

        /// <summary>
        /// Handles a click in grid column 1, which launches the entry for the payment type stored
        /// in column 0 of the current row. Any exception below is shown to the user and logged
        /// through relata_erros.
        /// </summary>
        private void grid34_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double valor_caixa = 0;
                if (e.ColumnIndex == 1)
                {
                    TipoPagto = Convert.ToInt32(grid34.Rows[grid34.CurrentRow.Index].Cells[0].Value);

                    // Cash (type 1) needs an open cash box. If no first entry has been recorded,
                    // the Pa_08_00 dialog is shown first, and the box id is read only if an entry
                    // exists afterwards. Non-cash types use idCaixa -1 to skip the box check.
                    if (TipoPagto == 1)
                    {
                        idCaixa = 0;
                        //Abrir o caixa
                        Pa_08_00 pa_08_00 = new Pa_08_00(Name);

                        if (String.IsNullOrEmpty(mestre.primeira_entrada_caixa))
                        {
                            pa_08_00.ShowDialog();
                            if (!String.IsNullOrEmpty(mestre.primeira_entrada_caixa)) idCaixa = pa_08_00.verifica_caixa();
                        }
                        else idCaixa = pa_08_00.verifica_caixa();

                        if (idCaixa > 0)
                        {
                            DataTable dt = new DataTable();
                            DataTable dt_dinheiro = new DataTable();
                            double dinheiro_deixado = 0;

                            comandos_sql Consulta_SQL = new comandos_sql();

                            // Cash purchases are allowed only when the emission date equals today,
                            // compared as short date strings.
                            if (dtEmissao.Value.ToShortDateString() == DateTime.Now.ToShortDateString())
                            {
                                dt.Rows.Clear();
                                // Available cash is the sum of type-1 movements outside uso 7
                                // minus the type-1 movements with uso 7. Example: 500 in and 200
                                // already paid gives 300. A null sum or a result of zero or less
                                // aborts with a message.
                                dt.Merge(Consulta_SQL.RetornaDataSet("SELECT sum(valor) as valor FROM caixa_movimento WHERE caixa_id = " + idCaixa.ToString() + " and empresa_id = " + Empresa.ToString() + " AND uso <> 7 and tipo =1").Tables[0], true, MissingSchemaAction.Add);

                                if (dt.Rows.Count > 0)
                                {
                                    if (!String.IsNullOrEmpty(dt.Rows[0]["valor"].ToString()))
                                    {
                                        dt_dinheiro.Rows.Clear();
                                        dt_dinheiro.Merge(Consulta_SQL.RetornaDataSet("SELECT sum(valor) as valor FROM caixa_movimento WHERE caixa_id = " + idCaixa.ToString() + " and empresa_id = " + Empresa.ToString() + " AND uso = 7 and tipo = 1").Tables[0], true, MissingSchemaAction.Add);

                                        if (dt_dinheiro.Rows.Count > 0)
                                        {
                                            if (!String.IsNullOrEmpty(dt_dinheiro.Rows[0]["valor"].ToString()))
                                                dinheiro_deixado = Convert.ToDouble(dt_dinheiro.Rows[0]["valor"].ToString());
                                            else dinheiro_deixado = 0;
                                        }

                                        if ((Convert.ToDouble(dt.Rows[0]["valor"].ToString()) - dinheiro_deixado) <= 0) throw new Exception("Não é possível realizar o pagamento em dinheiro, saldo de caixa insuficiente!");
                                        valor_caixa = Convert.ToDouble(dt.Rows[0]["valor"].ToString()) - dinheiro_deixado;
                                    }
                                    else throw new Exception("Não é possível realizar o pagamento em dinheiro, saldo de caixa insuficiente!");
                                }
                                else throw new Exception("Não é possível realizar o pagamento em dinheiro, saldo de caixa insuficiente!");
                            }
                            else throw new Exception("Não é possível realizar compra à vista em data diferente de hoje " + DateTime.Now.ToShortDateString() + "! \nData de Emissão do pedido " + dtEmissao.Value.ToShortDateString() + ".");
                        }
                    }
                    else idCaixa = -1;

                    // idCaixa stays 0 only when a cash payment found no open box, so the dialog
                    // opens for non-cash types or a validated box.
                    if (idCaixa != 0)
                    {
                        // The order total is read from the parent form's total label. The supplier
                        // id comes from the Tag of txtCgcCic, and the entries are written into
                        // `caixa_movimento`.
                        ValorTotal = Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text);
                        Fi_26_00 ff = new Fi_26_00(0, Convert.ToInt32(txtCgcCic.Tag.ToString()), txtFornecedor.Text, ValorTotal, dts1.caixa_movimento, idCaixa, Name, TipoPagto, true, 2);
                        ff.ContaPadrao = Convert.ToInt64(Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_fornecedor);
                        ff.ShowDialog();
                        ff.Close();

                        // Totals are recomputed from the values entered in the dialog.
                        Soma();

                        if (TipoPagto == 1)
                        {
                            double dinheiro_caixa = 0;
                            DataRow[] dr = dsPagamento.Select("tipo = 1");
                            if (dr.Length > 0)
                            {
                                // Example: with 300 available in the box, a cash entry of 350 is
                                // rejected. All entries are cleared through btnLimpar_Click,
                                // totals are recomputed, and the exception reports both amounts.
                                if (Convert.ToDouble(dr[0]["valor"]) > valor_caixa)
                                {
                                    for (int i = 0; i < dsPagamento.Rows.Count; i++)
                                    {
                                        if (Convert.ToInt32(dsPagamento.Rows[i]["tipo"]) == 1)
                                        {
                                            dinheiro_caixa = Convert.ToDouble(dsPagamento.Rows[i]["valor"]);
                                            btnLimpar_Click(new object(), new EventArgs());
                                        }
                                    }
                                    Soma();
                                    throw new Exception("O valor em caixa (R$" + valor_caixa.ToString("n2") + ") é menor que o valor de sua compra no caixa (R$" + dinheiro_caixa.ToString("n2") + ")! \nNão é possível lançar esse valor no caixa, escolha outra forma de pagamento.");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(Name, ex.Message, utilitarios.GetCurrentMethod(), ex.StackTrace.ToString());
            }
        }

        private void btnGerarFinanceiro_MouseDown(object sender, MouseEventArgs e)
        {
            // Gives the button a pressed look while the mouse is down. The matching MouseUp
            // restores the flat, transparent style.
            btnGerarFinanceiro.BackColor = Color.LightBlue;
            btnGerarFinanceiro.BorderStyle = BorderStyle.Fixed3D;
        }

        private void btnGerarFinanceiro_MouseUp(object sender, MouseEventArgs e)
        {
            btnGerarFinanceiro.BackColor = Color.Transparent;
            btnGerarFinanceiro.BorderStyle = BorderStyle.None;
        }

        private void btnLimpar_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed and released styling for the clear button as for the finance button.
            btnLimpar.BackColor = Color.LightBlue;
            btnLimpar.BorderStyle = BorderStyle.Fixed3D;
        }

        private void btnLimpar_MouseUp(object sender, MouseEventArgs e)
        {
            btnLimpar.BackColor = Color.Transparent;
            btnLimpar.BorderStyle = BorderStyle.None;
        }
    }
}
