/*
 * Builds the title report the user picked and opens it, with the form's current selections
 * applied. The method first turns the radio buttons into a grouping code and caption and an
 * account-type caption. Outside chart mode it may add an opening-balance row to the shared
 * dts4.titulos table, then uses tipo_relatorio to choose one of six report objects. Each report
 * path runs in the same order: bind dts4.titulos, apply the parameter values, then pass the report
 * to relatorios_crystal.AbreTela. Chart mode skips the balance row and opens one report with only
 * the four header parameters.
 */
using dataset;
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using Meus_Controles;
using System.Data;
using System.Windows.Forms;
using static Mestre.Ge_00_00;

namespace financeiro
{
    public partial class Fi_13_00 : Form_pai2
    {
        #region  impressao 
        /// <summary>
        /// When grafico is true, only relatorio_completo is filled and opened, and tipo_relatorio
        /// and the checkboxes are ignored. Otherwise tipo_relatorio alone picks the report. Its
        /// values 1 to 6 each open one report, and any other value opens none. Each branch builds
        /// its parameters from the form state at the moment of the call, so nothing carries over
        /// between calls except rows added to dts4.titulos.
        /// </summary>
        private void impressao(bool grafico)
        {

            // All nine report objects are created on every call, but at most one of them is
            // configured and opened. The unused ones are created and never touched again.
            Fi_13_01 relatorio_comp_dados_titular = new Fi_13_01();
            // relatorio_completo is used only in chart mode, further down. No tipo_relatorio
            // branch uses it.
            Fi_13_02 relatorio_completo         = new Fi_13_02();
            // extrato is the only report here whose "conta" parameter gets a text caption rather
            // than a column flag.
            Fi_13_03 extrato                    = new Fi_13_03();
            Fi_13_04 relatorio_sint_dados_titular = new Fi_13_04();
            Fi_13_05 relatorio_tabela           = new Fi_13_05();
            Fi_13_06 relatorio_comp_titular     = new Fi_13_06();
            Fi_13_07 relatorio_sint_titular     = new Fi_13_07();
            Fi_13_08 relatorio_completo_emissao = new Fi_13_08();
            Fi_13_09 relatorio_sintetico_emissao = new Fi_13_09();

            // Constraint checking is turned off and the table's constraints are dropped before any
            // row is added. This lets the opening-balance row be inserted even though it fills
            // only a few columns. The change stays on the dataset after this method returns, so
            // later code that adds rows to it also runs without constraint checks.
            dts4.EnforceConstraints = false;
            // Clear removes the unique and foreign-key constraints on the titulos table. With
            // EnforceConstraints false these would not be checked anyway, but they are gone even
            // if checking is turned back on later.
            dts4.titulos.Constraints.Clear();
            
            // The caption stays empty when "no grouping" is chosen, because rb_nao_agrupa has no
            // branch in this chain. That empty text is then passed as texto_agrupamento. The
            // checks run in this order, so by account wins over by holder, by due date and by
            // issue date.
            string texto_agrupamento = "";
            // The grouping code is worked out separately from the caption, so the two can disagree
            // in which radio they test first. For example, grouping by account produces the
            // caption "AGRUPADO POR CONTA:" and the code 2.
            int tipo_agrupamento = 0; /* 0 = não agrupa, 1 = por data, 2 = por titular */
            // Each branch sets only the caption; the numeric code is set by the next chain.
            if (rb_por_conta.Checked) 
                texto_agrupamento = "AGRUPADO POR CONTA:";
            else if (radioPorTitular.Checked)
                texto_agrupamento = "AGRUPADO POR TITULAR:";
            else if (radioPorData.Checked)
                texto_agrupamento = "AGRUPADO POR VENCIMENTO:";
            else if (rb_emissao.Checked)
                texto_agrupamento = "AGRUPADO POR EMISSÂO:";

            // Grouping by issue date or due date gives 1, and grouping by holder or account gives
            // 2. If none of these radios is checked, the code keeps its starting value of 0.
            // rb_emissao is tested in the second branch, so it always resolves to 1 before the
            // third branch is reached.
            if (rb_nao_agrupa.Checked)
                tipo_agrupamento = 0;
            else if (rb_emissao.Checked || radioPorData.Checked) /* agrupamento por data */
                tipo_agrupamento = 1;
            else if (radioPorTitular.Checked || rb_por_conta.Checked || rb_emissao.Checked)
                tipo_agrupamento = 2;

            /* tipo de conta */
            string nome_conta = "";
            // These are three separate ifs, not an else-if chain, so if several were checked the
            // last match (pagar) would set the caption. If none is checked, nome_conta stays
            // empty.
            if ( radioTodos.Checked  )
                nome_conta = "TÍTULOS A RECEBER E PAGAR";
            if (radioReceber.Checked)
                nome_conta = "TÍTULOS A RECEBER";
            if (radioPagar.Checked)
                nome_conta = "TÍTULOS A PAGAR";

            // From here on, the opening balance is used twice. It may be added as a data row, and
            // every report except the table and chart ones also receives it as the SaldoInicial
            // parameter. The text box is parsed again at each use, so text that is not a number
            // throws a FormatException at the first parse and no report opens.
            if (grafico == false)
            {

                /* Adicionar Saldo a Inicial */
                if (double.Parse(txtSaldoInicial.Text) != 0)
                {
                    // This row is added only when the parsed balance is not zero. A balance of "0"
                    // adds no row, but still passes 0 as SaldoInicial to the reports that take it.
                    DataRow dr = dts4.titulos.NewRow();
                    // For a negative balance, the sign is dropped and the decimal is turned back
                    // into text. Otherwise the text is stored exactly as typed. For example, "-150"
                    // is stored as "150" and "150" as "150".
                    dr["valor"] = (decimal.Parse(txtSaldoInicial.Text) < 0) ? (decimal.Parse(txtSaldoInicial.Text) * -1).ToString() : txtSaldoInicial.Text;
                    // saldo_soma keeps the typed sign, as the open-title query signs it by posicao,
                    // so the running sum starts from the opening balance.
                    dr["saldo_soma"] = (decimal.Parse(txtSaldoInicial.Text) < 0) ? (decimal.Parse(txtSaldoInicial.Text) * 1).ToString() : txtSaldoInicial.Text;
                    // A negative balance marks the row with posicao false. Together with the
                    // unsigned valor above, "-150" becomes valor "150" with posicao false.
                    if (double.Parse(txtSaldoInicial.Text) < 0) dr["posicao"] = false;
                    // A positive balance marks posicao true. Zero never gets here because of the
                    // check above, so posicao is always set on this row.
                    if (double.Parse(txtSaldoInicial.Text) > 0) dr["posicao"] = true;
                    // The row is labelled only through complemento_titulo. Columns not set here
                    // stay at their defaults, which is why constraints were dropped first.
                    dr["complemento_titulo"] = "SALDO INICIAL";
                    // The row goes into the same shared table that every report binds to next, so
                    // it must be added before the SetDataSource calls. Nothing here removes it
                    // afterwards, so whether it is still there on the next print depends on how
                    // dts4.titulos is refilled.
                    dts4.titulos.Rows.Add(dr);
                }

                // The full report comes in two layouts chosen by ck_dados_titular. Both branches
                // receive the same header and column parameters. They differ only in
                // exibir_titulos and in how esconder_carteira is set.
                if (tipo_relatorio == 1) /* completo */
                {
                    /* relatorio comp e com dados do titular */
                    if (ck_dados_titular.Checked)
                    {
                        // The table is bound before any parameter is applied, and the
                        // opening-balance row, if added, is already in it.
                        relatorio_comp_dados_titular.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                        // DefinirParametros wraps each value in the form that ApplyCurrentValues
                        // accepts. The parameter names must match the names defined in the report.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                        // The user name comes from the application settings, not from the form.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        // Unlike the row above, this parameter keeps the sign as typed. For
                        // example, "-150" is sent as -150.0 here, while the row's valor holds
                        // "150".
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                        // This is the code worked out above: 0, 1 or 2.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));

                        /* selecao de campos a exibir */
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                        // Every column flag is the negation of its checkbox, so a checked box
                        // sends false and an unchecked box sends true. The same inversion is used
                        // for these flags in every report below, so a new flag should follow it.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                        // departamento is a form field, not a checkbox, and it is inverted the
                        // same way as the column flags.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!departamento));
                        // This is the caption from the first chain, which is empty when no
                        // grouping is chosen.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["texto_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(texto_agrupamento));
                        // In this layout the flag is always false, whatever the value of
                        // Empresa_id.
                        relatorio_comp_dados_titular.DataDefinition.ParameterFields["esconder_carteira"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));

                        // Opening is always the last step, after every parameter has been set on
                        // the report.
                        relatorios_crystal.AbreTela(relatorio_comp_dados_titular);
                    }
                    else if (!ck_dados_titular.Checked) /* relatorio completo sem dados do titular */
                    {
                        // This layout binds the same shared table and receives the same header
                        // parameters as the layout above.
                        relatorio_comp_titular.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                        relatorio_comp_titular.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                        relatorio_comp_titular.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                        relatorio_comp_titular.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                        relatorio_comp_titular.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        // This is the same signed balance as in the other layout. It is parsed
                        // again from the text box.
                        relatorio_comp_titular.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                        relatorio_comp_titular.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                        relatorio_comp_titular.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));

                        /* selecao de campos a exibir */
                        relatorio_comp_titular.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                        relatorio_comp_titular.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!departamento));
                        relatorio_comp_titular.DataDefinition.ParameterFields["texto_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(texto_agrupamento));
                        // This is the only flag in this report passed without inversion: a checked
                        // ckExibirTitulos sends true.
                        relatorio_comp_titular.DataDefinition.ParameterFields["exibir_titulos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ckExibirTitulos.Checked));

                        // Only this one parameter is wrapped in the try block, so a failure on any
                        // other parameter still aborts the print.
                        try
                        {
                            // Sends false when Empresa_id equals 412 and true otherwise. An
                            // exception here is swallowed by the empty catch, and the report opens
                            // without the value.
                            relatorio_comp_titular.DataDefinition.ParameterFields["esconder_carteira"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Empresa_id == 412 ? false : true));
                        }
                        catch
                        {
                            /* pode acontecer de o relatorio nao possuir esse parametro */
                        }
                        // The report opens even when the esconder_carteira assignment above
                        // failed.
                        relatorios_crystal.AbreTela(relatorio_comp_titular);
                    }
                }
                
                // The summary report also has two layouts chosen by ck_dados_titular. Only the
                // layout without holder data forces a grouping.
                if (tipo_relatorio == 2)  /* sintético */
                {
                    /* com dados do titular */
                    if (ck_dados_titular.Checked)
                    {
                        // This layout receives the same header and column parameters as the full
                        // report.
                        relatorio_sint_dados_titular.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        // The balance is sent with its sign, as in the full report.
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));

                        /* selecao de campos a exibir */
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                        // The column flags are inverted here as well.
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!departamento));
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["texto_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(texto_agrupamento));
                        // This assignment has no try block, unlike the ones in the full and
                        // summary-by-issue reports, so a failure here stops the method before the
                        // report opens.
                        relatorio_sint_dados_titular.DataDefinition.ParameterFields["esconder_carteira"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Empresa_id == 412 ? false : true));

                        // The summary report with holder data opens here.
                        relatorios_crystal.AbreTela(relatorio_sint_dados_titular);
                    }
                    else if (!ck_dados_titular.Checked) /* sem dados do titular */
                    {

                        // The table is bound before the grouping code is adjusted below. The order
                        // does not matter, because the code is only sent as a parameter.
                        relatorio_sint_titular.Database.Tables["titulos"].SetDataSource(dts4.titulos);

                        /* para esse relatório dar adapter, tem que ter pelo menos uma quebra */
                        if (tipo_agrupamento == 0) tipo_agrupamento = 2; /* agrupar por titular */
                        
                        // Apart from the forced grouping, this layout gets the same header
                        // parameters as the one with holder data, but no esconder_carteira.
                        relatorio_sint_titular.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                        relatorio_sint_titular.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                        relatorio_sint_titular.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                        relatorio_sint_titular.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        relatorio_sint_titular.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                        // This sends the adjusted code, which is never 0 for this report.
                        relatorio_sint_titular.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                        relatorio_sint_titular.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));

                        /* selecao de campos a exibir */
                        relatorio_sint_titular.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                        relatorio_sint_titular.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!departamento));
                        // The caption is still the one from the first chain, so it can be empty
                        // even though the report is grouped.
                        relatorio_sint_titular.DataDefinition.ParameterFields["texto_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(texto_agrupamento));
                        // This layout opens without any esconder_carteira value.
                        relatorios_crystal.AbreTela(relatorio_sint_titular);
                    }
                }

                // The table report gets only the grouping code and the column flags. It has no
                // company, date range, user, balance or caption parameters.
                if (tipo_relatorio == 3)  /* tabela */
                {
                    // The opening-balance row, if added, is bound here as well.
                    relatorio_tabela.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                    // Both branches of this conditional yield 2, so the table report gets 2
                    // whichever grouping radio is checked, and tipo_agrupamento is not used here.
                    relatorio_tabela.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(
                        (radioPorData.Checked) ? 2 /* por data */ : 2 /* por titular */)
                        );
                    // This report uses the same inverted column flags as the others, but has no
                    // departamento flag.
                    relatorio_tabela.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                    relatorio_tabela.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                    // The table report opens with only these parameters set.
                    relatorios_crystal.AbreTela(relatorio_tabela);
                }

                // The statement report builds its own title from the account-type radios,
                // alongside nome_conta.
                if (tipo_relatorio == 4) /* extrato */
                {

                    // This stays empty if none of the three radios is checked, and that empty text
                    // is passed to the report.
                    string tipo_conta = "";
                    
                    /* tipo de conta */
                    if (radioReceber.Checked == true) {
                        tipo_conta = "Relatório de Contas à Receber";
                    }
                    else if (radioPagar.Checked == true) {
                        tipo_conta = "Relatório de Contas à Pagar";
                    }
                    else if (radioTodos.Checked == true) {
                        tipo_conta = "Relatório de contas à Receber/Pagar";
                    }

                    // The statement binds the shared table, including any opening-balance row.
                    extrato.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                    extrato.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                    extrato.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                    extrato.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                    extrato.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                    // The balance is sent with its sign, as in the other reports.
                    extrato.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                    // Here "conta" gets the title text from above, unlike the other reports, where
                    // "conta" is an inverted boolean column flag.
                    extrato.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_conta));
                    extrato.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));
                    // The statement takes no column flags or grouping parameters.
                    relatorios_crystal.AbreTela(extrato);
                }

                
                // The full-by-issue report adds an agrupou parameter to the usual set. Its
                // esconder_carteira assignment is not guarded.
                if (tipo_relatorio == 5) /* completo por emissão */
                {
                    // The same shared table is bound, as in the other reports.
                    relatorio_completo_emissao.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                    relatorio_completo_emissao.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                    // Choosing issue-date grouping gives 1 here, and choosing no grouping gives 0.
                    relatorio_completo_emissao.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));

                    /* selecao de campos a exibir */
                    relatorio_completo_emissao.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!departamento));
                    relatorio_completo_emissao.DataDefinition.ParameterFields["texto_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(texto_agrupamento));
                    // Sends false when Empresa_id equals 412 and true otherwise. Without a try
                    // block, a failure here prevents the report from opening.
                    relatorio_completo_emissao.DataDefinition.ParameterFields["esconder_carteira"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Empresa_id == 412 ? false : true));
                    // agrupou receives rb_nao_agrupa.Checked directly, so it is true when the user
                    // chose no grouping.
                    relatorio_completo_emissao.DataDefinition.ParameterFields["agrupou"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(rb_nao_agrupa.Checked));

                    // This report opens after every parameter, including agrupou, has been
                    // applied.
                    relatorios_crystal.AbreTela(relatorio_completo_emissao);
                }
                
                // The summary-by-issue report gets the same parameters as the full-by-issue
                // report. The difference is that its esconder_carteira assignment is guarded.
                if (tipo_relatorio == 6) /* sintético por emissão */
                {
                    // The shared table is bound before the parameters are applied.
                    relatorio_sintetico_emissao.Database.Tables["titulos"].SetDataSource(dts4.titulos);
                    
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["SaldoInicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(double.Parse(txtSaldoInicial.Text)));
                    // The grouping code is sent unchanged. Unlike the summary report without
                    // holder data, 0 is not replaced here.
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["tipo_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nome_conta));

                    /* selecao de campos a exibir */
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_cnpj.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["titular"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_titular.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["fone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_fone.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_email.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["complemento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_complemento.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_emissao.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["vencimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_vencimento.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_valor.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["saldo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_saldo.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["conta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_conta.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ck_observacao.Checked));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!departamento));
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["texto_agrupamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(texto_agrupamento));
                    // As in the full-by-issue report, this is true when no grouping was chosen.
                    relatorio_sintetico_emissao.DataDefinition.ParameterFields["agrupou"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(rb_nao_agrupa.Checked));
                    // Only esconder_carteira is guarded here, the same as in the full report
                    // without holder data.
                    try
                    {
                        // The same Empresa_id comparison as above. A failure is ignored and the
                        // report still opens.
                        relatorio_sintetico_emissao.DataDefinition.ParameterFields["esconder_carteira"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Empresa_id == 412 ? false : true));
                    }
                    catch
                    {
                        /* pode acontecer de o relatorio nao possuir esse parametro */
                    }
                    // The report opens whether or not esconder_carteira was set.
                    relatorios_crystal.AbreTela(relatorio_sintetico_emissao);
                }
            }
            else
            {
                /* relatorios para grafico */
                
                /* relatorio completo */
                relatorio_completo.Database.Tables["titulos"].SetDataSource(dts4.titulos);

                // In chart mode, only the company, date range and user are set. No opening-balance
                // row was added, and no grouping or column flags are sent.
                relatorio_completo.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                relatorio_completo.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                relatorio_completo.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                // The user name comes from the application settings, the same as in every other
                // report.
                relatorio_completo.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));

                // This is the only report chart mode opens, and grafico is the only input that
                // decides it.
                relatorios_crystal.AbreTela(relatorio_completo);

            }

        }

        #endregion

    }
}
