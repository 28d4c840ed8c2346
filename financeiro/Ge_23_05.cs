/*
 * Looks up one product of the current company by internal code or by barcode, then adds it as a
 * line to one of two in-memory tables shown in grids. dtTrocaVenda receives lines marked as a
 * sale, and dtProduto receives lines carrying qtd_troca 1. The tipo_pesquisa_produto field picks
 * both the search key and the target. Values 0 and 2 read the code selected in grid31 of re_05_00,
 * 1 reads txtCodigoBarras and 3 reads txtPesquisaProdutoTreca. Types 2 and 3 fill dtProduto, and
 * every other value fills dtTrocaVenda. With agrupa_item on, a product already listed gets its
 * quantity raised or, if it controls lots, is refused; without it, every search adds a new line,
 * with quantity and unit price taken from re_05_00's text boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using Npgsql;
using Meus_Controles;

namespace financeiro
{
    public partial class Ge_23_05 : Form_pai3
    {
        #region Buttons

        /// <summary>
        /// Handles the search confirmation. It builds a filter from tipo_pesquisa_produto and
        /// reloads dtPesquisaProdutoVenda with the matching product. When at least one row comes
        /// back, it copies row 0 into the chosen list. When nothing matches, the method ends with
        /// no message and no change to either list. Every exception raised inside is caught at the
        /// end and shown to the user, so the event never fails outward. This covers parsing the
        /// text boxes, reading null database values and the lot check.
        /// </summary>
        public void btnbuscaOk_Click(object sender, EventArgs e)
        {
            // Stays empty when tipo_pesquisa_produto is outside 0 to 3. The query is then narrowed
            // only by company, unit and price table 1, and whatever row the database returns first
            // becomes row 0 below.
            string clausulaWhere = "";
            // All work up to the grid updates runs inside this block. A FormatException from a
            // text box, an InvalidCastException from a null column or the lot exception thrown
            // below all end in the same warning box.
            try
            {
                // This is built only for the code search types 0 and 2, which read the code
                // selected in grid31 and therefore need it to have a current row. Quotes in the
                // code are doubled so the value stays inside the SQL string literal.
                string verificaCodigo = (tipo_pesquisa_produto == 0 || tipo_pesquisa_produto == 2) ? " AND e.codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString().Replace("'", "''") + "'" : "";

                // MONTA A CLÁUSULA WHERE CONFORME O TIPO DE PESQUISA
                if (tipo_pesquisa_produto == 0)
                {
                    // Type 0 uses the code selected in grid31. The fragment built above already
                    // begins with a space and AND, so it can be appended right after the fixed
                    // join conditions.
                    clausulaWhere = verificaCodigo;
                }
                else if (tipo_pesquisa_produto == 1)
                {
                    // Type 1 filters by barcode. Trim drops spaces around the typed or scanned
                    // value, and doubled quotes keep it inside the literal. This fragment has no
                    // leading space and relies on the trailing space after ev.tabela = 1 in the
                    // query text.
                    clausulaWhere = "AND e.codigo_barra= '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";
                }

                else if (tipo_pesquisa_produto == 2)
                {
                    // Type 2 builds the same code filter as type 0. The difference shows only
                    // further down, where its result goes to dtProduto instead of dtTrocaVenda.
                    clausulaWhere = verificaCodigo;
                }

                else if (tipo_pesquisa_produto == 3)
                {
                    // Type 3 is a barcode search like type 1 but reads txtPesquisaProdutoTreca,
                    // and its result also goes to dtProduto.
                    clausulaWhere = "AND e.codigo_barra= '" + txtPesquisaProdutoTreca.Text.Trim().Replace("'", "''") + "'";
                }

                // VERIFICA SE RETORNOU ALGO
                dtPesquisaProdutoVenda.Clear();

                // Clear drops the previous search's rows but keeps the columns. Merge with
                // MissingSchemaAction.Add then adds any result column the table lacks, so the
                // first search shapes dtPesquisaProdutoVenda. The joins are plain WHERE
                // conditions, so a product with no matching unit, or with no price row in table 1
                // for its company, is simply not found. There is no ORDER BY, so if several
                // products share a barcode the database order decides which becomes row 0.
                dtPesquisaProdutoVenda.Merge(ConsultaSQL.RetornaDataSet("SELECT e.codigo, e.codigo_barra, e.nome AS produto, e.marca, e.cfo_saida AS cfo, un.abreviado AS unidade, e.cf_codigo, ev.valor, e.local, e.tipo, e.record_id, ev.unidade as unidade_nro, e.decimaisq, e.decimaisu, peso, e.grade, e.icmsv, e.aliquota, e.aliquota_pis, e.aliquota_cofins, e.percentual_ipi, e.nacional, e.teto, e.controla_lote, e.quantidade AS quantidade_em_estoque FROM estoque e, unidade un, estoque_venda ev WHERE e.medida_saida = un.record_id AND e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo AND ev.tabela = 1 " + clausulaWhere + "AND e.empresa_id = " + Empresa + " ").Tables[0], true, MissingSchemaAction.Add);

                // CONSULTA PARA SABER SE RETORNOU ALGUM CÓDIGO
                if (dtPesquisaProdutoVenda.Rows.Count > 0)
                {
                    // SE TIPO_PESQUISA_PRODUTO == 2 OU 3 PRODUTO (CADASTRO DE PRODUTO) ENTÃO INSERE NO DATATABLE DE PRODUTO
                    if (tipo_pesquisa_produto != 2 & tipo_pesquisa_produto != 3)
                    {
                        // SE TIPO_PESQUISA_PRODUTO != 2 PRODUTO (CADASTRO DE PRODUTO) CONTINUA O FLUXO
                        if (agrupa_item == true)
                        {
                            // An existing line can only be found when dtTrocaVenda already has
                            // rows. On an empty list, the else branch further down inserts
                            // directly without the duplicate and lot lookups. When the list has
                            // rows but the type is neither 0 nor 1, no branch below matches and
                            // nothing is added.
                            if (dtTrocaVenda.Rows.Count > 0)
                            {
                                // INSERI COM TABELA DE PREÇO E QUANTIDADE DIGITADO PELO USUARIO
                                if (tipo_pesquisa_produto == 0)
                                {
                                    // VERIFICA SE O PRODUTO CONTROLA LOTE
                                    //--------------------------------------------------------------------------------------
                                    if (Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]) == false)
                                    {
                                        // CONSULTA PARA SABER SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO NO GRID
                                        DataRow[] dr = dtTrocaVenda.Select("codigo = '" + dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString() + "'");

                                        // SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO, ENTÃO ALTERA A QUANTIDADE
                                        if (dr.Length != 0)
                                        {
                                            // Adds the typed quantity to the one already on the
                                            // line. For example, with 2 on the line and 1,000
                                            // typed under a culture whose decimal separator is a
                                            // comma, the result is 3. An empty or non-numeric
                                            // quantity throws here before anything is written, so
                                            // the line keeps its old value.
                                            double quantidadeGrid = Convert.ToDouble(dr[0]["quantidade"]) + Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());

                                            // Only the quantity of the existing line changes. Its
                                            // unit price, taxes and stock snapshot stay as first
                                            // inserted, even if txtUnitario now holds another
                                            // value. The search panel and text boxes are not reset
                                            // on this path, because that cleanup exists only in
                                            // the insert branch.
                                            dr[0]["quantidade"] = Convert.ToDouble(quantidadeGrid);

                                            // MÉTODO PARA RECALCULAR A NOTA
                                            RecalculaValoresTroca();
                                        }

                                        // SENÃO INSERE O CÓDIGO DE BARRAS NO GRID
                                        else
                                        {
                                            // NewRow gives a detached row with dtTrocaVenda's
                                            // columns, and the row is not part of the table until
                                            // Rows.Add below. Each column name assigned here must
                                            // exist in dtTrocaVenda, or the indexer throws and the
                                            // message box shows it.
                                            DataRow linha = dtTrocaVenda.NewRow();

                                            // Text columns are copied with ToString, so a database
                                            // null becomes an empty string. The numeric and
                                            // boolean conversions further down throw on a null
                                            // instead.
                                            linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                            linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                            linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                            linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                            // Quantity is parsed from re_05_00's box with the
                                            // current culture. Under a comma-decimal culture, the
                                            // default 1,000 is one unit, not a thousand.
                                            linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                            // The unit price is the typed value. The valor column
                                            // returned by the query is not copied into the line.
                                            linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                            // Converting 0,00 gives zero whether the comma is read
                                            // as a decimal or a group separator, so each new line
                                            // starts with no discount.
                                            linha["desconto"] = Convert.ToDouble("0,00");
                                            linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                            linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                            linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                            // tipo, record_id and unidade_nro become Int32. A
                                            // database value outside the Int32 range throws
                                            // OverflowException, which ends in the message box.
                                            linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                            linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                            linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                            // The price table number is fixed at 1, the same table
                                            // the query filters with ev.tabela = 1.
                                            linha["tabela"] = 1;
                                            // decimaisq and decimaisu are stored as Int16, so the
                                            // database values must lie between -32768 and 32767 or
                                            // the conversion throws.
                                            linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                            linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                            linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                            linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                            // Weight, ICMS value and the PIS, COFINS and IPI rates
                                            // are copied as doubles, while aliquota is kept as
                                            // text exactly as the query returned it.
                                            linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                            linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                            linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                            linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                            linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                            linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                            // Convert.ToBoolean accepts the database boolean but
                                            // throws InvalidCastException on a null. A product
                                            // with no nacional or controla_lote value therefore
                                            // cannot be added.
                                            linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                            linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                            // Stock on hand is a snapshot taken at search time.
                                            // Later merges into this line change quantidade but do
                                            // not refresh this value.
                                            linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                            // CAMPOS PARA FAZER O TRATAMENTO DE TROCA OU VENDA
                                            linha["tipo_venda_troca"] = 1;
                                            // Together with tipo_venda_troca set to 1, this marks
                                            // the line as a sale. Each line this method adds to
                                            // dtTrocaVenda gets these same two values.
                                            linha["nomenclatura_troca_venda"] = "VENDA";

                                            // The row joins dtTrocaVenda here. If the table
                                            // carries a constraint such as a unique key, a
                                            // violation throws at this point and the row is not
                                            // added.
                                            dtTrocaVenda.Rows.Add(linha);

                                            // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                            gridTrocaVenda.EndEdit();
                                            // The row is already in the table before these EndEdit
                                            // calls and before RecalculaValoresTroca. The
                                            // recalculation is therefore called with the new line
                                            // present.
                                            bsTrocaVenda.EndEdit();

                                            // MÉTODO PARA RECALCULAR A NOTA
                                            RecalculaValoresTroca();

                                            // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                            re_05_00.PanelQuantidade.Visible = false;
                                            // Starts resetting re_05_00 for the next search. The
                                            // search text is cleared and the quantity box returns
                                            // to its default.
                                            re_05_00.txtPesquisa.Clear();
                                            // 1,000 is the default of one unit in a comma-decimal
                                            // culture. It is also the quantity used on the next
                                            // insert if the user types nothing.
                                            re_05_00.txtQuantidade.Text = "1,000";
                                            re_05_00.txtPesquisa.Clear();
                                            // Two Focus calls follow each other, and the one on
                                            // txtCodigoBarras comes last.
                                            re_05_00.txtPesquisa.Focus();
                                            // grid31 is enabled again, so a code can be picked
                                            // from it for the next type 0 or 2 search.
                                            re_05_00.grid31.Enabled = true;
                                            txtCodigoBarras.Focus();
                                            // The barcode box is emptied only after a line was
                                            // actually added. After a merge or a failed search it
                                            // keeps its text.
                                            txtCodigoBarras.Text = "";
                                            if (tipo_pesquisa_produto == 1)
                                            {
                                                re_05_00.Dispose();
                                                re_05_00.Close();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // CONSULTA PARA SABER SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO NO GRID
                                        DataRow[] dr = dtTrocaVenda.Select("codigo = '" + dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString() + "'");

                                        // For a lot-controlled product, the lookup compares the
                                        // code only, and no lot value is compared. Any line
                                        // already holding this code stops the insert.
                                        if (dr.Length != 0)
                                        {
                                            // Throwing jumps straight to the catch, which shows
                                            // this text. dtTrocaVenda, the totals and re_05_00 are
                                            // left as they were.
                                            throw new Exception("Lote do produto já inserido! Favor escolher outro lote.");
                                        }

                                        // INSERI NO GRID

                                        DataRow linha = dtTrocaVenda.NewRow();

                                        // Once the check passes, the lot-controlled product gets
                                        // its own line, built the same way as the non-lot insert
                                        // above.
                                        linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                        linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                        linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                        linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                        // Even for a lot-controlled product, the quantity is the
                                        // typed one. quantidade_em_estoque below is only copied,
                                        // not compared with it.
                                        linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                        linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                        linha["desconto"] = Convert.ToDouble("0,00");
                                        linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                        linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                        linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                        linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                        linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                        linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                        linha["tabela"] = 1;
                                        linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                        linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                        linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                        linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                        linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                        linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                        linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                        linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                        linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                        linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                        linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                        linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                        linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                        // CAMPOS PARA FAZER O TRATAMENTO DE TROCA OU VENDA
                                        linha["tipo_venda_troca"] = 1;
                                        linha["nomenclatura_troca_venda"] = "VENDA";


                                        // Reached only after the duplicate check passed. While
                                        // grouping stays on, this path never adds a second line
                                        // for a code already in dtTrocaVenda.
                                        dtTrocaVenda.Rows.Add(linha);

                                        // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                        gridTrocaVenda.EndEdit();
                                        // Commits the grid edits and then recalculates, in the
                                        // same order as the non-lot insert.
                                        bsTrocaVenda.EndEdit();

                                        // MÉTODO PARA RECALCULAR A NOTA
                                        RecalculaValoresTroca();

                                        // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                        re_05_00.PanelQuantidade.Visible = false;
                                        re_05_00.txtPesquisa.Clear();
                                        re_05_00.txtQuantidade.Text = "1,000";
                                        re_05_00.txtPesquisa.Clear();
                                        re_05_00.txtPesquisa.Focus();
                                        // grid31 is re-enabled here too, so the lot-controlled
                                        // path leaves re_05_00 in the same state as the non-lot
                                        // path.
                                        re_05_00.grid31.Enabled = true;
                                        txtCodigoBarras.Focus();
                                        txtCodigoBarras.Text = "";

                                        if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                        {
                                            re_05_00.Dispose();
                                            re_05_00.Close();
                                        }
                                    }
                                }

                                // PESQUISA CÓDIGO DE BARRAS
                                else if (tipo_pesquisa_produto == 1)
                                {
                                    // VERIFICA SE O PRODUTO CONTROLA LOTE
                                    //--------------------------------------------------------------------------------------
                                    if (Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]) == false)
                                    {
                                        // CONSULTA PARA SABER SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO NO GRID
                                        DataRow[] dr = dtTrocaVenda.Select("codigo = '" + dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString() + "'");

                                        // SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO, ENTÃO ALTERA A QUANTIDADE
                                        if (dr.Length != 0)
                                        {
                                            // Barcode searches merge the same way. The product
                                            // code found for the barcode identifies the existing
                                            // line, so two barcodes of one product add up on a
                                            // single line.
                                            double quantidadeGrid = Convert.ToDouble(dr[0]["quantidade"]) + Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());

                                            // As in the code search, only the quantity changes.
                                            // re_05_00 stays open with its current text, because
                                            // the disposal below happens only on the insert path.
                                            dr[0]["quantidade"] = Convert.ToDouble(quantidadeGrid);

                                            // MÉTODO PARA RECALCULAR A NOTA
                                            RecalculaValoresTroca();
                                        }

                                        // SENÃO INSERE O CÓDIGO DE BARRAS NO GRID
                                        else
                                        {
                                            // This insert repeats the column list of the
                                            // code-search branch. A column filled in one copy of
                                            // this block is not filled in the others unless set
                                            // there too.
                                            DataRow linha = dtTrocaVenda.NewRow();

                                            linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                            linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                            linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                            linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                            // For a barcode search, quantity and price still come
                                            // from re_05_00's boxes. Those boxes must hold numbers
                                            // even though the barcode itself was typed in
                                            // txtCodigoBarras.
                                            linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                            linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                            linha["desconto"] = Convert.ToDouble("0,00");
                                            linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                            linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                            linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                            linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                            linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                            linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                            linha["tabela"] = 1;
                                            linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                            linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                            linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                            linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                            linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                            linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                            linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                            linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                            linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                            linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                            linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                            linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                            linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                            // CAMPOS PARA FAZER O TRATAMENTO DE TROCA OU VENDA
                                            linha["tipo_venda_troca"] = 1;
                                            linha["nomenclatura_troca_venda"] = "VENDA";


                                            // The sale markers set above are identical for barcode
                                            // and code searches, so the line does not record how
                                            // it was found.
                                            dtTrocaVenda.Rows.Add(linha);

                                            // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                            gridTrocaVenda.EndEdit();
                                            // Commit happens before the recalculation, as in every
                                            // dtTrocaVenda insert.
                                            bsTrocaVenda.EndEdit();

                                            // MÉTODO PARA RECALCULAR A NOTA
                                            RecalculaValoresTroca();

                                            // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                            re_05_00.PanelQuantidade.Visible = false;
                                            re_05_00.txtPesquisa.Clear();
                                            re_05_00.txtQuantidade.Text = "1,000";
                                            re_05_00.txtPesquisa.Clear();
                                            re_05_00.txtPesquisa.Focus();
                                            re_05_00.grid31.Enabled = true;
                                            txtCodigoBarras.Focus();
                                            // The barcode box is cleared after a successful
                                            // insert, so the next scan starts from an empty field.
                                            txtCodigoBarras.Text = "";

                                            // A type 1 search ends by disposing and closing
                                            // re_05_00 once its line is in the list.
                                            if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                            {
                                                re_05_00.Dispose();
                                                re_05_00.Close();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // CONSULTA PARA SABER SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO NO GRID
                                        DataRow[] dr = dtTrocaVenda.Select("codigo = '" + dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString() + "'");

                                        // Same lot rule for barcode searches. A code already
                                        // listed is refused, even when reached through a different
                                        // barcode.
                                        if (dr.Length != 0)
                                        {
                                            // The exception skips every later step, including the
                                            // reset of the text boxes, and the message box shows
                                            // this text.
                                            throw new Exception("Lote do produto já inserido! Favor escolher outro lote.");
                                        }

                                        // INSERI NO GRID

                                        DataRow linha = dtTrocaVenda.NewRow();

                                        // Built like every other dtTrocaVenda line, with the code,
                                        // description, unit and brand copied as text.
                                        linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                        linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                        linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                        linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                        linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                        linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                        linha["desconto"] = Convert.ToDouble("0,00");
                                        linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                        linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                        linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                        linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                        linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                        linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                        linha["tabela"] = 1;
                                        linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                        linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                        linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                        linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                        linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                        linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                        linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                        linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                        linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                        linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                        linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                        linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                        linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                        // CAMPOS PARA FAZER O TRATAMENTO DE TROCA OU VENDA
                                        linha["tipo_venda_troca"] = 1;
                                        linha["nomenclatura_troca_venda"] = "VENDA";


                                        // The lot-controlled line found by barcode is added only
                                        // after the duplicate check, so while grouping stays on it
                                        // appears at most once.
                                        dtTrocaVenda.Rows.Add(linha);

                                        // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                        gridTrocaVenda.EndEdit();
                                        bsTrocaVenda.EndEdit();

                                        // MÉTODO PARA RECALCULAR A NOTA
                                        RecalculaValoresTroca();

                                        // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                        re_05_00.PanelQuantidade.Visible = false;
                                        re_05_00.txtPesquisa.Clear();
                                        re_05_00.txtQuantidade.Text = "1,000";
                                        re_05_00.txtPesquisa.Clear();
                                        re_05_00.txtPesquisa.Focus();
                                        re_05_00.grid31.Enabled = true;
                                        txtCodigoBarras.Focus();
                                        txtCodigoBarras.Text = "";

                                        // After a lot-controlled product found by barcode is
                                        // added, re_05_00 is disposed and closed, as on the
                                        // non-lot path.
                                        if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                        {
                                            re_05_00.Dispose();
                                            re_05_00.Close();
                                        }
                                    }
                                }
                            }
                            // SENÃO INSERE COM O PRIMEIRO CODIGO
                            else
                            {
                                // INSERI NO GRID

                                DataRow linha = dtTrocaVenda.NewRow();

                                // First line of an empty dtTrocaVenda. It is built directly
                                // because there is nothing to merge with or collide with, whatever
                                // the search type or lot setting.
                                linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                linha["desconto"] = Convert.ToDouble("0,00");
                                linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                linha["tabela"] = 1;
                                linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                // CAMPOS PARA FAZER O TRATAMENTO DE TROCA OU VENDA
                                linha["tipo_venda_troca"] = 1;
                                linha["nomenclatura_troca_venda"] = "VENDA";


                                // With this row in place, later grouped searches go through the
                                // duplicate and lot checks above.
                                dtTrocaVenda.Rows.Add(linha);

                                // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                gridTrocaVenda.EndEdit();
                                // Commit order matches the other inserts, so RecalculaValoresTroca
                                // runs with the first line already in the table.
                                bsTrocaVenda.EndEdit();

                                // MÉTODO PARA RECALCULAR A NOTA
                                RecalculaValoresTroca();

                                // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                re_05_00.PanelQuantidade.Visible = false;
                                re_05_00.txtPesquisa.Clear();
                                re_05_00.txtQuantidade.Text = "1,000";
                                re_05_00.txtPesquisa.Clear();
                                re_05_00.txtPesquisa.Focus();
                                re_05_00.grid31.Enabled = true;
                                txtCodigoBarras.Focus();
                                // The barcode box is cleared for a type 0 search as well, even
                                // though that search did not read it.
                                txtCodigoBarras.Text = "";

                                // Closes re_05_00 after a type 1 search. After a type 0 search it
                                // stays open with grid31 enabled.
                                if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                {
                                    re_05_00.Dispose();
                                    re_05_00.Close();
                                }
                            }
                        }
                        else
                        {
                            // INSERI NO GRID

                            DataRow linha = dtTrocaVenda.NewRow();

                            // With grouping off, every search adds a new line, even for a code or
                            // a lot-controlled product already listed. No Select is made on this
                            // path.
                            linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                            linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                            linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                            linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                            // Each separate line takes its own typed quantity. For example,
                            // scanning a product twice with 1,000 gives two lines of one unit
                            // each, not one line of two.
                            linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                            linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                            linha["desconto"] = Convert.ToDouble("0,00");
                            linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                            linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                            linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                            linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                            linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                            linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                            linha["tabela"] = 1;
                            linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                            linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                            linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                            linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                            linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                            linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                            linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                            linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                            linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                            linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                            linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                            linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                            linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                            // CAMPOS PARA FAZER O TRATAMENTO DE TROCA OU VENDA
                            linha["tipo_venda_troca"] = 1;
                            linha["nomenclatura_troca_venda"] = "VENDA";

                            // The row is appended with no duplicate check, so the list can hold
                            // several lines with the same code.
                            dtTrocaVenda.Rows.Add(linha);

                            // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                            gridTrocaVenda.EndEdit();
                            // Commits before recalculating, as in the grouped inserts.
                            bsTrocaVenda.EndEdit();

                            // MÉTODO PARA RECALCULAR A NOTA
                            RecalculaValoresTroca();

                            // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                            re_05_00.PanelQuantidade.Visible = false;
                            re_05_00.txtPesquisa.Clear();
                            re_05_00.txtQuantidade.Text = "1,000";
                            re_05_00.txtPesquisa.Clear();
                            re_05_00.txtPesquisa.Focus();
                            re_05_00.grid31.Enabled = true;
                            txtCodigoBarras.Focus();
                            txtCodigoBarras.Text = "";

                            // For type 1 this closes re_05_00 after the line is added. A type 0
                            // search leaves it open.
                            if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                            {
                                re_05_00.Dispose();
                                re_05_00.Close();
                            }
                        }
                    }

                    // SE TIPO_PESQUISA_PRODUTO == 2 OU 3 PRODUTO (CADASTRO DE PRODUTO) INSERE NO DATATABLE DE PRODUTO
                    else
                    {
                        // dtProduto path for types 2 and 3. It follows the same grouping rules as
                        // the sale path, but lines get qtd_troca instead of the sale markers, and
                        // RecalculaValoresTroca is not called.
                        if (agrupa_item == true)
                        {
                            // Duplicate and lot lookups are made only when dtProduto already has
                            // rows. Otherwise the else branch below inserts the first line
                            // directly.
                            if (dtProduto.Rows.Count > 0)
                            {
                                // INSERI COM TABELA DE PREÇO E QUANTIDADE DIGITADO PELO USUARIO
                                if (tipo_pesquisa_produto == 2 || tipo_pesquisa_produto == 3)
                                {
                                    // VERIFICA SE O PRODUTO CONTROLA LOTE
                                    //--------------------------------------------------------------------------------------
                                    if (Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]) == false)
                                    {
                                        // CONSULTA PARA SABER SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO NO GRID
                                        DataRow[] dr = dtProduto.Select("codigo = '" + dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString() + "'");

                                        // SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO, ENTÃO ALTERA A QUANTIDADE
                                        if (dr.Length != 0)
                                        {
                                            // Merging into dtProduto raises quantidade only, and
                                            // qtd_troca keeps its old value. For example, a line
                                            // with quantidade 2 and qtd_troca 1 becomes 3 and 1
                                            // after adding 1,000.
                                            double quantidadeGrid = Convert.ToDouble(dr[0]["quantidade"]) + Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());

                                            dr[0]["quantidade"] = Convert.ToDouble(quantidadeGrid);
                                        }

                                        // SENÃO INSERE O CÓDIGO DE BARRAS NO GRID
                                        else
                                        {
                                            // The new row uses dtProduto's columns, so the names
                                            // assigned below must exist there and not just in
                                            // dtTrocaVenda.
                                            DataRow linha = dtProduto.NewRow();

                                            linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                            linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                            linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                            linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                            // Quantity and unit price again come from re_05_00's
                                            // boxes, parsed with the current culture.
                                            linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                            linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                            linha["desconto"] = Convert.ToDouble("0,00");
                                            linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                            linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                            linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                            linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                            linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                            linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                            linha["tabela"] = 1;
                                            linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                            linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                            linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                            linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                            linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                            linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                            linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                            linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                            linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                            linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                            linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                            linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                            linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                            // QUANTIDADES TROCADAS
                                            linha["qtd_troca"] = 1;

                                            // The row joins dtProduto. No sale markers are set,
                                            // and txtCodigoBarras is not touched on this path.
                                            dtProduto.Rows.Add(linha);

                                            // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                            gridProdutoPedido.EndEdit();
                                            // Commits gridProdutoPedido and bsProduto instead of
                                            // the sale grid. No recalculation follows.
                                            bsProduto.EndEdit();

                                            // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                            re_05_00.PanelQuantidade.Visible = false;
                                            re_05_00.txtPesquisa.Clear();
                                            re_05_00.txtQuantidade.Text = "1,000";
                                            re_05_00.txtPesquisa.Clear();
                                            re_05_00.txtPesquisa.Focus();
                                            // grid31 is re-enabled, so another product can be
                                            // picked from it for the next type 2 search.
                                            re_05_00.grid31.Enabled = true;

                                            // A type 3 search, which comes from the barcode box,
                                            // disposes and closes re_05_00 here. After a type 2
                                            // search it stays open.
                                            if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                            {
                                                re_05_00.Dispose();
                                                re_05_00.Close();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // CONSULTA PARA SABER SE O CÓDIGO DE BARRAS JÁ FOI INSERIDO NO GRID
                                        DataRow[] dr = dtProduto.Select("codigo = '" + dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString() + "'");

                                        // The lot rule applies to dtProduto too. A second line
                                        // with the same code is refused, and dtProduto stays
                                        // unchanged.
                                        if (dr.Length != 0)
                                        {
                                            // The catch shows this text. The text boxes of
                                            // re_05_00 keep what the user typed, because the reset
                                            // below is skipped.
                                            throw new Exception("Lote do produto já inserido! Favor escolher outro lote.");
                                        }

                                        // INSERI NO GRID

                                        DataRow linha = dtProduto.NewRow();

                                        linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                        linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                        linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                        linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                        // The lot-controlled line takes the typed quantity and
                                        // price, just like a product without lots.
                                        linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                        linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                        linha["desconto"] = Convert.ToDouble("0,00");
                                        linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                        linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                        linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                        linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                        linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                        linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                        linha["tabela"] = 1;
                                        linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                        linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                        linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                        linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                        linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                        linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                        linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                        linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                        linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                        linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                        linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                        linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                        linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                        // QUANTIDADES TROCADAS
                                        linha["qtd_troca"] = 1;

                                        // Added only after the lot check, so while grouping stays
                                        // on, each code appears at most once among these lines.
                                        dtProduto.Rows.Add(linha);

                                        // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                        gridProdutoPedido.EndEdit();
                                        // Same commit as the other dtProduto inserts, with no
                                        // recalculation afterwards.
                                        bsProduto.EndEdit();

                                        // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                        re_05_00.PanelQuantidade.Visible = false;
                                        re_05_00.txtPesquisa.Clear();
                                        re_05_00.txtQuantidade.Text = "1,000";
                                        re_05_00.txtPesquisa.Clear();
                                        re_05_00.txtPesquisa.Focus();
                                        re_05_00.grid31.Enabled = true;

                                        // After a type 3 search, re_05_00 is disposed and closed.
                                        // After a type 2 search it stays open for another pick.
                                        if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                        {
                                            re_05_00.Dispose();
                                            re_05_00.Close();
                                        }
                                    }
                                }

                            }
                            // SENÃO INSERE COM O PRIMEIRO CODIGO
                            else
                            {
                                // INSERI NO GRID

                                DataRow linha = dtProduto.NewRow();

                                // First line of an empty dtProduto. No duplicate or lot lookup is
                                // needed, since the table has no rows.
                                linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                                linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                                linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                                linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                                linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                                linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                                linha["desconto"] = Convert.ToDouble("0,00");
                                linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                                linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                                linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                                linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                                linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                                linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                                linha["tabela"] = 1;
                                linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                                linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                                linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                                linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                                linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                                linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                                linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                                linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                                linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                                linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                                linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                                linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                                linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                                // QUANTIDADES TROCADAS
                                linha["qtd_troca"] = 1;

                                // With this first row present, the next grouped search of types 2
                                // or 3 goes through the merge or lot check above.
                                dtProduto.Rows.Add(linha);

                                // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                                gridProdutoPedido.EndEdit();
                                bsProduto.EndEdit();

                                // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                                re_05_00.PanelQuantidade.Visible = false;
                                re_05_00.txtPesquisa.Clear();
                                re_05_00.txtQuantidade.Text = "1,000";
                                re_05_00.txtPesquisa.Clear();
                                re_05_00.txtPesquisa.Focus();
                                re_05_00.grid31.Enabled = true;

                                // For type 3, re_05_00 is disposed and closed. For type 2 it stays
                                // open.
                                if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                                {
                                    re_05_00.Dispose();
                                    re_05_00.Close();
                                }
                            }
                        }
                        else
                        {
                            // INSERI NO GRID

                            DataRow linha = dtProduto.NewRow();

                            // With grouping off, each type 2 or 3 search adds its own dtProduto
                            // line. For example, scanning a product twice gives two lines, each
                            // with qtd_troca 1.
                            linha["codigo"] = dtPesquisaProdutoVenda.Rows[0]["codigo"].ToString();
                            linha["produto"] = dtPesquisaProdutoVenda.Rows[0]["produto"].ToString();
                            linha["unidade"] = dtPesquisaProdutoVenda.Rows[0]["unidade"].ToString();
                            linha["marca"] = dtPesquisaProdutoVenda.Rows[0]["marca"].ToString();
                            linha["quantidade"] = Convert.ToDouble(re_05_00.txtQuantidade.Text.Trim());
                            linha["unitario"] = Convert.ToDouble(re_05_00.txtUnitario.Text.Trim());
                            linha["desconto"] = Convert.ToDouble("0,00");
                            linha["cfo"] = dtPesquisaProdutoVenda.Rows[0]["cfo"].ToString();
                            linha["cf_codigo"] = dtPesquisaProdutoVenda.Rows[0]["cf_codigo"].ToString();
                            linha["local"] = dtPesquisaProdutoVenda.Rows[0]["local"].ToString();
                            linha["tipo"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["tipo"]);
                            linha["record_id"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["record_id"]);
                            linha["unidade_nro"] = Convert.ToInt32(dtPesquisaProdutoVenda.Rows[0]["unidade_nro"]);
                            linha["tabela"] = 1;
                            linha["decimaisq"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisq"]);
                            linha["decimaisu"] = Convert.ToInt16(dtPesquisaProdutoVenda.Rows[0]["decimaisu"]);
                            linha["peso"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["peso"]);
                            linha["grade"] = dtPesquisaProdutoVenda.Rows[0]["grade"].ToString();
                            linha["icmsv"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["icmsv"]);
                            linha["aliquota"] = dtPesquisaProdutoVenda.Rows[0]["aliquota"].ToString();
                            linha["aliquota_pis"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_pis"]);
                            linha["aliquota_cofins"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["aliquota_cofins"]);
                            linha["percentual_ipi"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["percentual_ipi"]);
                            linha["teto"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["teto"]);
                            linha["nacional"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["nacional"]);
                            linha["controla_lote"] = Convert.ToBoolean(dtPesquisaProdutoVenda.Rows[0]["controla_lote"]);
                            linha["quantidade_em_estoque"] = Convert.ToDouble(dtPesquisaProdutoVenda.Rows[0]["quantidade_em_estoque"]);

                            // QUANTIDADES TROCADAS
                            linha["qtd_troca"] = 1;

                            // The row is appended without any Select, so lot-controlled codes can
                            // repeat here.
                            dtProduto.Rows.Add(linha);

                            // PASSA O NOVO DATATABLE PARA O DATAGRIDVIEW
                            gridProdutoPedido.EndEdit();
                            // Commits the product grid and its binding source, as on the grouped
                            // path.
                            bsProduto.EndEdit();

                            // ESCONDE O PANEL E LIMPA O TXTPESQUISA  
                            re_05_00.PanelQuantidade.Visible = false;
                            re_05_00.txtPesquisa.Clear();
                            re_05_00.txtQuantidade.Text = "1,000";
                            re_05_00.txtPesquisa.Clear();
                            re_05_00.txtPesquisa.Focus();
                            re_05_00.grid31.Enabled = true;

                            // Type 3 ends by disposing and closing re_05_00. Type 2 leaves it open
                            // with grid31 enabled.
                            if (tipo_pesquisa_produto == 1 || tipo_pesquisa_produto == 3)
                            {
                                re_05_00.Dispose();
                                re_05_00.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception's message in a warning box titled Atenção. Steps completed
                // before the exception stay in effect. For example, a line already added to
                // dtTrocaVenda remains if RecalculaValoresTroca then throws.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
