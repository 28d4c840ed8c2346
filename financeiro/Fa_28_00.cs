/*
 * Lets a user split commission on one order's items between a seller (tipo 1) and the supervisor
 * found for that seller's state (tipo 2), checks each percentage against ceilings read from
 * company parameter 61, and saves the result. Data flows from the order's items in dtProdutos
 * through IncluirItem into dsComissao, which grid32 shows filtered to the tipo of the current row
 * in diversosGrid3; dsVendedor holds at most the seller plus one supervisor. The order comes
 * either from the constructor (read in Fa_28_00_Shown) or from txtPedido, and the seller from
 * BtnPesquisa, txtNumero or the saved comissao rows loaded by MarcarVendedores. Saving deletes and
 * reinserts comissao rows, then AtualizaCorrenteTitulos rewrites the matching corrente and titulos
 * rows, which are sent as one batch. tipo_ must track the person shown in grid32, because both
 * validation paths pick the ceiling from it.
 */
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fa_28_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Single query helper shared by every query and update in the form.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read once when the form is built; every query and insert filters by this company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Order number; stays 0 until set by the second constructor or by txtPedido_Validating,
        /// and Fa_28_00_Shown loads items only when it is above 0.
        /// </summary>
        int pedido = 0;
        /// <summary>
        /// Seller number last loaded or entered; txtNumero_Validating skips the lookup when the
        /// typed number still equals it.
        /// </summary>
        int vendedor_numero = 0;
        /// <summary>
        /// Both ceilings come from parameter 61 in Fa_28_00_Shown and stay 0 until then, so before
        /// that any positive percentage is rejected.
        /// </summary>
        double tetoSup = 0;
        double tetoVend = 0;
        string chamando = string.Empty;
        /// <summary>
        /// Holds a single nrocomum as text (or empty) after LocalizaNrosComuns; it is spliced into
        /// IN (...) clauses and parsed as Int64.
        /// </summary>
        string nros_comum = string.Empty;
        /// <summary>
        /// Set only by the parameterless constructor; it enables the read-only toggle in
        /// diversosGrid3_MouseClick and narrows the DELETE in btnSalvar_Click.
        /// </summary>
        bool bloqueiaVendedor = false;
        /// <summary>
        /// When true, Fa_28_00_Shown disables the search, remove, save buttons and txtNumero.
        /// </summary>
        bool situacao_ = false;

        /// <summary>
        /// tipo of the person whose rows grid32 currently shows: 1 picks tetoVend, 2 picks tetoSup,
        /// any other value gives a ceiling of 0.
        /// </summary>
        short tipo_ = 0;
        /// <summary>
        /// Items of the current order, each with a computed total of quantidade × unitario;
        /// IncluirItem copies every row once per person.
        /// </summary>
        DataTable dtProdutos = new DataTable();
        /// <summary>
        /// Standalone mode: the user types the order in txtPedido.
        /// </summary>
        public Fa_28_00()
        {
            InitializeComponent();

            bloqueiaVendedor = true;
        }

        /// <summary>
        /// Opened for a known order, so the order field is hidden and pedido is loaded in
        /// Fa_28_00_Shown.
        /// </summary>
        public Fa_28_00(int Pedido, string chamado, bool situacao)
        {
            InitializeComponent();

            pedido = Pedido;
            chamando = chamado;
            txtPedido.Visible = false;
            lblPedido.Visible = false;

            situacao_ = situacao;


        }

        void RecalculaItens()
        {
            // Commits any pending cell edit so the loop reads the newly typed percentage.
            grid32.EndEdit();
            // grid32 only lists rows passing the tipo filter, so only the current person's rows
            // are recalculated; e.g. valor 200 and comissao 5 give total 10.
            for (int i = 0; i < grid32.Rows.Count; i++)
            {
                grid32.Rows[i].Cells["total"].Value = (Convert.ToDouble(grid32.Rows[i].Cells["valor"].Value) * (Convert.ToDouble(grid32.Rows[i].Cells["comissao"].Value) / 100));
            }

            SomaGrid();


        }

        void SomaGrid()
        {
            // Adds the total of the visible rows only and shows it with two decimals in lblTotal.
            double soma = 0;
            for (int i = 0; i < grid32.Rows.Count; i++)
            {
                soma = soma + Convert.ToDouble(grid32.Rows[i].Cells["total"].Value);
            }

            lblTotal.Text = soma.ToString("n2");
        }

        void IncluirItem(int vendedor, int tipo)
        {
            // Adds one dsComissao row per order item for the given person, with comissao and total
            // starting at 0 and valor taken from the item's computed total.
            for (int i = 0; i < dtProdutos.Rows.Count; i++)
            {
                DataRow dr1 = dsComissao.NewRow();
                dr1["codigo"] = dtProdutos.Rows[i]["codigo"].ToString();
                // DataTable column lookup falls back to a case-insensitive match, so these names
                // resolve to the produto and produtos columns.
                dr1["Produto"] = dtProdutos.Rows[i]["produto"].ToString();
                dr1["Produtos"] = dtProdutos.Rows[i]["produto"].ToString();
                dr1["valor"] = dtProdutos.Rows[i]["total"].ToString();
                dr1["comissao"] = 0;
                dr1["total"] = 0;
                dr1["empresa_id"] = Empresa;
                dr1["pedido"] = dtProdutos.Rows[i]["pedido"].ToString();
                dr1["vendedor"] = vendedor;
                dr1["tipo"] = tipo;

                dsComissao.Rows.Add(dr1);


            }
        }
        private void BtnPesquisa_Click(object sender, EventArgs e)
        {
            // Runs only while no person is listed; btnRemover_Click empties the list so another
            // seller can be picked.
            if (diversosGrid3.Rows.Count == 0)
            {
                padrao.Ge_63_00 localiza = new padrao.Ge_63_00("Fa_28_00");
                localiza.ShowDialog();
                // A null drRetorno means the search dialog was closed without a choice.
                if (localiza.drRetorno != null)
                {
                    dsVendedor.Clear();
                    DataRow dr = dsVendedor.NewRow();
                    dr["record_id"] = Convert.ToInt32(localiza.drRetorno["record_id"]);
                    dr["nome"] = localiza.drRetorno["nome"].ToString();
                    dr["cgc_cic"] = localiza.drRetorno["cgc_cic"].ToString();
                    dr["estado"] = localiza.drRetorno["estado"].ToString();
                    dr["tipo"] = 1;

                    dsVendedor.Rows.Add(dr);

                    if (dsVendedor.Rows.Count > 0)
                    {
                        // The supervisor is the auxiliar_c of the most recent centro_custo_m row
                        // of tipo 10 for the seller's state, since only the first row of the
                        // date-descending result is used.
                        DataTable dtVend_supervisor = sql_.RetornaDataSet(
                        "SELECT c.auxiliar_c, d.nome,d.record_id,d.cgc_cic FROM centro_custo_m c, estados e, diversos d " +
                        "WHERE c.auxiliar = e.record_id AND e.uf ='" + dsVendedor.Rows[0]["estado"]?.ToString().Replace("'", "''") + "' AND c.tipo = 10 " +
                        "AND c.empresa_id = " + Empresa.ToString() + " AND d.record_id = c.auxiliar_c ORDER BY c.data Desc").Tables[0];
                        if (dtVend_supervisor.Rows.Count > 0)
                        {
                            DataRow dr1 = dsVendedor.NewRow();
                            dr1["record_id"] = Convert.ToInt32(dtVend_supervisor.Rows[0]["record_id"]);
                            dr1["nome"] = dtVend_supervisor.Rows[0]["nome"].ToString();
                            dr1["cgc_cic"] = dtVend_supervisor.Rows[0]["cgc_cic"].ToString();
                            dr1["tipo"] = 2;

                            dsVendedor.Rows.Add(dr1);
                        }


                    }
                    // One set of zeroed commission rows is created per listed person, so seller
                    // and supervisor each get a row for every item.
                    for (int i = 0; i < diversosGrid3.Rows.Count; i++)
                    {
                        // The unboxing (short) casts work because dsVendedor's tipo column is
                        // typed short.
                        if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 1)
                            diversosGrid3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
                        if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 2)
                            diversosGrid3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSeaGreen;

                        IncluirItem(Convert.ToInt32(diversosGrid3.Rows[i].Cells["record_id"].Value), Convert.ToInt16(diversosGrid3.Rows[i].Cells["tipo"].Value));
                    }

                    // Shows the rows of whichever person is current in diversosGrid3; tipo_ is not
                    // changed here.
                    comissaoBindingSource.Filter = "tipo =" + diversosGrid3.CurrentRow.Cells["tipo"].Value?.ToString();
                }
            }
            else
            {
                MessageBox.Show("É permitido selecionar somente 1 vendedor!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }


        }

        private void Fa_28_00_Shown(object sender, EventArgs e)
        {

            // Parameter 61 holds two numbers separated by '|': the supervisor ceiling first, then
            // the seller ceiling; e.g. "10|5" gives tetoSup 10 and tetoVend 5.
            DataTable dt = sql_.RetornaDataSet("SELECT campo_string FROM empresa_parametro WHERE empresa_id= " + Empresa.ToString() + " AND item = 61").Tables[0];

            // With no parameter row at all, nothing below runs and the form stays open with both
            // ceilings at 0; the message and Close happen only when the row exists but its text is
            // empty.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["campo_string"].ToString().Length > 0)
                {
                    string[] test = dt.Rows[0]["campo_string"].ToString().Split('|');

                    // double.Parse uses the current culture and throws if either part is missing
                    // or not numeric.
                    tetoSup = double.Parse(test[0]);
                    tetoVend = double.Parse(test[1]);

                    lblTetoSupervisor.Text = tetoSup.ToString("n2");
                    lblTetoVendedor.Text = tetoVend.ToString("n2");

                    if (situacao_)
                    {
                        BtnPesquisa.Enabled = false;
                        btnRemover.Enabled = false;
                        btnSalvar.Enabled = false;
                        txtNumero.Enabled = false;
                    }

                    if (pedido > 0)
                    {
                        try
                        {
                            List<string> lsCFO = new List<string> { "'5910'", "'5911'", "'6910'", "'6911'" };
                            comandos_sql sql = new comandos_sql();
                            dtProdutos.Clear();
                            // Loads the order's items with uso 1, leaving out those whose cfo is
                            // in the fixed list; MissingSchemaAction.Add lets the empty dtProdutos
                            // take the query's schema on first use.
                            dtProdutos.Merge(sql_.RetornaDataSet("SELECT *, quantidade*unitario AS total FROM pedido_item " +
                                "WHERE empresa_id = " + Empresa.ToString() + "  AND pedido = " + pedido.ToString() + "  AND uso = 1 AND cfo not in (" + string.Join(",", lsCFO.ToArray()) + ") ORDER BY item "
                                ).Tables[0], true, MissingSchemaAction.Add);
                        }
                        catch
                        {

                        }

                        // Runs even when the item query failed, in which case dtProdutos is empty
                        // and only saved commission rows are shown.
                        MarcarVendedores();
                    }
                    else
                    {
                        txtPedido.Focus();
                        txtPedido.SelectAll();
                    }
                }
                else
                {
                    MessageBox.Show("Parâmetro de teto de vendedor e supervisor não cadastrado(61)", "ATENÇÂO...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }

            }


        }

        private void MarcarVendedores()
        {
            // After the loop, this holds the sum over all items of total plus frete, seguro and
            // outras_despesas, minus desconto.
            decimal totalGeral = 0;
            for (int i = 0; i < dtProdutos.Rows.Count; i++)
            {
                // frete, seguro, outras_despesas and desconto come from the pedido_item columns
                // selected with * or pi.*.
                totalGeral += Convert.ToDecimal(dtProdutos.Rows[i]["total"]) + Convert.ToDecimal(dtProdutos.Rows[i]["frete"])
                     + Convert.ToDecimal(dtProdutos.Rows[i]["seguro"]) + Convert.ToDecimal(dtProdutos.Rows[i]["outras_despesas"])
                     - Convert.ToDecimal(dtProdutos.Rows[i]["desconto"]);
            }

            // Saved commission rows for this order with product codes and names from estoque;
            // columns not in dsComissao, such as nome and cgc_cic, are added to it by the Merge
            // below.
            DataTable dt = sql_.RetornaDataSet(" SELECT e.codigo,c.tipo,c.empresa_id, c.pedido,e.nome AS produtos, c.vendedor,CAST(c.comissao AS real), c.valor, c.total, c.nrocomum, d.nome, d.cgc_cic, e.nome AS produto " +
                 " FROM comissao c, diversos d, estoque e " +
                 " WHERE c.vendedor = d.record_id " +
                 " AND e.codigo = c.produtos " +
                 " AND c.empresa_id = e.empresa_id " +
                 " AND c.empresa_id = " + Empresa.ToString() + " AND c.pedido = " + pedido.ToString()).Tables[0];


            // Looks up the nota linked to the order's first installment (parcela 1, uso 1); only
            // the first result row's estornada flag is checked.
            DataTable dtEstornada = sql_.RetornaDataSet("SELECT n.nota, n.estornada FROM nota n, caixa_movimento cx " +
                " WHERE n.nota = cx.nota AND n.empresa_id = cx.empresa_id AND n.modelo_nota = cx.modelo_nota " +
                " AND n.empresa_id = " + Empresa.ToString() + " and cx.pedido = " + pedido.ToString() + " and cx.parcela = 1 and cx.uso = 1").Tables[0];

            if (dtEstornada.Rows.Count > 0)
            {
                if (Convert.ToBoolean(dtEstornada.Rows[0]["estornada"]))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // When that nota is estornada, each row's base becomes the order total;
                        // e.g. totalGeral 1000 and comissao 3 give total 30.00 and valor 1000.
                        dt.Rows[i]["total"] = Math.Round((totalGeral) * (Convert.ToDecimal(dt.Rows[i]["comissao"]) / 100m), 2);
                        dt.Rows[i]["valor"] = totalGeral;
                    }

                }

            }

            // Clearing first makes the loaded rows replace, not add to, whatever the form held
            // before.
            dsComissao.Clear();
            dsComissao.Merge(dt);

            if (dt.Rows.Count > 0)
            {
                // The seller is taken from the first tipo 1 row, so dr[0] needs at least one such
                // row whenever any commission row was loaded.
                DataRow[] dr = dsComissao.Select("tipo =1");


                // Brings in the seller's name, document, state and numero; Merge adds the numero
                // column to dsVendedor when it is missing.
                dsVendedor.Merge(sql_.RetornaDataSet("SELECT ec.numero,d.record_id,d.nome,d.cgc_cic, de.estado " +
                    "FROM diversos d,empresa_clientes ec, diversos_enderecos de WHERE d.record_id =" + dr[0]["vendedor"]?.ToString() + " " +
                    "AND de.empresa_id = d.record_id AND de.tipo_endereco = 1 AND ec.empresa_id=" + Empresa.ToString() +
                    " AND ec.cliente_id= d.record_id").Tables[0]);

                // Merged rows carry no tipo, so all of them are marked as seller before the
                // supervisor row is appended.
                for (int i = 0; i < dsVendedor.Rows.Count; i++)
                {
                    dsVendedor.Rows[i]["tipo"] = 1;
                }

                if (dsVendedor.Rows.Count > 0)
                {
                    txtNumero.Text = dsVendedor.Rows[0]["numero"].ToString();
                    // Direct unboxing needs numero to arrive from the database as Int32.
                    vendedor_numero = (int)dsVendedor.Rows[0]["numero"];
                }

                // Without a seller record the grid is left unfiltered and tipo_ is 1.
                if (dsVendedor.Rows.Count == 0)
                {
                    tipo_ = 1;
                    return;
                }

                DataTable dtVend_supervisor2 = sql_.RetornaDataSet(
                         "SELECT c.auxiliar_c, d.nome,d.record_id,d.cgc_cic FROM centro_custo_m c, estados e, diversos d " +
                         "WHERE c.auxiliar = e.record_id AND e.uf ='" + dsVendedor.Rows[0]["estado"]?.ToString().Replace("'", "''") + "' AND c.tipo = 10 " +
                         "AND c.empresa_id = " + Empresa.ToString() + " AND d.record_id = c.auxiliar_c ORDER BY c.data Desc").Tables[0];
                if (dtVend_supervisor2.Rows.Count > 0)
                {
                    DataRow dr1 = dsVendedor.NewRow();
                    dr1["record_id"] = Convert.ToInt32(dtVend_supervisor2.Rows[0]["record_id"]);
                    dr1["nome"] = dtVend_supervisor2.Rows[0]["nome"].ToString();
                    dr1["cgc_cic"] = dtVend_supervisor2.Rows[0]["cgc_cic"].ToString();
                    dr1["tipo"] = 2;

                    dsVendedor.Rows.Add(dr1);
                }

                for (int i = 0; i < diversosGrid3.Rows.Count; i++)
                {
                    if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 1)
                        diversosGrid3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
                    if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 2)
                        diversosGrid3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSeaGreen;

                    // A supervisor gets fresh zeroed rows only when no tipo 2 rows were loaded, so
                    // saved supervisor percentages are kept on reload.
                    if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 2)
                    {
                        DataRow[] drVend = dsComissao.Select("tipo = 2");
                        if (drVend.Length == 0)
                            IncluirItem(Convert.ToInt32(diversosGrid3.Rows[i].Cells["record_id"].Value),
                                Convert.ToInt16(diversosGrid3.Rows[i].Cells["tipo"].Value));
                    }


                }

                comissaoBindingSource.Filter = "tipo =" + diversosGrid3.CurrentRow.Cells["tipo"].Value?.ToString();
                tipo_ = (short)diversosGrid3.CurrentRow.Cells["tipo"].Value;
                // Recomputes the visible person's totals as valor × comissao / 100 after
                // filtering.
                RecalculaItens();
            }
            else
                tipo_ = 1;

        }

        private void diversosGrid3_MouseClick(object sender, MouseEventArgs e)
        {
            if (diversosGrid3.Rows.Count > 0)
            {
                // In standalone mode the seller's rows are locked and only the supervisor's
                // percentages can be edited.
                if (bloqueiaVendedor)
                {
                    if ((short)diversosGrid3.CurrentRow.Cells["tipo"].Value == 1)
                        grid32.ReadOnly = true;
                    if ((short)diversosGrid3.CurrentRow.Cells["tipo"].Value == 2)
                        grid32.ReadOnly = false;
                }

                // Switches grid32 to the clicked person, keeps tipo_ in step for the ceiling
                // checks, refreshes the total and clears the mirror box.
                comissaoBindingSource.Filter = "tipo =" + diversosGrid3.CurrentRow.Cells["tipo"].Value?.ToString();
                tipo_ = (short)diversosGrid3.CurrentRow.Cells["tipo"].Value;
                SomaGrid();
                maskedTextBox1.Clear();
            }
        }


        public void LocalizaNrosComuns()
        {
            nros_comum = string.Empty;
            dts1.comissao.Clear();
            // dts1.comissao receives a copy of the working rows before the corrente lookup.
            dts1.comissao.Merge(dsComissao);

            // Finds corrente entries of the order whose complemento contains 'comis' in any letter
            // case (ilike).
            DataTable dtrosComuns = sql_.RetornaDataSet("SELECT pedido,nrocomum FROM corrente WHERE empresa_id =" + Empresa.ToString() +
                " AND pedido =" + pedido.ToString() + " AND complemento ilike '%comis%'").Tables[0];

            // Only the last row's nrocomum is kept, so nros_comum never holds a list.
            for (int i = 0; i < dtrosComuns.Rows.Count; i++)
            {
                nros_comum = dtrosComuns.Rows[i]["nrocomum"].ToString();
            }
        }

        private void AtualizaCorrenteTitulos()
        {

            int Voperador = 0;
            string Vopera = "";


            comandos_sql sql = new comandos_sql();

            LocalizaNrosComuns();

            // With no matching entry, "0" keeps the IN clauses below valid.
            if (string.IsNullOrEmpty(nros_comum))
            { nros_comum = "0"; }




            // dts1.corrente and dts4.titulos are reloaded here; btnSalvar_Click later turns both
            // into update statements.
            dts1.corrente.Rows.Clear();
            dts1.corrente.Merge(sql.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + Empresa.ToString() + " and pedido = " + pedido.ToString() +
            " and nrocomum in (" + nros_comum + ")").Tables[0], true, MissingSchemaAction.Add);



            dts4.titulos.Rows.Clear();
            dts4.titulos.Merge(sql.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa.ToString() +
                                                      " AND nrocomum in (" + nros_comum + ")").Tables[0], true, MissingSchemaAction.Add);

            if (dts1.corrente.Rows.Count > 0)
            {
                // Needs the seller row in dsVendedor for the name written to corrente.
                DataRow[] dr = dsVendedor.Select("tipo = 1");

                // Every pass computes the same sum and writes the same values, so the result
                // equals one pass, except that nrocomum is stamped onto each tipo 1 row.
                for (int i = 0; i < dsComissao.Rows.Count; i++)
                {
                    if ((short)dsComissao.Rows[i]["tipo"] == 1)
                    {
                        Decimal Vsoma = 0;
                        Decimal Vsoma_credito = 0;
                        Decimal Vsoma_operador = 0;

                        Voperador = Convert.ToInt32(dsComissao.Rows[i]["vendedor"]);
                        Vopera = dr[0]["nome"].ToString();

                        Vsoma = 0;
                        Int64 VnCom = Int64.Parse(nros_comum);

                        // Adds up the totals of all seller rows and stamps the current seller id
                        // on each of them.
                        for (int jj = 0; jj < dsComissao.Rows.Count; jj++)
                        {
                            if ((short)dsComissao.Rows[i]["tipo"] == 1)
                            {
                                if (dsComissao.Rows[jj]["tipo"].ToString() == "1")
                                {
                                    dsComissao.Rows[jj]["vendedor"] = Voperador;
                                    Vsoma = Vsoma + Convert.ToDecimal(dsComissao.Rows[jj]["total"]);
                                }
                            }

                        }

                        // The last corrente row's nrocomum is what remains on the commission row.
                        for (int jk = 0; jk < dts1.corrente.Rows.Count; jk++)
                        {
                            if ((short)dsComissao.Rows[i]["tipo"] == 1)
                            {
                                dsComissao.Rows[i]["nrocomum"] = dts1.corrente.Rows[jk]["nrocomum"];
                            }

                            // Contra entries get the seller's name, id and the negated sum; the
                            // others get the positive sum, both as n2 text.
                            if (Convert.ToBoolean(dts1.corrente.Rows[jk]["contra"]) == true)
                            {
                                dts1.corrente.Rows[jk]["nome_conta"] = Vopera;
                                dts1.corrente.Rows[jk]["diversos_id"] = Voperador;
                                dts1.corrente.Rows[jk]["valor"] = (-Vsoma).ToString("n2");
                            }
                            else
                            {
                                dts1.corrente.Rows[jk]["valor"] = Vsoma.ToString("n2");
                            }

                        }

                        // Counts the titulos of this nrocomum; the sum is split evenly among them,
                        // so at least one must exist.
                        int di = dts4.titulos.Select("nrocomum = " + VnCom.ToString()).Length;
                        // Each titulo gets the rounded share and the rounding difference goes to
                        // the first one; e.g. 100 over 3 gives 33.33 each, a difference of 0.01,
                        // so the first becomes 33.34.
                        Decimal vFo = Math.Round((Vsoma / di), 2);
                        Decimal vSoma = 0;

                        if (vFo * di != Vsoma)
                            vSoma = Vsoma - (vFo * di);


                        for (int jl = 0; jl < dts4.titulos.Rows.Count; jl++)
                        {
                            if (dts4.titulos.Rows[jl]["nrocomum"].ToString() == VnCom.ToString())
                            {
                                // sequencia_duplicata is set to the seller's id.
                                dts4.titulos.Rows[jl]["sequencia_duplicata"] = Voperador;
                                dts4.titulos.Rows[jl]["valor"] = vFo;
                                dts4.titulos.Rows[jl]["saldo"] = vFo;
                            }
                        }

                        if (vSoma != 0)
                        {
                            for (int jl = 0; jl < dts4.titulos.Rows.Count; jl++)
                            {
                                if (dts4.titulos.Rows[jl]["nrocomum"].ToString() == VnCom.ToString())
                                {
                                    dts4.titulos.Rows[jl]["valor"] = (Convert.ToDecimal(dts4.titulos.Rows[jl]["valor"]) + vSoma);
                                    dts4.titulos.Rows[jl]["saldo"] = (Convert.ToDecimal(dts4.titulos.Rows[jl]["saldo"]) + vSoma);
                                    break;
                                }
                            }
                        }

                    }
                }
            }


        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            long iRet = 0;
            bool libera = true;
            double totalRegistro = 0;
            // Nothing happens unless both a person and commission rows exist.
            if (dsComissao.Rows.Count > 0 && dsVendedor.Rows.Count > 0)
            {

                DataRow[] dr = dsComissao.Select("tipo = 1");

                for (int i = 0; i < dr.Length; i++)
                {
                    // Direct unboxing works because dsComissao's total column is typed double.
                    totalRegistro = totalRegistro + (double)dr[i]["total"];
                }
                // Blocks saving only when the seller's summed total is -1 or lower; small negative
                // sums still pass.
                if (totalRegistro <= -1)
                {
                    libera = false;
                    MessageBox.Show("%Comissão para todos os produtos está menor do que zero!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (libera)
                {
                    long iExclusao;
                    // In standalone mode the order's own commission rows (tipo 0) are left in
                    // place and only seller and supervisor rows are replaced.
                    if (!bloqueiaVendedor)
                        iExclusao = sql_.RetornaUpdate("DELETE FROM comissao WHERE pedido=" + pedido.ToString() + " AND empresa_id =" + Empresa.ToString());
                    else
                        iExclusao = sql_.RetornaUpdate("DELETE FROM comissao WHERE pedido=" + pedido.ToString() + " AND tipo IN (1, 2) AND empresa_id =" + Empresa.ToString());

                    // If any supervisor row has a positive percentage, rows of both tipos are
                    // inserted; otherwise only seller rows are.
                    bool lTitulo = false;

                    DataRow[] drTitulo = dsComissao.Select("comissao > 0 AND tipo = 2");
                    if (drTitulo.Length != 0)
                        lTitulo = true;

                    // Rebuilds corrente and titulos before the inserts; their updates are sent
                    // only after at least one insert succeeds.
                    AtualizaCorrenteTitulos();

                    for (int ii = 0; ii < dsComissao.Rows.Count; ii++)
                    {
                        if ((short)dsComissao.Rows[ii]["tipo"] == 1 || lTitulo == true)
                        {
                            // Numbers are turned into SQL literals by dropping '.' and turning ','
                            // into '.', so comma-decimal text such as 1.234,56 becomes 1234.56;
                            // nrocomum is always inserted as 0.
                            string sql1 = " INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, comissao, valor, total, nrocomum,tipo) " +
                                          "VALUES ( " +
                                          string.Join(",", new string[]  {
                                   Empresa.ToString(),
                                   pedido.ToString(),
                                   "'" + dsComissao.Rows[ii]["codigo"].ToString().Replace("'", "''") + "'",
                                   dsComissao.Rows[ii]["vendedor"].ToString(),
                                   dsComissao.Rows[ii]["comissao"].ToString().Replace(".","").Replace(",","."),
                                   dsComissao.Rows[ii]["valor"].ToString().Replace(".","").Replace(",","."),
                                   dsComissao.Rows[ii]["total"].ToString().Replace(".","").Replace(",","."),
                                   "0",
                                   dsComissao.Rows[ii]["tipo"].ToString()
                               }) + ")";
                                      iRet = iRet + sql_.RetornaUpdate(sql1);
                        }
                    }


                    // iRet adds up affected rows of every insert, so a positive value means at
                    // least one commission row was written.
                    if (iRet > 0)
                    {

                        try
                        {
                            sql_padrao1 spt_ = new sql_padrao1();
                            List<string> consultas = new List<string>();
                            // Both tables' changes become one list of statements sent in a single
                            // RetornaUpdate call; success closes the form.
                            consultas.AddRange(spt_.UpdateCorrente(dts1.corrente));
                            consultas.AddRange(spt_.UpdateTitulos(dts4.titulos));

                            long Ret = sql_.RetornaUpdate(consultas);
                            if (Ret > 0)
                            {
                                MessageBox.Show("Banco de dados atualizado com sucesso!", "Atenção...",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Close();
                            }
                            else
                            {
                                MessageBox.Show("Erro ao salvar dados", "Atenção!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch (Exception ex)
                        {
                            sql_padrao1 spt_ = new sql_padrao1();

                            // Errors are reported through relata_erros with the form name and
                            // stack trace, and the form stays open.
                            spt_.relata_erros(this.Name, ex.Message, "btnSalvar_Click()", ex.StackTrace);
                        }
                    }
                }
            }

        }

        private void grid32_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int nroColumn = grid32.Columns["comissao"].Index;

            // Only edits in the comissao column are checked.
            if (e.ColumnIndex == nroColumn)
            {
                double teto = 0;
                if (tipo_ == 2)
                    teto = tetoSup;
                if (tipo_ == 1)
                    teto = tetoVend;

                // Committing both the grid and the binding source writes the typed value into the
                // current DataRowView so it can be read below.
                grid32.EndEdit();
                comissaoBindingSource.EndEdit();

                // Any value up to and including the ceiling is accepted, negatives too; e.g. with
                // tetoVend 5, 4 on valor 300 gives total 12.00, while 6 resets the row to 0.
                if (Convert.ToDouble(((DataRowView)comissaoBindingSource.Current)["comissao"]) <= teto)
                {
                    double dTotal = Convert.ToDouble(((DataRowView)comissaoBindingSource.Current)["valor"]) *
                                    Convert.ToDouble(((DataRowView)comissaoBindingSource.Current)["comissao"]) / 100;

                    ((DataRowView)comissaoBindingSource.Current)["total"] = dTotal.ToString("n2");

                    SomaGrid();
                }
                else
                {
                    ((DataRowView)comissaoBindingSource.Current)["comissao"] = 0;
                    ((DataRowView)comissaoBindingSource.Current)["total"] = 0;

                    MessageBox.Show("Porcentagem não permitida, valor está acima do teto estipulado pela empresa!", "Atenção...",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (dsVendedor.Rows.Count > 0)
            {
                // Clearing both tables empties both grids, which lets BtnPesquisa pick a seller
                // again.
                if (DialogResult.Yes == MessageBox.Show("Deseja remover este vendedor?", "Atenção...",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    dsVendedor.Clear();
                    dsComissao.Clear();
                }
            }
        }

        private void txtPedido_Validating(object sender, CancelEventArgs e)
        {
            if (txtPedido.Text.Length > 0)
            {
                // int.Parse throws on text that is not a whole number.
                if (int.Parse(txtPedido.Text) > 0)
                {
                    // All three tables are cleared so nothing from a previous order remains.
                    dsComissao.Clear();
                    dsVendedor.Clear();
                    dtProdutos.Clear();
                    List<string> lsCFO = new List<string> { "'5910'", "'5911'", "'6910'", "'6911'" };

                    pedido = int.Parse(txtPedido.Text);
                    // Unlike the query in Fa_28_00_Shown, this one also returns the order's caixa
                    // flag, read below.
                    dtProdutos.Merge(sql_.RetornaDataSet("SELECT p.caixa,pi.*, pi.quantidade*unitario AS total FROM pedido_item pi,pedido p  WHERE pi.empresa_id = " + Empresa.ToString() + "" +
                        " AND p.empresa_id = pi.empresa_id " +
                        " AND p.pedido = pi.pedido " +
                        " AND pi.uso = p.uso " +
                        " AND pi.pedido = " + txtPedido.Text + " AND pi.uso = 1 " +
                        " AND pi.cfo not in (" + string.Join(",", lsCFO.ToArray()) + ") ORDER BY item "
                        ).Tables[0], true, MissingSchemaAction.Add);

                    if (dtProdutos.Rows.Count > 0)
                    {
                        // Only the first item's caixa flag decides whether the order can be
                        // edited.
                        if ((bool)dtProdutos.Rows[0]["caixa"])
                        {
                            BtnPesquisa.Enabled = false;
                            btnRemover.Enabled = false;
                            btnSalvar.Enabled = false;
                            txtNumero.Enabled = false;
                        }
                        else
                        {
                            BtnPesquisa.Enabled = true;
                            btnRemover.Enabled = true;
                            btnSalvar.Enabled = true;
                            txtNumero.Enabled = true;
                        }


                        MarcarVendedores();

                        // An order with no saved commission is left editable whatever its caixa
                        // flag, so a seller can be chosen for it.
                        if (dsComissao.Rows.Count == 0)
                        {
                            BtnPesquisa.Enabled = true;
                            btnRemover.Enabled = true;
                            btnSalvar.Enabled = true;
                            txtNumero.Enabled = true;
                            MessageBox.Show("Pedido sem comissão lançada!", "Atenção...",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }
            }
        }

        private void maskedTextBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedTextBox1.Text.Length > 0)
            {
                try
                {
                    // Values above -1 are applied; parse errors go to the catch below.
                    if (double.Parse(maskedTextBox1.Text) > -1)
                    {
                        if (grid32.Rows.Count > 0)
                        {
                            double teto = 0;
                            if (tipo_ == 2)
                                teto = tetoSup;
                            if (tipo_ == 1)
                                teto = tetoVend;

                            // Within the ceiling, every visible row gets the same percentage; e.g.
                            // with tetoVend 5 and text 3, a row with valor 200 gets total 6. Above
                            // it, every visible row is reset to 0.
                            if ((double.Parse(maskedTextBox1.Text) <= teto))
                            {
                                for (int i = 0; i < grid32.Rows.Count; i++)
                                {
                                    grid32.Rows[i].Cells["comissao"].Value = maskedTextBox1.Text;

                                }
                                RecalculaItens();
                            }
                            else
                            {
                                for (int i = 0; i < grid32.Rows.Count; i++)
                                {
                                    grid32.Rows[i].Cells["comissao"].Value = 0;
                                }
                                RecalculaItens();
                                MessageBox.Show("Porcentagem não permitida, valor está acima do teto estipulado pela empresa!", "Atenção...",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }

                    }

                }
                catch
                {
                    maskedTextBox1.Clear();
                    maskedTextBox1.SelectAll();
                    MessageBox.Show("Insira apenas números com até duas casas decimais!", "Atenção...",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            maskedTextBox1.SelectAll();
        }

        private void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter is turned into Tab so focus moves on and the box's Validating handler runs.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void maskedTextBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter is turned into Tab so the mirror percentage is validated and applied.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtNumero_Validating(object sender, CancelEventArgs e)
        {
            if (txtNumero.Text.Length > 0)
            {
                if (int.Parse(txtNumero.Text) > 0)
                {

                    // The lookup runs only when the number differs from the one held on entry or
                    // loaded by MarcarVendedores.
                    if (txtNumero.Text.Trim() != vendedor_numero.ToString().Trim())
                    {
                        // Inner joins require an address of tipo_endereco 1, both contact rows and
                        // matching state, country and city rows, so a seller missing any of them
                        // is not found.
                        DataTable dt = sql_.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, d.razao, de.endereco, de.tipo_endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, " +
                           "de.estado, dc.descricao as fone, dc2.descricao as email "
                            + "  ,df.rg, df.carteira_profissional   ,dj.inscricao_estadual, dj.nome_fantasia as fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, "
                            + "    dj.tipo_empresa, p.nome as pais, c.codigo_municipio "
                            + "  , de.complemento, ec.cfo,ec.tabela, ec.bloqueio, ec.motivo_bloqueio, ec.transportadora_id, ec.limite_credito,ec.plano_pagamento, ec.numero, "
                            + "    ec.observacao2, p.codigo_pais, ec.transportadora as contribuinte, e.icms, dj.tipo_empresa, ec.curva_abc as email_nfe "
                            + "  FROM diversos d "
                            + "  LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id "
                            + "  LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id "
                            + "   , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2, estados e, pais p, cidades c, empresa_clientes ec "
                            + "  WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 AND e.uf = de.estado AND p.record_id = e.pais_id "
                            + "  AND c.estado_id = e.record_id and c.nome_cidade = de.cidade "
                            + "  AND ec.cliente_id = d.record_id AND ec.empresa_id = " + Empresa.ToString() + " AND ec.numero = " + txtNumero.Text.ToString() + " AND ec.tipo_cadastro =4"
                            + "  AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1 AND dc2.empresa_id = d.record_id and dc2.local = 1 AND dc2.tipo = 3 AND de.tipo_endereco = 1 "
                            + "  AND ec.tipo_cadastro not in (0, 7) "
                            + "  ORDER BY d.nome").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // A found seller replaces the current person and all commission rows.
                            dsVendedor.Clear();
                            dsComissao.Clear();
                            DataRow dr = dsVendedor.NewRow();
                            dr["record_id"] = Convert.ToInt32(dt.Rows[0]["record_id"]);
                            dr["nome"] = dt.Rows[0]["nome"].ToString();
                            dr["cgc_cic"] = dt.Rows[0]["cgc_cic"].ToString();
                            dr["estado"] = dt.Rows[0]["estado"].ToString();
                            dr["tipo"] = 1;

                            dsVendedor.Rows.Add(dr);

                            if (dsVendedor.Rows.Count > 0)
                            {
                                DataTable dtVend_supervisor2 = sql_.RetornaDataSet(
                                    "SELECT c.auxiliar_c, d.nome,d.record_id,d.cgc_cic FROM centro_custo_m c, estados e, diversos d " +
                                    "WHERE c.auxiliar = e.record_id AND e.uf ='" + dsVendedor.Rows[0]["estado"]?.ToString().Replace("'", "''") + "' AND c.tipo = 10 " +
                                    "AND c.empresa_id = " + Empresa.ToString() + " AND d.record_id = c.auxiliar_c ORDER BY c.data Desc").Tables[0];
                                if (dtVend_supervisor2.Rows.Count > 0)
                                {
                                    DataRow dr1 = dsVendedor.NewRow();
                                    dr1["record_id"] = Convert.ToInt32(dtVend_supervisor2.Rows[0]["record_id"]);
                                    dr1["nome"] = dtVend_supervisor2.Rows[0]["nome"].ToString();
                                    dr1["cgc_cic"] = dtVend_supervisor2.Rows[0]["cgc_cic"].ToString();
                                    dr1["tipo"] = 2;

                                    dsVendedor.Rows.Add(dr1);
                                }

                            }

                            // Failures while coloring or adding rows for one person are swallowed,
                            // so the others are still processed.
                            for (int i = 0; i < diversosGrid3.Rows.Count; i++)
                            {
                                try
                                {
                                    if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 1)
                                        diversosGrid3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
                                    if ((short)diversosGrid3.Rows[i].Cells["tipo"].Value == 2)
                                        diversosGrid3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSeaGreen;

                                    IncluirItem(Convert.ToInt32(diversosGrid3.Rows[i].Cells["record_id"].Value), Convert.ToInt16(diversosGrid3.Rows[i].Cells["tipo"].Value));
                                }
                                catch
                                { }
                            }

                            // Shows the rows of the person current in diversosGrid3; tipo_ is not
                            // changed here.
                            comissaoBindingSource.Filter = "tipo =" + diversosGrid3.CurrentRow.Cells["tipo"].Value?.ToString();

                        }
                    }
                }
            }
        }

        private void txtNumero_Enter(object sender, EventArgs e)
        {
            // Remembers the number on entry so txtNumero_Validating can tell whether it changed;
            // int.Parse throws on non-numeric text.
            if (txtNumero.Text.Length > 0)
            {
                vendedor_numero = int.Parse(txtNumero.Text);
            }
        }
    }
}
