/*
 * Builds a production-order extract report from a client or product filter and an emission date
 * range. The client and product pickers open lookup dialogs and copy the chosen values into the
 * form's text boxes. Client selection keeps the chosen record id in txtCgcCic.Tag, which starts as
 * "0" and is checked before querying. When the report button is pressed, btnFiltrar_Click runs a
 * chain of queries: sales orders, the orders listed in their messages, the production orders those
 * point to, and the items of those production orders. The results are then joined in memory with
 * DataTable.Select and grouped into tables that feed a Crystal report.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;
using Ionic.Zip;
using CrystalDecisions.Shared;
using Meus_Controles;
using estoque;

#endregion

namespace padrao
{
    public partial class Pa_24_00 : Form_pai2
    {
        #region//campos

        private Ge_63_00 ge_63_00;
        private Re_05_00 re_05_00;
        /// <summary>
        /// Company id read once when the form is built; every query below restricts rows to this
        /// company.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        comandos_sql ConsultaSQL = new comandos_sql();

        #endregion
        
        #region//construtor

        public Pa_24_00()
        {
            InitializeComponent();
            // "0" marks that no client has been picked yet; btnFiltrar_Click refuses a
            // client-filtered run while the tag still holds it.
            txtCgcCic.Tag = "0";
        }


        #endregion
        
        #region//métodos

        /// <summary>
        /// Opens the client lookup modally and, once it closes, copies document number, name and
        /// record id from drRetorno. If drRetorno is null, all three fields keep their previous
        /// values.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new Ge_63_00(this.Name);
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtCliente.Text = ge_63_00.drRetorno["nome"].ToString();
                // The record id, not the displayed document number, is what the client filter
                // compares with cx.diversos_id.
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }

        /// <summary>
        /// A new lookup form is created on every click, so the grid handlers are attached to that
        /// fresh instance only, and re_05_00 always refers to the dialog currently open.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            re_05_00 = new Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.ShowDialog();
        }

        /// <summary>
        /// Shared by mouse double-click and the Enter key. It copies codigo and nome from the
        /// current grid row, closes the lookup, and selects the code so it can be retyped at once.
        /// Without a current row nothing changes.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, System.EventArgs e)
        {
            if (re_05_00.grid31.CurrentRow == null) return;
            txtCodigo.Text    = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells["codigo"].Value.ToString();
            txtDescricao.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells["nome"].Value.ToString();

            re_05_00.Close();
            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }


        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys.Enter and Keys.Return have the same value, so one key press calls the selection
            // handler once.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        private void ckCliente_CheckedChanged(object sender, EventArgs e)
        {
            pnCliente.Enabled = ckCliente.Enabled;
        }

        private void ckProduto_CheckedChanged(object sender, EventArgs e)
        {
            pnProduto.Enabled = ckProduto.Enabled;
        }

        /// <summary>
        /// Wired to the report button. Validation failures are thrown as exceptions so the catch at
        /// the end shows them in the same message box as database errors.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: with the client box ticked and no client chosen, the tag is still "0"
                // and the run stops with a message.
                if (ckCliente.Checked) //Check para filtro por cliente
                {
                    if (txtCgcCic.Tag.ToString() == "0") throw new Exception("Favor selecionar o cliente!");
                }

                if (ckProduto.Checked) //Check para filtro por produto
                {
                    if (string.IsNullOrEmpty(txtCodigo.Text.Trim())) throw new Exception("Favor selecionar o produto!");
                }

                String sWhere0      = "";
                String sWhere1      = "";
                DataTable dtParce1  = new DataTable();
                DataTable dtParce2  = new DataTable();
                DataTable dtParce3  = new DataTable();
                DataTable dtCompra3 = new DataTable();
                DataTable dtCompra5 = new DataTable();
                DataTable dtCompra6 = new DataTable();
                DataTable dtCompra7 = new DataTable();
                DataTable dtCompra8 = new DataTable();
                DataTable dtCompra9 = new DataTable();

                // sWhere0 is only appended to the production-order query, inside the subquery on
                // pedido_item items with teto = 1.
                if (ckProduto.Checked) //Check para filtro por produto
                    sWhere0 = " AND codigo = '" + txtCodigo.Text.Trim() + "'";

                if (ckCliente.Checked) //Check para filtro por cliente
                    sWhere1 = " AND cx.diversos_id = '" + txtCgcCic.Tag?.ToString() + "'";

                // Selects sales orders (uso = 1) whose first installment row in caixa_movimento
                // exists, joined to their message of tipo '20'. The end bound is the last second
                // of the final day. Example: final date 15/03 gives 15/03 00:00 + 1 day − 1 s =
                // 15/03 23:59:59, so the whole day is included.
                String sqPedido = "SELECT p.pedido, p.emissao,  m.descricao as pedidos, cx.nota, cx.nome_conta AS nome_maquina_uso, p.cliente_id  FROM "+
                                   " pedido p, mensagens m, caixa_movimento cx "+
                                   " WHERE p.pedido = m.numero "+
                                   " AND p.empresa_id = m.empresa_id "+
                                   " AND p.uso = 1 "+
                                   " AND p.empresa_id = " + Empresa + 
                                   " AND m.tipo = '20' " + sWhere1 +
                                   " AND cx.pedido = p.pedido "+
                                   " AND cx.empresa_id = p.empresa_id "+
                                   " AND cx.uso = p.uso "+
                                   " AND cx.parcela = 1 "+
                                   " AND p.emissao between '" + dtInicial.Value.Date.ToString() + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";

                DataTable dtNFe = ConsultaSQL.RetornaDataSet(sqPedido).Tables[0];

                // With no matching sales orders the method ends here, without a report or a
                // message.
                if (dtNFe.Rows.Count > 0)
                {
                    List<String> Pedidos = new List<string>();
                    for (int i = 0; i < dtNFe.Rows.Count; i++)
                    {
                        // Each message text is a semicolon-separated list. Parts that are not
                        // whole numbers are skipped. Example: "101; 102;x" yields 101 and 102.
                        foreach (String s in dtNFe.Rows[i]["pedidos"].ToString().Split(';')) //Separa os pedidos pelo ponto e virgula.
                        {
                            long nPedido;
                            if (long.TryParse(s.Trim(), out nPedido))
                                Pedidos.Add(nPedido.ToString());
                        }
                    }

                    // Reads the listed orders that point to a production order through convenio_id
                    // > 0. pedido_principal is created as 0 so it can be filled in below.
                    String sq1 = "SELECT p.pedido , p.emissao , p.entrega , p.total_pedido , cx.convenio_id, 0 as pedido_principal  " +
                                 " FROM pedido p, caixa_movimento cx "+
                                 " WHERE cx.pedido = p.pedido "+
                                 " AND cx.empresa_id = p.empresa_id "+
                                 " AND cx.uso = p.uso "+
                                 " AND cx.parcela = 1 "+
                                 " AND p.uso = 1 " +
                                 " AND cx.convenio_id > 0 " +
                                 " AND p.empresa_id = " + Empresa +
                                 " AND cx.pedido in (" + String.Join(",", Pedidos) +")";

                    dtParce1 = ConsultaSQL.RetornaDataSet(sq1).Tables[0];

                    //lista
                    List<String> pedidos_OP = new List<string>();
                    for (int i = 0; i < dtParce1.Rows.Count; i++)
                    {
                        // The convenio_id values collected here are the production-order numbers
                        // used by the next two queries.
                        if (!String.IsNullOrEmpty(dtParce1.Rows[i]["convenio_id"].ToString()))
                            pedidos_OP.Add(dtParce1.Rows[i]["convenio_id"].ToString());
                    }


                    //tabela de relaciomanento dos pedidos 
                    for (int i = 0; i < dtNFe.Rows.Count; i++)
                    {
                        String[] ped = dtNFe.Rows[i]["pedidos"].ToString().Split(';');

                        foreach (String s in ped)
                        {
                            long nPedido;
                            if (!long.TryParse(s.Trim(), out nPedido))
                                continue;
                            // Marks each listed order with the sales order whose message listed
                            // it. Example: message of order 500 reads "101;102", so rows 101 and
                            // 102 get pedido_principal 500. If an order appears in several
                            // messages, the last one read wins.
                            DataRow[] auxPedidosPrincipal = dtParce1.Select("pedido = "+nPedido.ToString()) ;
                            if (auxPedidosPrincipal.Length > 0)
                            {
                                auxPedidosPrincipal[0]["pedido_principal"] = dtNFe.Rows[i]["pedido"];
                            }
                        }
                    }


                    if (dtParce1.Rows.Count > 0)
                    {
                        // Loads production orders (uso = 23). Placeholder columns (produto,
                        // nome_maquina_uso, nota, emissao, qtde_OP) are created empty or zero here
                        // and filled from the in-memory tables afterwards.
                        String sq2 = "SELECT pedido as nOP, pedido AS empresa_id, emissao as emissaoOP, entrega as entregaOP, total_pedido as quantidade, " +
                                     "  ''  as produto,  " +
                                     " 0 as pedido, " +
                                     " '' as nome_maquina_uso, " +
                                     " 0 as nota, " +
                                     " 0 as pedido, " +
                                     " cast(null as date) as emissao, " +
                                     " 0.00 AS qtde_OP " +
                                     " FROM pedido " +
                                     " WHERE uso = 23 " +
                                     " AND empresa_id = " + Empresa +
                                     " AND pedido in (" + String.Join(",", pedidos_OP) + ")" +
                                     (sWhere0 == "" ? "" : " AND pedido in (SELECT pedido FROM pedido_item WHERE uso = 23 AND teto = 1 AND empresa_id = " + Empresa + sWhere0 + ")");
                        
                        dtParce2 = ConsultaSQL.RetornaDataSet(sq2).Tables[0];

                        if (dtParce2.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtParce2.Rows.Count; i++)
                            {
                                // Links a production order back to its listed order through
                                // convenio_id. It then copies the main sales order number and,
                                // from the first query, that order's machine name, note and
                                // emission date.
                                DataRow[] dr = dtParce1.Select("convenio_id = " + dtParce2.Rows[i]["nOP"]);
                                if (dr.Length > 0)
                                {
                                    dtParce2.Rows[i]["pedido"] = dr[0]["pedido_principal"];
                                    DataRow[] dr2 = dtNFe.Select("pedido = " + dr[0]["pedido_principal"]);
                                    if (dr2.Length > 0)
                                    {
                                        dtParce2.Rows[i]["nome_maquina_uso"] = dr2[0]["nome_maquina_uso"];
                                        dtParce2.Rows[i]["nota"] = dr2[0]["nota"];
                                        dtParce2.Rows[i]["emissao"] = dr2[0]["emissao"];
                                    }                                        
                                }
                            }

                            // Reads the items of all the production orders. The constant columns
                            // pis, cofins, ipi and imp_vii start at 0.00 so the sums below can add
                            // to them. uso is reused to hold the main sales order number.
                            String sq3 = "SELECT pedido, codigo, produto, quantidade, desconto, teto, tipo,decimaisq, 0.00 as pis, 0.00 as cofins, 0.00 as ipi, 0.00 as imp_vii, 0 AS uso, '' as notas_compra, n_os " +
                                         " FROM pedido_item " +
                                         " WHERE pedido in (" + String.Join(",", pedidos_OP) + ") and uso = 23 "+
                                         " AND empresa_id = " + Empresa +
                                         " AND teto in(1,4,7,9,10,11,12,13 )" + //acerta o por item 
                                         " ORDER BY teto , codigo, pedido";

                            dtParce3 = ConsultaSQL.RetornaDataSet(sq3).Tables[0];

                            for (int i = 0; i < dtParce3.Rows.Count; i++)
                            {
                                // Tags every item with the main sales order of its production
                                // order. Items whose production order was filtered out by product
                                // keep 0.
                                DataRow[] dr2 = dtParce2.Select("nop = " + dtParce3.Rows[i]["pedido"]);
                                if (dr2.Length > 0)
                                {
                                    dtParce3.Rows[i]["uso"] = dr2[0]["pedido"];
                                }
                            }

                            for (int i = 0; i < dtParce2.Rows.Count; i++)
                            {
                                // The teto = 1 item supplies the order's product and quantity.
                                // Example: codigo "123" and produto "TUBO" give "123-TUBO". Orders
                                // without such an item keep the empty product and a zero quantity.
                                DataRow[] drPri = dtParce3.Select("teto = 1 AND pedido = " + dtParce2.Rows[i]["nOP"]);
                                if (drPri.Length == 0) continue;
                                dtParce2.Rows[i]["produto"] = drPri[0]["codigo"].ToString() + "-" + drPri[0]["produto"].ToString();
                                dtParce2.Rows[i]["qtde_OP"] = drPri[0]["quantidade"];
                            }

                            DataView dV = new DataView(dtParce3);

                            #region materia prima
                            // A single view over the items is refiltered for each group. Each
                            // result is merged into a table that starts without columns, so
                            // MissingSchemaAction.Add gives it the item schema.
                            dV.RowFilter = "teto = 9 and decimaisq = 4 ";// acerta o por item
                            dtCompra3.Rows.Clear();
                            dtCompra3.Merge(dV.ToTable(), true, MissingSchemaAction.Add);
                            for (int i = 0; i < dtCompra3.Rows.Count; i++)
                            {
                                // For teto 9 items with decimaisq 4, n_os of the teto 7 item with
                                // the same order and code is copied as notas_compra. Only the
                                // first match is used.
                                DataRow[] auxNotas = dtParce3.Select("pedido = " + dtCompra3.Rows[i]["pedido"] + 
                                                                     " AND teto = 7 AND codigo = '" + dtCompra3.Rows[i]["codigo"] + "'");
                                if (auxNotas.Length > 0)
                                {
                                    dtCompra3.Rows[i]["notas_compra"] = auxNotas[0]["n_os"];
                                }
                            }

                            dV.RowFilter = "teto = 9 and decimaisq = 2 ";// acerta o por item
                            dtCompra5.Rows.Clear();
                            dtCompra5.Merge(dV.ToTable(), true, MissingSchemaAction.Add);

                            dV.RowFilter = "teto = 10";// acerta o por item
                            dtCompra6.Rows.Clear();
                            dtCompra6.Merge(dV.ToTable(), true, MissingSchemaAction.Add);

                            dV.RowFilter = "teto = 11";// acerta o por item
                            dtCompra7.Rows.Clear();
                            dtCompra7.Merge(dV.ToTable(), true, MissingSchemaAction.Add);

                            dV.RowFilter = "teto = 12";// acerta o por item
                            dtCompra8.Rows.Clear();
                            dtCompra8.Merge(dV.ToTable(), true, MissingSchemaAction.Add);

                            dV.RowFilter = "teto = 13";// acerta o por item
                            dtCompra9.Rows.Clear();
                            dtCompra9.Merge(dV.ToTable(), true, MissingSchemaAction.Add);
                            #endregion

                            // Adds up, per order and code, the teto 12 quantities into cofins and
                            // the teto 13 quantities into imp_vii of each dtCompra3 row. Example:
                            // teto 12 rows of 3 and 2 give cofins 5.00.
                            for (int i = 0; i < dtCompra3.Rows.Count; i++)
                            {
                                DataRow[] dr = dtCompra8.Select("pedido = " + dtCompra3.Rows[i]["pedido"] + " AND codigo = '" + dtCompra3.Rows[i]["codigo"] + "'");
                                foreach (DataRow dr2 in dr)
                                {
                                    dtCompra3.Rows[i]["cofins"] = Convert.ToDecimal(dtCompra3.Rows[i]["cofins"]) + Convert.ToDecimal(dr2["quantidade"]);
                                }

                                DataRow[] dr3 = dtCompra9.Select("pedido = " + dtCompra3.Rows[i]["pedido"] + " AND codigo = '" + dtCompra3.Rows[i]["codigo"] + "'");
                                foreach (DataRow dr4 in dr3)
                                {
                                    dtCompra3.Rows[i]["imp_vii"] = Convert.ToDecimal(dtCompra3.Rows[i]["imp_vii"]) + Convert.ToDecimal(dr4["quantidade"]);
                                }
                            }

                            // Same summing for dtCompra5 rows: teto 10 goes into pis, teto 11 into
                            // cofins and teto 13 into imp_vii, each matched on order and code.
                            for (int i = 0; i < dtCompra5.Rows.Count; i++)
                            {
                                DataRow[] dr = dtCompra6.Select("pedido = " + dtCompra5.Rows[i]["pedido"] + " AND codigo = '" + dtCompra5.Rows[i]["codigo"] + "'");
                                foreach (DataRow dr1 in dr)
                                {
                                    dtCompra5.Rows[i]["pis"] = Convert.ToDecimal(dtCompra5.Rows[i]["pis"]) + Convert.ToDecimal(dr1["quantidade"]);
                                }

                                DataRow[] dr2 = dtCompra7.Select("pedido = " + dtCompra5.Rows[i]["pedido"] + " AND codigo = '" + dtCompra5.Rows[i]["codigo"] + "'");
                                foreach (DataRow dr3 in dr2)
                                {
                                    dtCompra5.Rows[i]["cofins"] = Convert.ToDecimal(dtCompra5.Rows[i]["cofins"]) + Convert.ToDecimal(dr3["quantidade"]);
                                }

                                DataRow[] dr4 = dtCompra9.Select("pedido = " + dtCompra5.Rows[i]["pedido"] + " AND codigo = '" + dtCompra5.Rows[i]["codigo"] + "'");
                                foreach (DataRow dr5 in dr4)
                                {
                                    dtCompra5.Rows[i]["imp_vii"] = Convert.ToDecimal(dtCompra5.Rows[i]["imp_vii"]) + Convert.ToDecimal(dr5["quantidade"]);
                                }
                            }
                        }

                    }

                    // The three table names must match the report's data tables. If no production
                    // orders were found, empty tables are bound and the report opens without rows.
                    Pa_24_01 rel1 = new Pa_24_01();

                    rel1.Database.Tables["pedido"].SetDataSource(dtParce2);
                    rel1.Database.Tables["pedido_item"].SetDataSource(dtCompra3);
                    rel1.Database.Tables["nota_item"].SetDataSource(dtCompra5);

                    ParameterFieldDefinition tmp = rel1.DataDefinition.ParameterFields["periodo"];
                    // The period text uses dd/MM/yyyy regardless of the date pickers' display
                    // format.
                    tmp.ApplyCurrentValues(CrystalFuncoes.DefinirParametros("Período: " + dtInicial.Value.Date.ToString("dd/MM/yyyy") + " a " + dtFinal.Value.Date.ToString("dd/MM/yyyy")));
                    // The report parameters ask whether to suppress a section, so each tick box is
                    // passed negated: a ticked "show" box becomes false.
                    rel1.DataDefinition.ParameterFields["suprimir_componente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ckComponente.Checked));
                    rel1.DataDefinition.ParameterFields["suprimir_mp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ckMatPrima.Checked));

                    relatorios_crystal.AbreTela(rel1);
                }

            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles both the components and raw-material boxes. The text is maroon when ticked and
        /// royal blue when not, and both boxes start ticked in maroon.
        /// </summary>
        private void ckComponente_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }

        private void rbAbertas_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }

        #endregion
    }
}
