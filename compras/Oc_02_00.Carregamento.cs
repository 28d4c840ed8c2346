/*
 * Loads an order by its number into the shared datasets of Oc_01_00.oc_01_00 and this form, then
 * rebuilds the screen around what was found. That covers items with discount percentages, extra
 * costs read from stored messages, payment entries, linked notes, the quantities still pending,
 * and the supplier, buyer and carrier fields. Optional tabs are removed first and added back only
 * when their data exists. The order is locked with AtualizaUso, then the previous order's lock is
 * released, and PedidoemUso records the current one. The situacao flag decides whether the screen
 * is read-only or editable.
 */
using Ionic.Zip;
using Meus_Controles;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mestre;
using padrao;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace compras
{
    public partial class Oc_02_00 : Form_pai2
    {
        /// <summary>
        /// Runs when leaving txtNumero and is also called directly, including by itself after a
        /// lock is released. It does nothing while fechar is set, when the box is blank, or when
        /// the number equals PedidoemUso, so re-entering the order already shown keeps its current
        /// edits.
        /// </summary>
        public void txtNumero_Validating(object sender, CancelEventArgs e)
        {
            if (!fechar)
            {
                // Commas are dropped before parsing, so 1,234 is read as 1234.
                txtNumero.Text = txtNumero.Text.Replace(",", "");
                if (txtNumero.Text.Trim() != "")
                {
                    if (Convert.ToInt32(txtNumero.Text) != PedidoemUso)
                    {
                        // Clears the tables of the shared Oc_01_00 instance, so rows of the
                        // previous order cannot mix with the new one.
                        Oc_01_00.oc_01_00.LimpaTabelas();
                        
                        // Every optional tab is taken off here. Each is added back further down
                        // only when the loaded order needs it.
                        tabPedido.TabPages.Remove(tabFinanceiro);
                        tabPedido.TabPages.Remove(tabForma);
                        tabPedido.TabPages.Remove(tabPageNota);
                        tabPedido.TabPages.Remove(tabLocNota);
                        tabPedido.TabPages.Remove(tabSaldo);
                        tabPedido.TabPages.Remove(tabTransp);
                        posiçãoDoPedidoToolStripMenuItem.Visible = false;
                        lblPosPedido.Visible = false;
                        LimparFormasPagto();
                        // Rewrites the text as a whole number, because it is concatenated straight
                        // into the SQL below.
                        txtNumero.Text = Math.Round( Convert.ToDouble(txtNumero.Text),0).ToString();
                        txtRodapePorPedido.Clear();
                        
                        Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Clear();
                        // Loads the items joined to estoque by codigo and company, keeping uso 7
                        // and n_os 0 rows ordered by item. MissingSchemaAction.Add lets computed
                        // columns such as total be added to the table.
                        Oc_01_00.oc_01_00.dts4.pedido_item.Merge(Consulta_SQL.RetornaDataSet("SELECT pi.*, ((pi.quantidade*pi.unitario))  AS total, e.cf_codigo as ncm, e.quantidade as colEstoque, e.custo_medio, cast(0 AS double precision) AS custo_medio, cast(0 AS double precision) AS colEstoque, e.dados_tecnicos, e.cf as referencia   FROM pedido_item pi, estoque e  WHERE pi.codigo = e.codigo AND pi.empresa_id = e.empresa_id AND pi.empresa_id = " + Empresa.ToString() + " AND pi.pedido = " + txtNumero.Text + " AND pi.uso = 7 AND pi.n_os = 0 ORDER BY item").Tables[0], true, MissingSchemaAction.Add);
                        
                        for (int t = 0; t < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; t++)
                        {
                            if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t].RowState != DataRowState.Detached)
                            {
                                try
                                {
                                    // Discount percent = desconto × 100 / (quantidade × unitario),
                                    // rounded to two places: desconto 5 on 2 × 50 gives 500 / 100
                                    // = 5.00. A zero quantity or price makes the decimal division
                                    // throw. The catch then stores 0, as it does for any value
                                    // that cannot be converted.
                                    Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t]["colPerc_desconto"] = Math.Round((Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t]["desconto"]) * 100) / (Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t]["quantidade"]) * Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t]["unitario"])), 2);
                                }
                                catch
                                {
                                    Oc_01_00.oc_01_00.dts4.pedido_item.Rows[t]["colPerc_desconto"] = 0;
                                }
                            }
                        }
                        Oc_01_00.oc_01_00.dts4.pedido.Rows.Clear();
                        // Loads the header with the supplier name and cgc_cic. An empty result
                        // goes to the not-found branch at the end.
                        Oc_01_00.oc_01_00.dts4.pedido.Merge(Consulta_SQL.RetornaDataSet("SELECT p.*, d.nome, d.cgc_cic FROM pedido p, diversos d WHERE  p.cliente_id = d.record_id AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 7  AND p.pedido = " + Convert.ToInt32(txtNumero.Text).ToString()).Tables[0], true, MissingSchemaAction.Add);
                        if (Oc_01_00.oc_01_00.dts4.pedido.Rows.Count > 0)
                        {
                            // An empty transporte_id becomes 0, so the Convert.ToInt32 calls
                            // further down can read it.
                            if (String.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"].ToString())) Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"] = 0;
                            if (Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"] == null) Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"] = 0;
                            int transf = 0;
                            // transferencia is shown in txtRequisicao, with 0 when it is empty.
                            if (Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transferencia"] == null) transf = 0;
                            else if (String.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transferencia"].ToString())) transf = 0;
                            else transf = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transferencia"].ToString());


                            txtRequisicao.Text = transf.ToString();


                            Oc_01_00.oc_01_00.dts3.nota_pedido.Rows.Clear();
                            // Links note items to this order through nota_pedido. These rows feed
                            // the balance computed below.
                            Oc_01_00.oc_01_00.dts3.nota_pedido.Merge(Consulta_SQL.RetornaDataSet("SELECT np.*, ni.quantidade, ni.record_id as nota_item_id, ni.codigo FROM nota_pedido np, nota_item ni WHERE ni.serie = np.serie AND ni.record_id = np.nota_item_id AND np.pedido = " + Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString() + " and np.uso = 7 and np.empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);

                            // The view is built before the merge but still sees the merged rows,
                            // because a DataView follows its table. Its RowFilter is then switched
                            // several times to pick each message kind.
                            DataView filtro = new DataView(dts3.mensagens);
                            dts3.mensagens.Merge(Consulta_SQL.RetornaDataSet("SELECT * from mensagens WHERE empresa_id = " + Empresa.ToString() + " and tipo in('8', '12') and numero = " + txtNumero.Text).Tables[0], true, MissingSchemaAction.Add);
                            filtro.RowFilter = "tipo = '12'";
                            if (filtro.ToTable().Rows.Count > 0)
                            {
                                for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
                                {
                                    if (dts3.mensagens.Rows[i]["tipo"].ToString() == "12")
                                    {
                                        if (!String.IsNullOrEmpty(dts3.mensagens.Rows[i]["descricao"].ToString()))
                                        {
                                            // A tipo 12 text holds costs separated by '|', each
                                            // written as name;value. For example,
                                            // 'FRETE;10|SEGURO;2,5' adds two costs, with each
                                            // value parsed in the current culture. An entry
                                            // without ';' makes custo[1] throw.
                                            string[] custos = dts3.mensagens.Rows[i]["descricao"].ToString().Split('|');
                                            foreach (string tipos in custos)
                                            {
                                                string[] custo = tipos.Split(';');
                                                IncluirNovoCusto(custo[0].ToString(), Convert.ToDouble(custo[1]));
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Without any tipo 12 message, the cost grid still starts with
                                // FRETE and SEGURO at zero.
                                IncluirNovoCusto("FRETE", 0);
                                IncluirNovoCusto("SEGURO", 0);
                            }


                            // The tipo 8 messages fill fields by sequencia: 1 fills the footer, 2
                            // fills txtAutorizante and 3 fills txtAprovador. A missing sequencia
                            // leaves that field untouched.
                            filtro.RowFilter = "tipo = '8' and sequencia = 1";
                            if (filtro.ToTable().Rows.Count > 0)
                                txtRodapePorPedido.Text = filtro.ToTable().Rows[0]["descricao"].ToString();

                            filtro.RowFilter = "tipo = '8' and sequencia =2";
                            if (filtro.ToTable().Rows.Count > 0)
                                txtAutorizante.Text = filtro.ToTable().Rows[0]["descricao"].ToString();

                            filtro.RowFilter = "tipo = '8' and sequencia =3";
                            if (filtro.ToTable().Rows.Count > 0)
                                txtAprovador.Text = filtro.ToTable().Rows[0]["descricao"].ToString();
                            grid35.EndEdit();
                            grid35.Tamanho();
                            // The cost buttons start disabled; only the branch for an open order
                            // turns them back on.
                            btnIncluirCusto.Enabled = false;
                            btnExcluirCusto.Enabled = false;

                            dts1.caixa.Rows.Clear();
                            // Loads the order's payment entries whose nota is not 0. Each one gets
                            // its payment form name from tabelasitens and the baixas and saldo of
                            // its matching titulos row.
                            dts1.caixa_movimento.Merge(Consulta_SQL.RetornaDataSet("SELECT cx.*, cx.cupom as nota,(SELECT ti.descricao FROM  tabelasitens ti WHERE ti.item = cx.tipo and tabela_id =25 ) as forma, (SELECT ti.baixas FROM titulos ti WHERE ti.titulo = cx.titulo and ti.empresa_id = cx.empresa_id and cx.nrocomum = ti.nrocomum) as baixado , (SELECT ti.saldo FROM titulos ti WHERE ti.titulo = cx.titulo and ti.empresa_id = cx.empresa_id and cx.nrocomum = ti.nrocomum) as saldo FROM pedido p, caixa_movimento cx  WHERE p.empresa_id = cx.empresa_id AND p.pedido = cx.pedido  AND p.uso = cx.uso AND p.empresa_id = " + Empresa.ToString() + " AND cx.pedido = " + txtNumero.Text + " AND p.uso = 7 and cx.nota <> 0 ORDER BY cx.parcela").Tables[0], true, MissingSchemaAction.Add);


                            DataTable temp = new DataTable();
                            temp.Merge(Consulta_SQL.RetornaDataSet("SELECT cx.*, cx.cupom as nota,(SELECT ti.descricao FROM  tabelasitens ti WHERE ti.item = cx.tipo and tabela_id =25 ) as forma, (SELECT ti.baixas FROM titulos ti WHERE ti.titulo = cx.titulo and ti.empresa_id = cx.empresa_id and cx.nrocomum = ti.nrocomum) as baixado , (SELECT ti.saldo FROM titulos ti WHERE ti.titulo = cx.titulo and ti.empresa_id = cx.empresa_id and cx.nrocomum = ti.nrocomum) as saldo FROM pedido p, caixa_movimento cx  WHERE p.empresa_id = cx.empresa_id AND p.pedido = cx.pedido  AND p.uso = cx.uso AND p.empresa_id = " + Empresa.ToString() + " AND cx.pedido = " + txtNumero.Text + " AND p.uso = 7 and cx.nota = 0 ORDER BY cx.parcela").Tables[0], true, MissingSchemaAction.Add);

                            // When no such entries exist, each note linked through nota_pedido
                            // gets two caixa_movimento rows, each sent by its own RetornaUpdate
                            // call. The first has nota 0 and cupom equal to the note number; the
                            // second has both nota and cupom set to it. Both carry the note total
                            // with its decimal comma turned into a point.
                            if (dts1.caixa_movimento.Rows.Count == 0)
                            {
                                DataTable caixa = Consulta_SQL.RetornaDataSet("SELECT DISTINCT np.nota, n.total, n.modelo_nota FROM nota_pedido np, nota n WHERE np.serie = n.serie AND np.nota = n.nota AND n.empresa_id = np.empresa_id AND n.uso = 7 AND " +
                                    "np.pedido =  " + txtNumero.Text + " AND np.empresa_id = " + Empresa.ToString()).Tables[0];
                                 
                                for (int i = 0; i < caixa.Rows.Count; i++)
                                {
                                        string sqlCaixa = "INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor,"
                                                + " auxiliar,diversos_id,nome_conta, hora,nota,cupom,data,status,numero,nrocomum, titulo,modelo_nota) VALUES( "
                                                + Empresa.ToString() + ",-1,1,'" + dtEmissao.Value.Date.ToString() + "'," + txtNumero.Text +
                                                ",7,1,1,'" + Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["cgc_cic"].ToString().Replace("'", "''") + "'," +
                                                Convert.ToDouble(caixa.Rows[i]["total"]).ToString().Replace(".", "").Replace(",", ".") +
                                                ",0,'" + Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["cliente_id"].ToString()).ToString() + "','" +
                                                Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["nome"].ToString().Replace("'", "''") + "','"
                                                + DateTime.Now.ToString("HH:mm") + "'," + "0" + "," + caixa.Rows[i]["nota"]?.ToString() + ",'" 
                                                + DateTime.Now.ToString() + "',"
                                    + "false" + "," + "0" + "," + "0" + "," + "0" + "," + caixa.Rows[i]["modelo_nota"].ToString() + ")";

                                    Consulta_SQL.RetornaUpdate(sqlCaixa);

                                        string sqlTitulo = "INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor,"
                                                + " auxiliar,diversos_id,nome_conta, hora,nota,cupom,data,status,numero,nrocomum, titulo,modelo_nota) VALUES( "
                                                + Empresa.ToString() + ",-1,1,'" + dtEmissao.Value.Date.ToString() + "'," + txtNumero.Text +
                                                ",7,1,1,'" + Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["cgc_cic"].ToString().Replace("'", "''") + "',"+
                                                Convert.ToDouble(caixa.Rows[i]["total"]).ToString().Replace(".", "").Replace(",", ".") + 
                                                ",0,'" + Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["cliente_id"].ToString()).ToString() + "','" +
                                                Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["nome"].ToString().Replace("'", "''") + "','"
                                                + DateTime.Now.ToString("HH:mm") + "'," + caixa.Rows[i]["nota"]?.ToString() + "," + caixa.Rows[i]["nota"] + ",'" 
                                                + DateTime.Now.ToString() + "',"
                                    + "false" + "," + "0" + "," + "0" + "," + "0" +","+caixa.Rows[i]["modelo_nota"].ToString() + ")";

                                    Consulta_SQL.RetornaUpdate(sqlTitulo);
                                }
                            }
                                

                            // Prepares the grid columns, and an empty baixado becomes 0. Rows with
                            // tipo 1 show their whole valor as saldo and count as settled. Other
                            // rows show valor minus the title saldo, with an empty saldo counting
                            // as the full valor. So valor 100 with saldo 30 shows 70, and valor
                            // 100 with no saldo shows 0.
                            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                            {
                                if (String.IsNullOrEmpty(dts1.caixa_movimento.Rows[i]["baixado"].ToString())) dts1.caixa_movimento.Rows[i]["baixado"] = 0;
                                if (dts1.caixa_movimento.Rows[i]["tipo"].ToString() == "1")
                                {
                                    dts1.caixa_movimento.Rows[i]["saldo"] = dts1.caixa_movimento.Rows[i]["valor"];
                                    dts1.caixa_movimento.Rows[i]["baixado"] = 1;
                                }
                                else
                                    dts1.caixa_movimento.Rows[i]["saldo"] = Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]) - Convert.ToDouble(String.IsNullOrEmpty(dts1.caixa_movimento.Rows[i]["saldo"].ToString()) ? Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]) : Convert.ToDouble(dts1.caixa_movimento.Rows[i]["saldo"]));

                            }
                            grid33.Tamanho();
                            
                            if (dts1.caixa_movimento.Rows.Count > 0)
                            {

                                tabPedido.TabPages.Add(tabForma);
                                tabPedido.TabPages.Remove(tabFinanceiro);


                                // Reversing the payments and the order is allowed only while the
                                // first entry has cupom 0. When it is blocked, the button turns
                                // grey and the note column is shown instead.
                                btnEstornar.Enabled = Convert.ToInt32(dts1.caixa_movimento.Rows[0]["cupom"]) > 0 ? false : true;
                                btnEstornarPedido.Enabled = Convert.ToInt32(dts1.caixa_movimento.Rows[0]["cupom"]) > 0 ? false : true;
                                btnEstornar.BackColor = btnEstornar.Enabled ? Color.Transparent : Color.Gray;
                                notaDataGridViewTextBoxColumn.Visible = !btnEstornar.Enabled;

                                // lblVP shows items plus costs. The label text is chosen from
                                // items minus entries without the costs, while the amount shown
                                // includes them. Items 100, costs 10 and entries 80 give 'VALOR
                                // RESTANTE' with 30.00. Items 100, no costs and entries 120 give
                                // 'VALOR EXCEDENTE' with 20.00 after the sign flip.
                                lblVP.Text = (Convert.ToDouble(TotalGrid()) + Convert.ToDouble(TotalCustos())).ToString("n2");
                                lblVDup.Text = TotalCaixa();
                                ckSitCaixa.Checked = true;
                                if (Convert.ToDouble(TotalGrid()) - Convert.ToDouble(TotalCaixa()) >= 0)
                                {
                                    label25.Text = "VALOR RESTANTE.........:";
                                    lblDif.Text = (Convert.ToDouble(TotalGrid()) + Convert.ToDouble(TotalCustos()) - Convert.ToDouble(TotalCaixa())).ToString("n2");
                                }
                                else
                                {
                                    label25.Text = "VALOR EXCEDENTE.......:";
                                    lblDif.Text = ((Convert.ToDouble(TotalGrid()) + Convert.ToDouble(TotalCustos()) - Convert.ToDouble(TotalCaixa())) * (-1)).ToString("n2");
                                }

                                lblValorPago.Text = TotalCaixaPago();
                                lblVNP.Text = TotalCaixaNaoPago();
                                ColorirGridPagamentos();
                            }
                            else
                            {
                                // Without payment entries, a closed order can still be reversed
                                // and gets the financial tab; an open one cannot be reversed.
                                if (Convert.ToBoolean(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["situacao"]))
                                {
                                    btnEstornarPedido.Enabled = true;
                                    tabPedido.TabPages.Add(tabFinanceiro);
                                }
                                else
                                {
                                    btnEstornarPedido.Enabled = false;
                                }
                                tabPedido.TabPages.Remove(tabForma);
                                ckSitCaixa.Checked = false;
                            }

                            

                            dts3.nota.Clear();
                            // Constraints are cleared so the rows of both note queries can be
                            // merged into one table without a constraint stopping the load. The
                            // first query takes uso 7 notes reached through entries with nota 0
                            // and cupom equal to the note. The second takes uso 28 notes reached
                            // through entries whose nota equals the note. The CASE columns supply
                            // the display names of model and kind.
                            dts3.nota.Constraints.Clear();
                            dts3.nota.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT n.record_id, n.nota, n.data_emissao, n.data_saida, " +
                                                                       " CAST(n.hora_saida AS interval) AS hora_saida, " +
                                                                       " n.itens, n.total, n.status, " +
                                                                       " n.motivo_cancelamento, n.estornada, n.modelo_nota, n.nfe_chave_acesso, " +
                                                                       " n.cliente_id, " +
                                                                       " n.gerou_financeiro, " +
                                                                       " CASE WHEN cx.modelo_nota = 7 then 'Comum' ELSE 'Eletrônica'" +
                                                                       " END AS modelo_nome, " +
                                                                       " CASE WHEN n.uso = 7 THEN 'Compra' ELSE 'Serviço' " +
                                                                       " END AS tipo_nota " +
                                                                       " FROM nota n, caixa_movimento cx " +
                                                                       " WHERE " +
                                                                       "n.serie = cx.serie " +
                                                                       " AND n.empresa_id = cx.empresa_id" +
                                                                       " and cx.modelo_nota = n.modelo_nota" +
                                                                       " and n.cliente_id = cx.diversos_id" +
                                                                       " and cx.cupom = n.nota" +
                             " AND n.empresa_id = " + Empresa.ToString() +
                             "  and  n.uso =  cx.uso" +
                             " and n.uso IN(7) " +
                         " and cx.nota =0" +
                         " and cx.pedido = " + txtNumero.Text +
                                                                       "  ORDER BY nota desc").Tables[0], true, MissingSchemaAction.Add);

                            dts3.nota.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT n.uso, n.nota, cx.pedido, n.record_id, n.nota, n.data_emissao, n.data_saida, " +
                                                                       " CAST(n.hora_saida AS interval) AS hora_saida, " +
                                                                       " n.itens, n.total, n.status, " +
                                                                       " n.motivo_cancelamento, n.estornada, n.modelo_nota, n.nfe_chave_acesso, " +
                                                                       " n.cliente_id, " +
                                                                       " n.gerou_financeiro, " +
                                                                       "CASE WHEN cx.modelo_nota = 7 then 'Comum' ELSE 'Eletrônica'" +
                                                                       " END AS modelo_nome, " +
                                                                       "CASE WHEN n.uso = 7 THEN 'Compra' ELSE 'Serviço' " +
                                                                       "END AS tipo_nota " +
                                                                       "FROM nota n, caixa_movimento cx " +
                                                                       "WHERE " +
                                                                       "n.serie = cx.serie " +
                                                                       " AND n.empresa_id = cx.empresa_id" +
                                                                       " and cx.modelo_nota = n.modelo_nota" +
                                                                       " and n.cliente_id = cx.diversos_id" +
                                                                       " and cx.nota = n.nota" +
                             " AND n.empresa_id = " + Empresa.ToString() +
                             "  and  n.uso =  cx.uso" +
                             " and n.uso IN(28) " +
                         " and cx.pedido = " + txtNumero.Text +
                                                                       "  ORDER BY nota desc").Tables[0], true, MissingSchemaAction.Add);

                            // Any linked note shows the notes tab and blocks reversing the order,
                            // overriding the setting made above.
                            if (dts3.nota.Rows.Count > 0)
                            {
                                tabPedido.TabPages.Add(tabPageNota);
                                btnEstornarPedido.Enabled = false;
                            }

                            AutoCompleteStringCollection colecaoNota = new AutoCompleteStringCollection();
                            for (int i = 0; i < gridNotas.Rows.Count; i++)
                            {
                                // Reversed notes are painted red, and notes with a false status
                                // are painted sandy brown. Sandy brown wins when both apply,
                                // because it is set second. The note numbers also fill the
                                // autocomplete list of txtNota.
                                if (Convert.ToBoolean(gridNotas.Rows[i].Cells["colEstornada"].Value))
                                    gridNotas.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                                if (!Convert.ToBoolean(gridNotas.Rows[i].Cells["status"].Value))
                                    gridNotas.Rows[i].DefaultCellStyle.BackColor = Color.SandyBrown;
                                colecaoNota.Add(gridNotas.Rows[i].Cells["colNNota"].Value.ToString());
                            }
                            txtNota.AutoCompleteCustomSource = colecaoNota;

                            // Co_07_00 is created only to compute the balance of items against
                            // note items, and it is disposed right after.
                            Co_07_00 entradaNota = new Co_07_00();
                            dtSaldo.Rows.Clear();

                            DataTable saldo = new DataTable();
                            saldo = entradaNota.RetornaSaldoPedidoNota(Oc_01_00.oc_01_00.dts4.pedido_item, Oc_01_00.oc_01_00.dts3.nota_pedido);

                            entradaNota.Dispose();

                            for (int i = 0; i < saldo.Rows.Count; i++)
                            {
                                DataRow[] dr = Oc_01_00.oc_01_00.dts4.pedido_item.Select("record_id = " + saldo.Rows[i]["pedido_item_id"].ToString());
                                // Only items whose ordered quantity differs from TotalSaldoItem
                                // enter dtSaldo. There saldo = quantidade − that total and valor =
                                // saldo × unitario, so quantity 10, total 4 and price 2.5 give
                                // saldo 6 and valor 15. dr[0] requires the returned item id to be
                                // in the items table.
                                if (Convert.ToDouble(dr[0]["quantidade"]) != TotalSaldoItem(Convert.ToInt32(saldo.Rows[i]["pedido_item_id"])))
                                {
                                    DataRow row = dtSaldo.NewRow();
                                    row["codigo"] = dr[0]["codigo"].ToString();
                                    row["descricao"] = dr[0]["produto"].ToString();
                                    row["quantidade"] = dr[0]["quantidade"].ToString();
                                    row["qtdnotas"] = TotalSaldoItem(Convert.ToInt32(saldo.Rows[i]["pedido_item_id"]));
                                    row["saldo"] = Convert.ToDouble(dr[0]["quantidade"]) - TotalSaldoItem(Convert.ToInt32(saldo.Rows[i]["pedido_item_id"]));
                                    row["valor"] = (Convert.ToDouble(Convert.ToDouble(dr[0]["quantidade"]) - TotalSaldoItem(Convert.ToInt32(saldo.Rows[i]["pedido_item_id"]))) * Convert.ToDouble(dr[0]["unitario"]));
                                    dtSaldo.Rows.Add(row);
                                }
                            }
                            // Any pending item shows the balance tab, the position menu entry and
                            // its label, and allows export.
                            if (dtSaldo.Rows.Count > 0)
                            {
                                tabPedido.TabPages.Add(tabSaldo);
                                posiçãoDoPedidoToolStripMenuItem.Visible = true;
                                lblPosPedido.Visible = true;
                                grid32.Tamanho();
                                tbrExportar.Enabled = true;
                            }
                            int notasEstornadas = 0;
                            int notasNaoGeraramFinanceiro = 0;
                            // Counts the reversed notes, and separately the notes that neither
                            // generated financial entries nor were reversed.
                            for (int i = 0; i < dts3.nota.Rows.Count; i++)
                            {
                                if (Convert.ToBoolean(dts3.nota.Rows[i]["estornada"])) notasEstornadas++;
                                if (!Convert.ToBoolean(dts3.nota.Rows[i]["gerou_financeiro"]) && !Convert.ToBoolean(dts3.nota.Rows[i]["estornada"]))
                                    notasNaoGeraramFinanceiro++;
                            }

                            // With reversed notes and no pending balance, export is allowed only
                            // when every note is reversed, so three notes with two reversed keeps
                            // it off. Every other case turns it on, though the open-order branch
                            // below turns it off again.
                            if (notasEstornadas > 0 && dtSaldo.Rows.Count == 0)
                                tbrExportar.Enabled = dts3.nota.Rows.Count == notasEstornadas;
                            else if (notasEstornadas == 0 && dtSaldo.Rows.Count == 0 && dts3.nota.Rows.Count == 0)                            
                                tbrExportar.Enabled = true;                            
                            else
                                tbrExportar.Enabled = true;

                            // With no payment entries and at least one active note lacking
                            // financial entries, the financial tab is removed, even if it was
                            // added above for a closed order.
                            if (dts1.caixa_movimento.Rows.Count == 0 && notasNaoGeraramFinanceiro > 0)
                                tabPedido.TabPages.Remove(tabFinanceiro);

                            TotaisGerais();

                            // tabCusto is never removed in this method, so this check keeps it
                            // from being added twice.
                            if (!tabPedido.TabPages.Contains(tabCusto))
                            {
                                tabPedido.TabPages.Add(tabCusto);
                            }
                            // tabTransp is shown for orders with a carrier. The open-order branch
                            // adds it only when it is missing, so it appears once.
                            if (Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"]) > 0)
                            {
                                tabPedido.TabPages.Add(tabTransp);
                            }

                            // Column formats use the decimal places from ParametrosFinanceiros:
                            // Casas_qtd 3 gives 'N3', so a quantity of 2.5 shows three decimals.
                            quantidadeDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N" + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd.ToString();
                            unitarioDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N" + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_unit.ToString();
                            quantidadeDataGridViewTextBoxColumn1.DefaultCellStyle.Format = "N" + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd.ToString();
                            qtdNotas.DefaultCellStyle.Format = "N" + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd.ToString();
                            total.DefaultCellStyle.Format = "N" + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd.ToString();
                            dataGridViewTextBoxColumn1.DefaultCellStyle.Format = "N" + Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_unit.ToString();

                            // An order already flagged em_uso is not opened for editing; the else
                            // branch offers to release it.
                            if (!(bool)Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["em_uso"])
                            {
                                dtEmissao.Value = Convert.ToDateTime(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["emissao"]);
                                dtEntrega.Value = Convert.ToDateTime(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["entrega"]);
                                ckTransito.Checked =Convert.ToBoolean(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["possui_cupom"]);
                                pedido_originalTextBox.Text = Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido_original"].ToString();
                                // The new order is locked before the previous one is released.
                                // PedidoemUso then holds the new number, which is what the check
                                // at the top compares against.
                                AtualizaUso(Convert.ToInt32(txtNumero.Text), true);
                                if (PedidoemUso != 0)
                                    AtualizaUso(PedidoemUso, false);
                                PedidoemUso = Convert.ToInt32(txtNumero.Text);

                                Oc_01_00.oc_01_00.dts4.pedido.Rows.Clear();
                                // The header is read again after the lock calls, so the row
                                // matches the database. Its transporte_id is therefore normalised
                                // once more below.
                                Oc_01_00.oc_01_00.dts4.pedido.Merge(Consulta_SQL.RetornaDataSet("SELECT p.*, d.nome, d.cgc_cic FROM pedido p, diversos d WHERE p.cliente_id = d.record_id AND (p.empresa_id = " + Empresa.ToString() + ") AND (p.uso = 7) AND (p.pedido = " + Convert.ToInt32(txtNumero.Text).ToString() + ") ").Tables[0], true, MissingSchemaAction.Add);

                                // An empty atualizou_estoque reads as false.
                                ckAtualizaEstoque.Checked = (String.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["atualizou_estoque"].ToString())) ? false : Convert.ToBoolean(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["atualizou_estoque"]);

                                // A closed order makes the screen read-only: fields, buttons and
                                // grids of both forms are disabled, while reports, PDF and email
                                // are enabled.
                                if (Convert.ToBoolean(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["situacao"]))
                                {
                                    lblDataFechamento.Text = Convert.ToDateTime(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["data_servidor"]).ToString("dd/MM/yyyy");
                                    ckSitPedido.Checked = true;
                                    tbrFechar.Enabled = false;
                                    tbrRelatorio.Enabled = true;
                                    gerarPDFToolStripMenuItem.Enabled = true;
                                    enviarEMailToolStripMenuItem.Enabled = true;
                                    ckAtualizaEstoque.Enabled = false;
                                    txtCgcCic.ReadOnly = true;
                                    txtComprador.ReadOnly = true;
                                    txtCgcComp.ReadOnly = true;
                                    btnComprador.Enabled = false;
                                    dtEmissao.Enabled = false;
                                    dtEntrega.Enabled = false;
                                    btnFornecedor.Enabled = false;
                                    pedido_originalTextBox.Enabled = false;
                                    Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = false;
                                    Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = false;
                                    txtRodapePorPedido.ReadOnly = true;
                                    btnLocTransp.Enabled = false;
                                    btnRemTransp.Enabled = false;
                                    Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = false;


                                    // The loop matches exact types among the form's direct
                                    // children only, so subclasses and controls inside containers
                                    // keep their state.
                                    foreach (Control ctrl in Controls)
                                    {
                                        if (ctrl.GetType() == typeof(Meus_Controles.Button_2) || ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(DateTimePicker) || ctrl.GetType() == typeof(RadioButton))
                                            ctrl.Enabled = false;
                                    }
                                    Oc_01_00.oc_01_00.grid1.ReadOnly = true;
                                    // A closed order with no payment entries gets them created
                                    // from its plano_pagamento_id.
                                    if (dts1.caixa_movimento.Rows.Count == 0)
                                        CriaCaixaCotacao(Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["plano_pagamento_id"]));

                                    grid35.ReadOnly = true;
                                    btnIncluirCusto.Enabled = false;
                                    btnExcluirCusto.Enabled = false;
                                }
                                else
                                {
                                    // An open order restores editing and keeps the identity fields
                                    // read-only. It turns off export and reports and enables the
                                    // cost and carrier buttons.
                                    lblDataFechamento.Text = "";
                                    ckSitPedido.Checked = false;
                                    tbrFechar.Enabled = true;
                                    tbrRelatorio.Enabled = false;
                                    gerarPDFToolStripMenuItem.Enabled = false;
                                    enviarEMailToolStripMenuItem.Enabled = false;
                                    ckAtualizaEstoque.Enabled = true;
                                    Oc_01_00.oc_01_00.grid1.ReadOnly = false;
                                    Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = true;
                                    Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = true;
                                    ckTransito.Enabled = true;
                                    txtCgcCic.ReadOnly = true;
                                    txtComprador.ReadOnly = true;
                                    txtCgcComp.ReadOnly = true;
                                    tbrExportar.Enabled = false;

                                    btnComprador.Enabled = true;
                                    dtEmissao.Enabled = true;
                                    dtEntrega.Enabled = true;
                                    btnFornecedor.Enabled = true;
                                    pedido_originalTextBox.Enabled = true;
                                    Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = true;
                                    Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = true;
                                    txtRodapePorPedido.ReadOnly = false;
                                    btnLocTransp.Enabled = true;
                                    btnRemTransp.Enabled = true;
                                    grid35.ReadOnly = false;
                                    btnIncluirCusto.Enabled = true;
                                    btnExcluirCusto.Enabled = true;
                                    if (!tabPedido.TabPages.Contains(tabTransp))
                                        tabPedido.TabPages.Add(tabTransp);
                                    foreach (Control ctrl in base.Controls)
                                    {
                                        if (ctrl.GetType() == typeof(Meus_Controles.Button_2) || ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(DateTimePicker) || ctrl.GetType() == typeof(RadioButton))
                                        {
                                            ctrl.Enabled = true;
                                        }
                                    }
                                }
                                // The empresa_parametro row with item 6 is read as
                                // empresaParametro[0], so it must exist. When its status is true
                                // and the order is open, the stock update box on the oc_02_00
                                // instance is shown and checked.
                                DataRow[] empresaParametro = Oc_01_00.oc_01_00.dts3.empresa_parametro.Select("item = 6");
                                if (Convert.ToBoolean(empresaParametro[0]["status"]) && !Convert.ToBoolean(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["situacao"]))
                                {
                                    oc_02_00.ckAtualizaEstoque.Visible = Convert.ToBoolean(empresaParametro[0]["status"]);
                                    oc_02_00.ckAtualizaEstoque.Checked = Convert.ToBoolean(empresaParametro[0]["status"]);
                                }
                                if (String.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"].ToString())) Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"] = 0;

                                // CarregaCampos receives the supplier, buyer and carrier ids as
                                // one comma-separated list, and dts2.diversos is then searched for
                                // each of them.
                                CarregaCampos(Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["cliente_id"]).ToString() + " ," +
                                Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["vendedor"]).ToString() + "," +
                                Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"]).ToString());
                                if (dts2.diversos.Rows.Count > 0)
                                {
                                    DataView filtrar = new DataView(dts2.diversos);
                                    filtrar.RowFilter = "record_id = " + Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["cliente_id"]).ToString();
                                    // The supplier row is read without a count check, so
                                    // cliente_id must be among the loaded diversos rows. Its
                                    // record id goes into cliente_id and into the tag of
                                    // txtCgcCic.
                                    cliente_id = Convert.ToInt32(filtrar.ToTable().Rows[0]["record_id"]);
                                    txtCgcCic.Text = filtrar.ToTable().Rows[0]["cgc_cic"].ToString();
                                    txtFornecedor.Text = filtrar.ToTable().Rows[0]["nome"].ToString();

                                    txtCgcCic.Tag = cliente_id;

                                    filtrar.RowFilter = "record_id = " + Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["vendedor"]).ToString();
                                    if (filtrar.ToTable().Rows.Count > 0)
                                    {
                                        txtCgcComp.Tag = Convert.ToInt32(filtrar.ToTable().Rows[0]["record_id"]);
                                        txtCgcComp.Text = filtrar.ToTable().Rows[0]["cgc_cic"].ToString();
                                        txtComprador.Text = filtrar.ToTable().Rows[0]["nome"].ToString();
                                    }
                                    else
                                    {
                                        // When the buyer is not found, the buyer fields are
                                        // cleared and the tag is left empty.
                                        txtCgcComp.Tag = "";
                                        txtCgcComp.Text = "";
                                        txtComprador.Text = "";
                                    }
                                        
                                    filtrar.RowFilter = "record_id = " + Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"]).ToString();
                                    // drTranportadora keeps the carrier rows found, even when the
                                    // search finds none.
                                    drTranportadora = dts2.diversos.Select("record_id = " + Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["transporte_id"]).ToString());
                                    if (filtrar.ToTable().Rows.Count > 0)
                                    {
                                        txtCNPJTransp.Tag = Convert.ToInt32(filtrar.ToTable().Rows[0]["record_id"]);
                                        transportadora_id = Convert.ToInt32(filtrar.ToTable().Rows[0]["record_id"]);
                                        txtCNPJTransp.Text = filtrar.ToTable().Rows[0]["cgc_cic"].ToString();
                                        txtRazaoTransp.Text = filtrar.ToTable().Rows[0]["nome"].ToString();

                                        // The carrier block lists the address with its number, the
                                        // CEP masked by utilitarios.RetornaMascaraCep with the
                                        // district, and the city with its state.
                                        StringBuilder sbDados = new StringBuilder();
                                        sbDados.AppendLine("Dados da Transportadora:");
                                        sbDados.AppendLine("");
                                        sbDados.AppendLine("Endereço: " + filtrar.ToTable().Rows[0]["endereco"].ToString() + ", " + filtrar.ToTable().Rows[0]["numero_imovel"].ToString());
                                        sbDados.AppendLine("CEP: " + utilitarios.RetornaMascaraCep(filtrar.ToTable().Rows[0]["cep"].ToString()) + " Bairro: " + filtrar.ToTable().Rows[0]["bairro"]?.ToString());
                                        sbDados.AppendLine("Cidade: " + filtrar.ToTable().Rows[0]["cidade"]?.ToString() + " UF: " + filtrar.ToTable().Rows[0]["estado"]?.ToString());
                                        lblDadosTransp.Text = sbDados.ToString();
                                    }
                                    else
                                    {
                                        // Without a carrier, the tag is '0' and transportadora_id
                                        // is 0.
                                        txtCNPJTransp.Tag = "0";
                                        transportadora_id = 0;
                                        txtCNPJTransp.Text = "";
                                        txtRazaoTransp.Text = "";
                                        lblDadosTransp.Text = "";
                                    }
                                }
                                TotaisGerais();
                                // lblValorTotal copies the total shown by
                                // Oc_01_00.oc_01_00.lblTotal, read after TotaisGerais has run.
                                lblValorTotal.Text = Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text).ToString("n2");

                                // txtCotação gets n_os, or 0 when it is empty.
                                txtCotação.Text = Convert.ToInt32(String.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["n_os"].ToString()) ? "0" : Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["n_os"].ToString()).ToString();

                                btnAvancarP.Enabled = true;
                                btnVoltarP.Enabled = true;
                            }
                            else
                            {
                                // A user whose menu holds the Ge_26_00 program may release the
                                // lock. The method then calls itself, and because PedidoemUso did
                                // not change, the order is loaded again. Other users get a message
                                // and an empty form.
                                DataRow[] dr = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_26_00'");
                                if (dr.Length > 0)
                                {
                                    if (DialogResult.Yes == MessageBox.Show("Pedido está em uso! Deseja liberá-lo?", "Pedido em uso!", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                                    {
                                        AtualizaUso(Convert.ToInt32(txtNumero.Text), false);
                                        txtNumero_Validating(new object(), new CancelEventArgs());
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Pedido está em uso!", "Pedido em uso!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Oc_01_00.oc_01_00.Novo();
                                    btnAvancarP.Enabled = false;
                                    btnVoltarP.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            // An unknown number resets the form, reports it and puts the focus
                            // back on the number box.
                            Oc_01_00.oc_01_00.Novo();
                            MessageBox.Show("Número de pedido não encontrado!", "Pedido não encontrado!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtNumero.Focus();
                            btnAvancarP.Enabled = false;
                            btnVoltarP.Enabled = false;
                        }
                        // Runs after every load attempt, found or not, and re-enables the lookups
                        // and resizes the grids.
                        btnLocOC.Enabled = true;
                        btnNota.Enabled = true;
                        grid31.Tamanho();
                        grid32.Tamanho();
                        grid33.Tamanho();
                        grid34.Tamanho();
                        grid35.Tamanho();
                    }
                }
            }
        }
    }
}
