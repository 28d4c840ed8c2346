/*
 * Keeps a sales screen's totals and per-item columns in step. limparDados resets the sale.
 * CalculaAcrescItem, CalculaDescItem and CalculaFrete spread the surcharge, discount and delivery
 * fee across the live rows of dtItens. SelecionaFormas opens a cash register session and then a
 * payment entry dialog. The two discount Validating handlers keep the percent and money fields
 * consistent, enforce teto_desconto through a password dialog, recompute lbl_liquido and
 * lbl_diferenca, and finish by calling CalculaDescItem. Money moves through control text: labels
 * written with "c2" are parsed back after removing "R$", and the "0,00" literals assume a comma
 * decimal separator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Meus_Controles;
using padrao;
using System.Data.Common;
using System.Linq;
using Mestre;
using System.Data.SqlClient;
using Mestre.classes;
using compras;
using financeiro;
using CrystalDecisions.CrystalReports.Engine;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// Returns the form to an empty sale. limpar_formas runs first, then the item and order
        /// tables are emptied and AcceptChanges leaves both with no pending changes.
        /// </summary>
        public void limparDados()
		{
			limpar_formas();
			dtItens.Rows.Clear();
			dtItens.AcceptChanges();
			dtPedido.Rows.Clear();
            dtPedido.AcceptChanges();
            
            txt_loc_pedido.Text = "";
            txt_loc_cupom.Text = "";
            
			lbl_total_vendas.Text = "R$0,00";
			lbl_diferenca.Text = "R$0,00";
			lbl_liquido.Text = "R$0,00";
			
			txt_codigo.Text = "";
			txt_qtd.Text = "1,00";
			txt_desc_porcento.Text = "0,00";
			txt_desc_dinheiro.Text = "0,00";
			txt_acresc_porcento.Text = "0,00";
			txt_acresc_dinheiro.Text = "0,00";
			txtEntrega.Text = "0,00";
			dados_adicionais_pdv = "";
			txtDadosAdicionais.Text = "";
			pnDadosAdicionais.Visible = false;
			
			// The surcharge fields start disabled on each new sale.
			txt_acresc_porcento.Enabled = false;
			txt_acresc_dinheiro.Enabled = false;


			// Tag "233" with code 99999 is the default consumer. SelecionaFormas checks this Tag
			// to limit which payment types it accepts.
			txt_CNPJ_cliente.Tag = "233";
			txt_CNPJ_cliente.Text = "99999";
			CB_nome_cliente.Text = "CONSUMIDOR-99999";


			txt_cnpj_vendedor.Clear();
			CB_nome_vendedor.Text = "";
			// The user's configured vendor wins over vendedor_parametro. Either one is typed into
			// the field and the Return key handler is called directly, so the vendor is looked up
			// as if Enter were pressed. With neither set, the vendor fields stay blank.
			if (Ge_00_00.mestre.configUsuario.Vendedor > 0)
			{
				txt_cnpj_vendedor.Text = Ge_00_00.mestre.configUsuario.Vendedor.ToString();
				txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
			}
			else if (vendedor_parametro > 0)
			{
				txt_cnpj_vendedor.Text = vendedor_parametro.ToString();
				txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
			}

			txt_codigo.Focus();
		}

		

		private void btn_limpar_formas_Click(object sender, EventArgs e)
		{
			limpar_formas();
		}

		/// <summary>
		/// Spreads the surcharge over the live rows of dtItens in acrescimo_item, then rewrites the
		/// money field and the liquid labels. Blank fields become "0,00" first so the Convert calls
		/// below do not fail on empty text.
		/// </summary>
		public void CalculaAcrescItem()
		{
			txt_acresc_dinheiro.Text = String.IsNullOrEmpty(txt_acresc_dinheiro.Text.Trim()) ? "0,00" : txt_acresc_dinheiro.Text;
			txt_acresc_porcento.Text = String.IsNullOrEmpty(txt_acresc_porcento.Text.Trim()) ? "0,00" : txt_acresc_porcento.Text;

			decimal vTotalDosItens = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""));
			decimal vTotalItem = 0;
			decimal vPercItem = 0;
			// This value is taken from the percentage, the same way the surcharge field is
			// rebuilt further down. The per-row split uses this amount.
			decimal vAcrescimoDinheiro = Convert.ToDecimal((vTotalDosItens * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2"));
			decimal vValorAcrescItem = 0;
			int i = 0;
			bool vRegraNovoAcresc = false;
			decimal vTotalBruto = 0;

			DataRow[] dr;
			
			//seta sequencia dos itens
			for (int r = 0; r < dtItens.Rows.Count; r++)
			{
				// Renumbers the item column 1, 2, 3 over live rows only, so Deleted or Detached
				// rows leave no gaps in the sequence.
				if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
				{
					dtItens.Rows[r]["item"] = i + 1;
					i++;
				}
			}

			for (int r = 0; r < dtItens.Rows.Count; r++)
			{
				if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
				{
					#region comissao
					// Each branch adds the row total rounded to two places. vTotalBruto therefore
					// ends as the sum of all live row totals, whatever pegaparametrocomissao84
					// holds.
					if (pegaparametrocomissao84 == 1
						&&
						Convert.ToInt32(dtItens.Rows[r]["tipo"]) == 1
					   )
					{
						vTotalBruto += Math.Round(Convert.ToDecimal(dtItens.Rows[r]["total"]), 2);
					}
					else if (pegaparametrocomissao84 == 2
						&&
						Convert.ToInt32(dtItens.Rows[r]["tipo"]) == 3
					   )
					{
						vTotalBruto += Math.Round(Convert.ToDecimal(dtItens.Rows[r]["total"]), 2);
					}
					else if (pegaparametrocomissao84 == 3)
					{
						vTotalBruto += Math.Round(Convert.ToDecimal(dtItens.Rows[r]["total"]), 2);
					}
					else
					{
						vTotalBruto += Math.Round(Convert.ToDecimal(dtItens.Rows[r]["total"]), 2);
					}
					#endregion comissao

					// vTotalBruto is a running sum, so this passes once the current or any earlier
					// live row had a positive total. Example: 10% on 100.00 gives 10.00. A row of
					// 33.33 then gets the share round(33.33/100, 2) = 0.33 and acrescimo_item
					// 3.30. When somar_acrescimo_total is false, every live row gets zero.
					if (vTotalBruto > 0 && somar_acrescimo_total == true)
					{

						vTotalItem = Convert.ToDecimal(dtItens.Rows[r]["total"]);
						vPercItem = Math.Round(((vTotalItem * 100) / vTotalDosItens) / 100, 2);
						dtItens.Rows[r]["acrescimo_item"] = Math.Round(vAcrescimoDinheiro * vPercItem, 2);

						vValorAcrescItem += Math.Round(vAcrescimoDinheiro * vPercItem, 2);
						
					}
					else
					{
						dtItens.Rows[r]["acrescimo_item"] = 0;
					}
				}
			}

			//vendo se o valor calculado pelo row bate com o que ta no textbox
			if(somar_acrescimo_total) 
			{ 
				// Rounding the shares can leave the rows short of the money field. Rows of 33.33,
				// 33.33 and 33.34 get 3.30 each, 9.90 in all, so with 10,00 in the field the 0.10
				// left over is added to the first row, giving 3.40.
				if (Convert.ToDecimal(this.txt_acresc_dinheiro.Text) != vValorAcrescItem)
				{
					decimal vDif = Convert.ToDecimal(this.txt_acresc_dinheiro.Text) - vValorAcrescItem;
					dtItens.Rows[0]["acrescimo_item"] = Convert.ToDecimal(dtItens.Rows[0]["acrescimo_item"]) + vDif;
				}
			}
			// Reads the flag from parameter 78. The field is split on '|' and its ninth part is
			// parsed with Convert.ToBoolean. Fewer than nine parts leaves the flag false, and text
			// other than True or False throws.
			dr = dtParametros.Select("item = 78");

			if (dr.Length > 0)
			{
				string[] configs = dr[0]["campo_string"].ToString().Split('|');

				if (configs.Length > 8)
				{
					vRegraNovoAcresc = Convert.ToBoolean(configs[8]);
				}
			}

			// With the flag set, lbl_liquido adds the surcharge and subtracts the money discount.
			// Without it, the surcharge is left out of lbl_liquido. In both cases lbl_diferenca is
			// reset to the full liquid.
			if (vRegraNovoAcresc)
			{
				
				// The money field is rebuilt from the percentage after the rows were filled.
				// The rows were split from the same percentage above.
				txt_acresc_dinheiro.Text = (vTotalBruto * (Convert.ToDecimal(this.txt_acresc_porcento.Text) / 100)).ToString("n2");
				lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
				lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");

			}
			else
			{
				txt_acresc_dinheiro.Text = (vTotalBruto * (Convert.ToDecimal(this.txt_acresc_porcento.Text) / 100)).ToString("n2");
				lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
				lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
			}
	
			vAcrescimoDinheiro = Convert.ToDecimal(txt_acresc_dinheiro.Text);
			//verificando se o valor bate
			decimal vTotalAcrescRows = 0;
			for (int r = 0; r < dtItens.Rows.Count; r++)
			{
				if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
				{
					vTotalAcrescRows += Convert.ToDecimal(dtItens.Rows[r]["acrescimo_item"]);
				}
			}


			// The rebuilt money field is compared with the row sum, and any gap is removed from
			// the first live row before the loop breaks. Example: a field of 10,00 with rows
			// summing 10.10 takes 0.10 off that row.
			if (vAcrescimoDinheiro != vTotalAcrescRows && somar_acrescimo_total)
			{
				for (int r = 0; r < dtItens.Rows.Count; r++)
				{
					if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
					{
						dtItens.Rows[r]["acrescimo_item"] = Convert.ToDecimal(dtItens.Rows[r]["acrescimo_item"]) - (vTotalAcrescRows - vAcrescimoDinheiro);
						break;
					}
					else
					{
						dtItens.Rows[r]["acrescimo_item"] = 0;
					}
				}
			}
		}

		/// <summary>
		/// Spreads the money discount over live rows in desconto_item, recomputes the liquid labels
		/// and reconciles rounding on the first row. Both discount Validating handlers call it
		/// last, after they have set the money field.
		/// </summary>
		public void CalculaDescItem()
		{

			txt_desc_dinheiro.Text = String.IsNullOrEmpty(txt_desc_dinheiro.Text.Trim()) ? "0,00" : txt_desc_dinheiro.Text;
			txt_desc_porcento.Text = String.IsNullOrEmpty(txt_desc_porcento.Text.Trim()) ? "0,00" : txt_desc_porcento.Text;

			decimal vTotalDosItens = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""));
			decimal vTotalItem = 0;
			decimal vPercItem = 0;
			decimal vDescontoDinheiro = Convert.ToDecimal(txt_desc_dinheiro.Text.Replace("R$", ""));
			int i = 0;
			bool vRegraNovoDesc = false;

            //seta sequencia dos itens
            for (int r = 0; r < dtItens.Rows.Count; r++)
            {
                if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
                {
                    dtItens.Rows[r]["item"] = i + 1;
                    i++;
                }
            }
			for (int r = 0; r < dtItens.Rows.Count; r++)
			{	
				if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
				{
					vTotalItem = Math.Round(Convert.ToDecimal(dtItens.Rows[r]["total"]), 2);
					// Rows whose rounded total is not positive are skipped and keep any
					// desconto_item they already had. Example: 10.00 off a 200.00 sale gives a
					// 50.00 row the share 0.25, so that row gets 2.50.
					if (vTotalItem > 0)
					{
						vPercItem = Math.Round(((vTotalItem * 100) / vTotalDosItens) / 100, 2);
						dtItens.Rows[r]["desconto_item"] = Math.Round(vDescontoDinheiro * vPercItem, 2);
					}
				}
			}
			DataRow[] dr;

			dr = dtParametros.Select("item = 78");


			if (dr.Length > 0)
			{
				string[] configs = dr[0]["campo_string"].ToString().Split('|');

				if (configs.Length > 8)
				{
					vRegraNovoDesc = Convert.ToBoolean(configs[8]);
				}
			}

			// A sale with no positive total forces the money discount to "0,00" and leaves the
			// labels as they were.
			if (Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) <= 0)
			{
				this.txt_desc_dinheiro.Text = "0,00";
			}
			else
			{
				//nova regra estadual
				if (vRegraNovoDesc)
				{
					// Under the parameter 78 rule, liquid is total minus discount plus surcharge.
					// Otherwise the delivery fee in txtEntrega is added instead of the surcharge.
					lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
					lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
				}
				else
				{
					lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txtEntrega.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
					lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
				}
			}

			//verificando se o valor bate
			decimal vTotalDescRows = 0;
			for (int r = 0; r < dtItens.Rows.Count; r++)
			{
				if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
				{
					vTotalDescRows += Convert.ToDecimal(dtItens.Rows[r]["desconto_item"]);
				}
			}

			// vDescontoDinheiro was read before the labels step, so the gap is measured against
			// that value. The difference goes to the first row: with 10.00 spread as 3.30 three
			// times, row 0 becomes 3.30 - (9.90 - 10.00) = 3.40.
			if (vDescontoDinheiro != vTotalDescRows)
			{
				if (dtItens.Rows.Count > 0)
				{
					dtItens.Rows[0]["desconto_item"] = Convert.ToDecimal(dtItens.Rows[0]["desconto_item"]) - (vTotalDescRows - vDescontoDinheiro);
				}
			}
		}

		/// <summary>
		/// Splits the delivery fee in txtEntrega across dtItens in the frete column and puts the
		/// rounding remainder on the last row.
		/// </summary>
		public void CalculaFrete()
		{
			int qtd_itens = 0;
			decimal vValorEntrega = 0;
			decimal vValorEntregaDiferenca = 0;
			decimal vValorEntregaItem = 0;

			// A blank fee or exactly "0,00" sets the frete of every live row to zero.
			if (txtEntrega.Text.Trim().Length > 0 && txtEntrega.Text.Trim() != "0,00")
			{
				if (this.dtItens.Rows.Count > 0)
				{
					for (int r = 0; r < dtItens.Rows.Count; r++)
					{
						if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
						{
							qtd_itens++;
						}
					}

					vValorEntrega = Convert.ToDecimal(txtEntrega.Text.Trim());
					vValorEntregaDiferenca = vValorEntrega;
					if (qtd_itens > 0)
					{
						vValorEntregaItem = Math.Round(vValorEntrega / this.dtItens.Rows.Count, 2);//pegando valor fixo do item, esse valor é a quantidade total dividida pelos items

						vValorEntregaDiferenca = vValorEntregaDiferenca - (vValorEntregaItem * qtd_itens);//vendo se o frete provalmente vai ficar quebrado e jogando diferença para o ultimo item

						// Example: 10,00 over three rows gives 3.33 each. 10.00 - 9.99 leaves
						// 0.01, so the last row gets 3.34 and the column sums back to the fee.
						for (int r = 0; r < this.dtItens.Rows.Count; r++)
						{
							if (r != this.dtItens.Rows.Count - 1)//verificando se é o último item que vai receber a diferença
							{
								this.dtItens.Rows[r]["frete"] = vValorEntregaItem;
							}
							else
							{
								if (vValorEntregaDiferenca == 0)
								{
					                this.dtItens.Rows[r]["frete"] = vValorEntregaItem;
								}
								else
								{
									this.dtItens.Rows[r]["frete"] = vValorEntregaItem + vValorEntregaDiferenca;
								}
							}
						}

					}
				}
			}
			else
			{
				for (int r = 0; r < dtItens.Rows.Count; r++)
				{
					if (!(dtItens.Rows[r].RowState == DataRowState.Deleted || dtItens.Rows[r].RowState == DataRowState.Detached))
					{
						dtItens.Rows[r]["frete"] = 0;
					}
				}
			}
		}

		/// <summary>
		/// Runs when the percent field loses focus. A positive percent sets the money discount to
		/// that share of lbl_total_vendas, so 10 on 200.00 gives 20,00. lbl_liquido becomes total
		/// minus discount plus surcharge before the ceiling check.
		/// </summary>
		private void txt_desc_porcento_Validating(object sender, CancelEventArgs e)
		{
			bool vRegraNovoDesc = false;

			if (!string.IsNullOrEmpty(txt_desc_porcento.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
			{
				if (Convert.ToDecimal(this.txt_desc_porcento.Text) > 0)
				{

					this.txt_desc_dinheiro.Text = (Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(this.txt_desc_porcento.Text) / 100)).ToString("n2");
					lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
					lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");

					// teto_desconto is compared as a double. Once liberou_desconto is true, later
					// discounts over the ceiling pass without a prompt. Before that, a warning and
					// the Pa_20_00 dialog decide: without libera, both discount fields return to
					// zero and liquid equals the sales total.
					if (Convert.ToDouble(this.txt_desc_porcento.Text) > this.teto_desconto)
					{

						if (this.liberou_desconto == false) //se o usuario ja não liberou o desconto
						{
							MessageBox.Show("Valor de desconto não pode exceder o teto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

							Pa_20_00 tela_senha = new Pa_20_00();//pedindo senha
							tela_senha.ShowDialog();
							if (!tela_senha.libera)
							{
								this.txt_desc_porcento.Text = "0,00";
								this.txt_desc_dinheiro.Text = "0,00";
								lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
								lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
							}
							else
							{
								DataRow[] dr;

								dr = dtParametros.Select("item = 78");


								if (dr.Length > 0)
								{
									string[] configs = dr[0]["campo_string"].ToString().Split('|');

									if (configs.Length > 8)
									{
										vRegraNovoDesc = Convert.ToBoolean(configs[8]);
									}
								}


								// After approval the money discount is recomputed from the
								// percent. The parameter 78 flag decides whether the surcharge is
								// added to lbl_liquido.
								if (vRegraNovoDesc)
								{
									this.txt_desc_dinheiro.Text = (Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(this.txt_desc_porcento.Text) / 100)).ToString("n2");
									lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
									lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
								}
								else
								{
									this.txt_desc_dinheiro.Text = (Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(this.txt_desc_porcento.Text) / 100)).ToString("n2");
									lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
									lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
								}

								this.liberou_desconto = true;
							}
						}
					}
				}
				else
				{
					// A zero or negative percent clears the money discount, and liquid goes back
					// to the plain sales total.
					this.txt_desc_dinheiro.Text = "0,00";
					lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
					lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
				}
			}
			else
			{
				// With an empty percent or an empty total, both fields are zeroed and the labels
				// are left alone. CalculaDescItem below still runs.
				this.txt_desc_porcento.Text = "0,00";
				this.txt_desc_dinheiro.Text = "0,00";
			}

			//colocando desconto no itens
			CalculaDescItem();
		}

		/// <summary>
		/// Mirrors the percent handler but is driven from the money field. The percent is
		/// recomputed with Math.Round without digits, so it is a whole number. Example: 12,50 on
		/// 100,00 gives 12.5, which rounds to even as 12 and is shown as 12,00. That whole number
		/// is what the ceiling check sees.
		/// </summary>
		private void txt_desc_dinheiro_Validating(object sender, CancelEventArgs e)
		{
			bool vRegraNovoDesc = false;
			if (!string.IsNullOrEmpty(txt_desc_dinheiro.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
			{
				if (Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) > 0)
				{
					this.txt_desc_porcento.Text = Math.Round((Convert.ToDecimal(this.txt_desc_dinheiro.Text) * 100) / Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", ""))).ToString("n2");
					lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
					lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");

					if (Convert.ToDouble(this.txt_desc_porcento.Text) > this.teto_desconto)
					{

						if (this.liberou_desconto == false) //se o usuario ja não liberou o desconto
						{
							MessageBox.Show("Valor de desconto não pode exceder o teto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

							Pa_20_00 tela_senha = new Pa_20_00();//pedindo senha
							tela_senha.ShowDialog();
							if (!tela_senha.libera)
							{
								this.txt_desc_porcento.Text = "0,00";
								this.txt_desc_dinheiro.Text = "0,00";
								lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
								lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
							}
							else
							{
								DataRow[] dr;

								dr = dtParametros.Select("item = 78");


								if (dr.Length > 0)
								{
									string[] configs = dr[0]["campo_string"].ToString().Split('|');

									if (configs.Length > 8)
									{
										vRegraNovoDesc = Convert.ToBoolean(configs[8]);
									}
								}

								if (vRegraNovoDesc)
								{
									// After approval, the typed money value is kept. A typed 12.50
									// on 100.00 therefore stays 12.50.
									this.txt_desc_dinheiro.Text = Convert.ToDecimal(this.txt_desc_dinheiro.Text).ToString("n2");
									lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
									lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
								}
								else
								{
									this.txt_desc_dinheiro.Text = Convert.ToDecimal(this.txt_desc_dinheiro.Text).ToString("n2");
									lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
									lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
								}
								this.liberou_desconto = true;
							}
						}
					}
				}
				else
				{
					// With no positive total the percent is cleared but the typed money value is
					// kept, and liquid shows the total.
					this.txt_desc_porcento.Text = "0,00";
					lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
					lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
				}

			}
			else
			{
				this.txt_desc_porcento.Text = "0,00";
				this.txt_desc_dinheiro.Text = "0,00";
			}

			//colocando desconto nos items
			CalculaDescItem();
		}

        /// <summary>
        /// Adds a payment of type tipo_forma to dtFinanceiro through a dialog. The type must first
        /// pass the enabled list, the consumer restriction and an open cash register session.
        /// Exceptions thrown inside, including the consumer rule, are shown in a message box
        /// instead of propagating.
        /// </summary>
        public void SelecionaFormas(int tipo_forma)// metodo que puxa as formas de pagamento//
        {
			if (FormasDisponiveis.Contains(tipo_forma.ToString()))
			{
				try
				{
					// For the default consumer set by limparDados (Tag "233"), only these payment
					// type numbers are accepted. Any other type throws and ends in the catch
					// below.
					List<int> apenas_consumidor = new List<int>();
					apenas_consumidor.Add(1);
					apenas_consumidor.Add(2);
					apenas_consumidor.Add(3);
					apenas_consumidor.Add(19);
					apenas_consumidor.Add(29);
					apenas_consumidor.Add(30);

					Double vSoma = 0;
					Double vLiquido = 0;
					TipoPagto = tipo_forma;
					if (txt_CNPJ_cliente.Tag.ToString() == "233" &&
						!apenas_consumidor.Contains(TipoPagto))
						throw new Exception("A venda para consumidor sem CPF só poderá ser realizada em dinheiro, cartão de crédito e/ou cartão de débito!");
					// Nothing is left to pay once lbl_diferenca is zero or below.
					if (Convert.ToDecimal(lbl_diferenca.Text.Replace("R$", "")) <= 0)
					{
						MessageBox.Show("Total das formas de pagamento já completado!", "Atenção!", MessageBoxButtons.OK,
							MessageBoxIcon.Information);
						return;
					}
					for (int r = 0; r < dtFinanceiro.Rows.Count; r++)
					{
						vSoma += Convert.ToDouble(dtFinanceiro.Rows[r]["valor"]);
					}
					// idCaixa is cleared so that only a session confirmed below lets a payment
					// dialog open. The Pa_08_00 Shown handler is called directly to prepare that
					// form before it is used.
					idCaixa = 0;
					Pa_08_00 abrirCaixa = new Pa_08_00(Name);
					abrirCaixa.Pa_08_00_Shown(new object(), new EventArgs());
					// When primeira_entrada_caixa holds no session, a configured idCaixa is opened
					// automatically. Its user and password are read from empresa_senhas, filled in
					// and confirmed, with a second identical attempt if the first leaves no
					// session. Without a configured idCaixa, the user confirms in the modal
					// dialog.
					if (String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
					{
						abrirCaixa.comboCaixa.Text = Ge_00_00.mestre.configUsuario.NomeCaixa;
						if (Ge_00_00.mestre.configUsuario.idCaixa > 0)
						{
							DataTable dtCaixa = Consulta.RetornaDataSet("SELECT * FROM empresa_senhas WHERE record_id = " + Ge_00_00.mestre.configUsuario.idCaixa).Tables[0];
							abrirCaixa.comboCaixa.Text = dtCaixa.Rows[0]["usuario"].ToString();
							abrirCaixa.txtSenha.Text = dtCaixa.Rows[0]["senha"].ToString();
							abrirCaixa.Show();
							abrirCaixa.Hide();
							abrirCaixa.btnConfirmaCaixa_Click(new object(), new EventArgs());
							if (!String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
								idCaixa = abrirCaixa.verifica_caixa();
							else
							{
								abrirCaixa.comboCaixa.Text = dtCaixa.Rows[0]["usuario"].ToString();
								abrirCaixa.txtSenha.Text = dtCaixa.Rows[0]["senha"].ToString();
								abrirCaixa.Show();
								abrirCaixa.Hide();
								abrirCaixa.btnConfirmaCaixa_Click(new object(), new EventArgs());
								if (!String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
									idCaixa = abrirCaixa.verifica_caixa();
							}
						}
						else
						{
							abrirCaixa.ShowDialog();
							if (!String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
								idCaixa = abrirCaixa.verifica_caixa();
						}
					}
					else
					{
						idCaixa = abrirCaixa.verifica_caixa();
					}

					// Debit and credit cards, types 2 and 3, go to the installment form with the
					// remaining amount and the liquid. Every other type uses Fi_26_00 for the
					// default consumer with the liquid value.
					if (idCaixa != 0)
					{

						vLiquido = Convert.ToDouble(lbl_liquido.Text.Replace("R$", ""));
						if (TipoPagto != 2 && TipoPagto != 3)
						{
							Fi_26_00 infForma = new Fi_26_00(0, 233, "CONSUMIDOR", vLiquido, dtFinanceiro, idCaixa, Name, TipoPagto, true, 1);
							infForma.ContaPadrao = 0;
							infForma.txtValor.Focus();
							infForma.ShowDialog();
							infForma.Close();
						}
						else
						{
							Fa_10_11_1 frmParcDXC = new Fa_10_11_1(Convert.ToDecimal(lbl_diferenca.Text.Replace("R$", "")), Convert.ToDecimal(vLiquido), TipoPagto == 2 ? "CARTÃO DÉBITO" : "CARTÃO CRÉDITO", TipoPagto, new DataTable(), this.Name);

							frmParcDXC.ShowDialog();
							frmParcDXC.Close();
						}

						// Each payment row then gets its type description from dtTipoPagamento and
						// its auxiliar and account name from dtPagamentos, matched by tipo. Rows
						// with no match keep their old values, and the grid is resized afterwards.
						for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
						{
							DataRow[] forma = dtTipoPagamento.Select("item = " + dtFinanceiro.Rows[i]["tipo"]);
							if (forma.Length > 0)
								dtFinanceiro.Rows[i]["tipo_string"] = forma[0]["descricao"];

							forma = dtPagamentos.Select("tipo = " + dtFinanceiro.Rows[i]["tipo"]);
							if (forma.Length > 0)
							{
								dtFinanceiro.Rows[i]["auxiliar"] = forma[0]["auxiliar"];
								dtFinanceiro.Rows[i]["nome_conta"] = forma[0]["nome_conta"];
							}
						}
						gridFinanceiro.Tamanho();
					}
				}
				catch (Exception a)
				{
					MessageBox.Show(a.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show("Forma de pagamento não habilitada, contate seu gerente para habilitá-la, acessando a tela de configurações!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }
    }
}
