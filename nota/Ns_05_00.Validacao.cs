/*
 * Validates the service-invoice entry form before it is saved, and loads the city list for the
 * chosen state. ValidaDados runs its checks in a fixed order: required fields, RPS and NFS-e
 * numbers, ISS options, the linked purchase order, the provider labels, the money fields and the
 * payment plan. It then queries the database for duplicate RPS numbers and for settled titles or a
 * closed register on the linked order. Each failure throws, and the single catch shows the message
 * and returns false, so the first failing check decides and the later checks never run. Along the
 * way some checks write defaults back into the form and set the class fields NumeroComum1,
 * DataEmissao, caixaid and tem_dinheiro.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace nota
{
	public partial class Ns_05_00 : Form_pai3
	{
		/// <summary>
		/// Replaces the rows of dtCidades with the city names of the state selected in combUF,
		/// sorted by name. Clearing first matters because Merge would otherwise add the new state's
		/// cities to the previous list.
		/// </summary>
		public void CarregaCidades()
		{
			dtCidades.Rows.Clear();
			// The selected value goes into the query unquoted, as a numeric estado_id.
			// MissingSchemaAction.Add creates the nome_cidade column if dtCidades does not have it
			// yet.
			dtCidades.Merge(ConsultaSQL.RetornaDataSet("SELECT nome_cidade FROM cidades WHERE estado_id = " + combUF.SelectedValue + " ORDER BY nome_cidade ").Tables[0], true, MissingSchemaAction.Add);
		}

		public bool ValidaDados()
		{
			try
			{
				if (string.IsNullOrEmpty(txtCodigoItem.Text))
				{
					throw new Exception("Selecione o código do item relacionado a descrição do serviço!");
				}
				if (string.IsNullOrEmpty(txtPedidoNF.Text))
				{
					// An empty order number becomes "0", which means no linked order. The
					// Convert.ToInt32(numeroPedido) calls further down depend on this text being
					// numeric.
					txtPedidoNF.Text = "0";
				}
				if (string.IsNullOrEmpty(txtNRPS.Text))
				{
					txtNRPS.Focus();
					throw new Exception("Preencha o campo Nº RPS!");
				}
				if (string.IsNullOrEmpty(txtNNFSe.Text))
				{
					txtNNFSe.Focus();
					throw new Exception("Preencha o campo Nº NFS-e!");
				}
				// These conversions run only after the emptiness checks above, so they never see
				// an empty string.
				if (Convert.ToInt32(txtNRPS.Text) <= 0)
				{
					txtNRPS.Focus();
					throw new Exception("O campo Nº RPS deverá ser maior que 0(zero)!");
				}
				if (Convert.ToInt32(txtNNFSe.Text) <= 0)
				{
					txtNNFSe.Focus();
					throw new Exception("O campo Nº NFS-e deverá ser maior que 0(zero)!");
				}
				if (chLancaIss.Checked)
				{
					if (string.IsNullOrEmpty(combContaImposto.Text))
					{
						throw new Exception("Para lançar o imposto de ISS, selecione a conta de imposto!");
					}
				}
				// Municipal ISS also needs the CNPJ/CPF of the tax party. This rule applies only
				// when ISS is being posted at all.
				if (chLancaIss.Checked)
				{
					if (rbMunicipal.Checked)
					{
						if (string.IsNullOrEmpty(txtCnpjCpf.Text))
						{
							throw new Exception("Para lançar o imposto de ISS Municipal, o campo CNPJ/CPF deverá ser preenchido!");
						}
					}
				}
				// CompareString with TextCompare false is a binary, case-sensitive comparison, so
				// only the exact text "SIM" triggers this rule and the next one.
				if (Operators.CompareString(combISSRetido.Text, "SIM", TextCompare: false) == 0 && Convert.ToDouble(txtValorISSRetido.Text) <= 0.0)
				{
					throw new Exception("Se opção de ISS retido SIM, então o valor de ISS retido deverá ser maior que 0!");
				}
				if (Operators.CompareString(combISSRetido.Text, "SIM", TextCompare: false) == 0 && !chLancaIss.Checked)
				{
					throw new Exception("Se opção de ISS retido SIM, então a opção Lançar ISS deverá estar selecionada!");
				}
				DataTable dtPedidoVinculado = new DataTable();
				DataTable dtNotasPedido = new DataTable();
				string numeroPedido = txtPedidoNF.Text;
				string numeroRps = txtNRPS.Text;
				int pedidoVinculado = 0;
				int notaVinculada = 0;
				// The order is looked up only for a positive number. A negative number skips the
				// lookup, leaves dtPedidoVinculado empty and then fails the next check as an order
				// that does not exist.
				if (Convert.ToInt32(numeroPedido) > 0)
				{
					dtPedidoVinculado.Merge(ConsultaSQL.RetornaDataSet("SELECT pedido FROM pedido WHERE empresa_id = " + Empresa + " AND uso = 7 AND pedido = " + numeroPedido).Tables[0], true, MissingSchemaAction.Add);
				}
				// A nonzero order number with no matching pedido row of uso 7 is rejected. Zero
				// means no order and passes.
				if (dtPedidoVinculado.Rows.Count <= 0 && Convert.ToInt32(numeroPedido) != 0)
				{
					throw new Exception("O número de Pedido de Compra " + numeroPedido + " que você está tentando vincular ao número de RPS " + numeroRps + " não existe!");
				}
				if (Convert.ToInt32(numeroPedido) > 0)
				{
					// Loads every nota row of the company with uso 7 or 28 and scans them for rows
					// whose pedido text equals the typed number. Later matches overwrite earlier
					// ones, so the last match in row order wins. For example, with rows (nota 100,
					// pedido 15) and (nota 120, pedido 15), typing 15 gives notaVinculada 120.
					dtNotasPedido.Merge(ConsultaSQL.RetornaDataSet("SELECT nota, pedido FROM nota WHERE empresa_id = " + Empresa + " AND uso IN(7,28)").Tables[0], true, MissingSchemaAction.Add);
					if (dtNotasPedido.Rows.Count > 0)
					{
						int ultimaLinha = dtNotasPedido.Rows.Count - 1;
						for (int i = 0; i <= ultimaLinha; i++)
						{
							if (Operators.CompareString(dtNotasPedido.Rows[i]["pedido"].ToString(), numeroPedido, TextCompare: false) == 0)
							{
								pedidoVinculado = Convert.ToInt32(dtNotasPedido.Rows[i]["pedido"]);
								notaVinculada = Convert.ToInt32(dtNotasPedido.Rows[i]["nota"]);
							}
						}
					}
				}
				if (dtNotasPedido.Rows.Count > 0 && pedidoVinculado > 0 && notaVinculada > 0)
				{
					// Rejects the order when a different note number is already linked to it. When
					// the linked note equals the typed RPS, as when the same note is saved again,
					// the check passes. The comparison is on text, so an RPS typed as "0120" does
					// not equal note 120.
					if (Operators.CompareString(pedidoVinculado.ToString(), numeroPedido, TextCompare: false) == 0 && Operators.CompareString(notaVinculada.ToString(), numeroRps, TextCompare: false) != 0)
					{
						throw new Exception("O número de Nota Fiscal de Compra / RPS " + notaVinculada.ToString() + " já está vinculado ao número de Pedido de Compra " + pedidoVinculado.ToString() + "!");
					}
				}
				// The provider fields are labels filled by the provider search, so only the first
				// check moves focus, and it moves it to the search button.
				if (Operators.CompareString(lblCNPJCPFPrestador.Text, "", TextCompare: false) == 0)
				{
					btnPesquisarPrestador.Focus();
					throw new Exception("Preencha o campo CNPJ/CPF do prestador de serviço!");
				}
				if (Operators.CompareString(lblRazaoSocialPrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo Razão Social do prestador de serviço!");
				}
				if (Operators.CompareString(lblCEPPrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo CEP do prestador de serviço!");
				}
				if (Operators.CompareString(lblEnderecoPrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo Endereço do prestador de serviço!");
				}
				if (Operators.CompareString(lblNImovelPrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo Nº Imóvel do prestador de serviço!");
				}
				if (Operators.CompareString(lblBairroPrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo Bairro do prestador de serviço!");
				}
				if (Operators.CompareString(lblUFPrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo UF do prestador de serviço!");
				}
				if (Operators.CompareString(lblCidadePrestador.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Preencha o campo Cidade do prestador de serviço!");
				}
				// This is the city where the service is performed, taken from combCidade. It is
				// separate from the provider's city label checked above.
				if (Operators.CompareString(combCidade.Text, "", TextCompare: false) == 0)
				{
					throw new Exception("Selecione a cidade onde o serviço será prestado!");
				}
				if (string.IsNullOrEmpty(txtNSerie.Text))
				{
					// An empty series defaults to "0", in the same way as the order number.
					txtNSerie.Text = "0";
				}
				if (Operators.CompareString(txtCodigoServico.Text, "", TextCompare: false) == 0)
				{
					txtCodigoServico.Focus();
					throw new Exception("Preencha o campo Código do Serviço!");
				}
				if (Operators.CompareString(txtCodigoAtividade.Text, "", TextCompare: false) == 0)
				{
					txtCodigoAtividade.Text = "";
				}
				if (Operators.CompareString(txtDescricaoServico.Text, "", TextCompare: false) == 0)
				{
					txtDescricaoServico.Focus();
					throw new Exception("Preencha o campo Informe abaixo a descrição do serviço!");
				}
				if (Operators.CompareString(txtValorLiquido.Text, "", TextCompare: false) == 0)
				{
					txtValorLiquido.Focus();
					throw new Exception("Preencha o campo Valor Líq. da NFS-e!");
				}
				if (Operators.CompareString(txtTotalServico.Text, "", TextCompare: false) == 0)
				{
					txtTotalServico.Focus();
					throw new Exception("Preencha o campo Valor Total da NFS-e!");
				}
				if (Operators.CompareString(combISSRetido.Text, "", TextCompare: false) == 0)
				{
					combISSRetido.Focus();
					throw new Exception("Selecione a opção SIM ou NÂO no campo ISS Retido !");
				}
				if (Operators.CompareString(txtTotalPagar.Text, "", TextCompare: false) == 0)
				{
					txtTotalPagar.Focus();
					throw new Exception("Preencha o campo Total à Pagar!");
				}
				if (Convert.ToDouble(txtAliquotaISS.Text) < 0.0)
				{
					txtAliquotaISS.Focus();
					throw new Exception("O valor do campo ISS(%) deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorISS.Text) < 0.0)
				{
					txtValorISS.Focus();
					throw new Exception("O valor do campo Valor ISS deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorPIS.Text) < 0.0)
				{
					txtValorPIS.Focus();
					throw new Exception("O valor do campo Valor PIS deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorCofins.Text) < 0.0)
				{
					txtValorCofins.Focus();
					throw new Exception("O valor do campo Valor COFINS deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorIRRF.Text) < 0.0)
				{
					txtValorIRRF.Focus();
					throw new Exception("O valor do campo Valor IRRF deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorINSS.Text) < 0.0)
				{
					txtValorINSS.Focus();
					throw new Exception("O valor do campo Valor INSS deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorCSLL.Text) < 0.0)
				{
					txtValorCSLL.Focus();
					throw new Exception("O valor do campo Valor CSLL deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtDeducao.Text) < 0.0)
				{
					txtDeducao.Focus();
					throw new Exception("O valor do campo Dedução(R$) deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtDescIncondicionado.Text) < 0.0)
				{
					txtDescIncondicionado.Focus();
					throw new Exception("O valor do campo Desc. Incond.(R$) deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtDescCondicionado.Text) < 0.0)
				{
					txtDescCondicionado.Focus();
					throw new Exception("O valor do campo Desc. Cond.(R$) deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtOutrasRetencoes.Text) < 0.0)
				{
					txtOutrasRetencoes.Focus();
					throw new Exception("O valor do campo Outr. Retenções deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtBaseCalculo.Text) < 0.0)
				{
					txtBaseCalculo.Focus();
					throw new Exception("O valor do campo Base de Cálculo deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtValorISSRetido.Text) < 0.0)
				{
					txtValorISSRetido.Focus();
					throw new Exception("O valor do campo Valor do ISS Retido deverá ser igual ou maior que zero!");
				}
				if (Convert.ToDouble(txtTotalServico.Text) <= 0.0)
				{
					txtTotalServico.Focus();
					throw new Exception("O valor do campo Valor Total da NFS-e deverá ser maior que zero!");
				}
				if (Convert.ToDouble(txtValorLiquido.Text) <= 0.0)
				{
					txtValorLiquido.Focus();
					throw new Exception("O valor do campo Valor Líq. da NFS-e deverá ser maior que zero!");
				}
				if (Convert.ToDouble(txtTotalPagar.Text) <= 0.0)
				{
					txtTotalPagar.Focus();
					throw new Exception("O valor do campo Total à Pagar deverá ser maior que zero!");
				}
				// When no instalments exist, the user is told, the payment-plan handler is run,
				// and an empty-message exception is thrown. The catch then returns false without a
				// second message box, so validation has to run again after the plan is built.
				if (dtFinanceiro.Rows.Count == 0)
				{
					MessageBox.Show("É necessário criar o plano de pagamento!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					btnDefinirFinanceiro_Click(new object(), new EventArgs());
					throw new Exception("");
				}
				// When the form holds a stored record, its record_id is excluded from the
				// duplicate searches below. This keeps the note being edited from counting as its
				// own duplicate.
				string filtroOutraNota = "";
				if (dtNFSe.Rows.Count > 0)
				{
					filtroOutraNota = " AND n.record_id <>" + dtNFSe.Rows[0]["record_id"]?.ToString();
				}
				DataTable dtRpsExistente = new DataTable();
				dtRpsExistente.Rows.Clear();
				string filtroNumeroRps = "";
				filtroNumeroRps = " AND n.nota = " + txtNRPS.Text;
				// First duplicate search: another uso 28 note from the same provider, whose id is
				// read from lblCNPJCPFPrestador.Tag, with the same RPS number.
				dtRpsExistente.Merge(ConsultaSQL.RetornaDataSet("SELECT n.cliente_id, n.nota, n.data_emissao FROM nota n WHERE n.empresa_id = " + Empresa + " AND n.uso = 28 AND n.cliente_id = " + lblCNPJCPFPrestador.Tag?.ToString() + filtroOutraNota + filtroNumeroRps).Tables[0], true, MissingSchemaAction.Add);
				if (dtRpsExistente.Rows.Count > 0)
				{
					throw new Exception("O Prestador já possuí o número " + txtNRPS.Text + " de RPS cadastrado no banco de dados!");
				}
				dtRpsExistente.Rows.Clear();
				// Second duplicate search: the same RPS number on the same emission date from any
				// provider. The date is compared with the picker's value converted to text. The
				// message asks the user to move the date forward.
				dtRpsExistente.Merge(ConsultaSQL.RetornaDataSet("SELECT n.nota, n.data_emissao FROM nota n WHERE n.empresa_id = " + Empresa + " AND n.uso = 28 AND n.data_emissao = '" + dataEmissaoCompetencia.Value.ToString() + "'" + filtroOutraNota + filtroNumeroRps).Tables[0], true, MissingSchemaAction.Add);
				if (dtRpsExistente.Rows.Count > 0)
				{
					throw new Exception("O número " + txtNRPS.Text + " de RPS que você informou já existe. Se mesmo assim deseja utilizar esse número de RPS, por favor, altere a data de emissão para, pelo menos, um dia à frente!");
				}
				DataTable dtPedidoCompra = new DataTable();
				// When the order is not found, for example with order 0, NumeroComum1 and
				// DataEmissao keep whatever values they already held, and the next two queries use
				// that NumeroComum1.
				dtPedidoCompra.Merge(ConsultaSQL.RetornaDataSet("SELECT nrocomum, emissao FROM pedido WHERE empresa_id = " + Empresa + " AND uso = 7 AND pedido = " + txtPedidoNF.Text).Tables[0], true, MissingSchemaAction.Add);
				if (dtPedidoCompra.Rows.Count > 0)
				{
					NumeroComum1 = Convert.ToInt32(dtPedidoCompra.Rows[0]["nrocomum"]);
					DataEmissao = Convert.ToDateTime(dtPedidoCompra.Rows[0]["emissao"]).ToString("dd/MM/yyyy");
				}
				DataTable dtTitulos = new DataTable();
				// A title whose saldo differs from its valor and whose baixas is positive counts
				// as settled. One such title blocks saving until its settlement is reversed.
				dtTitulos.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa + " AND nrocomum = " + Conversions.ToString(NumeroComum1) + " ").Tables[0], true, MissingSchemaAction.Add);
				if (dtTitulos.Rows.Count > 0)
				{
					int ultimaLinha = dtTitulos.Rows.Count - 1;
					for (int j = 0; j <= ultimaLinha; j++)
					{
						if (dtTitulos.Rows[j].RowState != DataRowState.Deleted && dtTitulos.Rows[j].RowState != DataRowState.Detached && Convert.ToDouble(dtTitulos.Rows[j]["saldo"]) != Convert.ToDouble(dtTitulos.Rows[j]["valor"]) && Convert.ToDouble(dtTitulos.Rows[j]["baixas"]) > 0.0)
						{
							throw new Exception("O pedido de compra de número " + txtPedidoNF.Text + " que está sendo vinculado possui título(s) baixado(s). Para salvar esta nota será necessário estornar a(s) baixa(s) referente(s) ao pedido de compra de número " + txtPedidoNF.Text + "!");
						}
					}
				}
				DataTable dtCaixaMovimento = new DataTable();
				dtCaixaMovimento.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = " + Empresa + " AND nrocomum = " + Conversions.ToString(NumeroComum1) + " ").Tables[0], true, MissingSchemaAction.Add);
				if (dtCaixaMovimento.Rows.Count > 0)
				{
					// Runs only when the first movement row belongs to the typed order. caixaid is
					// taken from that first row, and tem_dinheiro becomes true if any row has tipo
					// "1" and a positive pedido. This method only ever sets tem_dinheiro to true.
					if (Operators.CompareString(dtCaixaMovimento.Rows[0]["pedido"].ToString(), txtPedidoNF.Text, TextCompare: false) == 0)
					{
						caixaid = Convert.ToInt32(dtCaixaMovimento.Rows[0]["caixa_id"]);
						int ultimaLinha = dtCaixaMovimento.Rows.Count - 1;
						for (int k = 0; k <= ultimaLinha; k++)
						{
							if (dtCaixaMovimento.Rows[k].RowState != DataRowState.Deleted && dtCaixaMovimento.Rows[k].RowState != DataRowState.Detached && Operators.CompareString(dtCaixaMovimento.Rows[k]["tipo"].ToString(), "1", TextCompare: false) == 0 && Convert.ToInt32(dtCaixaMovimento.Rows[k]["pedido"]) > 0)
							{
								tem_dinheiro = true;
							}
						}
					}
				}
				if (tem_dinheiro)
				{
					DataTable dtCaixaDoPedido = new DataTable();
					// Reads the register record caixaid with usuario 'CAIXA'. A false status in
					// that row blocks saving, and the message reports the register's abertura_dia
					// date.
					dtCaixaDoPedido.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa + " AND (usuario = 'CAIXA') AND record_id = " + Conversions.ToString(caixaid) + " ").Tables[0], true, MissingSchemaAction.Add);
					if (dtCaixaDoPedido.Rows.Count > 0)
					{
						int ultimaLinha = dtCaixaDoPedido.Rows.Count - 1;
						for (int l = 0; l <= ultimaLinha; l++)
						{
							if (dtCaixaDoPedido.Rows[l].RowState != DataRowState.Deleted && dtCaixaDoPedido.Rows[l].RowState != DataRowState.Detached && caixaid == Convert.ToInt32(dtCaixaDoPedido.Rows[l]["record_id"]) && !Convert.ToBoolean(dtCaixaDoPedido.Rows[l]["status"]))
							{
								throw new Exception("O pedido de compra de número " + txtPedidoNF.Text + " que está sendo vinculado possui título no caixa do dia " + Convert.ToDateTime(dtCaixaDoPedido.Rows[0]["abertura_dia"]).ToString("dd/MM/yyyy") + ", o caixa está fechado. Para salvar esta nota será necessário reabrir o caixa do dia " + Convert.ToDateTime(dtCaixaDoPedido.Rows[0]["abertura_dia"]).ToString("dd/MM/yyyy") + "!");
							}
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				// Empty messages, such as the one thrown after opening the payment plan, return
				// false silently.
				if (!string.IsNullOrEmpty(ex.Message))
				{
					MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return false;
			}
		}
	}
}
