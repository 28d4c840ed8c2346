using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace financeiro {
public partial class Fi_03_01 : Meus_Controles.Form_pai3 {
	/// <summary>
	/// Saves the whole entry by collecting SQL statements in order and running them in one
	/// RetornaUpdate call at the end. The order is: ledger entries with their counterpart links,
	/// then titles, cash movements, taxes and cost centres, and last the two parameter updates.
	/// Both the success and the failure outcome are raised as exceptions, so the single catch at
	/// the bottom shows them in a warning box. Any conversion or database error also ends in that
	/// catch, and nothing is rethrown to the caller.
	/// </summary>
	public void SalvaDados() {
		try {
			// id_parametro_1, id_parametro_2 and id_record_id all start from the same stored
			// value. id_parametro_2 is the running id counter that grows with every entry, while
			// id_record_id stays fixed as the id of the header entry that every other row points
			// back to.
			int id_parametro_1 = 0;
			int id_parametro_2 = 0;
			int id_parametro_1_2 = 0;
			int id_record_id = 0;
			int parcela;
			int num_titulo = 0;
			int iss_reserva = 0;
			int ValorAux;
			int ValorParaContabil;
			long result;
			List<string> updates = new List<string>();
			Mestre.classes.sql_padrao1 dados_basicos = new Mestre.classes.sql_padrao1();
			dados_basicos.VerificaParametros(Empresa);
			// Both parameters are read in one query for the current company and then picked out
			// locally with DataTable.Select. Item 19 feeds the ledger ids and item 31 feeds the
			// title numbers.
			DataTable dt_parametro_attr = ConsultaSQL.RetornaDataSet("SELECT item, campo_valor FROM empresa_parametro WHERE item in (19,31) and empresa_id = " + Empresa.ToString()).Tables[0];
			DataRow[] dr_parametro_attr = dt_parametro_attr.Select("item = 19");
			// Item 19 holds the last id used, so the header gets the next one. For example, with
			// campo_valor 500 the header is 501 and the first detail line is 502. If the parameter
			// row is missing, every counter stays 0 and the header id is 0.
			if (dr_parametro_attr.Length != 0) {
				id_parametro_1 = Convert.ToInt32(dr_parametro_attr[0]["campo_valor"]) + 1;
				id_parametro_2 = Convert.ToInt32(dr_parametro_attr[0]["campo_valor"]) + 1;
				id_record_id = Convert.ToInt32(dr_parametro_attr[0]["campo_valor"]) + 1;
			}
			dr_parametro_attr = dt_parametro_attr.Select("item = 31");
			if (dr_parametro_attr.Length != 0) {
				// Item 31 is the last title number used. num_titulo and iss_reserva are both
				// incremented before each use, so with a stored 40 the first title and the first
				// cash reservation both get 41.
				num_titulo = Convert.ToInt32(dr_parametro_attr[0]["campo_valor"]);
				iss_reserva = Convert.ToInt32(dr_parametro_attr[0]["campo_valor"]);
			}
			// The sign convention depends on the condition. For "a pagar", the header is written
			// with kind 6 and the negated title total, and each detail line is positive. For "a
			// receber", the kind is 1 with a positive header and negated detail lines. Either way,
			// the header and the detail lines offset each other.
			if (rbCondicaoAPagar.Checked) {
				// Form of entry 4 takes the description from the cheque grid and every other form
				// takes it from the general grid. Only row 0's complemento is used for the header
				// and for all detail lines, so that grid must have a row, which ValidaDados
				// requires.
				if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
					// The header entry posts the title total against the selected financial
					// account and the titular, whose id is kept in txtCnpjCpf.Tag. It uses
					// id_parametro_2, which at this point still equals id_record_id.
					StrSQL = CriaSQLCorrente(6, -Convert.ToDouble(lblValorTitulo.Text), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridGeral.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(comboContaFinanceira.SelectedValue), Convert.ToInt32(txtCnpjCpf.Tag), 0, "", txtRazaoNome.Text.ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, false, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
					updates.Add(StrSQL);
					// Only rows that are neither Deleted nor Detached are posted. Reading the
					// current column values of a Deleted DataRow throws, so this filter is needed
					// before any column access.
					for (int i = 0; i < dtGridReceitaDespesa.Rows.Count; i++) {
						if (dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Detached) {
							// The counter is incremented before use, so detail ids follow the
							// header without a gap: header 501, then details 502, 503 and so on.
							id_parametro_2++;
							StrSQL = CriaSQLCorrente(6, Convert.ToDouble(dtGridReceitaDespesa.Rows[i]["valor"]), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridGeral.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(dtGridReceitaDespesa.Rows[i]["auxiliar"]), 0, 0, "", dtGridReceitaDespesa.Rows[i]["conta_contabil"].ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, true, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
							updates.Add(StrSQL);
							// Each detail line is linked to the header in both directions. With
							// header 501 and detail 502, one row is written for 501→502 and
							// another for 502→501, both tagged with the header id.
							StrSQL = CriaSQLContraPartida(id_record_id, id_parametro_2, id_record_id);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_parametro_2, id_record_id, id_record_id);
							updates.Add(StrSQL);
						}
					}
				} else {
					StrSQL = CriaSQLCorrente(6, -Convert.ToDouble(lblValorTitulo.Text), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(comboContaFinanceira.SelectedValue), Convert.ToInt32(txtCnpjCpf.Tag), 0, "", txtRazaoNome.Text.ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, false, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
					updates.Add(StrSQL);
					for (int i = 0; i < dtGridReceitaDespesa.Rows.Count; i++) {
						if (dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Detached) {
							id_parametro_2++;
							StrSQL = CriaSQLCorrente(6, Convert.ToDouble(dtGridReceitaDespesa.Rows[i]["valor"]), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(dtGridReceitaDespesa.Rows[i]["auxiliar"]), 0, 0, "", dtGridReceitaDespesa.Rows[i]["conta_contabil"].ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, true, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_record_id, id_parametro_2, id_record_id);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_parametro_2, id_record_id, id_record_id);
							updates.Add(StrSQL);
						}
					}
				}
			} else {
				if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
					StrSQL = CriaSQLCorrente(1, Convert.ToDouble(lblValorTitulo.Text), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridGeral.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(comboContaFinanceira.SelectedValue), Convert.ToInt32(txtCnpjCpf.Tag), 0, "", txtRazaoNome.Text.ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, false, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
					updates.Add(StrSQL);
					for (int i = 0; i < dtGridReceitaDespesa.Rows.Count; i++) {
						if (dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Detached) {
							id_parametro_2++;
							StrSQL = CriaSQLCorrente(1, -Convert.ToDouble(dtGridReceitaDespesa.Rows[i]["valor"]), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridGeral.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(dtGridReceitaDespesa.Rows[i]["auxiliar"]), 0, 0, "", dtGridReceitaDespesa.Rows[i]["conta_contabil"].ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, true, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_record_id, id_parametro_2, id_record_id);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_parametro_2, id_record_id, id_record_id);
							updates.Add(StrSQL);
						}
					}
				} else {
					StrSQL = CriaSQLCorrente(1, Convert.ToDouble(lblValorTitulo.Text), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(comboContaFinanceira.SelectedValue), Convert.ToInt32(txtCnpjCpf.Tag), 0, "", txtRazaoNome.Text.ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, false, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
					updates.Add(StrSQL);
					for (int i = 0; i < dtGridReceitaDespesa.Rows.Count; i++) {
						if (dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Detached) {
							id_parametro_2++;
							StrSQL = CriaSQLCorrente(1, -Convert.ToDouble(dtGridReceitaDespesa.Rows[i]["valor"]), true, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[0]["complemento"].ToString().Trim()))), -1, Convert.ToInt32(dtGridReceitaDespesa.Rows[i]["auxiliar"]), 0, 0, "", dtGridReceitaDespesa.Rows[i]["conta_contabil"].ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, true, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_record_id, id_parametro_2, id_record_id);
							updates.Add(StrSQL);
							StrSQL = CriaSQLContraPartida(id_parametro_2, id_record_id, id_record_id);
							updates.Add(StrSQL);
						}
					}
				}
			}
			// Writes one title per live installment row. Every title receives the same
			// id_parametro_1 and the same header id, and only num_titulo advances. The last
			// argument tells receivable titles apart from payable ones.
			if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
				if (rbCondicaoAReceber.Checked) {
					for (int i = 0; i < dtGridGeral.Rows.Count; i++) {
						if (dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Detached) {
							num_titulo++;
							StrSQL = CriaSQLTitulos(id_parametro_1, id_record_id, num_titulo, Convert.ToDateTime(dtGridGeral.Rows[i]["vencimento"]), Convert.ToDouble(dtGridGeral.Rows[i]["valor"]), 0, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridGeral.Rows[i]["complemento"].ToString().Trim()))), Convert.ToBoolean(rbCondicaoAReceber.Checked));
							updates.Add(StrSQL);
							// By the end, id_parametro_1_2 equals the number of titles written,
							// and that count is passed to every cash movement below. If neither
							// condition is checked, no titles are written and the count stays 0.
							id_parametro_1_2++;
						}
					}
				} else if (rbCondicaoAPagar.Checked) {
					for (int i = 0; i < dtGridGeral.Rows.Count; i++) {
						if (dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Detached) {
							num_titulo++;
							StrSQL = CriaSQLTitulos(id_parametro_1, id_record_id, num_titulo, Convert.ToDateTime(dtGridGeral.Rows[i]["vencimento"]), Convert.ToDouble(dtGridGeral.Rows[i]["valor"]), 0, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridGeral.Rows[i]["complemento"].ToString().Trim()))), Convert.ToBoolean(rbCondicaoAReceber.Checked));
							updates.Add(StrSQL);
							id_parametro_1_2++;
						}
					}
				}
			} else {
				if (rbCondicaoAReceber.Checked) {
					for (int i = 0; i < dtGridCheque.Rows.Count; i++) {
						if (dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Detached) {
							num_titulo++;
							StrSQL = CriaSQLTitulos(id_parametro_1, id_record_id, num_titulo, Convert.ToDateTime(dtGridCheque.Rows[i]["vencimento"]), Convert.ToDouble(dtGridCheque.Rows[i]["valor"]), 0, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[i]["complemento"].ToString().Trim()))), Convert.ToBoolean(rbCondicaoAReceber.Checked));
							updates.Add(StrSQL);
							id_parametro_1_2++;
						}
					}
				} else if (rbCondicaoAPagar.Checked) {
					for (int i = 0; i < dtGridCheque.Rows.Count; i++) {
						if (dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Detached) {
							num_titulo++;
							StrSQL = CriaSQLTitulos(id_parametro_1, id_record_id, num_titulo, Convert.ToDateTime(dtGridCheque.Rows[i]["vencimento"]), Convert.ToDouble(dtGridCheque.Rows[i]["valor"]), 0, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[i]["complemento"].ToString().Trim()))), Convert.ToBoolean(rbCondicaoAReceber.Checked));
							updates.Add(StrSQL);
							id_parametro_1_2++;
						}
					}
				}
			}
			if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
				// parcela numbers the live installments 1..n. iss_reserva carries on from item 31,
				// so with a stored 40 and three rows the movements get 41, 42 and 43.
				parcela = 0;
				for (int i = 0; i < dtGridGeral.Rows.Count; i++) {
					if (dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Detached) {
						parcela++;
						iss_reserva++;
						StrSQL = CriaSQLCaixaMovimento(0, Convert.ToDouble(dtGridGeral.Rows[i]["valor"]), id_record_id, 0, 0, Convert.ToDateTime(dtGridGeral.Rows[i]["vencimento"]), 0, Convert.ToInt32(comboFormaLancamento.SelectedValue), iss_reserva, Convert.ToInt32(comboContaFinanceira.SelectedValue), parcela, id_parametro_1_2, "0", "0", "0", "0");
						updates.Add(StrSQL);
					}
				}
			} else {
				// For cheques, the movement also carries the cleaned bank, agency, account and
				// cheque number of each row. The non-cheque branch above passes "0" for all four.
				parcela = 0;
				for (int i = 0; i < dtGridCheque.Rows.Count; i++) {
					if (dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Detached) {
						parcela++;
						iss_reserva++;
						StrSQL = CriaSQLCaixaMovimento(0, Convert.ToDouble(dtGridCheque.Rows[i]["valor"]), id_record_id, 0, 0, Convert.ToDateTime(dtGridCheque.Rows[i]["vencimento"]), 0, Convert.ToInt32(comboFormaLancamento.SelectedValue), iss_reserva, Convert.ToInt32(comboContaFinanceira.SelectedValue), parcela, id_parametro_1_2, padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[i]["banco"].ToString().Trim()))), padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[i]["agencia"].ToString().Trim()))), padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[i]["conta"].ToString().Trim()))), padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtGridCheque.Rows[i]["cheque"].ToString().Trim()))));
						updates.Add(StrSQL);
					}
				}
			}
			ValorAux = 0;
			ValorParaContabil = 0;
			// Each live tax row uses two ids from id_parametro_2: one for the negative kind-6
			// entry and one for its counterpart link. For example, after details ending at 503,
			// the tax entry is 504 and the pair links 504 and 505, with 0 as the header argument.
			// A row for which neither municipal nor nao_municipal is set is skipped entirely.
			for (int i = 0; i < dtImposto.Rows.Count; i++) {
				if (dtImposto.Rows[i].RowState != System.Data.DataRowState.Deleted && dtImposto.Rows[i].RowState != System.Data.DataRowState.Detached) {
					// Only municipal taxes also produce a title. That title is keyed by ValorAux,
					// the id of the tax's own ledger entry, rather than by id_parametro_1, and it
					// takes the next num_titulo.
					if (municipal) {
						id_parametro_2++;
						ValorParaContabil = id_parametro_2;
						ValorAux = ValorParaContabil;
						StrSQL = CriaSQLCorrente(6, -Convert.ToDouble(dtImposto.Rows[i]["valor"]), true, "IMP. " + padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtImposto.Rows[0]["complemento_titulo"].ToString().Trim()))), -1, Convert.ToInt32(dtImposto.Rows[i]["auxiliar"]), Convert.ToInt32(dtImposto.Rows[i]["record_id"]), 0, "''", dtImposto.Rows[i]["titular"].ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, false, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
						updates.Add(StrSQL);
						id_parametro_2++;
						StrSQL = CriaSQLContraPartida(ValorParaContabil, id_parametro_2, 0);
						updates.Add(StrSQL);
						StrSQL = CriaSQLContraPartida(id_parametro_2, ValorParaContabil, 0);
						updates.Add(StrSQL);
						if ((municipal) && (dtImposto.Rows.Count > 0)) {
							num_titulo++;
							StrSQL = CriaSQLTitulos(ValorAux, id_record_id, num_titulo, Convert.ToDateTime(dtImposto.Rows[i]["vencimento"]), Convert.ToDouble(dtImposto.Rows[i]["valor"]), 0, "IMP." + padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtImposto.Rows[i]["complemento_titulo"].ToString().Trim()))), Convert.ToBoolean(rbCondicaoAReceber.Checked));
							updates.Add(StrSQL);
						}
					} else if (nao_municipal) {
						id_parametro_2++;
						ValorParaContabil = id_parametro_2;
						ValorAux = ValorParaContabil;
						// For non-municipal taxes, the titular text is built from the tax's
						// account and its auxiliar code, for example "conta - 12", instead of a
						// titular name.
						StrSQL = CriaSQLCorrente(6, -Convert.ToDouble(dtImposto.Rows[i]["valor"]), true, "IMP. " + padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtImposto.Rows[0]["complemento_titulo"].ToString().Trim()))), -1, Convert.ToInt32(dtImposto.Rows[i]["auxiliar"]), Convert.ToInt32(dtImposto.Rows[i]["record_id"]), 0, "''", dtImposto.Rows[i]["conta"].ToString() + " - " + Convert.ToInt32(dtImposto.Rows[i]["auxiliar"]).ToString(), id_parametro_2, comboFormaLancamento.SelectedValue.ToString(), 0, false, true, 0, 1, id_record_id, Convert.ToDateTime(dataEmissao.Value), 0, 0, 0, 0);
						updates.Add(StrSQL);
						id_parametro_2++;
						StrSQL = CriaSQLContraPartida(ValorParaContabil, id_parametro_2, 0);
						updates.Add(StrSQL);
						StrSQL = CriaSQLContraPartida(id_parametro_2, ValorParaContabil, 0);
						updates.Add(StrSQL);
					}
				}
			}
			// Each live cost-centre row is tied to the header entry through id_record_id.
			for (int i = 0; i < dtGridCentroCusto.Rows.Count; i++) {
				if (dtGridCentroCusto.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridCentroCusto.Rows[i].RowState != System.Data.DataRowState.Detached) {
					StrSQL = CriaSQLCentroCusto(Convert.ToInt32(Empresa), Convert.ToInt32(dtGridCentroCusto.Rows[i]["auxiliar"]), Convert.ToInt32(dtGridCentroCusto.Rows[i]["auxiliar_c"]), Convert.ToDouble(dtGridCentroCusto.Rows[i]["valor"]), Convert.ToDateTime(dtGridCentroCusto.Rows[i]["data"]), Convert.ToInt32(id_record_id), Convert.ToInt32(dtGridCentroCusto.Rows[i]["tipo"]), 0, 0.0, 0, 0, 0);
					updates.Add(StrSQL);
				}
			}
			// The last id and the last title number are written back to parameters 19 and 31 in
			// the same batch, so the next save continues after them. If the batch fails, the
			// stored counters are not advanced.
			updates.Add(AtualizaParametro(19, id_parametro_2));
			updates.Add(AtualizaParametro(31, num_titulo));
			// A positive result from RetornaUpdate is treated as success, and anything else as
			// failure.
			result = ConsultaSQL.RetornaUpdate(updates);
			if (result > 0) {
				// After the fields are reset, one summary row is added to dtDebitoCredito with
				// tipo 1. It is labelled as a debit for a receivable or a credit for a payable.
				LimpaCampos();
				if (rbCondicaoAReceber.Checked) {
					DataRow dr_debito_credito = dtDebitoCredito.NewRow();
					dr_debito_credito["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
					dr_debito_credito["tipo"] = 1;
					dr_debito_credito["tipo_conta"] = "(+)DÉBITO";
					dtDebitoCredito.Rows.Add(dr_debito_credito);
				} else if (rbCondicaoAPagar.Checked) {
					DataRow dr_debito_credito = dtDebitoCredito.NewRow();
					dr_debito_credito["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
					dr_debito_credito["tipo"] = 1;
					dr_debito_credito["tipo_conta"] = "(-)CRÉDITO";
					dtDebitoCredito.Rows.Add(dr_debito_credito);
				}
				throw new Exception("Lançamento realizado com sucesso!");
			} else {
				throw new Exception("Erro ao realizar lançamento!");
			}
		}catch (Exception Error){
			MessageBox.Show(Error.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
	/// <summary>
	/// Totals the installment values of the active grid, each rounded to 2 places, and adds the tax
	/// label's amount. The result is written to three labels on the form instance held in
	/// Fi_03_02.fi_03_02. The labels are refreshed on every loop pass, so the last pass leaves the
	/// full total. With no rows, the labels keep their old text. For example, 10.126 and 5.5 plus a
	/// tax of 1 gives 16.63, formatted with the current culture's "n2".
	/// </summary>
	public void CalculaValorTituloTelaDespesa() {
		double totalgridGeral = 0;
		if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
			for (int i = 0; i < dtGridGeral.Rows.Count; i++) {
				totalgridGeral = totalgridGeral + Math.Round(Convert.ToDouble(dtGridGeral.Rows[i]["valor"]), 2);
				Fi_03_02.fi_03_02.lblValorRecDesp.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
				Fi_03_02.fi_03_02.lblValorTitulo.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
				Fi_03_02.fi_03_02.lblDiferenca.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
			}
		} else {
			for (int i = 0; i < dtGridCheque.Rows.Count; i++) {
				totalgridGeral = totalgridGeral + Math.Round(Convert.ToDouble(dtGridCheque.Rows[i]["valor"]), 2);
				Fi_03_02.fi_03_02.lblValorRecDesp.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
				Fi_03_02.fi_03_02.lblValorTitulo.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
				Fi_03_02.fi_03_02.lblDiferenca.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
			}
		}
	}
	/// <summary>
	/// Keeps two labels up to date: lblValorTitulo shows the installments alone and lblTotal shows
	/// installments plus tax. ValidaDados compares lblTotal with the accounting total, so this must
	/// run after the grids or the tax change. With no rows, both labels keep their previous text.
	/// </summary>
	public void CalculaValorTitulo() {
		double totalgridGeral = 0;
		if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
			for (int i = 0; i < dtGridGeral.Rows.Count; i++) {
				totalgridGeral = totalgridGeral + Math.Round(Convert.ToDouble(dtGridGeral.Rows[i]["valor"]), 2);
				lblValorTitulo.Text = (totalgridGeral).ToString("n2");
				lblTotal.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
			}
		} else {
			for (int i = 0; i < dtGridCheque.Rows.Count; i++) {
				totalgridGeral = totalgridGeral + Math.Round(Convert.ToDouble(dtGridCheque.Rows[i]["valor"]), 2);
				lblValorTitulo.Text = (totalgridGeral).ToString("n2");
				lblTotal.Text = (totalgridGeral + Convert.ToDouble(lblValorImposto.Text)).ToString("n2");
			}
		}
	}
	/// <summary>
	/// Returns true only when every check passes. The first failed check throws, and the catch
	/// shows the message, logs it through relata_erros and returns false. SalvaDados relies on the
	/// guarantees checked here, in particular a non-empty installment grid and matching totals.
	/// </summary>
	public bool ValidaDados() {
		try {
			// Ending the edits first pushes any cell still being typed into the bound DataTables,
			// so the checks below see the values on screen.
			gridGeral.EndEdit();
			bsGridGeral.EndEdit();
			gridCheque.EndEdit();
			bsCheque.EndEdit();
			String vencimento;
			double ValorTituloContabil;
			double ValorTitulo;
			if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
				for (int i = 0; i < dtGridGeral.Rows.Count; i++) {
					if (dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridGeral.Rows[i].RowState != System.Data.DataRowState.Detached) {
						// Any failure to read or convert the due date, including a DBNull that
						// prints as empty, is turned into the same message.
						try {
							if (!String.IsNullOrEmpty(dtGridGeral.Rows[i]["vencimento"].ToString())) {
								vencimento = Convert.ToDateTime(dtGridGeral.Rows[i]["vencimento"]).Date.ToString("dd/MM/yyyy");
							} else {
								throw new Exception("Parcela(s) com data de vencimento inválida. Verifique!");
							}
						}catch (Exception) {
							throw new Exception("Parcela(s) com data de vencimento inválida. Verifique!");
						}
						// Each installment must be positive and must not fall before the emission
						// date. Only the date part of the emission is compared, so a due date on
						// the same day passes and the day before fails.
						if (Convert.ToDouble(dtGridGeral.Rows[i]["valor"]) <= 0) {
							throw new Exception("O valor da(s) parcela(s) não pode ser menor ou igual a 0(zero). Verifique!");
						} else if (Convert.ToDateTime(dtGridGeral.Rows[i]["vencimento"]) < Convert.ToDateTime(dataEmissao.Value.Date)) {
							throw new Exception("Data de vencimento menor que data de emissão do título. Data de emissão do título: " + dataEmissao.Value.Date.ToString() + ". Verifique!");
						}
					}
				}
			} else {
				for (int i = 0; i < dtGridCheque.Rows.Count; i++) {
					if (dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridCheque.Rows[i].RowState != System.Data.DataRowState.Detached) {
						try {
							if (!String.IsNullOrEmpty(dtGridCheque.Rows[i]["vencimento"].ToString())) {
								vencimento = Convert.ToDateTime(dtGridCheque.Rows[i]["vencimento"]).Date.ToString("dd/MM/yyyy");
							} else {
								throw new Exception("Parcela(s) com data de vencimento inválida. Verifique!");
							}
						}catch (Exception) {
							throw new Exception("Parcela(s) com data de vencimento inválida. Verifique!");
						}
						if (Convert.ToDouble(dtGridCheque.Rows[i]["valor"]) <= 0) {
							throw new Exception("O valor da(s) parcela(s) não pode ser menor ou igual a 0(zero). Verifique!");
						} else if (Convert.ToDateTime(dtGridCheque.Rows[i]["vencimento"]) < Convert.ToDateTime(dataEmissao.Value.Date)) {
							throw new Exception("Data de vencimento menor que data de emissão do título. Data de emissão do título: " + dataEmissao.Value.Date.ToString() + ". Verifique!");
						}
					}
				}
			}
			// These counts include rows in every state, so they test whether the table has any
			// rows, not whether it has live ones.
			if (dtGridGeral.Rows.Count == 0 && Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4) {
				throw new Exception("Para realizar o lançamento de um título é necessário adicionar, no mínimo, uma parcela!");
			} else if (dtGridCheque.Rows.Count == 0 && Convert.ToInt32(comboFormaLancamento.SelectedValue) == 4) {
				throw new Exception("Para realizar o lançamento de um título é necessário adicionar, no mínimo, uma parcela!");
			} else if (dtGridReceitaDespesa.Rows.Count <= 0) {
				if (rbCondicaoAReceber.Checked == true) {
					throw new Exception("Para realizar o lançamento do título é necessário vincular, no mínimo, uma conta contábil de receita. Clique no botão abaixo de nome Receita para a vinculação!");
				}
				if (rbCondicaoAPagar.Checked == true) {
					throw new Exception("Para realizar o lançamento do título é necessário vincular, no mínimo, uma conta contábil de despesa. Clique no botão abaixo de nome Despesa para a vinculação!");
				}
			}
			ValorTituloContabil = 0;
			// lblTotal is parsed with the current culture and already includes the taxes, as set
			// by CalculaValorTitulo.
			ValorTitulo = Convert.ToDouble(lblTotal.Text);
			for (int i = 0; i < dtGridReceitaDespesa.Rows.Count; i++) {
				if (dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Deleted && dtGridReceitaDespesa.Rows[i].RowState != System.Data.DataRowState.Detached) {
					ValorTituloContabil = ValorTituloContabil + Math.Round(Convert.ToDouble(dtGridReceitaDespesa.Rows[i]["valor"]), 2);
				}
			}
			// The totals are compared after rounding both to 2 places. Each side is a sum of 2-place
			// rounded values, so 100.1 on both sides matches, and a floating-point sum that
			// drifts, for example 0.1+0.2, still matches the label's value.
			if (Math.Round(ValorTitulo, 2) != Math.Round(ValorTituloContabil, 2)) {
				throw new Exception("Valor total do título não coincide com o valor total contábil. Verifique!");
			} else if (String.IsNullOrEmpty(txtRazaoNome.Text)) {
				throw new Exception("Selecione o titular acima para que o lançamento do título seja realizado!");
			} else if (dtFormaLancamento.Rows.Count <= 0) {
				Close();
				throw new Exception("Nehuma forma de lançamento cadastrada. Entre em contato com a Welnozo!");
			}
			// Edits are ended again so that any change made while the message boxes were open is
			// also committed before SalvaDados reads the tables.
			gridGeral.EndEdit();
			bsGridGeral.EndEdit();
			gridCheque.EndEdit();
			bsCheque.EndEdit();
			return true;
		} catch (Exception Error) {
			MessageBox.Show(Error.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			sqlPadrao.relata_erros(Name, Error.Message, padrao.utilitarios.GetCurrentMethod(), Error.StackTrace);
			return false;
		}
	}
}
}
