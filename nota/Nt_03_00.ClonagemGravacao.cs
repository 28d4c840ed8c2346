/*
 * Handles the tax-configuration screen's cloning, IPI item reordering, saving and SAT signature
 * actions for the note-configuration form. The clone handler gathers distinct NCM, CFOP, product
 * and UF values from the chosen tax table into shared autocomplete collections, then opens an
 * Nt_02_10 dialog set up for that tax type. Saving validates the form and collects every SQL
 * statement into one list, which runs in a single ConsultaSQL.RetornaUpdate call. When saving
 * succeeds, the configurations and the legacy type-9 rows are reloaded. The SAT checkbox handler
 * can fill in the application signature by signing data with a certificate read from disk.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using dataset;
using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    public partial class Nt_03_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Builds and shows the clone dialog for the grid whose button raised the event. The four
        /// origin collections are shared fields, so they are cleared first to keep values from a
        /// previous clone out of the suggestions.
        /// </summary>
        private void btnClonar_Click(object sender, EventArgs e)
        {
            // The NCM catalogue is loaded only once, when the collection is still empty, and is
            // reused as the destination suggestion list.
            if (autoNCM.Count == 0)
            {
                CarregaNCM();
            }
            autoCFOPOrigem.Clear();
            autoNCMOrigem.Clear();
            autoProdutoOrigem.Clear();
            autoUFOrigem.Clear();

            Nt_02_10 nt_02_10;
            string nome ="";
            // Only Button_2 and BotaoGrad2 senders give a name. Any other sender leaves the name
            // empty, so no case matches and the only effect is the cleared collections.
            if(sender is Button_2) nome = ((Button_2)sender).Name;
            else if(sender is BotaoGrad2) nome = ((BotaoGrad2)sender).Name;
            switch (nome)
            {
                case "btnClonarIPI":
                    // An empty grid stops here with a warning, before any dialog is created.
                    if (gridCFOPIPI.Rows.Count == 0)
                    {
                        MessageBox.Show("Não há nenhum item na grade para clonar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Commits any pending cell edit so that the rows read below include what the
                    // user just typed.
                    gridCFOPIPI.EndEdit();
                    // The third argument tells the dialog which tax table it works on. The value
                    // fields added next are the columns it can copy, each shown with its own
                    // label.
                    nt_02_10 = new Nt_02_10("tabClonar", "CLONAR DADOS", "ipi");
                    nt_02_10.cbCampoClonar.Items.Add("NCM");
                    nt_02_10.cbCampoClonar.Items.Add("CFOP");
                    nt_02_10.cbCampoClonar.Items.Add("Produto");
                    nt_02_10.cbCampoClonar.Items.Add("UF");
                    nt_02_10.MontaTabCloneValores("%IPI", -1, "valor");

                    // A new collection replaces the cleared one, so the NCM list is rebuilt from
                    // scratch for this table.
                    autoNCMOrigem = new AutoCompleteStringCollection();                    
                    // Each non-blank value is trimmed and added only once, so repeated NCMs,
                    // CFOPs, products or states across rows give a single suggestion each.
                    for (int i = 0; i < dsConfig.dtCFOPIPI.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["ncm"].ToString().Trim()))
                        {
                            if (!autoNCMOrigem.Contains(dsConfig.dtCFOPIPI.Rows[i]["ncm"].ToString().Trim())) autoNCMOrigem.Add(dsConfig.dtCFOPIPI.Rows[i]["ncm"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString().Trim()))
                        {
                            if (!autoCFOPOrigem.Contains(dsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString().Trim())) autoCFOPOrigem.Add(dsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["produto"].ToString().Trim()))
                        {
                            if (!autoProdutoOrigem.Contains(dsConfig.dtCFOPIPI.Rows[i]["produto"].ToString().Trim())) autoProdutoOrigem.Add(dsConfig.dtCFOPIPI.Rows[i]["produto"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["estado"].ToString().Trim()))
                        {
                            if (!autoUFOrigem.Contains(dsConfig.dtCFOPIPI.Rows[i]["estado"].ToString().Trim())) autoUFOrigem.Add(dsConfig.dtCFOPIPI.Rows[i]["estado"].ToString().Trim());
                        }
                    }
                    // Starts the dialog with NCM as the field to clone by. The destination box
                    // suggests from the full NCM catalogue, not only from NCMs already in this
                    // table.
                    nt_02_10.cbCampoClonar.Text = "NCM";
                    nt_02_10.txtNCMDestino.AutoCompleteCustomSource = autoNCM;
                    nt_02_10.txtNCMDestino.AutoCompleteMode = AutoCompleteMode.Suggest;
                    nt_02_10.cbNCMOrigem.Focus();
                    nt_02_10.Size = new Size(356, 473);
                    // The dialog's save button is hidden, so it works only in clone mode.
                    nt_02_10.btnSalvaDados.Visible = false;
                    // Opens the dialog modally, so this handler waits here until the dialog
                    // closes.
                    nt_02_10.ShowDialog();
                    break;
                // The ICMS table keeps its CFOP in the "cfo" column and its product in
                // "cod_produto". The three value columns are reduction, percentage over base and
                // rate.
                case "btnClonarIcms":
                    if (gridICMSporCFO.Rows.Count == 0)
                    {
                        MessageBox.Show("Não há nenhum item na grade para clonar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    gridICMSporCFO.EndEdit();
                    nt_02_10 = new Nt_02_10("tabClonar", "CLONAR DADOS", "icms");
                    nt_02_10.cbCampoClonar.Items.Add("NCM");
                    nt_02_10.cbCampoClonar.Items.Add("CFOP");
                    nt_02_10.cbCampoClonar.Items.Add("Produto");
                    nt_02_10.cbCampoClonar.Items.Add("UF");
                    nt_02_10.MontaTabCloneValores("%Red. Base", -1, "reducao");
                    nt_02_10.MontaTabCloneValores("% Sob Base", -1, "perSobRed");
                    nt_02_10.MontaTabCloneValores("%ICMS", -1, "valor");

                    autoNCMOrigem = new AutoCompleteStringCollection();
                    // Same trimmed, deduplicated collection as the IPI case, but read from the
                    // ICMS-by-CFOP table.
                    for (int i = 0; i < dsConfig.dtICMSporCFO.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["ncm"].ToString().Trim()))
                        {
                            if (!autoNCMOrigem.Contains(dsConfig.dtICMSporCFO.Rows[i]["ncm"].ToString().Trim())) autoNCMOrigem.Add(dsConfig.dtICMSporCFO.Rows[i]["ncm"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString().Trim()))
                        {
                            if (!autoCFOPOrigem.Contains(dsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString().Trim())) autoCFOPOrigem.Add(dsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["cod_produto"].ToString().Trim()))
                        {
                            if (!autoProdutoOrigem.Contains(dsConfig.dtICMSporCFO.Rows[i]["cod_produto"].ToString().Trim())) autoProdutoOrigem.Add(dsConfig.dtICMSporCFO.Rows[i]["cod_produto"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["estado"].ToString().Trim()))
                        {
                            if (!autoUFOrigem.Contains(dsConfig.dtICMSporCFO.Rows[i]["estado"].ToString().Trim())) autoUFOrigem.Add(dsConfig.dtICMSporCFO.Rows[i]["estado"].ToString().Trim());
                        }
                    }
                    nt_02_10.cbCampoClonar.Text = "NCM";
                    nt_02_10.txtNCMDestino.AutoCompleteCustomSource = autoNCM;
                    nt_02_10.txtNCMDestino.AutoCompleteMode = AutoCompleteMode.Suggest;
                    nt_02_10.cbNCMOrigem.Focus();
                    nt_02_10.Size = new Size(356, 473);
                    nt_02_10.btnSalvaDados.Visible = false;
                    nt_02_10.ShowDialog();
                    break;
                // This case does not call EndEdit before reading, unlike the IPI and ICMS cases.
                // Five value columns can be cloned: MVA, base reduction, internal rate, sale ICMS
                // base reduction and sale ICMS rate.
                case "btnClonarSubst":
                    if (gridSubstTrib.Rows.Count == 0)
                    {
                        MessageBox.Show("Não há nenhum item na grade para clonar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    nt_02_10 = new Nt_02_10("tabClonar", "CLONAR DADOS", "substituicao");
                    nt_02_10.cbCampoClonar.Items.Add("NCM");
                    nt_02_10.cbCampoClonar.Items.Add("CFOP");
                    nt_02_10.cbCampoClonar.Items.Add("Produto");
                    nt_02_10.cbCampoClonar.Items.Add("UF");
                    nt_02_10.MontaTabCloneValores("%MVA", -1, "MVA");
                    nt_02_10.MontaTabCloneValores("%Red. Base", -1, "Reducao");
                    nt_02_10.MontaTabCloneValores("%Aliq. Interna", -1, "perc_subst");
                    nt_02_10.MontaTabCloneValores("%R.B. ICMS Venda", -1, "red_base_icms_venda");
                    nt_02_10.MontaTabCloneValores("%ICMS Venda", -1, "icms_venda");

                    // Repeats the catalogue check in case the earlier load left the collection
                    // empty.
                    if (autoNCM.Count == 0) CarregaNCM();
                    autoNCMOrigem = new AutoCompleteStringCollection();
                    for (int i = 0; i < dsConfig.dtSubstituicao.Rows.Count; i++)
                    {
                        // NCMs are compared without trimming here. Each new one also goes straight
                        // into the origin combo's items, not only into the autocomplete
                        // collection.
                        if (!autoNCMOrigem.Contains(dsConfig.dtSubstituicao.Rows[i]["ncm"].ToString()))
                        {
                            nt_02_10.cbNCMOrigem.Items.Add(dsConfig.dtSubstituicao.Rows[i]["ncm"].ToString());
                            autoNCMOrigem.Add(dsConfig.dtSubstituicao.Rows[i]["ncm"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["cfop"].ToString().Trim()))
                        {
                            if (!autoCFOPOrigem.Contains(dsConfig.dtSubstituicao.Rows[i]["cfop"].ToString().Trim())) autoCFOPOrigem.Add(dsConfig.dtSubstituicao.Rows[i]["cfop"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["produto"].ToString().Trim()))
                        {
                            if (!autoProdutoOrigem.Contains(dsConfig.dtSubstituicao.Rows[i]["produto"].ToString().Trim())) autoProdutoOrigem.Add(dsConfig.dtSubstituicao.Rows[i]["produto"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["estado"].ToString().Trim()))
                        {
                            if (!autoUFOrigem.Contains(dsConfig.dtSubstituicao.Rows[i]["estado"].ToString().Trim())) autoUFOrigem.Add(dsConfig.dtSubstituicao.Rows[i]["estado"].ToString().Trim());
                        }
                    }
                    nt_02_10.cbCampoClonar.Text = "NCM";
                    nt_02_10.txtNCMDestino.AutoCompleteCustomSource = autoNCM;
                    nt_02_10.txtNCMDestino.AutoCompleteMode = AutoCompleteMode.Suggest;
                    nt_02_10.cbNCMOrigem.Focus();
                    nt_02_10.Size = new Size(356, 473);
                    nt_02_10.btnSalvaDados.Visible = false;
                    nt_02_10.ShowDialog();
                    break;
                // The CST case has no value columns to set up. It commits the grid edit before the
                // empty check, not after it.
                case "btnClonarCST":
                    gridCSTs.EndEdit();
                    if (gridCSTs.Rows.Count == 0)
                    {
                        MessageBox.Show("Não há nenhum item na grade para clonar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    nt_02_10 = new Nt_02_10("tabClonar", "CLONAR DADOS", "cst");
                    nt_02_10.cbCampoClonar.Items.Add("NCM");
                    nt_02_10.cbCampoClonar.Items.Add("CFOP");
                    nt_02_10.cbCampoClonar.Items.Add("Produto");
                    nt_02_10.cbCampoClonar.Items.Add("UF");

                    if (autoNCM.Count == 0) CarregaNCM();
                    autoNCMOrigem = new AutoCompleteStringCollection();
                    for (int i = 0; i < dsConfig.dtCST.Rows.Count; i++)
                    {
                        // A new NCM always goes into the origin combo, but only a non-empty one
                        // goes into the autocomplete collection.
                        if (!autoNCMOrigem.Contains(dsConfig.dtCST.Rows[i]["ncm"].ToString()))
                        {
                            nt_02_10.cbNCMOrigem.Items.Add(dsConfig.dtCST.Rows[i]["ncm"].ToString());
                            if (!string.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["ncm"].ToString())) autoNCMOrigem.Add(dsConfig.dtCST.Rows[i]["ncm"].ToString());
                        }
                        // Products from the CST table are collected into autoCodProduto rather
                        // than autoProdutoOrigem, and the values are not trimmed.
                        if (!string.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["produto"].ToString()))
                        {
                            if (!autoCodProduto.Contains(dsConfig.dtCST.Rows[i]["produto"].ToString()))
                            {
                                if (!string.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["produto"].ToString()))
                                    autoCodProduto.Add(dsConfig.dtCST.Rows[i]["produto"].ToString());
                            }
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["cfop"].ToString()))
                        {
                            if (!autoCFOPOrigem.Contains(dsConfig.dtCST.Rows[i]["cfop"].ToString()))
                            {
                                if (!string.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["cfop"].ToString()))
                                    autoCFOPOrigem.Add(dsConfig.dtCST.Rows[i]["cfop"].ToString());
                            }
                        }
                        if (!string.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["estado"].ToString().Trim()))
                        {
                            if (!autoUFOrigem.Contains(dsConfig.dtCST.Rows[i]["estado"].ToString().Trim())) autoUFOrigem.Add(dsConfig.dtCST.Rows[i]["estado"].ToString().Trim());
                        }
                    }
                    // Unlike the other three cases, no initial clone field is selected here.
                    nt_02_10.txtNCMDestino.AutoCompleteCustomSource = autoNCM;
                    nt_02_10.txtNCMDestino.AutoCompleteMode = AutoCompleteMode.Suggest;
                    nt_02_10.cbNCMOrigem.Focus();
                    nt_02_10.Size = new Size(356, 473);
                    nt_02_10.btnSalvaDados.Visible = false;
                    nt_02_10.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Moves the current IPI row to the top and renumbers every row. Setting its item to 0
        /// makes it sort before all others. Renumbering by grid position then gives 1..n. Example:
        /// items 1,2,3 with row 3 current become 0,1,2 after the sort, then 1,2,3, so the former
        /// third row is now item 1.
        /// </summary>
        private void tbrPrimeiroIPI_Click(object sender, EventArgs e)
        {
            int itemAtual = Convert.ToInt32(((DataRowView)bsCFOPIPI.Current)["item"]);
            gridCFOPIPI.CurrentRow.Cells["colItemIPi"].Value = 0;
            bsCFOPIPI.Sort = "item";
            // Renumbering uses the grid's display order, so it depends on the sort applied just
            // above.
            for (int i = 0; i < gridCFOPIPI.Rows.Count; i++)
            {
                gridCFOPIPI.Rows[i].Cells["colItemIPi"].Value = i + 1;
            }
            // Both the grid edit and the binding source edit are committed, and then the sort is
            // applied again so the final order reflects the committed item numbers.
            gridCFOPIPI.EndEdit();
            bsCFOPIPI.EndEdit();
            bsCFOPIPI.Sort = "item";
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the configuration as one batch of SQL statements, but only when ValidandoDados
        /// passes. A failed validation does nothing and shows no message from here.
        /// </summary>
        public void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            bool verificarCampos = false;
            string complementoSQL = "";
            if (ValidandoDados())
            {
                try
                {
                    List<string> comandosSql = new List<string>();

                    // With a named configuration, the delete is narrowed to that name, so other
                    // named configurations with the same number and note type are kept. Single
                    // quotes are doubled to fit inside the SQL literal.
                    if(!string.IsNullOrEmpty(nome_configuracao))
                    {
                        complementoSQL = " AND nome_calculo = '" + nome_configuracao.Replace("'", "''") + "'";
                    }

                    // The existing configuration row is deleted first and then inserted again. The
                    // order matters, so the new row is not removed by its own delete.
                    comandosSql.Add("DELETE FROM nota_calculos WHERE empresa_id = " + Empresa + " AND numero = " + campo_NCnumero + " and tipo_nota = " + campo_NCtipo_nota + complementoSQL);
                    string nome = "";
                    // The stored name depends on the note type: 10 gives CONFIG_SAT, or the
                    // configuration name when one is set; 21 gives CONFIG_NOTA; 22 gives
                    // CONFIG_NFCE; any other type leaves it empty.
                    if (campo_NCtipo_nota == 10)
                    {
                        nome = "CONFIG_SAT";
                        if (!string.IsNullOrEmpty(nome_configuracao))
                        {
                            nome = nome_configuracao;
                        }
                    }
                    else if (campo_NCtipo_nota == 21)
                        nome = "CONFIG_NOTA";
                    else if (campo_NCtipo_nota == 22)
                        nome = "CONFIG_NFCE";
                    // The text returned by CriarXML goes into the descricao column. A null result
                    // is stored as an empty string.
                    string novo_arquivo = CriarXML();
                    comandosSql.Add("INSERT INTO nota_calculos(empresa_id,tipo_nota,nome_calculo,ativo,percentual,numero,selecionado, descricao) VALUES( " + Empresa + ", " + campo_NCtipo_nota + ", '" + nome.Replace("'", "''") + "',true,0," + campo_NCnumero + ",true, '"+ (novo_arquivo ?? "").Replace("'", "''") + "')");

                    //Tipo de organizaçao do PIS/COFINS/CSLL
                    int tipoOrganizacaoPisCofinsCsll = 0;

                    // The radio choice is stored as 1, 2 or 3. It stays 0 when none of the three
                    // is checked.
                    if (rbSimples.Checked)  // Anexo III
                        tipoOrganizacaoPisCofinsCsll = 1;
                    else if (rbSimples2.Checked) // Anexo IV
                        tipoOrganizacaoPisCofinsCsll = 2;
                    else if (rbLucroReal.Checked) // Lucro Real
                        tipoOrganizacaoPisCofinsCsll = 3;

                    // The status column of parameter item 35 is set to the opposite of the
                    // checkbox, so checking it turns that status off.
                    bool ativarImpostos = !ckContabilImpostos.Checked;
                    comandosSql.Add("UPDATE empresa_parametro SET campo_valor = " + tipoOrganizacaoPisCofinsCsll + ", status = " + ativarImpostos + " WHERE item = 35 AND empresa_id = " + Empresa);

                    //grava log
                    log_empresa log = new log_empresa();
                    // The log entry is built as SQL text and runs in the same batch as the
                    // configuration changes.
                    comandosSql.Add(log.InserirGetSQL("UPDATE", "estoque", 0, "", this.Name,nome.ToString(), novo_arquivo));

                    //Caso venha de configurações de nota, devera gravar os dados em nota_calculos
                    if (campo_NCtipo_nota == 21 && campo_NCnumero == 52)
                    {
                        // SalvarEmailEnvio adds its own statement and may set erro_email. When it
                        // does, the method returns before anything runs, so none of the statements
                        // gathered so far are written.
                        comandosSql.Add(SalvarEmailEnvio());
                        if (erro_email)
                        {
                            return;
                        }

                        // Numbers 1 to 25 are the legacy type-9 settings. Each helper call gives
                        // an INSERT only for a number not yet loaded, so existing rows keep their
                        // flags and only the UPDATEs below change them.
                        comandosSql.Add(InsereCamposNotaAntiga(1, "CALCULA ICMS", true, false));
                        comandosSql.Add(InsereCamposNotaAntiga(2, "CALCULA IPI", true, false));
                        comandosSql.Add(InsereCamposNotaAntiga(3, "CALCULA SEGURO", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(4, "CALCULA IR", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(5, "CALCULA IRRF", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(6, "CALCULA INSS", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(7, "CALCULA ISS", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(8, "CALCULA PIS/COFINS/CSLL", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(9, "IMPRIME DUPLICATA", true, true));
                        comandosSql.Add(InsereCamposNotaAntiga(10, "PERCENTUAL ICMS", true, true));
                        comandosSql.Add(InsereCamposNotaAntiga(11, "PERCENTUAL IPI", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(12, "PERCENTUAL SEGURO", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(13, "PERCENTUAL IR", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(14, "PERCENTUAL IRRF", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(15, "PERCENTUAL INSS", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(16, "PERCENTUAL ISS", false, false));
                        comandosSql.Add(InsereCamposNotaAntiga(17, "MENSAGEM 1", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(18, "MENSAGEM 2", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(19, "MENSAGEM 3", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(20, "MENSAGEM 4", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(21, "MENSAGEM 5", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(22, "MENSAGEM 6", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(23, "TEXTO FIXO", false, true));
                        comandosSql.Add(InsereCamposNotaAntiga(24, txtCFOP.Text, true, true));
                        comandosSql.Add(InsereCamposNotaAntiga(25, "GERA FINANCEIRO", true, true));
                        // Number 24 is inserted with the CFOP text as its name. This UPDATE also
                        // renames a row that already existed, since the insert above is skipped
                        // for it.
                        comandosSql.Add("UPDATE nota_calculos SET nome_calculo = '" + txtCFOP.Text.Replace("'", "''") + "' WHERE tipo_nota = 9 AND numero = 24 AND empresa_id = " + Empresa);
                        comandosSql.Add("UPDATE nota_calculos SET ativo = " + rbSimples.Checked + ", selecionado = " + rbSimples.Checked + " WHERE tipo_nota = 9 AND nome_calculo = 'PERCENTUAL ICMS' AND empresa_id = " + Empresa);
                        // The rate text is read in Brazilian format. Thousands dots are removed
                        // and the decimal comma becomes a point before an invariant parse.
                        // Example: "1.234,56" becomes "1234.56", and "18,00" becomes 18.00. The
                        // value is written back with the invariant culture, so the SQL always gets
                        // a point.
                        decimal aliquotaICMS = decimal.Parse(txtAliquotaICMS.Text.ToString().Replace(".", "").Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture);
                        comandosSql.Add("UPDATE nota_calculos SET percentual = " + aliquotaICMS.ToString(CultureInfo.InvariantCulture) + " WHERE tipo_nota = 9 AND nome_calculo = 'PERCENTUAL ICMS' AND empresa_id = " + Empresa);
                        comandosSql.Add("Update empresa_parametro set campo_valor = 2 WHERE empresa_id = " + Empresa + " AND item = 48");
                        comandosSql.Add("UPDATE nota_calculos SET ativo = " + rbISSQNCalc.Checked + ", selecionado = " + rbISSQNCalc.Checked + " WHERE tipo_nota = 9 AND nome_calculo in ('CALCULA ISS', 'PERCENTUAL ISS') AND empresa_id = " + Empresa);
                    }

                    // All statements run in this single call. The save counts as successful only
                    // when it reports more than zero affected rows.
                    long nReg = ConsultaSQL.RetornaUpdate(comandosSql);
                    verificarCampos = nReg > 0;

                    // mandando email da alteração
                    padrao.utilitarios.EnviarEmail("Configurações de " + nome, "Alteração feita em " + DateTime.Now.ToString("dd/MM/yyyy") + " às " + DateTime.Now.ToString("HH:mm:ss"), true);
                }
                catch (System.TimeoutException TimeoutEx)
                {
                    sql_padrao1 erx = new sql_padrao1();
                    erx.relata_erros(this.Name, TimeoutEx.Message, "btnSalvaConfig_Click()", TimeoutEx.StackTrace);

                    MessageBox.Show("Falha na conexão:\n" + TimeoutEx.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verificarCampos = false;
                }
                catch (Exception ex)
                {
                    sql_padrao1 erx = new sql_padrao1();
                    erx.relata_erros(this.Name, ex.Message, "btnSalvaConfig_Click()", ex.StackTrace);

                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    verificarCampos = false;
                }

                // Only a successful save reloads the configurations and the legacy rows, so the
                // screen and dtNotaCalculosAntigo match what was just written.
                if (verificarCampos)
                {
                    CarregarConfiguracoes();
                    CarregaCapmosNotaCalculoAntigo();
                    MessageBox.Show("Configurações da NFe salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Returns an INSERT for a type-9 row with the given number, or an empty string when
        /// dtNotaCalculosAntigo already has that number. Its result therefore depends on that table
        /// being loaded before the save. Quotes in the description are doubled, and a null
        /// description becomes empty.
        /// </summary>
        public string InsereCamposNotaAntiga(int numero, string descricao, bool ativo, bool selecinado)
        {
            DataRow[] row = dtNotaCalculosAntigo.Select("numero = " + numero);
            if (row.Length == 0)
                return "INSERT INTO nota_calculos(empresa_id, tipo_nota,nome_calculo,ativo,percentual,numero,selecionado) VALUES(" + Empresa + ", 9, '" + (descricao ?? "").Replace("'", "''") + "'," + ativo + ",0," + numero + ", " + selecinado + ")";
            else
                return "";
        }

        /// <summary>
        /// Searches the main window's MDI children by Name and returns true on the first match. For
        /// Nt_02_00 and Ge_79_00 it also keeps the found form in a field, so later code can use
        /// that open instance.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {
            bool isOpen = false;
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    if (nome_form == "Nt_02_00")
                    {
                        nt_02_00 = (Nt_02_00)Ge_00_00.mestre.MdiChildren[i];
                    }
                    
                    if (nome_form == "Ge_79_00")
                    {
                        ge_79_00 = (Ge_79_00)Ge_00_00.mestre.MdiChildren[i];
                    }
                    return true;
                }
            }
            return isOpen;
        }

        /// <summary>
        /// Like Verifica_Aberto, but an open Ge_79_00 found while the note type is neither 21 nor
        /// 22 can be closed after asking the user. It returns true whenever a match was found, even
        /// if that form was then closed.
        /// </summary>
        public bool Verifica_AbertoAntigo(string nome_form)
        {
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    if (nome_form == "Ge_79_00")
                    {
                        ge_79_00 = (Ge_79_00)Ge_00_00.mestre.MdiChildren[i];
                        if (campo_NCtipo_nota != 21 && campo_NCtipo_nota != 22)
                        {
                            if (DialogResult.Yes == MessageBox.Show("A tela de NF-e está aberta, deseja fechá-la?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                try
                                {
                                    ge_79_00.Close();
                                    ge_79_00.Dispose();

                                    // Calls itself again so that a second open instance also gets
                                    // the prompt. Its result is ignored, and any error while
                                    // closing is swallowed.
                                    Verifica_AbertoAntigo("Ge_79_00");
                                }
                                catch
                                { }
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        private void Nt_03_00_Load(object sender, EventArgs e)
        {
            
        }

        private void txtAssinaturaACSat_TextChanged(object sender, EventArgs e)
        {            
            // Shows the length of the signature after trimming, so surrounding spaces are not
            // counted.
            lblAssApCom.Text = "Assinatura do Aplicativo Comercial(" + txtAssinaturaACSat.Text.Trim().Length.ToString() + " caracteres.)";
        }

        /// <summary>
        /// Turning SAT on colours the checkbox maroon and enables the SAT panel, and turning it off
        /// colours it royal blue and disables the panel. When there are models and none is chosen,
        /// the first one is selected.
        /// </summary>
        private void ckAtivarSat_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
            pnSAT.Enabled = ckAtivarSat.Checked;

            if (cbModeloSAT.Items.Count > 0)
            {
                if (cbModeloSAT.SelectedIndex < 0)
                    cbModeloSAT.SelectedIndex = 0;
            }

            // A signature is generated only when the box is empty and the certificate file exists.
            // Non-empty text of the wrong length fails the outer test but is left as it is.
            if (string.IsNullOrEmpty(txtAssinaturaACSat.Text.Trim()) || !(txtAssinaturaACSat.Text.Length == 344))
            {
                if (File.Exists(@"\\fileserver.example\compartilhamento\usuario\Meus Dados\SAT\certificado.pfx") && string.IsNullOrEmpty(txtAssinaturaACSat.Text.Trim()))
                {
                    // The certificate password comes from the senha_certificado_sat configuration
                    // value. The Exportable flag is needed so the private key parameters can be
                    // exported in the next steps.
                    X509Certificate2 cert = new X509Certificate2(@"\\fileserver.example\compartilhamento\usuario\Meus Dados\SAT\certificado.pfx", Mestre.classes.utilitarios.ValorConfiguracao("senha_certificado_sat"), X509KeyStorageFlags.Exportable);
                    var privateKey = (System.Security.Cryptography.RSACryptoServiceProvider)cert.PrivateKey;

                    // The private key parameters are copied into a new RSA provider, and that
                    // provider does the signing.
                    var rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
                    rsa.ImportParameters(privateKey.ExportParameters(true));

                    // The signed data is the UTF-8 bytes of a fixed prefix followed by the
                    // SettingCnpj application setting, and it is signed with SHA-256.
                    byte[] dataToSign = System.Text.Encoding.UTF8.GetBytes("00000000000000" + Mestre.Properties.Settings.Default.SettingCnpj);
                    byte[] signature = rsa.SignData(dataToSign, "SHA256");

                    // The signature is stored as Base64. Setting the text raises TextChanged,
                    // which refreshes the character count label.
                    txtAssinaturaACSat.Text = Convert.ToBase64String(signature);
                }
            }
        }

    }
}
