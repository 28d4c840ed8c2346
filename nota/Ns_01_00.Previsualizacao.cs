/*
 * Builds and opens a print preview of the service invoice being edited, and manages the
 * service-city and obra pickers on the same form. The preview feeds the Crystal report Ns_01_30
 * from dts3.nota and sets each report parameter from the form's boxes and combos and from the
 * first rows of TableDadosPrestador and TableDadosTomador. Choosing a state clears the city list.
 * Clicking the city box reloads the cities for that state into dtCidade and the combo. Selecting a
 * city then looks up its municipal code in dtCidade. The obra panel is shown and hidden by two
 * buttons, and picking a description in it fills the obra and ART code boxes from dtCodigoART.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;
using System.Windows.Forms;
using System.Data;
using Mestre;

namespace nota
{
    public partial class Ns_01_00 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Reads only the first row of the prestador and tomador tables. Any exception raised while
        /// building the report goes to the catch, so the report is not opened and the message is
        /// logged and shown instead.
        /// </summary>
        private void tbrPrevisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (TableDadosTomador.Rows.Count == 0)
                    throw new Exception("Selecione o Tomador!");

                Ns_01_30 nota = new Ns_01_30();

                // Runs before dts3.nota is bound as the report's data source, so whatever it
                // changes there is what the report shows.
                especificos_empresa(2);

                nota.Database.Tables["nota"].SetDataSource(dts3.nota);

                // The preview passes "0" as the invoice number and an empty verification code; no
                // number is taken here.
                nota.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("0"));
                nota.DataDefinition.ParameterFields["data"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dateTimePicker_emissao.Value.ToString("dd/MM/yyyy")));
                nota.DataDefinition.ParameterFields["verificacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                nota.DataDefinition.ParameterFields["cnpj_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingCnpj));
                nota.DataDefinition.ParameterFields["nome_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
                nota.DataDefinition.ParameterFields["im__prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosPrestador.Rows[0]["inscricao_municipal"].ToString()));
                nota.DataDefinition.ParameterFields["endereco_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosPrestador.Rows[0]["endereco"].ToString()));
                nota.DataDefinition.ParameterFields["municipio_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosPrestador.Rows[0]["cidade"].ToString() + " - " + TableDadosPrestador.Rows[0]["estado"].ToString()));
                nota.DataDefinition.ParameterFields["telefone_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosPrestador.Rows[0]["telefone"].ToString()));
                nota.DataDefinition.ParameterFields["cnpj_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["cgc_cic"].ToString()));
                nota.DataDefinition.ParameterFields["nome_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["nome"].ToString()));
                nota.DataDefinition.ParameterFields["im_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["inscricao_municipal"].ToString()));
                nota.DataDefinition.ParameterFields["endereco_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["endereco"].ToString()));
                nota.DataDefinition.ParameterFields["telefone_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["telefone"].ToString()));
                nota.DataDefinition.ParameterFields["municipio_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["cidade"].ToString() + " - " + TableDadosTomador.Rows[0]["estado"].ToString()));
                // Splits the service combo at its first '-' and inserts
                // codigo_tributacao_municipio. For example, text "1401 - Reparo" with code "X"
                // becomes "1401/X-Reparo". Text without '-' makes IndexOf return -1, and
                // Substring(0, -1) throws, which ends in the catch.
                nota.DataDefinition.ParameterFields["codigo_servico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_servico_municipio.Text.Substring(0, combo_servico_municipio.Text.IndexOf('-')).Trim() + "/" + codigo_tributacao_municipio + "-" + combo_servico_municipio.Text.Substring(combo_servico_municipio.Text.IndexOf('-') + 1).Trim()));
                // The competence is the emission date as month and two-digit year, so it follows
                // dateTimePicker_emissao.
                nota.DataDefinition.ParameterFields["competencia"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dateTimePicker_emissao.Value.ToString("MM/yy")));
                nota.DataDefinition.ParameterFields["descricao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txt_discriminacao_servico.Text.Trim() + "\n" + txtMsgImposto.Text.Trim()));
                // This and the similar monetary parameters below send "0" when the box is blank or
                // whitespace. Otherwise the trimmed text is sent as typed.
                nota.DataDefinition.ParameterFields["pis"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_pis.Text.Trim()) ? "0" : txt_valor_pis.Text.Trim())));
                nota.DataDefinition.ParameterFields["cofins"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_cofins.Text.Trim()) ? "0" : txt_valor_cofins.Text.Trim())));
                nota.DataDefinition.ParameterFields["ir"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_irrf.Text.Trim()) ? "0" : txt_valor_irrf.Text.Trim())));
                nota.DataDefinition.ParameterFields["inss"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_inss.Text.Trim()) ? "0" : txt_valor_inss.Text.Trim())));
                nota.DataDefinition.ParameterFields["iss"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_iss.Text.Trim()) ? "0" : txt_valor_iss.Text.Trim())));
                nota.DataDefinition.ParameterFields["valor_deducao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_deducao.Text.Trim()) ? "0" : txt_deducao.Text.Trim())));
                nota.DataDefinition.ParameterFields["desc_incondicionados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_desc_incondicionado.Text.Trim()) ? "0" : txt_desc_incondicionado.Text.Trim())));
                nota.DataDefinition.ParameterFields["desc_condicionados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_desc_condicionado.Text.Trim()) ? "0" : txt_desc_condicionado.Text.Trim())));
                // Index 0 marks "Sim". Any other index, including -1 when nothing is selected,
                // marks "Não".
                nota.DataDefinition.ParameterFields["iss_reter"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((combo_iss_retido.SelectedIndex == 0 ? "(X) Sim ( )Não" : "( ) Sim (X)Não")));
                nota.DataDefinition.ParameterFields["simples"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_opcao_simples.Text));
                nota.DataDefinition.ParameterFields["csll"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_csll.Text.Trim()) ? "0" : txt_valor_csll.Text.Trim())));
                nota.DataDefinition.ParameterFields["valor_nota"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_total_servico.Text.Trim()) ? "0" : txt_total_servico.Text.Trim())));
                nota.DataDefinition.ParameterFields["val_liquido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_valor_liquido.Text.Trim()) ? "0" : txt_valor_liquido.Text.Trim())));
                nota.DataDefinition.ParameterFields["base_calculo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_base_calculo.Text.Trim()) ? "0" : txt_base_calculo.Text.Trim())));
                nota.DataDefinition.ParameterFields["aliquota_iss"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_aliquota_iss.Text.Trim()) ? "0" : txt_aliquota_iss.Text.Trim())));
                nota.DataDefinition.ParameterFields["outras_retencoes"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((string.IsNullOrEmpty(txt_outras_retencoes.Text.Trim()) ? "0" : txt_outras_retencoes.Text.Trim())));
                nota.DataDefinition.ParameterFields["codigo_obra"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCodigoObra.Text.Trim()));
                nota.DataDefinition.ParameterFields["codigo_art"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCodigoArt.Text.Trim()));
                // City and state are joined with '-' as typed, with no check that either is
                // filled.
                nota.DataDefinition.ParameterFields["cidade_prestacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbCidadePrestacao.Text + "-" + cbUFPrestacao.Text));
                nota.DataDefinition.ParameterFields["email_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosPrestador.Rows[0]["email"].ToString()));
                nota.DataDefinition.ParameterFields["email_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(TableDadosTomador.Rows[0]["email"].ToString()));
                // Unlike the other amounts, the retained ISS text is passed raw, so a blank box
                // reaches the report as an empty string.
                nota.DataDefinition.ParameterFields["iss_retido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txt_valor_iss_retido.Text));
                nota.DataDefinition.ParameterFields["incentivador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_incentivador_cultural.Text));
                nota.DataDefinition.ParameterFields["regime_tributacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_tributacao.Text));
                nota.DataDefinition.ParameterFields["natureza_operacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_operacao.Text));
                // Parsed with the current culture and reformatted with two decimals and group
                // separators, e.g. "1500" becomes "1.500,00" under pt-BR. A blank or non-numeric
                // box throws a FormatException here, which the catch reports.
                nota.DataDefinition.ParameterFields["total_servico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDouble(txt_total_servico.Text.Trim()).ToString("n2")));

                relatorios_crystal.AbreTela(nota, false, false);


            }
            catch (Exception ex)
            {
                // Logs the form name, the message, this method's name and the stack trace before
                // showing the message to the user.
                sqlPadrao_.relata_erros(Name, ex.Message, "tbrPrevisualizar_Click()", ex.StackTrace.ToString());
                MessageBox.Show(ex.Message, "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reloads the city list for the chosen state each time the box is clicked. The typed city
        /// is saved first so it can be restored after the list is rebuilt.
        /// </summary>
        private void cbCidadePrestacao_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbUFPrestacao.Text))
            {
                string cidade = cbCidadePrestacao.Text;

                cbCidadePrestacao.Items.Clear();
                // Clearing dtCidade before the merge stops rows from an earlier state from piling
                // up. The state text has quotes doubled so it stays inside the SQL literal.
                // MissingSchemaAction.Add lets the first merge create the columns that
                // cbCidadePrestacao_SelectedIndexChanged filters on.
                dtCidade.Rows.Clear();
                dtCidade.Merge(
                    sql_.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE e.uf = '"
                        + cbUFPrestacao.Text.Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.pais_id = 31 "
                        + " ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);

                // The combo items are filled in the query's order by nome_cidade, one per row of
                // dtCidade.
                for (int i = 0; i < dtCidade.Rows.Count; i++)
                {
                    cbCidadePrestacao.Items.Add(dtCidade.Rows[i]["nome_cidade"].ToString());
                }

                try
                {
                    // Restores the saved text. Any exception from the assignment is ignored,
                    // leaving whatever text the combo ends up with.
                    cbCidadePrestacao.Text = cidade;
                }
                catch
                {
                }
            }
            else
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Finds the selected city by both name and state. The first match's codigo_municipio
        /// becomes codigo_municipio_servico_prestado, and no match sets it to "". If dtCidade is
        /// empty, or any exception occurs, the previous code is kept unchanged.
        /// </summary>
        private void cbCidadePrestacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtCidade.Rows.Count > 0)
                {
                    // Quotes in the city and state are doubled so names containing an apostrophe
                    // still form a valid filter expression.
                    DataRow[] fRows = dtCidade.Select("nome_cidade = '" + cbCidadePrestacao.Text.Replace("'", "''") + "' and uf = '"
                        + cbUFPrestacao.Text.Replace("'", "''") + "'");

                    if (fRows.Length > 0)
                        codigo_municipio_servico_prestado = fRows[0]["codigo_municipio"].ToString();
                    else
                        codigo_municipio_servico_prestado = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Only the combo items are cleared. dtCidade and codigo_municipio_servico_prestado keep
        /// the old state's data until the city box is clicked again.
        /// </summary>
        private void cbUFPrestacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbCidadePrestacao.Items.Clear();
        }

        private void btn_localizar_nota_Click(object sender, EventArgs e)
        {
            // Opens the invoice search modally and tells it which form opened it through
            // FORMULARIO.
            Ns_04_30 localiza = new Ns_04_30();
            localiza.FORMULARIO = this.Name;
            localiza.ShowDialog();

        }

        private void combo_tributacao_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void btnFechaPainelObras_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the obra and ART boxes keep their values.
            pnObras.Visible = false;
        }

        private void btnLocObras_Click(object sender, EventArgs e)
        {
            pnObras.Visible = true;
        }

        private void cbDescObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each descricao is split on '|' and read as obra code, ART code and description. For
            // example, "O12|A34|Edifício" fills txtCodigoObra with "O12" and txtCodigoArt with
            // "A34" when "Edifício" is selected. The first matching row wins. If no row matches,
            // the boxes keep their earlier values.
            for (int i = 0; i < dtCodigoART.Rows.Count; i++)
            {
                try
                {
                    string[] vDescricao = dtCodigoART.Rows[i]["descricao"].ToString().Split('|');

                    if (vDescricao[2] == cbDescObra.Text)
                    {
                        txtCodigoObra.Text = vDescricao[0];
                        txtCodigoArt.Text = vDescricao[1];
                        break;
                    }
                }
                catch 
                {
                    // A row with fewer than three parts throws here and clears both boxes. The
                    // loop then continues, so a later matching row can still fill them.
                    txtCodigoObra.Text = "";
                    txtCodigoArt.Text = "";
                }
            }

            // The panel closes after every selection, whether or not a row matched.
            pnObras.Visible = false;
        }
    }
}
