/*
 * Adds order items to the order held by Ge_23_23.ge_23_00, using the stock product picked on this
 * search form, and handles the form's keyboard, button and display events. btnOk_Click is the main
 * path. For coupon orders it checks the unit price and sends the item to a fiscal printer class
 * chosen by a parameter value. It then starts a new order through NovoPedido, adds a new item, or
 * adds the typed quantity to an existing item with the same code, depending on parameter item 33
 * and lot control. InsereItem fills every column of a new pedido_item row from a row of a stock
 * table. All of this works on shared state owned by Ge_23_23.ge_23_00: its dataset tables, its
 * pedido_item binding source, its grid and its NumeroIndice counter.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace financeiro
{
	public partial class Ge_23_24 : Meus_Controles.Form_pai2
	{
		/// <summary>
		/// Appends a new pedido_item row for row i of dtEstoque, filled from that row and from the
		/// arguments. The order header's itens is set to grid1.RowCount + 1, so with 3 rows in the
		/// order grid the new item gets item 4. dts4.pedido must have a row, and the stock row's
		/// unidadec must match a unidade record; otherwise a Rows[0] access throws.
		/// </summary>
		public void InsereItem(DataTable dtEstoque, int i, int uso, int tipo, double qtde, double unitario, string cfoCliente)
		{
			// Filters the unidade table by record_id equal to the stock row's unidadec; the item's
			// abbreviated unit is taken from the first match.
			DataView unids = new DataView(dts5.unidade);
			unids.RowFilter = "record_id = " + dtEstoque.Rows[i]["unidadec"].ToString();

			// itens is written before AddNew because the new row's item column is copied from it
			// further down.
			Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] = Ge_23_23.ge_23_00.grid1.RowCount + 1;
			// AddNew makes the new row Current on the binding source, and every assignment below
			// writes into Current, so nothing may move the position before this method ends.
			Ge_23_23.ge_23_00.pedido_itemBindingSource.AddNew();
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["empresa_id"] = Empresa;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["uso"] = uso;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pedido"] = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["item"] = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["codigo"] = dtEstoque.Rows[i]["componente"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = qtde;

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["atualizou_estoque"] = false;

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unitario"] = unitario;

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade"] = unids.ToTable().Rows[0]["abreviado"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto"] = dtEstoque.Rows[i]["nome"].ToString().TrimEnd();
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo_produto"] = dtEstoque.Rows[i]["tipo"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["status"] = true;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["marca"] = dtEstoque.Rows[i]["marca"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade_nro"] = dtEstoque.Rows[i]["unidade"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["desconto"] = "0,00";
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["teto"] = dtEstoque.Rows[i]["teto"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["estoque_id"] = dtEstoque.Rows[i]["record_id"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = tipo;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = false;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["custo"] = false;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["despesa"] = 0;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisq"] = 5;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisu"] = dtEstoque.Rows[i]["decimaisu"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tabela"] = comboTabela.SelectedValue == null ? "1" : comboTabela.SelectedValue;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["grade"] = dtEstoque.Rows[i]["grade"];
			// NumeroIndice is a running counter on the order form, raised before use so each
			// inserted item gets a distinct produto_id; for example, 7 becomes 8 and the item gets
			// 8.
			Ge_23_23.ge_23_00.NumeroIndice++;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto_id"] = Ge_23_23.ge_23_00.NumeroIndice;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["total"] = 0;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icmsv"] = dtEstoque.Rows[i]["icmsv"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["aliquota"] = dtEstoque.Rows[i]["aliquota"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pis"] = dtEstoque.Rows[i]["aliquota_pis"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cofins"] = dtEstoque.Rows[i]["aliquota_cofins"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["imp_vii"] = 0;
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icms_percentual"] = dtEstoque.Rows[i]["icmsv"];

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["ipi"] = dtEstoque.Rows[i]["percentual_ipi"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["frete"] = 0;

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["local"] = dtEstoque.Rows[i]["local"];

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["observacao"] = Ge_23_23.ge_23_00.ckDadosTecProd.Checked ? ((DataRowView)estoqueBindingSource.Current)["dados_tecnicos"] : "";

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cf_codigo"] = dtEstoque.Rows[i]["cf_codigo"];

			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["qtd_estoque"] = dtEstoque.Rows[i]["quantidade"];
			((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["teto_produto"] =  dtEstoque.Rows[i]["teto"];
			// A non-blank cfoCliente overrides the product's cfo_saida. Text that is only spaces
			// counts as blank because of Trim.
			if ( cfoCliente.Trim().Length == 0 )
			{
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cfo"] = dtEstoque.Rows[i]["cfo_saida"];
            }
			else
			{
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cfo"] = cfoCliente;
            }

            // The cost goes into the grid's last row, which is taken to be the row just added, and
            // is written through the grid cell rather than the data row.
            Ge_23_23.ge_23_00.grid1.Rows[Ge_23_23.ge_23_00.grid1.RowCount-1].Cells["custo_mercadoria"].Value = dtEstoque.Rows[i]["custo_mercadoria"] != null ? dtEstoque.Rows[i]["custo_mercadoria"] : 0;

		}

		/// <summary>
		/// Starts an order with its first item. It runs Pedido and then Item, registers a lot when
		/// both the order form and the product use lot control, and then sets the state of the
		/// discount panel and the quote and close buttons.
		/// </summary>
		private void NovoPedido()
		{
			Pedido();
			Item();

            // Any exception from reading controla_lote, or from ProdutoLote, is swallowed so the
            // buttons below are still set.
            try
            {
                if (Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                {
                    ProdutoLote();
                }
            }
            catch { }

			// The discount panel is enabled only when tipo_desconto is 0.
			Ge_23_23.ge_23_00.panelDesconto.Enabled = Ge_23_23.ge_23_00.tipo_desconto == 0;
			Ge_23_23.ge_23_00.btnOrcamento.Enabled = true;
			Ge_23_23.ge_23_00.btnFechaPedido.Enabled = true;
		}

        #region controles
        /// <summary>
        /// Adds the product at estoqueBindingSource.Current with the quantity typed in
        /// txtQuantidade. It does nothing when Fechar is set or the quantity is not above zero. The
        /// key handlers below also call it, passing their own sender and arguments.
        /// </summary>
        public void btnOk_Click(object sender, EventArgs e)
        {
            bool ok=true;

            decimal q;
            q = 0;
            string vii = "";
            // A coupon order needs a unit price above zero. Setting ok to false leads to the
            // warning in the final else.
            if (Ge_23_23.ge_23_00.PedidoComCupom)
            {
                if (double.Parse(txtUnitario.Text) <= 0)
                {
                    ok = false;
                }
            }

            if (ok)
            {
                if (!Fechar)
                {
                    if (Convert.ToDecimal(txtQuantidade.Text) > 0)
                    {
                        if (Ge_23_23.ge_23_00.PedidoComCupom)
                        {
                            // vii is the unit price formatted by decimaisu in the current culture:
                            // 2 or 0 gives two decimals and 3 gives three, so 12.5 with decimaisu
                            // 3 becomes 12.500. Any other value leaves vii empty.
                            if (((short)((DataRowView)estoqueBindingSource.Current)["decimaisu"] == 2))
                            {
                                vii = double.Parse(txtUnitario.Text).ToString("n2");
                            }
                            if (((short)((DataRowView)estoqueBindingSource.Current)["decimaisu"] == 3))
                            {
                                vii = double.Parse(txtUnitario.Text).ToString("n3");
                            }
                            if (((short)((DataRowView)estoqueBindingSource.Current)["decimaisu"] == 0))
                            {
                                vii = double.Parse(txtUnitario.Text).ToString("n2");
                            }

                            // The tax rate sent to the printer is the product's aliquota text when
                            // it is not blank; otherwise it is icmsv formatted with two decimals.
                            if (String.IsNullOrEmpty(((DataRowView)estoqueBindingSource.Current)["aliquota"].ToString().Trim()))
                            {
                                Aliquota = Convert.ToDouble(((DataRowView)estoqueBindingSource.Current)["icmsv"]).ToString("n2");
                            }
                            else
                            {
                                Aliquota = ((DataRowView)estoqueBindingSource.Current)["aliquota"].ToString();
                            }
                            // The name is trimmed and cut to 29 characters and the code to 13
                            // before printing; a 35-character name keeps its first 29.
                            string nome = ((DataRowView)estoqueBindingSource.Current)["nome"].ToString().Trim().Length > 29 ? ((DataRowView)estoqueBindingSource.Current)["nome"].ToString().Trim().Substring(0, 29) : ((DataRowView)estoqueBindingSource.Current)["nome"].ToString().Trim();
                            string codigo = ((DataRowView)estoqueBindingSource.Current)["codigo"].ToString().Trim().Length > 13 ? ((DataRowView)estoqueBindingSource.Current)["codigo"].ToString().Trim().Substring(0, 13) : ((DataRowView)estoqueBindingSource.Current)["codigo"].ToString().Trim();

                            // The campo_valor of the first ImpressoraFiscal row chooses the
                            // printer class. Value 1 rounds the quantity to four decimals and
                            // value 2 to three. Any other value prints nothing, but the item is
                            // still added to the order. pararImpFiscal takes the printer object's
                            // parar flag.
                            if ((int)Ge_23_23.ge_23_00.ImpressoraFiscal.Rows[0]["campo_valor"] == 1)
                            {
                                q = Math.Round(decimal.Parse(txtQuantidade.Text), 4);
                                DarumaCupom daru = new DarumaCupom();
                                daru.VendeItem(codigo, nome, Aliquota, "F", q.ToString("n4"), 2, vii, "$", "0");
                                this.pararImpFiscal = daru.parar;
                            }

                            if ((int)Ge_23_23.ge_23_00.ImpressoraFiscal.Rows[0]["campo_valor"] == 2)
                            {
                                q = Math.Round(decimal.Parse(txtQuantidade.Text), 3);
                                BematechCupom beme = new BematechCupom();
                                beme.VendeItem(codigo, nome, Aliquota, "F", q.ToString("n3"), 2, vii, "$", "0");
                                this.pararImpFiscal = beme.parar;
                            }

                            // Once an item is on a coupon, the quantity and product columns become
                            // read-only and the per-item delete column is hidden;
                            // btn_remover_cupom is shown instead.
                            Ge_23_23.ge_23_00.grid1.Columns["quantidade"].ReadOnly = true;
                            Ge_23_23.ge_23_00.grid1.Columns["produto"].ReadOnly = true;
                            Ge_23_23.ge_23_00.grid1.Columns["excluir_item"].Visible = false;
                            Ge_23_23.ge_23_00.btn_remover_cupom.Visible = true;
                        }

                        // With no order header yet, this product starts the order.
                        if (Ge_23_23.ge_23_00.dts4.pedido.Rows.Count == 0)
                        {
                            NovoPedido();
                            panelQuantidade.Visible = false;
                        }
                        else
                        {
                            // Items are added only while situacao reads "False". For other values
                            // nothing is added, but the inputs below are still reset.
                            if (Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["situacao"].ToString() == "False")
                            {
                                // Needs an empresa_parametro row with item 33. When its status is
                                // false, a product already in the order without lot control gets
                                // another item row through Item. When it is true (the else
                                // branch), the typed quantity is added to the existing row
                                // instead.
                                DataRow[] dr = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 33");
                                if (!(bool)dr[0]["status"])
                                {
                                    // Looks for items already in the order with the same codigo.
                                    DataRow[] linhas = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo='" + ((DataRowView)estoqueBindingSource.Current)["codigo"] + "'");
                                    if (linhas.Length > 0)
                                    {
                                        if(Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                                        {
                                            // For a lot-controlled product already in the order:
                                            // if a lot row for this code exists, a warning is
                                            // shown and nothing is added. Otherwise the typed
                                            // quantity is added to the first matching item, a lot
                                            // is registered and the totals are recalculated; an
                                            // item of 2 plus 3 typed becomes 5. Nothing happens
                                            // when dtProdutosLote is empty.
                                            if(Ge_23_23.ge_23_00.dtProdutosLote.Rows.Count > 0)
                                            {
                                                DataRow[] linhas_lote = Ge_23_23.ge_23_00.dtProdutosLote.Select("codigo='" + ((DataRowView)estoqueBindingSource.Current)["codigo"] + "'");
                                                if (linhas_lote.Length > 0)
                                                {
                                                    MessageBox.Show("Lote do produto já inserido! Favor escolher outro lote.","Atenção",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                                }
                                                else
                                                {
                                                    DataRow[] linhas2 = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo='" + ((DataRowView)estoqueBindingSource.Current)["codigo"] + "'");
                                                    if (linhas2.Length > 0)
                                                    {
                                                        linhas2[0]["quantidade"] = Convert.ToDecimal(linhas2[0]["quantidade"]) + Convert.ToDecimal(txtQuantidade.Text);
                                                    }

                                                    ProdutoLote();
                                                    Ge_23_23.ge_23_00.totalpedido();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Item();
                                            if (Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                                            {
                                                ProdutoLote();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Item();
                                        // Errors from the lot check are swallowed so the input
                                        // reset after the branches still runs.
                                        try
                                        {
                                            if(Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                                            {
                                                ProdutoLote();
                                            }
                                        }
                                        catch { }
                                    }

                                }
                                else
                                {
                                    // Same lot handling as in the branch above. Without lot
                                    // control, the existing row is updated instead of a new one
                                    // being added.
                                    DataRow[] linhas = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo='" + ((DataRowView)estoqueBindingSource.Current)["codigo"] + "'");
                                    if (linhas.Length > 0 )
                                    {
                                        if(Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                                        {
                                            if (Ge_23_23.ge_23_00.dtProdutosLote.Rows.Count > 0)
                                            {
                                                DataRow[] linhas_lote = Ge_23_23.ge_23_00.dtProdutosLote.Select("codigo='" + ((DataRowView)estoqueBindingSource.Current)["codigo"] + "'");
                                                if (linhas_lote.Length > 0)
                                                {
                                                    MessageBox.Show("Lotes do produto já inseridos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                                else
                                                {
                                                    DataRow[] linhas2 = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo='" + ((DataRowView)estoqueBindingSource.Current)["codigo"] + "'");
                                                    if (linhas2.Length > 0)
                                                    {
                                                        linhas2[0]["quantidade"] = Convert.ToDecimal(linhas2[0]["quantidade"]) + Convert.ToDecimal(txtQuantidade.Text);
                                                    }

                                                    ProdutoLote();
                                                    Ge_23_23.ge_23_00.totalpedido();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Find gives the index of the first row whose codigo
                                            // matches. Moving Position there makes that row
                                            // Current, so 1,5 already ordered plus 2 typed gives
                                            // 3,5.
                                            Ge_23_23.ge_23_00.pedido_itemBindingSource.Position = Ge_23_23.ge_23_00.pedido_itemBindingSource.Find("codigo", ((DataRowView)estoqueBindingSource.Current)["codigo"]);
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = Convert.ToDecimal(((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"]) + Convert.ToDecimal(txtQuantidade.Text);
                                        }
                                    }
                                    else
                                    {
                                        Item();
                                        try
                                        {
                                            if(Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                                            {
                                                ProdutoLote();
                                            }
                                        }
                                        catch(Exception) { }
                                    }

                                }

                            }
                        }

                        // Resets the inputs for the next product; the quantity goes back to one,
                        // written with four decimals and a comma separator.
                        txtPesquisa.Clear();
                        txtQuantidade.Text = "1,0000";
						txtUnitario.Clear();
						grid1.Enabled = true;
						// EndEdit commits the pending new or edited order row before the grids are
						// recoloured.
						Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
						Ge_23_23.ge_23_00.pedido_itemBindingSource.ResetBindings(false); // Mono's grid keeps a blank row after AddNew + EndEdit
						Ge_23_23.ge_23_00.colorir_grid();
                        ColorirGrid();
                        panelQuantidade.Visible = false;
						// txtUnitario ends as "0" rather than empty, so later parses of the price
						// find a number.
						txtUnitario.Text = "0";
                        this.Focus();
                        txtPesquisa.Focus();
                    }
                }
            }
            else MessageBox.Show("Insira um valor unitário para o produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

		/// <summary>
		/// A positive quantity moves focus to the unit price with its text selected. An empty or
		/// non-positive quantity is reset to "1" and keeps the focus.
		/// </summary>
		private void txtQuantidade_Validating(object sender, CancelEventArgs e)
		{
			if (!String.IsNullOrEmpty(txtQuantidade.Text))
			{
				if (decimal.Parse(txtQuantidade.Text) > 0)
				{
					txtUnitario.Focus();
					txtUnitario.SelectAll();
				}
				else
				{
					txtQuantidade.Text = "1";
					txtQuantidade.Focus();
				}
			}
			else
			{
				txtQuantidade.Text = "1";
				txtQuantidade.Focus();
			}
		}

		/// <summary>
		/// Shared key handler. From txtQuantidade only Enter confirms; from any other control Enter
		/// or Tab confirms. An empty unit price is first set to "0" so btnOk_Click has a number to
		/// parse.
		/// </summary>
		private void txtQuantidade_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (((Control)sender).Name == "txtQuantidade")
			{
				if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
				{
					if (txtUnitario.Text.Length == 0) txtUnitario.Text = "0";
					btnOk_Click(sender, e);
				}
			}
			else
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				if (txtUnitario.Text.Length == 0) txtUnitario.Text = "0";
				btnOk_Click(sender, e);

			}
		}

        #endregion
        #region Eventos...

        /// <summary>
        /// Creates Ge_04_50 by reflection from this assembly using its full type name. It calls the
        /// form's Shown handler, selects the product-code filter, fills the filter with the current
        /// product code and runs it, all before showing the form modally.
        /// </summary>
        private void btnConsultaFiliais_Click(object sender, EventArgs e)
		{
			padrao.Ge_04_50 tela;
			System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			tela = (padrao.Ge_04_50)assembly.CreateInstance("padrao.Ge_04_50");

            tela.Ge_04_50_Shown(new object(), new EventArgs());
            tela.rd_codigoProduto.Checked = true;
            tela.txt_filtroProdutos.Text = ((DataRowView)estoqueBindingSource.Current)["codigo"].ToString();
            tela.btn_filtraProdutos_Click(new object(),new EventArgs()); 
			tela.ShowDialog();
		}

		/// <summary>
		/// An attached but empty handler stops the grid from showing its default data-error dialog;
		/// the error is ignored.
		/// </summary>
		private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Commits any cell edit. On Enter it saves the current row index in LinhaAtual for
		/// grid1_KeyUp. On Escape it sends focus to the search box when that is visible, otherwise
		/// to the group tree.
		/// </summary>
		private void grid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			grid1.EndEdit();
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) LinhaAtual = grid1.CurrentRow.Index;
			if (e.KeyCode == Keys.Escape)
			{
				if (txtPesquisa.Visible)
					txtPesquisa.Focus();
				else
					tvGrupo.Focus();
			}
		}

        /// <summary>
        /// Closes the quantity panel without adding anything and gives the grid back to the user.
        /// </summary>
        private void btnXQuantidade_Click_1(object sender, EventArgs e)
        {
            panelQuantidade.Visible = false;
            grid1.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Saves the chosen search filter option whenever the form closes.
        /// </summary>
        private void Ge_23_24_FormClosing(object sender, FormClosingEventArgs e)
        {
            SalvaOpcaoFiltroPesquisa();
        }

        /// <summary>
        /// On Enter the grid has already moved its selection, so the position saved in LinhaAtual
        /// is restored before the double-click handler is reused to pick the product.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            grid1.EndEdit();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                estoqueBindingSource.Position = LinhaAtual;
                grid1_DoubleClick(sender, e);
                grid1.Focus();
            }
        }

        /// <summary>
        /// Reads parameter item 35 for the company. When the row exists, it opens Ge_79_50 on its
        /// tabOutros tab, passing the parameter value as an int, this form's Name, the cost and the
        /// product code.
        /// </summary>
        private void btnRegras_Click(object sender, EventArgs e)
		{
			DataTable tb_uf = Consulta_SQL.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 35 AND empresa_id = " + Empresa.ToString()).Tables[0];

			if (tb_uf.Rows.Count > 0)
            {
				String codigo_prod = ((DataRowView)estoqueBindingSource.Current)["codigo"].ToString();

				// A product with no stored custo_mercadoria takes 0.
				double preco = ((DataRowView)estoqueBindingSource.Current)["custo_mercadoria"] != DBNull.Value ? Convert.ToDouble(((DataRowView)estoqueBindingSource.Current)["custo_mercadoria"].ToString().Trim()) : 0;

				nota.Ge_79_50 tela = new nota.Ge_79_50(Convert.ToInt32(tb_uf.Rows[0]["campo_valor"]), Name, preco, codigo_prod);
				tela.tabPage.SelectedTab = tela.tabOutros;
				tela.ShowDialog();
			}
			
		}

        /// <summary>
        /// The check box text is maroon when checked and royal blue when not.
        /// </summary>
        private void ckLeitor_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Besides the colour, returns focus to the search box with all its text selected, ready
        /// for a new search in the chosen mode.
        /// </summary>
        private void radioCodigo_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
            txtPesquisa.Focus();
            txtPesquisa.SelectionStart = 0;
            txtPesquisa.SelectAll();
        }

        /// <summary>
        /// txtLimite is enabled, and focused, only when rbListaTodos is not checked.
        /// </summary>
        private void rbLimitar_Click(object sender, EventArgs e)
        {
            if (rbListaTodos.Checked) txtLimite.Enabled = false;
            else { txtLimite.Enabled = true; txtLimite.Focus(); }
        }
		#region imagem
		/// <summary>
		/// When the quantity panel becomes visible and the image server is in use, loads the image
		/// for the code in the grid's current row and stretches it to fit. This needs
		/// grid1.CurrentRow to be set.
		/// </summary>
		private void panelQuantidade_VisibleChanged(object sender, EventArgs e)
        {
			if(panelQuantidade.Visible)
            {
				if ( Mestre.Ge_00_00.mestre.utilizar_servidor_imagem )
				{
					Mestre.classes.wsConsumirImagens ws = new Mestre.classes.wsConsumirImagens();
					pictureBox_imagem.Image = ws.ConsultarImagemProduto(grid1.CurrentRow.Cells["codigo"].Value.ToString());
					pictureBox_imagem.SizeMode = PictureBoxSizeMode.StretchImage;
				}

			}
        }

		/// <summary>
		/// Decodes the Base64 text and builds an Image from a MemoryStream over the bytes.
		/// Convert.FromBase64String throws FormatException on text that is not valid Base64.
		/// </summary>
		public Image Base64ToImage(string base64String)
		{
			// Convert Base64 String to byte[]
			byte[] imageBytes = Convert.FromBase64String(base64String);
			MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

			// Convert byte[] to Image
			ms.Write(imageBytes, 0, imageBytes.Length);
			return Image.FromStream(ms, true);
		}
        #endregion

		/// <summary>
		/// When disposing, releases the designer components container first, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
