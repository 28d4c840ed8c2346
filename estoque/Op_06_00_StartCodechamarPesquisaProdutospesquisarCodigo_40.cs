/*
 * Opens the product search dialog for the control that callers store in ControlePesquisar, and
 * expands a product's bill of materials. PesquisaCodigo clears the structure tables, loads the
 * main product's structure and calls VerificaFilho. VerificaFilho walks the components
 * recursively: a component not yet in dtParametros becomes a dtEstrutura row and is expanded in
 * turn, while one already in dtParametros only has its quantities raised. Totals are recomputed at
 * the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using padrao;

namespace estoque
{
    partial class Op_06_00
    {
        /// <summary>
        /// Builds a fresh search form on each call and wires its grid's key and double-click events
        /// to this form's handlers. ShowDialog blocks until the form closes, and the form is then
        /// disposed.
        /// </summary>
        public void ChamaPesquisaProdutos()
        {
            re_05_00 = new Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridPrincipais_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridPrincipais_DoubleClick);
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }

        /// <summary>
        /// Enter on the search grid takes the same path as a double-click, and Escape closes the
        /// dialog, which returns control to ChamaPesquisaProdutos.
        /// </summary>
        private void gridPrincipais_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Enter))
                gridPrincipais_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Both structure tables are cleared first so that a new search never mixes with the
        /// previous product's components. A positive v_quantidade replaces the main row's quantity
        /// inside VerificaFilho, and zero keeps the stored quantity.
        /// </summary>
        public void PesquisaCodigo(DataRow drProdutoPrincipal, decimal v_quantidade)
        {
            dtEstrutura.Rows.Clear();
            dtEstruturaProd.Rows.Clear();
            CarregaEstrutura(drProdutoPrincipal["codigo"].ToString());
            VerificaFilho(drProdutoPrincipal, v_quantidade);
            CalculaTotais();
            bsEstrutura.EndEdit();
            btnFechar.Enabled = true;
        }

        /// <summary>
        /// Adds one row to dtParametros from the first stock row. Estoque must hold a row and each
        /// unit lookup must find one, or the [0] indexing throws. Nothing is added when repete is
        /// true or when the type is not 1, 4, 5 or 7.
        /// </summary>
        public void InserirNovoItem(DataRow drEstrutura, DataRow[] Estoque, double quantidade, bool repete)
        {
            if ((Estoque[0]["tipo"].ToString() == "1") || (Estoque[0]["tipo"].ToString() == "4") || (Estoque[0]["tipo"].ToString() == "5") || (Estoque[0]["tipo"].ToString() == "7"))
            {
                if (!repete)
                {
                    // busca as unidades de medida do produto
                    DataRow[] drMedidaSaida = dtUnidade.Select("record_id = " + Estoque[0]["medida_saida"].ToString());
                    DataRow[] drMedidaEntrada = dtUnidade.Select("record_id = " + Estoque[0]["medida_entrada"].ToString());
                    DataRow[] drUnidade = dtUnidade.Select("record_id = " + Estoque[0]["unidade"].ToString());

                    DataRow[] drUnidadeEntrada;
                    int item = 1;
                    DataRow drMandada;

                    // If looking up the structure row's medida_entrada throws, the row's unidade
                    // column is used instead.
                    try
                    {
                        drUnidadeEntrada = dtUnidade.Select("record_id = " + drEstrutura["medida_entrada"].ToString());
                    }
                    catch
                    {
                        drUnidadeEntrada = dtUnidade.Select("record_id = " + drEstrutura["unidade"].ToString());
                    }

                    // seleciona o fator de multiplicação
                    double fator1 = Convert.ToDouble(drMedidaSaida[0]["quantidade"]) / Convert.ToDouble(drEstrutura["qtd_estocagem"]);
                    double fator2 = Convert.ToDouble(drUnidadeEntrada[0]["quantidade"]) / Convert.ToDouble(drUnidade[0]["quantidade"]);

                    drMandada = dtParametros.NewRow();
                    drMandada["item"] = item;
                    drMandada["codigo"] = Estoque[0]["codigo"].ToString().Trim();
                    drMandada["unidade"] = drMedidaSaida[0]["abreviado"];
                    drMandada["produto"] = Estoque[0]["nome"].ToString();
                    drMandada["valor_esperado"] = 0;
                    drMandada["tolerancia"] = 0;
                    drMandada["estoque_id"] = Estoque[0]["record_id"].ToString();
                    dtParametros.Rows.Add(drMandada);
                }
            }
        }

        /// <summary>
        /// The recursion ends at codes that still have no rows in dtEstruturaProd after
        /// CarregaEstrutura. Each new dtEstrutura row becomes the next drMain, passed with zero so
        /// that its own computed quantity drives the next level.
        /// </summary>
        public void VerificaFilho(DataRow drMain, decimal qtd_mandada)
        {
            DataRow[] drFilhos = dtEstruturaProd.Select("codigo = '" + drMain["codigo"].ToString() + "'");
            if (drFilhos.Length == 0)
            {
                // Structures are loaded on demand, so nested products missing from the first load
                // are fetched when they are reached.
                CarregaEstrutura(drMain["codigo"].ToString());
                drFilhos = dtEstruturaProd.Select("codigo = '" + drMain["codigo"].ToString() + "'");
            }
            // The unit table is loaded once, on first need, because every conversion below looks
            // up units by record_id.
            if (dtUnidade.Rows.Count == 0)
                CarregarUnidades();

            foreach (DataRow dr in drFilhos)
            {
                DataRow[] drParametro = dtParametros.Select("codigo = '" + dr["componente"].ToString() + "'");
                if (drParametro.Length == 0)
                {

                    // A positive qtd_mandada overwrites the main product's quantity; deeper levels
                    // pass zero. Zero keeps the quantity stored in the row.
                    if (qtd_mandada > 0)
                        drMain["quantidade"] = qtd_mandada;

                    decimal quantidade;
                    quantidade = default(decimal);

                    DataRow[] drMedidaSaida = dtUnidade.Select("record_id = " + dr["medida_saida"].ToString());
                    DataRow[] drMedidaEntrada = dtUnidade.Select("record_id = " + dr["medida_entrada"].ToString());
                    DataRow[] drUnidadeEstocagem = dtUnidade.Select("record_id = " + dr["unidade_estocagem"].ToString());
                    DataRow[] drUnidadeEstrutura = dtUnidade.Select("record_id = " + dr["unidade_estrutura"].ToString());

                    // seleciona o fator de multiplicação
                    decimal fator1 = Convert.ToDecimal(drMedidaSaida[0]["quantidade"]) / Convert.ToDecimal(drUnidadeEstocagem[0]["quantidade"]);

                    // When the stocking and structure units match, the quantity is the parent
                    // quantity times the usage, e.g. 10 × 2.5 = 25, rounded to casas_quantidade
                    // decimals.
                    if (drUnidadeEstocagem[0]["record_id"].ToString() == drUnidadeEstrutura[0]["record_id"].ToString())
                    {
                        quantidade = Math.Round((Convert.ToDecimal(drMain["quantidade"]) * Convert.ToDecimal(dr["quantidade"])), casas_quantidade);
                    }
                    else
                    {
                        // When the units differ, the usage is converted through fator1. For
                        // example, a stocking unit of 1000 and a structure unit of 1 give fator1 =
                        // 1000, and parent 10 with usage 500 gives 10 × (500 × 1) / 1000 = 5.
                        fator1 = Convert.ToDecimal(drUnidadeEstocagem[0]["quantidade"]) / Convert.ToDecimal(drUnidadeEstrutura[0]["quantidade"]);
                        decimal teste = Convert.ToDecimal(dr["quantidade"]);
                        decimal teste2 = Convert.ToDecimal(drUnidadeEstrutura[0]["quantidade"]);
                        quantidade = Math.Round(Convert.ToDecimal(drMain["quantidade"]) * (Convert.ToDecimal(dr["quantidade"]) * Convert.ToDecimal(drUnidadeEstrutura[0]["quantidade"]) / fator1), casas_quantidade);
                    }

                    string codigo = dr["componente"].ToString().Trim();
                    DataRow drMandada;
                    drMandada = dtEstrutura.NewRow();
                    drMandada["codigo"] = dr["componente"].ToString().Trim();
                    drMandada["unidade"] = drMedidaSaida[0]["abreviado"];
                    drMandada["produto"] = dr["produto"].ToString();
                    drMandada["quantidade"] = quantidade;
                    drMandada["record_id"] = dr["record_id"];
                    drMandada["tipo"] = dr["tipo"];
                    drMandada["qtd_original"] = quantidade;
                    drMandada["fator"] = FatorDeEstocagem(dr["qtd_estocagem"]);
                    drMandada["estoque"] = dr["estoque"];
                    // Stores the per-unit usage rather than the total; the reversal in
                    // gridAprovacao_CellClick multiplies it by the order total.
                    drMandada["qtd_utilizada"] = Convert.ToDecimal(dr["quantidade"]);
                    drMandada["custo_medio"] = Convert.ToDecimal(dr["custo_medio"]);
                    dtEstrutura.Rows.Add(drMandada);

                    VerificaFilho(drMandada, 0);
                }
                else
                {
                    // For a component already in dtParametros, parent quantity times usage is
                    // added to both quantidade and imp_vii, e.g. parent 4 with usage 3 adds 12 to
                    // each.
                    decimal qtd = Convert.ToDecimal(drMain["quantidade"]) * Convert.ToDecimal(dr["quantidade"]);
                    drParametro[0]["quantidade"] = Convert.ToDecimal(drParametro[0]["quantidade"]) + qtd;
                    drParametro[0]["imp_vii"] = Convert.ToDecimal(drParametro[0]["imp_vii"]) + qtd;
                    // Only the quantity added by this path is expanded into the sub-components.
                    DataRow drParcial = dtEstrutura.NewRow();
                    drParcial["codigo"] = drParametro[0]["codigo"];
                    drParcial["quantidade"] = qtd;
                    // drParcial is never added to a table's Rows; it only acts as the drMain for
                    // this recursion.
                    VerificaFilho(drParcial, 0);
                }
            }
        }
    } // end partial class Op_06_00
} // end namespace estoque
