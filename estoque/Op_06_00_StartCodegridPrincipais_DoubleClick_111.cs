/*
 * Takes the product picked in the search form opened by ChamaPesquisaProdutos and places it where
 * ControlePesquisar points. Only stock types 1, 4, 5 and 7 are accepted. Depending on the target,
 * the product becomes a new dtParametros row or dtComposicao row, fills one of the two process
 * code boxes, or becomes a manual item in dtEstrutura. After any accepted product the search form
 * is closed, so the caller's ShowDialog returns and disposes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace estoque
{
    partial class Op_06_00
    {
        /// <summary>
        /// Runs on a double-click in the search grid and also on Enter, which
        /// gridPrincipais_PreviewKeyDown forwards here. sender and e are never read, so both paths
        /// behave the same.
        /// </summary>
        public void gridPrincipais_DoubleClick(System.Object sender, EventArgs e)
        {
            // Uses the search form's current row. An empty grid does nothing.
            if (re_05_00.grid31.Rows.Count > 0)
            {
                // The type is read from the binding source's current row. Any other type gets the
                // message below, and the search stays open so another product can be picked.
                if ((((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "1") || (((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "4") || (((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "5") || (((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "7"))
                {
                    // ControlePesquisar must be set before the search opens. Its Name must match a
                    // case label exactly, and a name that matches none adds nothing.
                    switch (ControlePesquisar.Name)
                    {
                        case "gridParametros":
                            DataRow masterParametros;
                            masterParametros = dtParametros.NewRow();
                            // Item number follows the row count, so it can repeat after rows are
                            // deleted.
                            masterParametros["item"] = dtParametros.Rows.Count + 1;
                            masterParametros["codigo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                            // Parameter rows store the unit description. The btnAddProduto case
                            // stores medida_saida in its unidade column instead.
                            masterParametros["unidade"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["unidade_descricao"].ToString();
                            masterParametros["produto"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                            masterParametros["estoque_id"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                            // valor_esperado starts at 0. The user fills in the expected value
                            // later.
                            masterParametros["valor_esperado"] = 0;
                            // Tolerance starts as empty text, not 0.
                            masterParametros["tolerancia"] = "";
                            masterParametros["utilizado"] = false;
                            dtParametros.Rows.Add(masterParametros);
                            break;
                        case "gridComposicao":
                            DataRow masterComposicao;
                            masterComposicao = dtComposicao.NewRow();
                            masterComposicao["estoque_id"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                            masterComposicao["codigo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                            masterComposicao["composicao"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                            // total_insumo starts as the text "0,00" rather than a numeric zero.
                            masterComposicao["total_insumo"] = "0,00";
                            dtComposicao.Rows.Add(masterComposicao);
                            break;
                        case "txtCodigoProcessoPadrao":
                            // The Tag holds the stock record_id and the Text shows the product
                            // code. Both come from the same search row, so they stay paired.
                            txtCodigoProcessoPadrao.Tag = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                            txtCodigoProcessoPadrao.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                            txtDescProcessoPadrao.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                            break;
                        case "txtCodigoProcesso":
                            txtCodigoProcesso.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                            txtDescProcesso.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                            txtCodigoProcesso.Tag = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                            // Changing the process recolours the structure grid.
                            ColorirGridEstrutura();
                            break;
                        case "btnAddProduto":
                            // Prevents the same product code from being added twice.
                            DataRow[] dr = dtEstrutura.Select("codigo = '" + ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString() + "'");
                            // The lookup above quotes the code into the filter text, so a code
                            // containing a quote character would break the Select expression.
                            if (dr.Length == 0)
                            {
                                DataRow drMestreItens = dtEstrutura.NewRow();
                                drMestreItens["codigo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                                drMestreItens["produto"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                                drMestreItens["unidade"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["medida_saida"].ToString();
                                // Throws if the quantity box is not a number in the current
                                // culture.
                                drMestreItens["quantidade"] = Convert.ToDecimal(txtQtdeProduto.Text.Trim());
                                drMestreItens["qtd_original"] = Convert.ToDecimal(txtQtdeProduto.Text.Trim());
                                // estoque copies the stock on hand from the search row when the
                                // item is added. It is not refreshed afterwards.
                                drMestreItens["estoque"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["quantidade"].ToString();
                                drMestreItens["record_id"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                                // The type is taken from the abc field of the stock row.
                                drMestreItens["tipo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["abc"].ToString();
                                // The stocking factor goes through FatorDeEstocagem, the same
                                // helper VerificaFilho uses for rows built from the product
                                // structure. This keeps manual and structure rows consistent.
                                drMestreItens["fator"] = FatorDeEstocagem(((DataRowView)re_05_00.estoqueBindingSource.Current)["qtd_estocagem"]);
                                // A manual item counts 1 per unit and is marked so it can be told
                                // apart from rows built from the structure.
                                drMestreItens["qtd_utilizada"] = 1;
                                drMestreItens["item_manual"] = true;
                                dtEstrutura.Rows.Add(drMestreItens);
                            }
                            else
                            {
                                MessageBox.Show("Produto já incluído!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Runs on both branches, so the grid is recoloured even when the
                            // duplicate message was shown.
                            ColorirGridEstrutura();
                            break;
                        default:
                            break;
                    }
                    // Closing the search after any target, including one that was not recognised,
                    // ends ShowDialog in ChamaPesquisaProdutos.
                    re_05_00.Close();
                }
                else
                {
                    // On this branch the search form is not closed, so ShowDialog keeps waiting
                    // for another choice or for Esc.
                    MessageBox.Show("Este produto não pode ser inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    } // end partial class Op_06_00
} // end namespace estoque
