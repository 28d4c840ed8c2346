/*
 * Hands the result of this payment form back to whichever caller form Formulario names, writing
 * into that caller's static instance. For most callers, it replaces the caller's
 * financial-movement table with the rows added here in dtCaixaMovimento. It then walks the dsTipo
 * totals against the caller's payment table and fills valor, saldo, lanca, auxiliar and nome_conta
 * on the row whose tipo is FormaPagto. The account written comes from bsContas.Current,
 * comboCartoes, or a cash account taken from empresa_parametro or the caller's own settings. When
 * txtValor is zero, most cases instead reset that payment row, and three callers then recalculate
 * their grid.
 */
#region Using Directives

using Meus_Controles;

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace financeiro {
    public partial class Fi_26_00 : Form_pai2 {
        /// <summary>
        /// Call this only after dtCaixaMovimento, ds.Tables["dsTipo"], FormaPagto, txtValor and the
        /// account combos hold their final values, because every case reads them directly. The
        /// caller instances reached through members such as Fa_10_10.fa_10_10 must already be set,
        /// since they are dereferenced as they are.
        /// </summary>
        private void trata_form() {
            // Formulario is compared by exact string equality, case included. A name not listed
            // matches no case, and the method returns without changing anything.
            switch (Formulario) {
                case "Fa_10_00":
                    // The caller's movement table is emptied first, so calling this twice does not
                    // leave the rows from the first call in place.
                    Fa_10_10.fa_10_10.dt_caixa_movimento.Rows.Clear();
                    System.Data.DataTable novos = dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added);
                    // GetChanges(Added) returns null when no row was added in this form, hence the
                    // guard. MissingSchemaAction.Add adds any column of dtCaixaMovimento that the
                    // caller's table lacks instead of dropping it.
                    if (novos != null)
                        Fa_10_10.fa_10_10.dt_caixa_movimento.Merge(novos, true, System.Data.MissingSchemaAction.Add);
                    // Unlike the other cases, this one matches each dsTipo row to the payment row
                    // of the same tipo. dsTipo holds only FormaPagto's total, so only that row's
                    // amount is copied. A tipo in only one of the two tables is left untouched.
                    for (int j = 0; j < ds.Tables["dsTipo"].Rows.Count; j++) {
                        // Every dsTipo row is compared with every payment row, so the body runs
                        // rows(dsTipo) × rows(dsPagamento) times. The checks below are not all
                        // restricted to pairs whose tipo matches.
                        for (int m = 0; m < Fa_10_10.fa_10_10.dsPagamento.Rows.Count; m++) {
                            // Here tipo is compared as text, but the casts further down unbox tipo
                            // with (int). Both tipo columns must therefore hold Int32 values, or
                            // those lines throw InvalidCastException.
                            if (ds.Tables["dsTipo"].Rows[j]["tipo"].ToString() == Fa_10_10.fa_10_10.dsPagamento.Rows[m]["tipo"].ToString()) {
                                // Math.Round with two digits uses the default to-even midpoint
                                // rule, e.g. 10.125 → 10.12 and 10.375 → 10.38.
                                Fa_10_10.fa_10_10.dsPagamento.Rows[m]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[j]["valor"]), 2);
                                Fa_10_10.fa_10_10.dsPagamento.Rows[m]["saldo"] = 0;
                                Fa_10_10.fa_10_10.dsPagamento.Rows[m]["auxiliar"] = ds.Tables["dsTipo"].Rows[j]["auxiliar"];
                            }
                            // cartao is written from comboCartoes only when the pair is tipo 2 and
                            // the form was opened with FormaPagto 2. A tipo-2 row keeps its
                            // previous cartao for any other FormaPagto, and comboCartoes must have
                            // a selection for the ToString call.
                            if ((int)Fa_10_10.fa_10_10.dsPagamento.Rows[m]["tipo"] == 2 && (int)ds.Tables["dsTipo"].Rows[j]["tipo"] == 2) {
                                if (FormaPagto == 2)
                                    Fa_10_10.fa_10_10.dsPagamento.Rows[m]["cartao"] = comboCartoes.SelectedValue.ToString();
                            }
                            // Same rule for tipo 3. Because FormaPagto is a single value, the
                            // comboCartoes selection reaches at most one of the tipo-2 and tipo-3
                            // rows.
                            if ((int)Fa_10_10.fa_10_10.dsPagamento.Rows[m]["tipo"] == 3 && (int)ds.Tables["dsTipo"].Rows[j]["tipo"] == 3) {
                                if (FormaPagto == 3)
                                    Fa_10_10.fa_10_10.dsPagamento.Rows[m]["cartao"] = comboCartoes.SelectedValue.ToString();
                            }
                            // For tipo 5, lanca is copied from the dsTipo row rather than set to a
                            // fixed value. This is the only tipo whose lanca comes from dsTipo.
                            if ((int)Fa_10_10.fa_10_10.dsPagamento.Rows[m]["tipo"] == 5 && (int)ds.Tables["dsTipo"].Rows[j]["tipo"] == 5) {
                                if (FormaPagto == 5)
                                    Fa_10_10.fa_10_10.dsPagamento.Rows[m]["lanca"] = ds.Tables["dsTipo"].Rows[j]["lanca"];
                            }


                            // This test does not require the tipos to match. Any payment row that
                            // is not tipo 5 gets lanca false whenever the current dsTipo row is
                            // not tipo 5. Example: with dsTipo rows of tipo 1 and 5, a tipo-2
                            // payment row is set to false on the pass with the tipo-1 row. If
                            // every dsTipo row is tipo 5, the non-5 rows keep their earlier lanca.
                            if (((int)Fa_10_10.fa_10_10.dsPagamento.Rows[m]["tipo"] != 5) && (!((int)ds.Tables["dsTipo"].Rows[j]["tipo"] == 5))) {
                                {
                                    Fa_10_10.fa_10_10.dsPagamento.Rows[m]["lanca"] = false;
                                }
                            }
                        }
                    }
                    break;
                case "Co_07_10":
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        // caixa_movimento is emptied and refilled only in this non-zero branch.
                        // With a zero amount, rows merged by an earlier call stay in the caller.
                        compras.Co_07_10.PagamentoCompras.dts1.caixa_movimento.Rows.Clear();
                        // Only rows added in this form reach the caller. Rows that were loaded and
                        // left unchanged, or only modified, are excluded by GetChanges(Added).
                        compras.Co_07_10.PagamentoCompras.dts1.caixa_movimento.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        // ge becomes the lanca flag of the matched row: false for tipo 1 or 19,
                        // true for any other tipo. It is recomputed on every match.
                        bool ge = false;
                        // fornecedor_padrao is first taken from cbConta and is overwritten from
                        // empresa_parametro when FormaPagto is 1. With no selection, SelectedValue
                        // is null and Convert.ToInt32 yields 0.
                        compras.Co_07_10.PagamentoCompras.fornecedor_padrao = Convert.ToInt32(cbConta.SelectedValue);
                        // Only the dsTipo row whose tipo equals FormaPagto is written into the
                        // row for FormaPagto, so that row's valor is what is stored.
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            // dsTipo is the outer loop, so if several dsTipo rows carry
                            // FormaPagto's tipo, the values from the last one remain.
                            for (int i = 0; i < compras.Co_07_10.PagamentoCompras.dsPagamento.Rows.Count; i++) {
                                if (FormaPagto.ToString() == compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["tipo"].ToString() && FormaPagto.ToString() == ds.Tables["dsTipo"].Rows[id]["tipo"].ToString()) {
                                    
                                    // The payment row's tipo equals FormaPagto at this point, so
                                    // ge follows FormaPagto directly: FormaPagto 19 gives lanca
                                    // false, FormaPagto 2 gives true.
                                    if (compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["tipo"].ToString() == "1" || compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["tipo"].ToString() == "19")
                                        ge = false;
                                    else
                                        ge = true;
                                    compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["saldo"] = 0;
                                    compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["lanca"] = ge;
                                    // For any FormaPagto other than 1, the account is the row
                                    // currently selected in bsContas. bsContas.Current must be a
                                    // DataRowView with auxiliar and descricao columns, or the cast
                                    // or lookup fails.
                                    if (FormaPagto != 1) {
                                        compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    } else {
                                        // For FormaPagto 1, the account is read from this
                                        // Empresa's empresa_parametro row with item 26. Rows[0]
                                        // requires that such a row exists. Its campo_valor becomes
                                        // auxiliar, and nome_conta is set to the literal CAIXA.
                                        // The query runs again for every matched pair.
                                        System.Data.DataTable qCaixa = Consulta.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=26").Tables[0];
                                        compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["auxiliar"] = qCaixa.Rows[0]["campo_valor"].ToString();
                                        compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["nome_conta"] = "CAIXA";
                                        // campo_valor must be an integer string for
                                        // Convert.ToInt32. Otherwise FormatException is raised
                                        // after auxiliar and nome_conta have already been written.
                                        compras.Co_07_10.PagamentoCompras.fornecedor_padrao = Convert.ToInt32(qCaixa.Rows[0]["campo_valor"].ToString());

                                    }
                                }
                            }
                        }
                    } else {
                        // With a zero amount, only the payment row whose tipo equals FormaPagto is
                        // reset, and dsTipo is not read. Other payment rows keep their values,
                        // auxiliar becomes 0, and nome_conta becomes an empty string.
                        for (int i = 0; i < compras.Co_07_10.PagamentoCompras.dsPagamento.Rows.Count; i++) {
                            if (FormaPagto.ToString() == compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["tipo"].ToString()) {
                                compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["valor"] = 0;
                                compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["saldo"] = 0;
                                compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["lanca"] = false;
                                compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["auxiliar"] = 0;                                
                                compras.Co_07_10.PagamentoCompras.dsPagamento.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    break;
                case "Oc_02_00":
                    // Same flow as Co_07_10, with two differences. The account goes to Oc_01_00's
                    // ParametrosFinanceiros instead of the Oc_02_00 caller, and the match ignores
                    // dsTipo's tipo.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        compras.Oc_02_00.oc_02_00.dts1.caixa_movimento.Rows.Clear();
                        compras.Oc_02_00.oc_02_00.dts1.caixa_movimento.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        // Auxiliar_fornecedor is stored as text and is set from cbConta only for
                        // FormaPagto other than 1. For FormaPagto 1 it is set further down from
                        // empresa_parametro. cbConta must have a selected value for ToString.
                        if (FormaPagto != 1)
                            compras.Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_fornecedor = cbConta.SelectedValue.ToString();
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < compras.Oc_02_00.oc_02_00.dsPagamento.Rows.Count; i++) {
                                // Only the payment row's tipo is checked here, so each dsTipo row
                                // in turn overwrites the FormaPagto row. Example: dsTipo valores
                                // 100 and 50 leave valor 50, the last row's amount.
                                if (FormaPagto.ToString() == compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["tipo"].ToString()) {
                                    if (compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["tipo"].ToString() == "1" || compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["tipo"].ToString() == "19")
                                        ge = false;
                                    else
                                        ge = true;
                                    compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["saldo"] = 0;
                                    compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["lanca"] = ge;
                                    if (FormaPagto != 1) {
                                        compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    } else {
                                        // This is the same empresa_parametro item-26 lookup as in
                                        // Co_07_10. Here it runs once per dsTipo row, because the
                                        // match above does not filter dsTipo.
                                        System.Data.DataTable qCaixa = Consulta.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=26").Tables[0];
                                        compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["auxiliar"] = qCaixa.Rows[0]["campo_valor"].ToString();
                                        compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["nome_conta"] = "CAIXA";
                                        // Passing campo_valor through Convert.ToInt32 and back
                                        // stores it in plain integer form, e.g. " 0042" → "42". It
                                        // throws FormatException if campo_valor is not an integer.
                                        compras.Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_fornecedor = Convert.ToInt32(qCaixa.Rows[0]["campo_valor"].ToString()).ToString();
                                    }


                                }
                            }
                        }
                    } else {
                        // This is the zero-amount reset, as in Co_07_10. dts1.caixa_movimento and
                        // Auxiliar_fornecedor are left as they were.
                        for (int i = 0; i < compras.Oc_02_00.oc_02_00.dsPagamento.Rows.Count; i++) {
                            if (FormaPagto.ToString() == compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["tipo"].ToString()) {
                                compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["valor"] = 0;
                                compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["saldo"] = 0;
                                compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["lanca"] = false;
                                compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["auxiliar"] = 0;
                                compras.Oc_02_00.oc_02_00.dsPagamento.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    break;
                case "Ns_01_00":
                    // Ns_01_00 receives every row of dts1.caixa_movimento, not only added rows,
                    // and no txtValor check applies. The one-argument Merge uses preserveChanges
                    // false.
                    nota.Ns_01_00.ns_01_00.dts1.caixa_movimento.Clear();
                    nota.Ns_01_00.ns_01_00.dts1.caixa_movimento.Merge(dts1.caixa_movimento);
                    nota.Ns_01_00.ns_01_00.limpou_plano = true;

                    // The combo is rebuilt from the merged rows. Each item is parcela, " - ",
                    // vencimento as dd/MM/yyyy, five spaces, then valor's ToString in the current
                    // culture.
                    nota.Ns_01_00.ns_01_00.combo_faturas.Items.Clear();
                    // vencimento must convert to DateTime in every row. A DBNull value makes
                    // Convert.ToDateTime throw and stops the listing partway through.
                    for (int id = 0; id < dts1.caixa_movimento.Rows.Count; id++) {
                        nota.Ns_01_00.ns_01_00.combo_faturas.Items.Add(dts1.caixa_movimento.Rows[id]["parcela"].ToString() + " - " + Convert.ToDateTime(dts1.caixa_movimento.Rows[id]["vencimento"]).ToString("dd/MM/yyyy") + "     " + dts1.caixa_movimento.Rows[id]["valor"].ToString());
                    }
                    // SelectedIndex is set to 0 only when the combo has entries, since
                    // caixa_movimento may have no rows.
                    if (nota.Ns_01_00.ns_01_00.combo_faturas.Items.Count > 0)
                        nota.Ns_01_00.ns_01_00.combo_faturas.SelectedIndex = 0;
                    // Focus moves to the caller's combo even when the list is empty.
                    nota.Ns_01_00.ns_01_00.combo_faturas.Focus();
                    
                    break;
                case "Cp_01_20":
                    // This case has no zero-amount branch. When txtValor is zero, Cp_01_20's
                    // tables and Cp_01_00's account fields stay as they were.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        nota.Cp_01_20.cp_01_20.dtFinanceiro.Rows.Clear();
                        nota.Cp_01_20.cp_01_20.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        // The account goes to Cp_01_00 (aux_conta and nome_conta_ct), not to
                        // Cp_01_20. The cash branch below replaces both when the matched tipo is 1
                        // or 4.
                        nota.Cp_01_00.cp_01_00.aux_conta = Convert.ToInt32(cbConta.SelectedValue);
                        nota.Cp_01_00.cp_01_00.nome_conta_ct = cbConta.Text;
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < nota.Cp_01_20.cp_01_20.dsPagamentos.Rows.Count; i++) {
                                if (FormaPagto.ToString() == nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["tipo"].ToString() && FormaPagto.ToString() == ds.Tables["dsTipo"].Rows[id]["tipo"].ToString()) {
                                    // ge is declared once per case and is only ever set to true,
                                    // never back to false. For FormaPagto 1 or 4 it stays false,
                                    // lanca is false, and the cash branch runs.
                                    if (nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["tipo"].ToString() != "1" &&
                                        nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["saldo"] = 0;
                                    nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["lanca"] = ge;

                                    if (ge) {
                                        string nomeConta = ((DataRowView)bsContas.Current)["descricao"].ToString();

                                        // When ge is true, tipos 2 and 3 take auxiliar from
                                        // comboCartoes.SelectedValue as an object, not as text,
                                        // and nome_conta from its display text. Every other tipo
                                        // uses bsContas.Current.
                                        if (nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["tipo"].ToString() == "2" ||
                                            nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["tipo"].ToString() == "3") {
                                            nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["auxiliar"] = comboCartoes.SelectedValue;
                                            nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["nome_conta"] = comboCartoes.Text;
                                        }
                                        else
                                        {
                                            nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                            nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                        }

                                    }
                                    else {
                                        // For tipos 1 and 4, auxiliar is taken from the text of
                                        // Cp_01_00's txtContaAuxConh box. aux_conta, however, is
                                        // rebuilt from aux_conta_caixa, so the row and the header
                                        // read the cash account from two separate members.
                                        nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["auxiliar"] = nota.Cp_01_00.cp_01_00.txtContaAuxConh.Text;
                                        nota.Cp_01_20.cp_01_20.dsPagamentos.Rows[i]["nome_conta"] = nota.Cp_01_00.cp_01_00.Nome_conta_caixa;
                                        // aux_conta_caixa must convert to Int32, or an exception
                                        // is raised after the row has already been updated.
                                        nota.Cp_01_00.cp_01_00.aux_conta = Convert.ToInt32(nota.Cp_01_00.cp_01_00.aux_conta_caixa);
                                        nota.Cp_01_00.cp_01_00.nome_conta_ct = nota.Cp_01_00.cp_01_00.Nome_conta_caixa;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "Ns_04_10":
                    // Same pattern as Cp_01_20, but with a zero-amount reset, and the account goes
                    // to Ns_04_10's own conta_financeira.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        nota.Ns_04_10.ns_04_10.dtFinanceiro.Rows.Clear();
                        nota.Ns_04_10.ns_04_10.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        // conta_financeira is set from cbConta here and, unlike in Cp_01_20, is
                        // not replaced in the cash branch.
                        nota.Ns_04_10.ns_04_10.conta_financeira = Convert.ToInt32(cbConta.SelectedValue);
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < nota.Ns_04_10.ns_04_10.dsPagamentos.Rows.Count; i++) {
                                // Only the payment row's tipo is checked, so, as in Oc_02_00, the
                                // last dsTipo row's valor is what stays.
                                if (FormaPagto.ToString() == nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                    if (nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["tipo"].ToString() != "1" && nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["saldo"] = 0;
                                    nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["lanca"] = ge;
                                    if (ge) {
                                        if (nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["tipo"].ToString() == "2" ||
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["tipo"].ToString() == "3") {
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["auxiliar"] = comboCartoes.SelectedValue;
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["nome_conta"] = comboCartoes.Text;
                                        }
                                        else {
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                        }
                                    }
                                    else {
                                        // For tipos 1 and 4, three sources of the cash account are
                                        // tried in order, each in its own try. Any exception is
                                        // discarded, and the next attempt still runs. A later
                                        // success overwrites an earlier one, so Ns_05_00 wins when
                                        // it works, then Nt_06_00, then Ns_04_00. If auxiliar is
                                        // written and nome_conta then throws, the row holds values
                                        // from two different sources.
                                        try {
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["auxiliar"] = nota.Ns_04_00.ns_04_00.Conta_caixa;
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["nome_conta"] = nota.Ns_04_00.ns_04_00.Nome_conta_caixa;
                                        }
                                        catch {

                                        }
                                        try {
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["auxiliar"] = nota.Nt_06_00.nt_06_00.Conta_caixa;
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["nome_conta"] = nota.Nt_06_00.nt_06_00.Nome_conta_caixa;
                                        }
                                        catch {

                                        }
                                        try {
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["auxiliar"] = nota.Ns_05_00.ns_05_00.auxiliar_de_caixa;
                                            nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["nome_conta"] = nota.Ns_05_00.ns_05_00.conta_caixa;
                                        }
                                        catch {
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        // This is the zero-amount reset of the FormaPagto row. conta_financeira
                        // and dtFinanceiro are not touched.
                        for (int i = 0; i < nota.Ns_04_10.ns_04_10.dsPagamentos.Rows.Count; i++) {
                            if (FormaPagto.ToString() == nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["valor"] = 0;
                                nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["saldo"] = 0;
                                nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["lanca"] = false;
                                nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["auxiliar"] = 0;
                                nota.Ns_04_10.ns_04_10.dsPagamentos.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    break;
                case "Nt_02_20":
                    // Same flow as Ns_04_10, except that the account goes to Nt_02_00, and the
                    // cash account comes from Nt_02_00's Configuracoes.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        nota.Nt_02_20.nt_02_20.dtFinanceiro.Rows.Clear();
                        nota.Nt_02_20.nt_02_20.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;

                        // conta_cliente and nome_conta_cliente start from cbConta and are replaced
                        // by the Configuracoes cash account when the matched tipo is 1 or 4.
                        nota.Nt_02_00.nt_02_00.conta_cliente = Convert.ToInt32(cbConta.SelectedValue);
                        nota.Nt_02_00.nt_02_00.nome_conta_cliente = cbConta.Text;

                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < nota.Nt_02_20.nt_02_20.dsPagamentos.Rows.Count; i++) {
                                // Only the payment row's tipo is checked, so the last dsTipo row's
                                // valor remains on the FormaPagto row.
                                if (FormaPagto.ToString() == nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                    if (nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["tipo"].ToString() != "1" && nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["saldo"] = 0;
                                    nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["lanca"] = ge;
                                    if (ge) {
                                        nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    }
                                    else {
                                        // Conta_caixa is written to auxiliar as it stands. It is
                                        // also converted with Convert.ToInt64 for conta_cliente,
                                        // so it must be numeric.
                                        nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["auxiliar"] = nota.Nt_02_00.nt_02_00.Configuracoes.Conta_caixa;
                                        nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["nome_conta"] = nota.Nt_02_00.nt_02_00.Configuracoes.Nome_conta_caixa;
                                        nota.Nt_02_00.nt_02_00.conta_cliente = Convert.ToInt64(nota.Nt_02_00.nt_02_00.Configuracoes.Conta_caixa);
                                        nota.Nt_02_00.nt_02_00.nome_conta_cliente = nota.Nt_02_00.nt_02_00.Configuracoes.Nome_conta_caixa;
                                    }
                                }
                            }
                        }
                    } else {
                        for (int i = 0; i < nota.Nt_02_20.nt_02_20.dsPagamentos.Rows.Count; i++) {
                            if (FormaPagto.ToString() == nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["valor"] = 0;
                                nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["saldo"] = 0;
                                nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["lanca"] = false;
                                nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["auxiliar"] = 0;
                                nota.Nt_02_20.nt_02_20.dsPagamentos.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    break;
                case "Nt_08_20":
                    // Same as Nt_02_20, but for Nt_08_00, with change (troco) also computed for
                    // the caller.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        nota.Nt_08_20.nt_08_20.dtFinanceiro.Rows.Clear();
                        nota.Nt_08_20.nt_08_20.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        // conta_cliente comes from cbConta as Int32. With no selection, the null
                        // SelectedValue converts to 0.
                        nota.Nt_08_00.nt_08_00.conta_cliente = Convert.ToInt32(cbConta.SelectedValue);
                        nota.Nt_08_00.nt_08_00.nome_conta_cliente = cbConta.Text;
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < nota.Nt_08_20.nt_08_20.dsPagamentos.Rows.Count; i++) {
                                // As in Nt_02_20, dsTipo's tipo is not checked, so the last dsTipo
                                // row's valor stays on the FormaPagto row.
                                if (FormaPagto.ToString() == nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                    if (nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["tipo"].ToString() != "1" && nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["saldo"] = 0;
                                    nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["lanca"] = ge;
                                    // Received minus due is computed in decimal and then converted
                                    // to double, e.g. recebido 50.00 and valor 42.30 give 7.70. It
                                    // is recomputed on every match and is negative when less than
                                    // valor was received. txtValorRecebido must parse as a
                                    // decimal.
                                    nota.Nt_08_00.nt_08_00.valor_troco = Convert.ToDouble(Convert.ToDecimal(txtValorRecebido.Text) - Convert.ToDecimal(txtValor.Text));
                                    if (ge) {
                                        nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    }
                                    else {
                                        nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["auxiliar"] = nota.Nt_08_00.nt_08_00.Configuracoes.Conta_caixa;
                                        nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["nome_conta"] = nota.Nt_08_00.nt_08_00.Configuracoes.Nome_conta_caixa;
                                        // This case converts Conta_caixa with ToInt32, where
                                        // Nt_02_00 uses ToInt64, so a value beyond the Int32 range
                                        // throws OverflowException here.
                                        nota.Nt_08_00.nt_08_00.conta_cliente = Convert.ToInt32(nota.Nt_08_00.nt_08_00.Configuracoes.Conta_caixa);
                                        nota.Nt_08_00.nt_08_00.nome_conta_cliente = nota.Nt_08_00.nt_08_00.Configuracoes.Nome_conta_caixa;
                                    }
                                }
                            }
                        }
                    } else {
                        for (int i = 0; i < nota.Nt_08_20.nt_08_20.dsPagamentos.Rows.Count; i++) {
                            if (FormaPagto.ToString() == nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["valor"] = 0;
                                nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["saldo"] = 0;
                                nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["lanca"] = false;
                                nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["auxiliar"] = 0;
                                nota.Nt_08_20.nt_08_20.dsPagamentos.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    break;
                case "Fn_19_00":
                    // Here no header account is set on the caller. Only dtPagamentos rows receive
                    // auxiliar and nome_conta.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        financeiro2.Fn_19_00.fn_19_00.dtFinanceiro.Rows.Clear();
                        financeiro2.Fn_19_00.fn_19_00.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        // As in Oc_02_00, each dsTipo row in turn rewrites the FormaPagto row, so
                        // the last dsTipo row's valor remains.
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows.Count; i++) {
                                if (FormaPagto.ToString() == financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["tipo"].ToString()) {
                                    if (financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["tipo"].ToString() != "1" && financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["saldo"] = 0;
                                    financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["lanca"] = ge;
                                    // lbl_troco shows received minus due with format n2, e.g. 50
                                    // and 42.3 give 7.70, with separators from the current
                                    // culture.
                                    financeiro2.Fn_19_00.fn_19_00.lbl_troco.Text = (Convert.ToDecimal(txtValorRecebido.Text) - Convert.ToDecimal(txtValor.Text)).ToString("n2");
                                    if (ge) {
                                        financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    }
                                    else {
                                        // The cash account comes from joining empresa_parametro
                                        // item 26 to contas on auxiliar and empresa_id, which also
                                        // yields its descricao. The query runs once per match.
                                        string qsql = "SELECT ep.campo_valor as auxiliar, c.descricao FROM empresa_parametro ep, contas c WHERE c.auxiliar = ep.campo_valor AND c.empresa_id = ep.empresa_id AND ep.item = 26 " +
                                             "and ep.empresa_id = " + Empresa.ToString();
                                        System.Data.DataTable qdataTable = Consulta.RetornaDataSet(qsql).Tables[0];
                                        // When no contas row matches, auxiliar and nome_conta keep
                                        // their previous values instead of failing on Rows[0].
                                        if (qdataTable.Rows.Count > 0) {
                                            financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["auxiliar"] = qdataTable.Rows[0]["auxiliar"];
                                            financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["nome_conta"] = qdataTable.Rows[0]["descricao"];
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        for (int i = 0; i < financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows.Count; i++) {
                            if (FormaPagto.ToString() == financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["tipo"].ToString()) {
                                financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["valor"] = 0;
                                financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["saldo"] = 0;
                                financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["lanca"] = false;
                                financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["auxiliar"] = 0;
                                financeiro2.Fn_19_00.fn_19_00.dtPagamentos.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    // calcula_grid and then SomaParcelas run after either branch, so the caller's
                    // totals are refreshed even after a zero-amount reset.
                    financeiro2.Fn_19_00.fn_19_00.calcula_grid();
                    financeiro2.Fn_19_00.fn_19_00.SomaParcelas();
                    break;
                case "Cp_04_10":
                    // Same flow as Fn_19_00 but with no troco. calcula_grid runs afterwards on
                    // both paths.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        nota.Cp_04_10.cp_04_10.dtFinanceiro.Rows.Clear();
                        nota.Cp_04_10.cp_04_10.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        // Only the payment row's tipo is matched, so the last dsTipo row supplies
                        // valor.
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < nota.Cp_04_10.cp_04_10.dsPagamentos.Rows.Count; i++) {
                                if (FormaPagto.ToString() == nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                    if (nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["tipo"].ToString() != "1" && nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["saldo"] = 0;
                                    nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["lanca"] = ge;
                                    if (ge) {
                                        nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    }
                                    else {
                                        // This is the same item-26 join as in Fn_19_00. With no
                                        // matching row, auxiliar and nome_conta are left
                                        // unchanged.
                                        string qsql = "SELECT ep.campo_valor as auxiliar, c.descricao FROM empresa_parametro ep, contas c WHERE c.auxiliar = ep.campo_valor AND c.empresa_id = ep.empresa_id AND ep.item = 26 " +
                                             "and ep.empresa_id = " + Empresa.ToString();
                                        System.Data.DataTable qdataTable = Consulta.RetornaDataSet(qsql).Tables[0];
                                        if (qdataTable.Rows.Count > 0) {
                                            nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["auxiliar"] = qdataTable.Rows[0]["auxiliar"];
                                            nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["nome_conta"] = qdataTable.Rows[0]["descricao"];
                                        }
                                    
                                    }
                                }
                            }
                        }
                    } else {
                        for (int i = 0; i < nota.Cp_04_10.cp_04_10.dsPagamentos.Rows.Count; i++) {
                            if (FormaPagto.ToString() == nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["valor"] = 0;
                                nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["saldo"] = 0;
                                nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["lanca"] = false;
                                nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["auxiliar"] = 0;
                                nota.Cp_04_10.cp_04_10.dsPagamentos.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    nota.Cp_04_10.cp_04_10.calcula_grid();
                    break;
                case "Fa_10_12":
                    // Same flow as Cp_04_10, with a zero-amount reset, and calcula_grid is called
                    // after both branches.
                    if (Convert.ToDouble(txtValor.Text) != 0) {
                        nota.Fa_10_12.fa_10_12.dtFinanceiro.Rows.Clear();
                        nota.Fa_10_12.fa_10_12.dtFinanceiro.Merge(dtCaixaMovimento.GetChanges(System.Data.DataRowState.Added), true, System.Data.MissingSchemaAction.Add);
                        bool ge = false;
                        for (int id = 0; id < ds.Tables["dsTipo"].Rows.Count; id++) {
                            for (int i = 0; i < nota.Fa_10_12.fa_10_12.dsPagamentos.Rows.Count; i++) {
                                // Both tipos must equal FormaPagto, as in Co_07_10 and Cp_01_20,
                                // so only dsTipo rows of FormaPagto's tipo supply valor.
                                if (FormaPagto.ToString() == nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["tipo"].ToString() && FormaPagto.ToString() == ds.Tables["dsTipo"].Rows[id]["tipo"].ToString()) {
                                    if (nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["tipo"].ToString() != "1" && nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["tipo"].ToString() != "4")
                                        ge = true;
                                    nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[id]["valor"]), 2);
                                    nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["saldo"] = 0;
                                    nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["lanca"] = ge;
                                    if (ge) {
                                        nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["auxiliar"] = ((DataRowView)bsContas.Current)["auxiliar"].ToString();
                                        nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["nome_conta"] = ((DataRowView)bsContas.Current)["descricao"].ToString();
                                    }
                                    else {
                                        // The item-26 join is repeated per matched pair. An empty
                                        // result leaves the row's account fields as they were.
                                        string qsql = "SELECT ep.campo_valor as auxiliar, c.descricao FROM empresa_parametro ep, contas c WHERE c.auxiliar = ep.campo_valor AND c.empresa_id = ep.empresa_id AND ep.item = 26 " +
                                             "and ep.empresa_id = " + Empresa.ToString();
                                        System.Data.DataTable qdataTable = Consulta.RetornaDataSet(qsql).Tables[0];
                                        if (qdataTable.Rows.Count > 0) {
                                            nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["auxiliar"] = qdataTable.Rows[0]["auxiliar"];
                                            nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["nome_conta"] = qdataTable.Rows[0]["descricao"];
                                        }
                                        
                                    }
                                }
                            }
                        }
                    } else {
                        for (int i = 0; i < nota.Fa_10_12.fa_10_12.dsPagamentos.Rows.Count; i++) {
                            if (FormaPagto.ToString() == nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["tipo"].ToString()) {
                                nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["valor"] = 0;
                                nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["saldo"] = 0;
                                nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["lanca"] = false;
                                nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["auxiliar"] = 0;
                                nota.Fa_10_12.fa_10_12.dsPagamentos.Rows[i]["nome_conta"] = "";
                            }
                        }
                    }
                    // Runs after the zero-amount reset as well, so Fa_10_12's grid reflects either
                    // outcome.
                    nota.Fa_10_12.fa_10_12.calcula_grid();
                    break;
            }
        }

    }
}
