/*
 * Startup and validation routines for the order form. The Shown handler loads twelve query results
 * in one batch into the form's typed datasets, checks the required empresa_parametro items,
 * creates items 95, 101, 82 and 93 with defaults when they are missing, and then sets up the grid,
 * combos and controls. VerificaPedidoOriginal, VerificaEstoqueGeral and Verifica_Nota each set a
 * shared flag (pedidoOriginalUnico, Verificou_estoque, Verificou_nota) to true and clear it when
 * their check fails, so callers read the flag after the call. Because these checks read
 * dts3.empresa_parametro, the Shown handler must have filled it first. EspecificoAtualizaEstoque
 * lets the stock check skip CFOPs that two specific companies exclude.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using padrao;

namespace financeiro
{
    public partial class Ge_23_23 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Sets pedidoOriginalUnico to false only when all of these hold: parameter item 36 exists
        /// with status false, the PO box is not blank and not "0", and a pedido row of this company
        /// with uso = 1 already has the same pedido_original. In every other case the flag stays
        /// true. For example, a PO of "ABC" already saved on such an order gives false, and a PO of
        /// "0" skips the query.
        /// </summary>
        private void VerificaPedidoOriginal()
        {

            // The flag is reset first so that a result from an earlier call does not carry over,
            // because the caller reads this field afterwards.
            pedidoOriginalUnico = true;

            // Item 36 is the same parameter that startup also loads into ImpressoraFiscal. Here
            // only its status decides whether the uniqueness check runs.
            DataRow[] row1 = dts3.empresa_parametro.Select("item = 36");
            // When the item is absent, no rows match and the flag stays true, so a missing
            // parameter turns the check off.
            if (row1.Count() > 0)
            {
                // The check runs only when status is false. A status of true skips it entirely.
                if ((bool)row1[0]["status"] == false)
                {
                    if (txtPo.Text.Trim().Length > 0)
                    {
                        // Both a blank box and "0" count as no PO.
                        if (txtPo.Text.Trim() != "0")
                        {
                            comandos_sql SQL = new comandos_sql();
                            // Single quotes are doubled so the typed PO stays one SQL string
                            // literal, so O'Neil is sent as 'O''Neil'. The text is trimmed both in
                            // the tests and in the query, so surrounding spaces do not matter.
                            var dt = SQL.RetornaDataSet("SELECT * FROM pedido " +
                                                        " WHERE empresa_id =" + Empresa_id.ToString() +
                                                        " AND uso = 1 " +
                                                        " AND pedido_original ='" + txtPo.Text.Trim().Replace("'", "''") + "'").Tables[0];

                            // A single matching row is enough to mark the PO as already used.
                            if (dt.Rows.Count > 0)
                            {
                                pedidoOriginalUnico = false;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns false when an item's CFOP must not touch stock for the current company. For
        /// Empresa_id 83 these are 5124, 5125, 6124 and 6125; for 90998 they are 5924 and 6924. Any
        /// other company or code returns true. For example, company 83 with "5125" gives false,
        /// while company 1 with "5125" gives true. The match is exact string equality, so "5125 "
        /// with a trailing space returns true.
        /// </summary>
        private Boolean EspecificoAtualizaEstoque(String cfop)
        {
            Boolean retorno = true;
            if (Empresa_id == 83 || Empresa_id == 90998)
            {
                if (Empresa_id == 83)
                {
                    if (cfop == "5124" || cfop == "5125" || cfop == "6124" || cfop == "6125")
                        retorno = false;
                    else
                        retorno = true;
                }
                if (Empresa_id == 90998)
                {
                    if (cfop == "5924" || cfop == "6924")
                        retorno = false;
                    else
                        retorno = true;
                }
            }

            return retorno;
        }


        /// <summary>
        /// Checks that outgoing merchandise items fit in stock. It sets Verificou_estoque to false
        /// and shows a message for each failing item row. The check runs only when
        /// ckAtualizaEstoque is checked and item 32 has status false; with status true no item is
        /// checked and the flag stays true. Stock is read again from the database for the codes in
        /// lista_produtos_pedido_, which is placed as-is inside an IN clause. Quantities of all
        /// non-deleted rows with the same code are summed before the comparison.
        /// </summary>
        public void VerificaEstoqueGeral()
        {
            comandos_sql SQL = new comandos_sql();
            // The flag starts true. Any failing item sets it to false, and it stays false while
            // the remaining items are checked.
            Verificou_estoque = true;
            List<string> listColunas = new List<string>();
            List<string> listColunaAuxiliar = new List<string>();

            if (ckAtualizaEstoque.Checked)
            {
                // Item 32 is the parameter that startup names "Vende estoque zero". Only status
                // false leads to the stock comparison below.
                DataRow[] row = dts3.empresa_parametro.Select("item = 32");
                if ((bool)row[0]["status"] == false)
                {
                    // The table is cleared before the merge so that only freshly read quantities
                    // for this order's codes are present, with no rows left from an earlier load.
                    dts3.estoque.Clear();
                    dts3.estoque.Merge(SQL.RetornaDataSet(
                                "SELECT codigo,quantidade FROM estoque " +
                                "WHERE empresa_id = " + Empresa_id.ToString() +
                                " AND codigo in (" + lista_produtos_pedido_ + ") ORDER BY  record_id").Tables[0]);

                    // An item is compared only if it passes every filter: it is not Deleted or
                    // Detached, tipo_produto is not 3, decimaisu is not 1, tipo_produto is 1,
                    // operacao is false, and EspecificoAtualizaEstoque accepts its cfo.
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        // Servicos
                        if (dts4.pedido_item[i].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                            if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) != 3)
                            {
                                // Verificar se o produto e em decimal
                                if (Convert.ToInt32(dts4.pedido_item.Rows[i]["decimaisu"]) != 1)
                                {
                                    // Only tipo_produto 1 continues to the stock comparison. Other
                                    // non-service types fall through without any check.
                                    if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) == 1)//se for igual a mercadaria
                                    {
                                        if ((int)dts4.pedido_item.Rows[i]["tipo"] == 1) // se o produto for product final baixar estoque
                                        {
                                            //a baixa e feita no estoque de venda
                                        }
                                        if ((bool)dts4.pedido_item.Rows[i]["operacao"] == false) // se for de saida
                                        {
                                            //VERIFICAR ESSA OPERACAO CFOP QUE NAO ATUALIZA ESTOQUE
                                            if (EspecificoAtualizaEstoque(dts4.pedido_item.Rows[i]["cfo"].ToString()))
                                            {
                                                // Looks up the item's code in the stock table that
                                                // was just refreshed. The code is wrapped in quotes
                                                // inside the DataTable filter expression.
                                                DataRow[] result = dts3.estoque.Select("codigo = '" + dts4.pedido_item.Rows[i]["codigo"].ToString() + "'");

                                                // When the code has no stock row, the check fails
                                                // through the else branch; it is not treated as zero
                                                // stock.
                                                if (result.Count() > 0)
                                                {
                                                    // qtd collects the order-wide total for this code,
                                                    // not just row i's quantity.
                                                    Double qtd = 0;
                                                    // Adds up every non-deleted row that shares the
                                                    // code, including row i itself. Because the outer
                                                    // loop visits each duplicate row, a shortage repeats
                                                    // once per row. For example, rows of 2 and 4 for one
                                                    // code against stock 5 give qtd = 6 on both visits,
                                                    // so two messages appear, even though each row alone
                                                    // would fit.
                                                    for (int j = 0; j < dts4.pedido_item.Rows.Count; j++)
                                                    //  somar os codigos iguais de produtos para verificar se o estoque disponivel e compativel com a venda 
                                                    {
                                                        if (dts4.pedido_item[j].RowState != DataRowState.Deleted)
                                                        {
                                                            // Both codes are trimmed before comparing, so
                                                            // padding differences in the code column do not
                                                            // split the sum.
                                                            if (result[0]["codigo"].ToString().Trim() == dts4.pedido_item.Rows[j]["codigo"].ToString().Trim())
                                                            {
                                                                qtd = qtd + (double)dts4.pedido_item.Rows[j]["quantidade"];
                                                            }
                                                        }
                                                    }

                                                    if (qtd > Convert.ToDouble(result[0]["quantidade"]))
                                                    {
                                                        Verificou_estoque = false;
                                                        // The message shows row i's own quantity rather than
                                                        // the summed qtd, together with the stock figure.
                                                        MessageBox.Show("A quantidade ''" + dts4.pedido_item.Rows[i]["quantidade"].ToString() + "'' do produto " + dts4.pedido_item.Rows[i]["codigo"].ToString() + " não possui no estoque! Este produto possui somente " + result[0]["quantidade"].ToString() + " itens no estoque!", "Erro!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    }
                                                }
                                                else
                                                {
                                                    // A missing stock row blocks the order in the same
                                                    // way as a shortage does.
                                                    Verificou_estoque = false;
                                                    MessageBox.Show("Código " + dts4.pedido_item.Rows[i]["codigo"].ToString() + "'' do produto " + dts4.pedido_item.Rows[i]["produto"].ToString() + " não encontrado no banco de dados.\n Verifique se o código do produto não foi alterado no pedido !", "Erro!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }


                                            }
                                        }
                                    }
                                }
                                else//fracionado
                                {

                                }
                            }
                    }


                }
                else
                {
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        // Servicos
                        if (dts4.pedido_item[i].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                            if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) != 3)
                            {
                                // Verificar se o produto e em decimal
                                if (Convert.ToInt32(dts4.pedido_item.Rows[i]["decimaisu"]) != 1)
                                {
                                    if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) == 1)//se for igual a mercadaria
                                    {
                                        if ((int)dts4.pedido_item.Rows[i]["tipo"] == 1) // se o produto for product final baixar estoque
                                        {
                                            //a baixa e feita no estoque de venda
                                        }
                                    }
                                }
                                else//fracionado
                                {

                                }
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the typed note number and, when filled, the coupon number are not cancelled.
        /// Each one is looked up in nota by company, number, modelo_nota and uso. If the first row
        /// found has status false, Verificou_nota is set to false and a message is shown. When
        /// txtNota is empty, both checks are skipped, including the coupon check.
        /// </summary>
        private void Verifica_Nota()
        {
            // The flag is reset so each call reports only its own result.
            Verificou_nota = true;
            if (!String.IsNullOrEmpty(txtNota.Text))
            {
                // The radio buttons map to (tipo, modelo) as follows: radioNfA1 gives (1, 1),
                // radioNfe gives (9, 6), and radioRps gives (12, 12). If none is checked, both
                // stay 0. Because the ifs run in this order, the later one would win if more than
                // one were checked.
                int tipo = 0;
                int modelo = 0;
                if (radioNfA1.Checked)
                {
                    tipo = 1;
                    modelo = 1;
                }

                if (radioNfe.Checked)
                {
                    tipo = 9;
                    modelo = 6;
                }

                if (radioRps.Checked)
                {
                    tipo = 12;
                    modelo = 12;
                }

                comandos_sql SQL = new comandos_sql();
                // tipo is written into modelo_nota and modelo into uso. Quotes in the number are
                // doubled as in the PO check, but the text is not trimmed here.
                var dt_preview = SQL.RetornaDataSet("SELECT nota,status FROM nota " +
                                                    "WHERE empresa_id = " + Empresa_id.ToString() +
                                                    " AND nota ='" + txtNota.Text.Replace("'", "''") + "'" +
                                                    " AND modelo_nota = " + tipo.ToString() +
                                                    " AND uso=" + modelo.ToString()).Tables[0];

                //Limpar
                dts3.nota.Clear();
                //Fill  
                dts3.nota.Merge(dt_preview);


                // Only the first returned row's status is inspected. If no row is found, or status
                // is true, the note passes.
                if (dts3.nota.Rows.Count > 0)
                {
                    if ((bool)dts3.nota.Rows[0]["status"] == false)
                    {
                        Verificou_nota = false;
                        MessageBox.Show("Nota Fiscal já cancelada !!! \nFavor verificar no formulário de cancelamento de nota fiscal !!!",
                                        "ATENÇÃO !!!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }

                // Trimming underscores makes a box that holds only underscores count as empty. An
                // empty coupon, or one equal to "0", is not looked up.
                if (txtCupom.Text.Trim('_') != "0" && txtCupom.Text.Trim('_').Length > 0)
                {
                    // The coupon is checked with fixed modelo_nota 22 and uso 22, whatever note
                    // type is selected, and it reuses the same comandos_sql instance.
                    var dt = SQL.RetornaDataSet("SELECT nota,status FROM nota " +
                                                   "WHERE empresa_id = " + Empresa_id.ToString() +
                                                   " AND nota ='" + txtCupom.Text.Replace("'", "''") + "' AND modelo_nota = 22" +
                                                   " AND uso = 22").Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        if ((bool)dt.Rows[0]["status"] == false)
                        {
                            Verificou_nota = false;
                            MessageBox.Show("Cupom Fiscal Eletrônico já cancelado!",
                                            "ATENÇÃO !!!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Initializes the form once it is shown. It hides two tab pages, reads the company id from
        /// settings, runs a twelve-query batch and merges each result into its table by index, then
        /// validates the parameters. The control setup runs only if every required parameter exists
        /// and there is at least one vendedor. The discount, multiplier and permission handling
        /// after it runs in all cases. Any exception is logged, displayed, and closes the form.
        /// </summary>
        public void Ge_23_23_Shown(object sender, EventArgs e)
        {
            try
            {
                // guia fisica
                if (tabControlNota.TabPages.Contains(tabPageNota))  this.tabControlNota.TabPages.Remove(tabPageNota);
                // guia de pagamento
                if (tabControlNota.TabPages.Contains(tabForma)) this.tabControlNota.TabPages.Remove(tabForma);

                ge_23_00 = this;
                //Pega a empresa

                Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;

                // The order of the sql.Add calls fixes the table indexes 0 to 11 used by the
                // merges below. Adding or removing a query shifts every later index.
                List<string> sql = new List<string>();
                sql.Add("SELECT * FROM tabelasitens WHERE tabela_id = 28 ORDER BY descricao");
                // Filters on empresa_id 0 and pedido 0 rather than a real order. This brings in
                // the pedido_item layout together with the joined total, icmsv, aliquota and
                // teto_produto columns.
                sql.Add("SELECT p.*,(p.quantidade*p.unitario) AS total,e.icmsv,e.aliquota, e.teto as teto_produto  FROM pedido_item p, estoque e WHERE p.empresa_id= 0 AND p.uso in (0) AND p.pedido=0 AND p.estoque_id = e.record_id  ORDER BY item ");
                sql.Add("SELECT DISTINCT tabela  FROM estoque_venda  WHERE empresa_id = " + Empresa_id.ToString() + " ORDER BY tabela Asc");
                // Clients with tipo_cadastro 0 or 7 are excluded. The || operator joins the name
                // and document into one nome, such as "name-document", which the client combo
                // later displays.
                sql.Add("SELECT d.record_id,(d.nome || '-' || d.cgc_cic) as nome , d.cgc_cic, ec.*  FROM diversos d, empresa_clientes ec  WHERE ec.empresa_id = " + Empresa_id.ToString() + "  AND ec.tipo_cadastro not in(0,7)  AND ec.cliente_id = d.record_id  ORDER BY d.nome ");
                // Rows with tipo_cadastro 4 become the vendedores list (table index 4).
                sql.Add("SELECT d.nome,d.cgc_cic,ec.* FROM diversos d, empresa_clientes ec WHERE ec.empresa_id =" + Empresa_id.ToString() + " AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id");
                sql.Add("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa_id.ToString() + " AND tipo_usuario = 2");
                // Every parameter item that is read below must appear in this IN list. Any item
                // left out would be reported as missing even if it exists.
                sql.Add("SELECT * FROM empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + " AND item in(5, 9, 11, 16, 20, 22,23, 25, 26, 29, 32, 33, 34, 36, 37, 38, 66, 67, 53, 82,93,95,101)");
                sql.Add("select * FROM unidade");
                sql.Add("SELECT * FROM cfo");
                // Item 36 is loaded a second time on its own into ImpressoraFiscal, whose Rows[0]
                // is read later to decide whether the coupon button is shown.
                sql.Add("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=36");
                // The default client is the one whose cliente_id equals item 11's campo_valor,
                // excluding tipo_cadastro 7.
                sql.Add("SELECT d.nome,d.cgc_cic, ec.*  FROM diversos d, empresa_clientes ec   WHERE ec.empresa_id =  " + Empresa_id.ToString() + " AND ec.cliente_id = d.record_id   AND ec.cliente_id = (SELECT campo_valor FROM empresa_parametro WHERE item = 11 and empresa_id = ec.empresa_id)  AND ec.tipo_cadastro != 7");
                sql.Add("SELECT * FROM empresa_grade_itens WHERE empresa_id=" + Empresa_id.ToString() + " AND tipo = 1 ORDER BY numero ");

                // Sends all twelve queries through sql_ and returns one DataSet whose tables
                // follow the list order.
                DataSet dtSet1 = sql_.RetornaDataSet(sql);

                CarregarTabEndereco();

                // dtTodosVendedores keeps every vendedor. Vendedores, filled below through the
                // DataView, keeps only rows where vendedor_ativo is true.
                dtTodosVendedores.Merge(dtSet1.Tables[4]);

                DataView view = new DataView(dtSet1.Tables[4]);
                view.RowFilter = "vendedor_ativo = true";

                TipoPedido.Merge(dtSet1.Tables[0]);

                // pedido_item receives the joined layout here and gets four more columns added
                // during setup.
                dts4.pedido_item.Merge(dtSet1.Tables[1]);
                tabelas_preco.Merge(dtSet1.Tables[2]);
                dtClientes.Merge(dtSet1.Tables[3]);
                Vendedores.Merge(view.ToTable());

                dts3.empresa_senhas.Merge(dtSet1.Tables[5]);
                dts3.empresa_parametro.Merge(dtSet1.Tables[6]);
                dts5.unidade.Merge(dtSet1.Tables[7]);
                dts1.cfo.Merge(dtSet1.Tables[8]);
                ImpressoraFiscal.Merge(dtSet1.Tables[9]);
                ClientePadrao.Merge(dtSet1.Tables[10]);
                dts2.empresa_grade_itens.Merge(dtSet1.Tables[11]);




                // EndEdit commits any pending edit before the DataSource is swapped.
                cb_vendedores_BindingSource.EndEdit();
                cb_vendedores_BindingSource.DataSource = Vendedores;

                cb_clientesBindingSource.EndEdit();
                cb_clientesBindingSource.DataSource = dtClientes;
                // Data de Hoje quando o sistema abre
                dateEntrega.Value = System.DateTime.Today;


                txtCgc.Enabled = true;
                txtNumeroVendedor.Enabled = true;
                btnCliente.Enabled = true;
                btnVendedor.Enabled = true;

                // Each missing parameter shows its own message and clears this flag, so the user
                // sees every missing item at once rather than only the first.
                Boolean verifica_lance = true;

                DataRow[] row1 = dts3.empresa_parametro.Select("item = 5");
                if (row1.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro do número sequência pedido venda(5)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }
                else
                {
                    // item 5's status becomes controla_lote; when it is false, the lots tab is
                    // removed during setup.
                    controla_lote = Convert.ToBoolean(row1[0]["status"]);

                }

                DataRow[] row2 = dts3.empresa_parametro.Select("item = 11");
                if (row2.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de cliente padrão(11) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row3 = dts3.empresa_parametro.Select("item = 9");
                if (row3.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Vendedor padrão(9) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row4 = dts3.empresa_parametro.Select("item = 32");
                if (row4.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Vende estoque zero ?(32) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row5 = dts3.empresa_parametro.Select("item = 33");
                if (row5.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Agrupa item no pedido ?(33) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }
                else
                {
                    // agrupa takes item 33's status.
                    agrupa = Convert.ToBoolean(row5[0]["status"]);

                }

                DataRow[] row7 = dts3.empresa_parametro.Select("item = 36");
                if (row7.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de impressora fiscal(36)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }
                //teto de desconto 
                DataRow[] row1teto = dts3.empresa_parametro.Select("item = 37");
                if (row1teto.Length == 0)
                {
                    MessageBox.Show("Falta parametro de teto desconto na empresa %(37)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row2Teto = dts3.empresa_parametro.Select("item = 38");
                if (row2Teto.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de teto de parcelas na empresa(38) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row6 = dts3.empresa_parametro.Select("item = 16");
                if (row6.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Baixa Estoque(16)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row8 = dts3.empresa_parametro.Select("item = 34");
                if (row8.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Texto Rodapé pedido(34)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row9 = dts3.empresa_parametro.Select("item = 20");
                if (row9.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Ordem dos itens do pedido(20)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row11 = dts3.empresa_parametro.Select("item = 29");
                if (row11.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Casas decimais(29)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row12 = dts3.empresa_parametro.Select("item = 26");
                if (row12.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro conta padrão baixa caixa(26) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row13 = dts3.empresa_parametro.Select("item = 67");
                if (row13.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Tipo plano pagamento na empresa(67)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row14 = dts3.empresa_parametro.Select("item = 25");
                if (row14.Length == 0)
                {
                    MessageBox.Show("Falta conta padrão crédito vendas(25)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row15 = dts3.empresa_parametro.Select("item = 22");
                if (row15.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de Prazo Bloqueio CLiente(22)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row16 = dts3.empresa_parametro.Select("item = 66");
                if (row16.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de libera cliente bloqueado(66)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row17 = dts3.empresa_parametro.Select("item = 23");
                if (row17.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de libera cliente bloqueado(23)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] row18 = dts3.empresa_parametro.Select("item = 53");
                if (row18.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro de casas decimais quantidade(53)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verifica_lance = false;
                }

                DataRow[] rowMostAlmox = dts3.empresa_parametro.Select("item = 95");

                DataRow[] rowTetoTotalItens = dts3.empresa_parametro.Select("item = 101");
                // The discount ceiling is read whenever item 37 exists, even if other parameters
                // are missing.
                if (row1teto.Length != 0)
                    TetoDescontoEmpresa = Convert.ToDouble(row1teto[0]["campo_valor"]);
                
                // Items 95 and 101 are inserted with defaults instead of being reported as
                // missing. Only the database receives the insert and dts3 is not reloaded, so the
                // local values set in each branch are what apply for this session.
                if (rowMostAlmox.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, campo_valor, status,usuario,grupo,tabela ) " +
                                              "VALUES(" + Empresa.ToString() + ", 95, 1, false, 4, 1, 2)");
                    // With item 95 absent, discount types are turned off and
                    // tipo_desconto_aplicado keeps its current value.
                    tipo_desconto_ativo = false;
                }
                else
                {
                    tipo_desconto_aplicado = Convert.ToInt32(rowMostAlmox[0]["campo_valor"]);
                    tipo_desconto_ativo = Convert.ToBoolean(rowMostAlmox[0]["status"]);
                }

                if (rowTetoTotalItens.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, campo_valor, status,usuario,grupo,tabela ) " +
                                              "VALUES(" + Empresa.ToString() + ", 101, 2, false, 4, 1, 2)");
                    // Matches the campo_valor 2 just inserted, so totals use two decimals.
                    casas_decimais_total = 2;
                }
                else
                {
                    casas_decimais_total = Convert.ToInt32(rowTetoTotalItens[0]["campo_valor"]);
                }

                // Without vendedores, the flag is cleared, so the whole setup block below is
                // skipped.
                if (Vendedores.Rows.Count == 0)
                {
                    MessageBox.Show("Sem vendedores cadastrados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    verifica_lance = false;
                    tabMae.TabPages.Remove(tabLotes);
                    this.tabMae.Refresh();
                }

                if (verifica_lance == true)
                {
                    //Se a impressora fiscal estiver diferente de nenhuma
                    if ((int)ImpressoraFiscal.Rows[0]["campo_valor"] > 0 && (int)ImpressoraFiscal.Rows[0]["campo_valor"] != 3)// mais  de 0
                    {
                        btn_cupom.Visible = true;
                    }


                    // When lots are not controlled, the lots tab is removed from tabMae.
                    if (controla_lote == false)
                    {
                        tabMae.TabPages.Remove(tabLotes);
                        this.tabMae.Refresh();
                    }

                    // Item 9's status is inverted here: status false means commission is active.
                    // Inside this block row3 always has a row, because verifica_lance required it.
                    if (row3.Count() > 0)
                    {
                        //Se a comissão está ativa
                        if (!(Boolean)row3[0]["status"]) TemComissao = true;
                        else TemComissao = false;
                    }

                    if (TemComissao == true)
                    {
                        // Visivel Botão de lançar comissão
                        btn_comissao.Visible = true;
                        lbl_comissao.Visible = true;
                    }
                    else
                    {
                        // ocultar Botão de lançar comissão
                        btn_comissao.Visible = false;
                        lbl_comissao.Visible = false;
                    }

                    // The estornar button and label appear only when dt_menus_itens holds a row
                    // whose programa is 'Fa_21_00'. They are never hidden here.
                    DataRow[] row8st = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fa_21_00'");
                    if (row8st.Length > 0)
                    {
                        btn_estornar.Visible = true;
                        lbl_estornar.Visible = true;
                    }

                    // possiu_menu_financeiro records whether a 'Fa_10_00' menu row exists.
                    DataRow[] row9st = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fa_10_00'");
                    if (row9st.Length > 0)
                    {
                        possiu_menu_financeiro = true;
                    }
                    else
                        possiu_menu_financeiro = false;

                    //Ativa link da Sefaz 
                    this.linkLabel_sefaz.Links.Add(0, 90, "http://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");


                    // total becomes a computed expression column, so it follows quantidade and
                    // unitario and cannot be set directly. The added columns exist only in memory,
                    // and situacao defaults to true for new rows.
                    dts4.pedido_item.Columns["total"].Expression = "(quantidade*unitario)";
                    dts4.pedido_item.Columns.Add("local", typeof(string));
                    dts4.pedido_item.Columns.Add("cf_codigo", typeof(string));
                    dts4.pedido_item.Columns.Add("situacao", typeof(Boolean)).DefaultValue = true;
                    dts4.pedido_item.Columns.Add("qtd_estoque", typeof(Double));
                    grid1.DataSource = null; grid1.DataSource = pedido_itemBindingSource; // Mono's grid maps its columns only when bound: bound again to see these four

                    cb_clientesBindingSource.DataSource = dtClientes;
                    cb_clientes.DataSource = cb_clientesBindingSource;
                    cb_clientesBindingSource.EndEdit();
                    // The client combo shows the combined name and document and returns cgc_cic as
                    // its value. The vendedor combo below returns numero.
                    cb_clientes.DisplayMember = "nome";
                    cb_clientes.ValueMember = "cgc_cic";

                    cb_vendedores_BindingSource.DataSource = Vendedores;
                    cb_vendedores.DataSource = cb_vendedores_BindingSource;
                    cb_vendedores_BindingSource.EndEdit();
                    cb_vendedores.DisplayMember = "nome";
                    cb_vendedores.ValueMember = "numero";

                    //Tem log 
                    gera_log = sql_padrao_.gera_log();

                    // Emission and delivery dates start at today; the delivery time starts at the
                    // current time.
                    txtEmissao.Text = DateTime.Today.ToShortDateString();

                    dateEntrega.Value = System.DateTime.Today;
                    dtHoraEntrega.Value = DateTime.Now;


                    String[] rodape;

                    // Item 34's campo_string is split on '|' into settings by position: 0 footer
                    // text, 1 taxes flag, 2 CFOP, 3 server time, 4 lower stock, 5 technical data,
                    // 6 item discount.
                    rodape = row8[0]["campo_string"].ToString().Split('|');

                    if (rodape.Length != 0)
                    {
                        //Pegar rodape padrao
                        txtRodapePadrao.Text = rodape[0].ToString();

                        // Positions 1 and 2 share one try. For example, "texto|true" sets the
                        // taxes flag to true, then fails at position 2, and the catch resets it to
                        // false with CFOP 5101. A value such as "texto|true|5102" sets both
                        // positions.
                        try
                        {
                            ckImpostos.Checked = Convert.ToBoolean(rodape[1]);
                            txtCFOP.Text = rodape[2];
                        }
                        catch
                        {
                            ckImpostos.Checked = false;
                            txtCFOP.Text = "5101";
                        }

                        //Hora servidor
                        try
                        {
                            // Each later position has its own try with an empty catch, so a
                            // missing or non-boolean entry leaves that checkbox as it was.
                            ckHoraServidor.Checked = Convert.ToBoolean(rodape[3]);
                        }
                        catch { }

                        //Mostrar estoque menor
                        try
                        {
                            ckMostrarEstoqueMenor.Checked = Convert.ToBoolean(rodape[4]);
                        }
                        catch { }

                        //Ind_escala_relevante
                        try
                        {
                            ckDadosTecProd.Checked = Convert.ToBoolean(rodape[5]);
                        }
                        catch { }

                        //Mostrar no pedido o desconto de item
                        try
                        {
                            ckMostrarDescImpPedido.Checked = Convert.ToBoolean(rodape[6]);
                        }
                        catch { }
                    }

                    // These run after the extra columns and the grid rebind, and before the column
                    // ReadOnly states are read, so those reads reflect whatever monta_grid set.
                    CarregaDados();
                    CarregarRegras();
                    monta_grid(false);

                    // These fields store ReadOnly itself, so true means the column is locked.
                    // btnLibUnitario is therefore shown only when unitario is read-only.
                    this.QuantidadeHabilitado = grid1.Columns["quantidade"].ReadOnly;
                    this.UnitarioHabilitado = grid1.Columns["unitario"].ReadOnly;

                    // The unboxing cast requires campo_valor to hold an int. Item 53 sets quantity
                    // decimals and item 29 sets value decimals.
                    casas_decimais_qtd = (int)row18[0]["campo_valor"];
                    casas_decimais_valor = (int)row11[0]["campo_valor"];

                    this.tabControlNota.Refresh();

                    txtPedido.Focus();
                    txtPedido.SelectAll();
                    // The "N" format plus the digit count sets the decimals shown. For example,
                    // item 29 equal to 3 gives "N3", so 1.5 displays with three decimals in the
                    // current culture.
                    this.grid1.Columns["unitario"].DefaultCellStyle.Format = "N" + row11[0]["campo_valor"].ToString();
                    this.grid1.Columns["total"].DefaultCellStyle.Format = "N" + casas_decimais_total.ToString();
                    this.grid1.Columns["quantidade"].DefaultCellStyle.Format = "N" + row18[0]["campo_valor"].ToString();
                    // The stock checkbox is visible only when item 16's status is false. Its
                    // Checked state decides whether VerificaEstoqueGeral checks anything.
                    this.ckAtualizaEstoque.Visible = !Convert.ToBoolean(row6[0]["status"]);
                    this.btnLibUnitario.Visible = UnitarioHabilitado;

                }

                //Verificar parametro de desconto

                DataRow[] row19 = dts3.empresa_parametro.Select("item = 82");

                // From here on, the code runs even when required parameters were missing. A
                // missing item 82 is inserted with status false and no campo_valor, and
                // tipo_desconto keeps its current value.
                if (row19.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, status,usuario,grupo,tabela ) " +
                                              "VALUES(" + Empresa.ToString() + ", 82, false, 4, 1, 2)");
                }
                else
                {
                    tipo_desconto = Convert.ToInt32(row19[0]["campo_valor"]);
                }

                // When tipo_desconto is 1, the desconto control is shown and panelDesconto is
                // disabled. Any other value does the reverse.
                if (tipo_desconto != 1)
                {
                    desconto.Visible = false;
                    this.panelDesconto.Enabled = true;
                }
                else
                {
                    desconto.Visible = true;
                    this.panelDesconto.Enabled = false;
                }


                //Centralizar painel de desconto
                this.pnDesconto.Left = this.Width / 2 - pnDesconto.Width / 2;
                // Centers the panel using integer halves. For example, a form 800 wide and a panel
                // 300 wide give 400 − 150 = 250.
                this.pnDesconto.Top = this.Height / 2 - pnDesconto.Height / 2;



                //Verifica se existe o parametro de multiplicador de quantidade
                DataRow[] rMultiplicador = dts3.empresa_parametro.Select("item = 93");

                // A missing item 93 is inserted with -1. A stored value above 0 overrides the item
                // 29 value decimals. For example, item 29 = 2 and item 93 = 4 format unitario as
                // "N4"; zero or a negative value keeps item 29.
                if (rMultiplicador.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, campo_valor,usuario,grupo,tabela ) " +
                                              "VALUES(" + Empresa.ToString() + ", 93, -1, 4, 1, 2)");
                }
                else
                {
                    if (Convert.ToInt32(rMultiplicador[0]["campo_valor"]) > 0)
                    {
                        casas_decimais_valor = Convert.ToInt32(rMultiplicador[0]["campo_valor"]);

                        this.grid1.Columns["unitario"].DefaultCellStyle.Format = "N" + casas_decimais_valor.ToString();
                        this.grid1.Columns["total"].DefaultCellStyle.Format = "N" + casas_decimais_total.ToString();
                    }
                }

                // Any TipoUsuario other than 2 locks the footer and config controls. Type 2 keeps
                // them enabled and hides btnDesbloquearConfig.
                if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
                {
                    this.txtRodapePadrao.Enabled = false;
                    this.panel4.Enabled = false;
                    this.panel20.Enabled = false;
                    this.btnSalvaRodape.Enabled = false;
                }
                else
                {
                    this.btnDesbloquearConfig.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // Logs the form name, message, method name and stack trace through relata_erros,
                // shows them, then closes the form. Any failure during load, such as reading
                // Rows[0] of an empty table, therefore ends the form.
                sql_padrao_.relata_erros(base.Name, ex.Message, "Ge_23_23_Shown", ex.StackTrace);
                MessageBox.Show(ex.Message + " " + ex.StackTrace.ToString());
                this.Close();
            }
        }
    }
}
