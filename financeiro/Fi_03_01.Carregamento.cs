/*
 * Loads the lookup tables this form needs from the database: payment plans, plan conditions, entry
 * forms, accounting accounts and financial accounts. It also handles the UI events that build the
 * installment rows of a title. On Shown, the entry forms and plans are loaded and MontaPlanos
 * turns the plan conditions into display rows for the fixed-plan combo, after which the defaults
 * are selected. Installments go into dtGridGeral, or into dtGridCheque when the selected entry
 * form value is 4, and each change is followed by CalculaValorTitulo and by enabling the apportion
 * and tax buttons. Switching between receivable and payable reloads the accounts and clears every
 * working table and total. The titular search fills the CNPJ/CPF fields and copies them into the
 * cheque rows and the tipo 1 debit/credit rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Meus_Controles;
using System.Linq;
using Mestre;
using nota;

namespace financeiro
{
    public partial class Fi_03_01 : Form_pai3
    {
        /// <summary>
        /// For each payment plan, joins the "dias" of its conditions into a slash-separated string
        /// and adds one row to dtPlanoFixo. A plan matches a condition when its record_id equals
        /// the condition's plano_id, both compared as trimmed strings. Example: a plan whose
        /// conditions have dias 30, 60 and 90 builds "/30/60/90" and stores "30/60/90". It needs
        /// both tables already filled by CarregaPlanoPagamentoCondicao, and nothing here clears
        /// dtPlanoFixo, so each call adds rows.
        /// </summary>
        private void MontaPlanos()
        {
            string plano_parcelas = "";
            int plano = 0;

            for (int i = 0; i < dtPlanoPagamento.Rows.Count; i++)
            {
                // Reset for every plan so the days of one plan are not carried into the next.
                plano_parcelas = "";

                for (int ii = 0; ii < dtPlanoCondicao.Rows.Count; ii++)
                {
                    if (dtPlanoPagamento.Rows[i]["record_id"].ToString().Trim() == dtPlanoCondicao.Rows[ii]["plano_id"].ToString().Trim())
                    {
                        // Every part starts with "/", so the leading separator is removed when the
                        // row is stored.
                        plano_parcelas = plano_parcelas + "/" + dtPlanoCondicao.Rows[ii]["dias"];
                        // Unboxing to short requires the "plano" column to hold Int16 values. If
                        // several conditions match, the plan number comes from the last one.
                        plano = (short)dtPlanoCondicao.Rows[ii]["plano"];
                    }
                }

                // A plan with no condition rows gets no entry in dtPlanoFixo.
                if (!string.IsNullOrEmpty(plano_parcelas))
                {
                    DataRow r = dtPlanoFixo.NewRow();

                    r["plano"] = plano;
                    r["parcelas"] = plano_parcelas.Substring(1);
                    r["record_id"] = dtPlanoPagamento.Rows[i]["record_id"];
                    dtPlanoFixo.Rows.Add(r);
                }
            }
        }

        /// <summary>
        /// Reloads the condition and plan tables for the current Empresa. Each table is cleared
        /// before the Merge so rows from an earlier load are not kept alongside the new ones.
        /// </summary>
        public void CarregaPlanoPagamentoCondicao()
        {
            dtPlanoCondicao.Rows.Clear();
            // The join gives each condition row its plan's columns, including the "plano" number
            // that MontaPlanos and btnGerarParcela_Click compare against.
            dtPlanoCondicao.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa.ToString()).Tables[0]);
            dtPlanoPagamento.Rows.Clear();
            // juro and desconto are cast to double precision so those columns come back as double.
            dtPlanoPagamento.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, empresa_id, plano, CAST(juro as double precision) as juro, Cast(desconto AS double precision) as desconto, web FROM planos_pagamento WHERE empresa_id = " + Empresa.ToString() + " ORDER BY plano").Tables[0]);
        }

        /// <summary>
        /// Loads the allowed entry forms (fixed item list of table 25, ordered by description).
        /// When the form was opened for a reversal, it also preloads one installment from the first
        /// row of Fi_23_00.fi_23_00.dtValores. Any exception is shown as a warning and not
        /// rethrown.
        /// </summary>
        public void CarregaFormaLancamento()
        {
            try
            {
                dtFormaLancamento.Clear();
                // MissingSchemaAction.Add lets Merge create the item and descricao columns if the
                // table does not have them yet. The true argument keeps existing row changes
                // during the merge.
                dtFormaLancamento.Merge(ConsultaSQL.RetornaDataSet("SELECT ti.item, ti.descricao FROM tabelasitens ti WHERE ti.tabela_id = 25 AND ti.item IN(2,3,4,5,6,8,9,19,20,25) ORDER BY ti.descricao").Tables[0], true, MissingSchemaAction.Add);

                // The flag is reset to 0 at the end of this block, so the preload happens once per
                // reversal.
                if (estorno_pela_tela == 1)
                {
                    comboFormaLancamento.Text = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["forma_pagamento"]);
                    comboFormaLancamento.SelectedValue = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["item_forma_pagamento"]);
                    
                    // Value 4 is the same test btnAddParcela_Click and btnGerarParcela_Click use
                    // to send rows to the cheque grid instead of the general grid. The (int)
                    // unboxing requires that column to hold Int32.
                    if ((int)Fi_23_00.fi_23_00.dtValores.Rows[0]["item_forma_pagamento"] != 4)
                    {
                        gridGeral.Visible = true;
                        gridCheque.Visible = false;
                        
                        // Committing the grid and its BindingSource before and after adding the
                        // row pushes any pending cell edit and the new row into dtGridGeral before
                        // totals are recalculated.
                        gridGeral.EndEdit();
                        bsGridGeral.EndEdit();

                        DataRow r = dtGridGeral.NewRow();

                        r["vencimento"] = Convert.ToDateTime(Fi_23_00.fi_23_00.dtValores.Rows[0]["vencimento"]);
                        r["complemento"] = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["complemento"]);
                        // The direct (double) unboxing requires the source "valor" column to hold
                        // a double.
                        r["valor"] = (double)Fi_23_00.fi_23_00.dtValores.Rows[0]["valor"];
                        r["conta_contabil"] = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["conta_financeira_desp_rec"]);
                        r["auxiliar_contabil"] = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["aux_financeiro_desp_rec"]);
                        dtGridGeral.Rows.Add(r);

                        gridGeral.EndEdit();
                        bsGridGeral.EndEdit();
                    }
                    else
                    {
                        gridGeral.Visible = false;
                        gridCheque.Visible = true;

                        gridCheque.EndEdit();
                        bsCheque.EndEdit();

                        DataRow r = dtGridCheque.NewRow();

                        r["vencimento"] = Convert.ToDateTime(Fi_23_00.fi_23_00.dtValores.Rows[0]["vencimento"]);
                        r["complemento"] = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["complemento"]);
                        r["valor"] = (double)Fi_23_00.fi_23_00.dtValores.Rows[0]["valor"];
                        r["conta_contabil"] = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["conta_financeira_desp_rec"]);
                        r["auxiliar_contabil"] = Convert.ToString(Fi_23_00.fi_23_00.dtValores.Rows[0]["aux_financeiro_desp_rec"]);
                        dtGridCheque.Rows.Add(r);

                        gridCheque.EndEdit();
                        bsCheque.EndEdit();
                    }

                    // Totals are recalculated after the row is added. The source form is closed
                    // only after all its values have been read.
                    CalculaValorTitulo();
                    estorno_pela_tela = 0;
                    Fi_23_00.fi_23_00.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Scans the main form's MDI children and returns true at the first one whose Name equals
        /// nome_form exactly (case-sensitive). It returns false when none match or there are no
        /// children.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {
            for (int i = 0; i <= Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0) - 1; i++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    return true;
                }
            }
            return false;
        }

        // PROGRAMA PARA CARREGAR CONTRA CONTABIL PELO COMBO
        public void CarregaContaContabil()
        {
            // Reloads all accounts of the company ordered by description. If there are none, the
            // form is closed and the catch shows the message, so the exception never reaches the
            // caller.
            try
            {
                dtContaContabil.Clear();

                // This table is the lookup that gridGeral_CurrentCellDirtyStateChanged uses to
                // find an account's auxiliar from its descricao.
                dtContaContabil.Merge(ConsultaSQL.RetornaDataSet("SELECT c.descricao, c.auxiliar FROM contas c WHERE c.empresa_id = " + Empresa.ToString() + " ORDER BY c.descricao").Tables[0], true, MissingSchemaAction.Add);

                if (dtContaContabil.Rows.Count <= 0)
                {
                    this.Close();
                    throw new Exception("Conta analítica não cadastrada. Acesse o menu Plano Contas Analítico para realizar o cadastro!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        // PROGRAMA PARA CARREGAR CONTRA FINANCEIRA PELO COMBO
        public void CarregaContaFinanceira()
        {
            // Only accounts with titulos = TRUE are loaded: situacao 1 for receivable and 2 for
            // payable. With neither radio checked, the table keeps its current rows, and the empty
            // check below still runs.
            try
            {
                //Apenas as contas financeiras que são as classificadas no cadastro de Plano de Contas Analítico
                if (rbCondicaoAReceber.Checked == true)
                {
                    dtContaFinanceira.Clear();
                    dtContaFinanceira.Merge(ConsultaSQL.RetornaDataSet("SELECT c.descricao, c.auxiliar FROM contas c WHERE c.empresa_id = " + Empresa.ToString() + " AND c.titulos = TRUE AND c.situacao = 1 ORDER BY c.descricao").Tables[0], true, MissingSchemaAction.Add);
                }
                else if(rbCondicaoAPagar.Checked == true)
                {
                    dtContaFinanceira.Clear();
                    dtContaFinanceira.Merge(ConsultaSQL.RetornaDataSet("SELECT c.descricao, c.auxiliar FROM contas c WHERE c.empresa_id = " + Empresa.ToString() + " AND c.titulos = TRUE AND c.situacao = 2  ORDER BY c.descricao").Tables[0], true, MissingSchemaAction.Add);
                }
 

                // btnAddParcela_Click reads Rows[0] of this table for the default account of new
                // rows, so it relies on at least one row being present.
                if (dtContaFinanceira.Rows.Count <= 0)
                {
                    this.Close();
                    throw new Exception("Conta analítica financeira não cadastrada e/ou não configurada corretamente. Acesse o menu Plano Contas Analítico para realizar o cadastro e/ou configuração correta!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Clears the titular. A Tag of "0" means no titular record is selected, since the search
        /// stores the record_id there. The CNPJ/CPF is also blanked on every live cheque row.
        /// Deleted and detached rows are skipped because accessing their fields throws.
        /// </summary>
        private void btnExcluirTitular_Click(object sender, EventArgs e)
        {
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";

            if (dtGridCheque.Rows.Count > 0)
            {
                for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                {
                    if (dtGridCheque.Rows[i].RowState != DataRowState.Deleted && dtGridCheque.Rows[i].RowState != DataRowState.Detached)
                    {
                        dtGridCheque.Rows[i]["cnpj_cic"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the titular search modally, passing this form's Name, and clears the current
        /// titular first. It then applies the result only when a row was returned. A cancelled
        /// search leaves the fields empty.
        /// </summary>
        private void btnPesquisarTitular_Click(object sender, EventArgs e)
        {
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";

            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.label_Controles.Text = "PESQUISA DE TITULAR";
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txtCnpjCpf.Tag = ge_63_00.drRetorno["record_id"].ToString();
                // The document is stored as digits only: after masking, ".", "-" and "/" are
                // removed, so a masked "12.345.678/0001-90" becomes "12345678000190".
                txtCnpjCpf.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                // The name is stored without accents and special characters, and that is the text
                // appended to the debit/credit account names below.
                txtRazaoNome.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));

                // Every live cheque row receives the titular's document, matching what new cheque
                // rows take from txtCnpjCpf.
                if (dtGridCheque.Rows.Count > 0)
                {
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {
                        if (dtGridCheque.Rows[i].RowState != DataRowState.Deleted && dtGridCheque.Rows[i].RowState != DataRowState.Detached)
                        {
                            dtGridCheque.Rows[i]["cnpj_cic"] = txtCnpjCpf.Text;
                        }
                    }
                }

                // The receivable and payable branches differ only in the tipo_conta label of the
                // row created when dtDebitoCredito is empty. When rows exist, every live tipo 1
                // row ends up named "account - titular": a matching row is renamed directly, and
                // any other row triggers the inner loop that renames all tipo 1 rows. If the table
                // holds only deleted rows, nothing is renamed or added.
                if (rbCondicaoAReceber.Checked == true)
                {
                    // The combo text is kept so a tipo 1 row whose name is still the bare account
                    // name can be recognised.
                    var conta = comboContaFinanceira.Text;

                    if (dtDebitoCredito.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                        {
                            if (dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted && dtDebitoCredito.Rows[i].RowState != DataRowState.Detached)
                            {
                                if ((conta == dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && (Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1))
                                {
                                    dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                }
                                else
                                {
                                    for (int ii = 0; ii < dtDebitoCredito.Rows.Count; ii++)
                                    {
                                        if (dtDebitoCredito.Rows[ii].RowState != DataRowState.Deleted && dtDebitoCredito.Rows[ii].RowState != DataRowState.Detached)
                                        {
                                            if (Convert.ToInt32(dtDebitoCredito.Rows[ii]["tipo"]) == 1)
                                            {
                                                dtDebitoCredito.Rows[ii]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With an empty table, a single tipo 1 debit row is created carrying the
                        // account and titular name.
                        DataRow row1 = dtDebitoCredito.NewRow();
                        row1["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                        row1["tipo"] = 1;
                        row1["tipo_conta"] = "(+)DÉBITO";
                        dtDebitoCredito.Rows.Add(row1);
                    }
                }
                else if (rbCondicaoAPagar.Checked == true)
                {
                    // Same as the receivable branch above; only the label of a newly created row
                    // changes to credit.
                    var conta = comboContaFinanceira.Text;

                    if (dtDebitoCredito.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                        {
                            if (dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted && dtDebitoCredito.Rows[i].RowState != DataRowState.Detached)
                            {
                                if ((conta == dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && (Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1))
                                {
                                    dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                }
                                else
                                {
                                    for (int ii = 0; ii < dtDebitoCredito.Rows.Count; ii++)
                                    {
                                        if (dtDebitoCredito.Rows[ii].RowState != DataRowState.Deleted && dtDebitoCredito.Rows[ii].RowState != DataRowState.Detached)
                                        {
                                            if (Convert.ToInt32(dtDebitoCredito.Rows[ii]["tipo"]) == 1)
                                            {
                                                dtDebitoCredito.Rows[ii]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With an empty table, a single tipo 1 credit row is created carrying the
                        // account and titular name.
                        DataRow row1 = dtDebitoCredito.NewRow();
                        row1["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                        row1["tipo"] = 1;
                        row1["tipo_conta"] = "(-)CRÉDITO";
                        dtDebitoCredito.Rows.Add(row1);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the radio is unchecked as well as when it is checked. It reloads financial and
        /// accounting accounts, preselects a financial account, clears every working table and
        /// total, and relabels the grids for revenue. XML import is disabled here, while the
        /// payable handler enables it.
        /// </summary>
        public void rbCondicaoAReceber_CheckedChanged(object sender, EventArgs e)
        {
            CarregaContaFinanceira();
            CarregaContaContabil();

            // With two or more accounts the second one (index 1, in description order) is
            // preselected. With exactly one, index 0 is used.
            if (dtContaFinanceira.Rows.Count > 1)
            {
                comboContaFinanceira.SelectedIndex = 1;
            }
            else if (dtContaFinanceira.Rows.Count > 0)
            {
                comboContaFinanceira.SelectedIndex = 0;
            }
                               

            // All six working tables are cleared so no installment, tax, cost-center or
            // debit/credit row built under the previous condition remains.
            dtGridGeral.Clear();
            dtGridCheque.Clear();
            dtGridReceitaDespesa.Clear();
            dtImposto.Clear();
            dtGridCentroCusto.Clear();
            dtDebitoCredito.Clear();

            lblValorImposto.Text = "0,00";
            lblValorTitulo.Text = "0,00";
            lblTotal.Text = "0,00";
            btnRatear.Text = "Receita"; 
            gridGeral.Columns["colContabil"].HeaderText = "Conta de Receita";
            gridCheque.Columns["colContaC"].HeaderText = "Conta de Receita";
            // These buttons are enabled again once installments are added by btnAddParcela_Click
            // or btnGerarParcela_Click.
            btnLancarImposto.Enabled = false;
            btnRatear.Enabled = false;
            btnImportaXml.Enabled = false;
        }

        /// <summary>
        /// Mirror of the receivable handler. It labels the grids for expense and enables XML
        /// import.
        /// </summary>
        public void rbCondicaoAPagar_CheckedChanged(object sender, EventArgs e)
        {
            CarregaContaFinanceira();
            CarregaContaContabil();

            // Same preselection rule: index 1 when there are two or more accounts, otherwise index
            // 0.
            if (dtContaFinanceira.Rows.Count > 1)
            {
                comboContaFinanceira.SelectedIndex = 1;
            }
            else if (dtContaFinanceira.Rows.Count > 0)
            {
                comboContaFinanceira.SelectedIndex = 0;
            }
            dtGridGeral.Clear();
            dtGridCheque.Clear();
            dtGridReceitaDespesa.Clear();
            dtImposto.Clear();
            dtGridCentroCusto.Clear();
            dtDebitoCredito.Clear();

            lblValorImposto.Text = "0,00";
            lblValorTitulo.Text = "0,00";
            lblTotal.Text = "0,00";
            btnRatear.Text = "Despesa";
            gridGeral.Columns["colContabil"].HeaderText = "Conta de Despesa";
            gridCheque.Columns["colContaC"].HeaderText = "Conta de Despesa";
            btnLancarImposto.Enabled = false;
            btnRatear.Enabled = false;
            btnImportaXml.Enabled = true;
        }

        /// <summary>
        /// The call order matters: MontaPlanos needs the plan tables that
        /// CarregaPlanoPagamentoCondicao fills, and the combos need their tables before defaults
        /// are set.
        /// </summary>
        private void Fi_03_01_Shown(object sender, EventArgs e)
        {
            CarregaFormaLancamento();        // CARREGA FORMAS DE LANCAMENTO NO COMBO     
            CarregaPlanoPagamentoCondicao(); // CARREGA O PLANO PGTO E CONDICAO PLANO PGTO                
            MontaPlanos();                   // MONTA TODOS OS PLANOS
            // First entry form and plan selected (.NET does it when the bound table is filled; Mono does not).
            foreach (ComboBox lista in new[] { comboFormaLancamento, cbPlanoFixo })
                if (lista.SelectedIndex < 0 && lista.Items.Count > 0)
                    lista.SelectedIndex = 0;
            comboNParcela.SelectedIndex = 0; // RECEBE O PRIMEIRO VALOR DA COLEÇÃO
            comboIntervaloDias.SelectedIndex = 29; // RECEBE O PRIMEIRO VALOR DA COLEÇÃO 30

            // Automatic generation runs last because btnGerarParcela_Click reads the installment
            // count, interval and plan combos set just above.
            if (gerar_parcela_conciliacao)
            {
                btnGerarParcela_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Adds one blank installment to the grid chosen by the entry form. The row is due the day
        /// after the emission date, has value "0,00" and uses the first financial account as its
        /// default account. Without a condition radio checked, the warning message is shown
        /// instead. The tax button is enabled only for payable.
        /// </summary>
        public void btnAddParcela_Click(object sender, EventArgs e)
        {
            try
            {
                if (rbCondicaoAPagar.Checked == true || rbCondicaoAReceber.Checked == true)
                {
                    if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4)
                    {
                        gridGeral.EndEdit();
                        bsGridGeral.EndEdit();

                        DataRow row = dtGridGeral.NewRow();
                        row["vencimento"] = dataEmissao.Value.AddDays(1).ToString("dd/MM/yyyy");
                        row["complemento"] = "";
                        row["valor"] = "0,00";
                        // The first row of dtContaFinanceira is the first account in description
                        // order of the current condition.
                        row["conta_contabil"] = dtContaFinanceira.Rows[0]["descricao"].ToString();
                        row["auxiliar_contabil"] = dtContaFinanceira.Rows[0]["auxiliar"].ToString();
                        dtGridGeral.Rows.Add(row);

                        gridGeral.EndEdit();
                        bsGridGeral.EndEdit();

                        CalculaValorTitulo();

                        btnRatear.Enabled = true;

                        if (rbCondicaoAPagar.Checked == true)
                        {
                            btnLancarImposto.Enabled = true;
                        }
                        else if (rbCondicaoAReceber.Checked == true)
                        {
                            btnLancarImposto.Enabled = false;
                        }

                    }
                    else // lançamento com cheque e outros tipos.. NÃO ALTERAR
                    {
                        gridCheque.EndEdit();
                        bsCheque.EndEdit();

                        DataRow row = dtGridCheque.NewRow();
                        row["banco"] = "";
                        row["agencia"] = "";
                        row["conta"] = "";
                        row["cheque"] = "";
                        // New cheque rows take the current titular document, the same value the
                        // titular search writes into existing rows.
                        row["cnpj_cic"] = txtCnpjCpf.Text.Trim();
                        row["vencimento"] = dataEmissao.Value.AddDays(1).ToString("dd/MM/yyyy");
                        row["valor"] = "0,00";
                        row["complemento"] = "";
                        row["auxiliar_contabil"] = dtContaFinanceira.Rows[0]["auxiliar"].ToString();
                        row["conta_contabil"] = dtContaFinanceira.Rows[0]["descricao"].ToString();
                        dtGridCheque.Rows.Add(row);

                        gridCheque.EndEdit();
                        bsCheque.EndEdit();

                        // Adding a row hides the cheque number panel and clears its field.
                        pnNroCheque.Visible = false;
                        txtNroCheque.Clear();

                        CalculaValorTitulo();

                        btnRatear.Enabled = true;

                        if (rbCondicaoAPagar.Checked == true)
                        {
                            btnLancarImposto.Enabled = true;
                        }
                        else if (rbCondicaoAReceber.Checked == true)
                        {
                            btnLancarImposto.Enabled = false;
                        }
                    }
                }
                else
                {
                    throw new Exception("Escolha uma condição de lançamento acima para adicionar parcela(s)!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void gridGeral_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Commits pending edits, deletes the current row when the click is on the delete column of
        /// a data row (RowIndex 0 or more excludes the header), then recalculates totals.
        /// </summary>
        private void gridGeral_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gridGeral.EndEdit();
            bsGridGeral.EndEdit();

            if (e.ColumnIndex == colExcluir.Index && e.RowIndex >= 0 && bsGridGeral.Current != null)
            {
                ((DataRowView)bsGridGeral.Current).Delete();
            }

            CalculaValorTitulo();

            // Rows.Count still includes rows marked Deleted, so this reset happens only when
            // dtGridGeral holds no rows at all.
            if (Convert.ToDouble(dtGridGeral.Rows.Count) <= 0.0)
            {
                lblValorTitulo.Text = "0,00";
                lblTotal.Text = "0,00";
                btnRatear.Enabled = false;
                btnLancarImposto.Enabled = false;
            }

            gridGeral.EndEdit();
            bsGridGeral.EndEdit();
        }

        /// <summary>
        /// Evento ClikCK do botão btnLancarTitulo, o qual inicia o processo de processamento de informações para salvar no banco de Dados, 
        /// chamando metados de validação das informções.
        /// </summary>
        private void btnLancarTitulo_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless ValidaDados returns true.
            if (ValidaDados())
            {
                SalvaDados();
            }
        }

        /// <summary>
        /// When the account cell becomes dirty, the edit is committed at once so the chosen
        /// description is in the row. The matching auxiliar is then copied into colAuxiliar.
        /// </summary>
        private void gridGeral_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridGeral.Columns[gridGeral.CurrentCell.ColumnIndex].Name == "colContabil")
            {
                gridGeral.EndEdit();
                bsGridGeral.EndEdit();
                DataRow[] row;
                // Single quotes are doubled for the filter syntax: "Conta D'Água" becomes
                // descricao = 'Conta D''Água'. A null cell value gives an empty-string filter.
                row = dtContaContabil.Select("descricao = '" + gridGeral.CurrentRow.Cells["colContabil"].Value?.ToString().Replace("'", "''") + "'");

                // With no match, the row's auxiliar keeps its previous value.
                if (row.Length != 0)
                {
                    gridGeral.CurrentRow.Cells["colAuxiliar"].Value = row[0]["auxiliar"];
                }

                gridGeral.EndEdit();
                bsGridGeral.EndEdit();

                gridGeral.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Clears only the installment grids and totals. The revenue/expense, tax, cost-center and
        /// debit/credit tables are left as they are.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            dtGridGeral.Clear();
            dtGridCheque.Clear();
            lblValorTitulo.Text = "0,00";
            lblTotal.Text = "0,00";
            pnNroCheque.Visible = false;
            btnRatear.Enabled = false;
            txtNroCheque.Clear();
        }

        /// <summary>
        /// Rebuilds installments from scratch in one of three modes: fixed day interval, fixed
        /// plan, or a given day of each month. Every row gets txtValorParcela rounded to two
        /// decimals. Non-numeric input throws and is shown as a warning.
        /// </summary>
        private void btnGerarParcela_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty day-of-month field defaults to 30.
                if (string.IsNullOrEmpty(txtTodoDia.Text.Trim()))
                {
                    txtTodoDia.Text = "30";
                }

                // VARIAVEIS USADAS NO GERAR TODO DIA...
                int dia = 1, mes = 0, ano = 0, ultimoDia = 100;
                // Holds the computed due date in the fixed-plan and day-of-month modes.
                DateTime data_teste = new DateTime();
                // FINAL VARIAVEIS USADAS NO GERAR TODO DIA...

                if (rbCondicaoAPagar.Checked == true || rbCondicaoAReceber.Checked == true)
                {
                    if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4)
                    {
                        // Previous installments and totals are discarded before generating.
                        dtGridGeral.Clear();
                        lblValorTitulo.Text = "0,00";
                        lblTotal.Text = "0,00";

                        #region gerar por intervalo de dias

                        if (rbIntervaloDia.Checked)
                        {
                            // Each due date adds the interval to the previous one. For emission
                            // day D, three installments of 30 days fall on D+30, D+60 and D+90.
                            DateTime dt = dataEmissao.Value;

                            int dias = Convert.ToInt32(comboIntervaloDias.Text);
                            
                            gridGeral.EndEdit();
                            bsGridGeral.EndEdit();

                            for (int i = 0; i < Convert.ToUInt32(comboNParcela.Text); i++)
                            {
                                dt = dt.AddDays(dias);

                                DataRow row = dtGridGeral.NewRow();
                                row["vencimento"] = dt.ToString("dd/MM/yyyy");
                                row["complemento"] = txtComplementoTitulo.Text.Trim();
                                row["valor"] = Math.Round(Convert.ToDouble(txtValorParcela.Text), 2);
                                dtGridGeral.Rows.Add(row);
                            }
                        }

                        #endregion

                        #region gerar por plano fixo

                        else if (rbPlanoFixo.Checked)
                        {
                            int nroParcela = 0;

                            for (int i = 0; i < dtPlanoCondicao.Rows.Count; i++)
                            {
                                // Both sides are unboxed as short, so the plan column and the
                                // combo's SelectedValue must hold Int16. Each matching condition
                                // yields one installment due at emission plus its dias, in
                                // dtPlanoCondicao row order. Example: conditions 30 and 60 give
                                // rows due at emission+30 and emission+60.
                                if ((short)dtPlanoCondicao.Rows[i]["plano"] == (short)cbPlanoFixo.SelectedValue)
                                {
                                    nroParcela = nroParcela + 1;
                                }
                            }

                            for (int ii = 0; ii < dtPlanoCondicao.Rows.Count; ii++)
                            {
                                if ((short)dtPlanoCondicao.Rows[ii]["plano"] == (short)cbPlanoFixo.SelectedValue)
                                {
                                    DateTime v = dataEmissao.Value;
                                    data_teste = v.AddDays((short)dtPlanoCondicao.Rows[ii]["dias"]);

                                    DataRow row = dtGridGeral.NewRow();
                                    row["vencimento"] = data_teste.Date;
                                    row["complemento"] = txtComplementoTitulo.Text.Trim();
                                    row["valor"] = Math.Round(Convert.ToDouble(txtValorParcela.Text), 2);
                                    dtGridGeral.Rows.Add(row);
                                }
                            }
                        }

                        #endregion

                        #region todo dia
                        else if (rbTodoDia.Checked)
                        {
                            // ultimoDia is fixed at 100 above, so up to 100 installments are
                            // generated. A larger count produces no rows.
                            if (ultimoDia >= int.Parse(comboNParcela.Text))
                            {
                                try
                                {
                                    // Only the month and year of this date are used later. If the
                                    // requested day does not exist in that month, or is not a
                                    // number, the catch falls back to the month's last day.
                                    data_teste = new DateTime(dataEmissao.Value.Year, dataEmissao.Value.Month, int.Parse(txtTodoDia.Text.Trim()));
                                }
                                catch
                                {
                                    data_teste = new DateTime(dataEmissao.Value.Year, dataEmissao.Value.Month, DateTime.DaysInMonth(dataEmissao.Value.Year, dataEmissao.Value.Month));
                                }

                                mes = data_teste.Month;
                                ano = data_teste.Year;

                                // The month advances before each installment, so the first one
                                // falls in the month after emission, and month 13 wraps to January
                                // of the next year. Example: day 31 with emission in November
                                // gives December 31, January 31, then the last day of February.
                                for (int i = 0; i < int.Parse(comboNParcela.Text); i++)
                                {
                                    mes = mes + 1;

                                    if (mes == 13)
                                    {
                                        mes = 1;
                                        ano = ano + 1;
                                    }

                                    try
                                    {
                                        // The same fallback applies per month, so short months use
                                        // their last day instead of skipping.
                                        data_teste = new DateTime(ano, mes, int.Parse(txtTodoDia.Text.Trim()));
                                    }
                                    catch
                                    {
                                        data_teste = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
                                    }

                                    DataRow row = dtGridGeral.NewRow();
                                    row["vencimento"] = data_teste.Date;
                                    row["complemento"] = txtComplementoTitulo.Text.Trim();
                                    row["valor"] = Math.Round(Convert.ToDouble(txtValorParcela.Text), 2);
                                    dtGridGeral.Rows.Add(row);
                                }
                            }

                        }
                        #endregion

                        // Pending edits are committed before totals are recalculated from
                        // dtGridGeral.
                        gridGeral.EndEdit();
                        bsGridGeral.EndEdit();

                        CalculaValorTitulo();

                        btnRatear.Enabled = true;

                        if (rbCondicaoAPagar.Checked == true)
                        {
                            btnLancarImposto.Enabled = true;
                        }
                        else if (rbCondicaoAReceber.Checked == true)
                        {
                            btnLancarImposto.Enabled = false;
                        }
                    }
                    else // lançamento com cheque e outros tipos.. NÃO ALTERAR!!!
                    {
                        // Cheque mode ignores the interval, plan and day options. Every row is due
                        // the day after emission, with blank bank fields and the current titular
                        // document.
                        dtGridCheque.Clear();
                        lblValorTitulo.Text = "0,00";
                        lblTotal.Text = "0,00";

                        gridCheque.EndEdit();
                        bsCheque.EndEdit();

                        for (int i = 0; i < Convert.ToUInt32(comboNParcela.Text); i++)
                        {
                            DataRow row = dtGridCheque.NewRow();
                            row["banco"] = "";
                            row["agencia"] = "";
                            row["conta"] = "";
                            row["cheque"] = "";
                            row["cnpj_cic"] = txtCnpjCpf.Text.Trim();
                            row["vencimento"] = dataEmissao.Value.AddDays(1).ToString("dd/MM/yyyy");
                            row["valor"] = Math.Round(Convert.ToDouble(txtValorParcela.Text), 2);
                            row["complemento"] = txtComplementoTitulo.Text.Trim();
                            dtGridCheque.Rows.Add(row);
                        }

                        // Commit the new cheque rows before recalculating the totals.
                        gridCheque.EndEdit();
                        bsCheque.EndEdit();

                        CalculaValorTitulo();

                        btnRatear.Enabled = true;

                        if (rbCondicaoAPagar.Checked == true)
                        {
                            btnLancarImposto.Enabled = true;
                        }
                        else if (rbCondicaoAReceber.Checked == true)
                        {
                            btnLancarImposto.Enabled = false;
                        }
                    }
                }
                else
                {
                    throw new Exception("Escolha uma condição de lançamento acima para adicionar parcela(s)!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Fi_03_01_Resize(object sender, EventArgs e)
        {
            // On every resize the form is pinned to the top and its height is set to the main
            // window's height minus 200, overriding any height the user sets.
            Top = 0;
            Height = Mestre.Ge_00_00.mestre.Height - 200;
        }

        /// <summary>
        /// Edits to the value column recalculate totals. With mirroring checked, edits to the value
        /// or complement column are also copied to every live row.
        /// </summary>
        private void gridGeral_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (colValor.Index == e.ColumnIndex)
            { 
                CalculaValorTitulo();

                if (chEspelhar.Checked == true)
                {
                    double valor = 0;

                    for (int i = 0; i < dtGridGeral.Rows.Count; i++)
                    {
                        if (dtGridGeral.Rows[i].RowState != DataRowState.Deleted && dtGridGeral.Rows[i].RowState != DataRowState.Detached)
                        {
                            // The first table row acts as the template. If the first row holds 100
                            // and the third is edited to 70, every row goes back to 100, while
                            // editing the first row to 80 spreads 80 to all rows.
                            valor = Convert.ToDouble(dtGridGeral.Rows[0]["valor"]);
                                                        
                            dtGridGeral.Rows[i]["valor"] = valor;

                            CalculaValorTitulo();
                        }
                    }

                    dtGridGeral.EndInit();
                    bsGridGeral.EndEdit();
                }
            }

            if (colComplemento.Index == e.ColumnIndex)
            {
                if (chEspelhar.Checked == true)
                {
                    string valor = "";

                    for (int i = 0; i < dtGridGeral.Rows.Count; i++)
                    {
                        if (dtGridGeral.Rows[i].RowState != DataRowState.Deleted && dtGridGeral.Rows[i].RowState != DataRowState.Detached)
                        {
                            // Same template rule for the complement: the first row's text is
                            // copied to every live row.
                            valor = dtGridGeral.Rows[0]["complemento"].ToString();
                            dtGridGeral.Rows[i]["complemento"] = valor;
                        }
                    }

                    dtGridGeral.EndInit();
                    bsGridGeral.EndEdit();

                }
            }
        }
    }
}
