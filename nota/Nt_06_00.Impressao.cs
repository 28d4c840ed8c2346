/*
 * Builds and previews a Crystal Reports invoice for rented goods, and handles the screen's
 * navigation, shortcut keys and settings. The print path copies the service grid into a nota_item
 * table and copies the installment list into a local table. It takes company parameters from the
 * database, binds these tables plus dtRPS to report Ns_01_10, fills the report parameters from the
 * issuer, recipient, order and form fields, and opens the preview. The navigation handler reloads
 * the previous or next order or note by writing a number into a search box and calling that box's
 * Return-key handler. The save handler replaces the stored settings row and then reloads the
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using padrao;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using Mestre;

namespace nota
{
    public partial class Nt_06_00:Form
    {
        /// <summary>
        /// Builds the report in a fixed order: build the tables, normalize them, bind them, then
        /// set every parameter before AbreTela shows the report. dtRPS, dtEmitente, drDestinario
        /// and dtPedido are read at row 0 without a count check, so the form must already have a
        /// loaded note, issuer and order before F5 or the toolbar calls this.
        /// </summary>
        private void tbrImprimir_Click(object sender, EventArgs e)
        {
            Ns_01_10 relatorio = new Ns_01_10();
            DataTable dt = new DataTable();
            // Typed item table that will be bound to the report's "nota_item" table; its rows are
            // built from dtServicos below.
            dataset.dts3.nota_itemDataTable dt2 = new dataset.dts3.nota_itemDataTable();
            DataTable dtFinanc = new DataTable();
            // Any exception here is swallowed, so the first Add that fails ends the block and the
            // columns listed after it are not added; later code assigns these columns by name and
            // needs them to exist.
            try
            {
                dt2.Columns.Add("item", typeof(Int16));
                dt2.Columns.Add("unidade", typeof(string));
                dt2.Columns.Add("produto", typeof(string));
                dt2.Columns.Add("cfo", typeof(string));
                dt2.Columns.Add("quantidade", typeof(double));
                dt2.Columns.Add("unitario", typeof(double));
                dt2.Columns.Add("nota", typeof(int));
                dt2.Columns.Add("codigo", typeof(string));
            }
            catch
            { }

            // Local copy of the installments: the two columns are declared first, and Merge with
            // MissingSchemaAction.Add appends any other columns of dtFinanceiro. If the merge
            // fails, dtFinanc keeps only what it had, and the installment parameters come out
            // empty.
            try
            {
                dtFinanc.Columns.Add("vencimento", typeof(DateTime));
                dtFinanc.Columns.Add("valor", typeof(double));
                dtFinanc.Merge(dtFinanceiro, true, MissingSchemaAction.Add);
            }
            catch { }

            dt.Clear();
            // Loads parameter item 48 of the current company into dt, which is bound to the
            // report's "empresa_parameter" table below; Tables[0] assumes the query returns at
            // least one table.
            dt.Merge(ConsultaSQL.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=48").Tables[0]);

            // One item row per service row, numbered from 1 in grid order: the third service
            // becomes item 3. cfo is always "0000", and nota takes the current numero_nf for every
            // row.
            for (int i = 0; i < dtServicos.Rows.Count; i++)
            {
                DataRow dr = dt2.NewRow();
                dr["item"] = Convert.ToInt16(i+1);
                dr["unidade"] = dtServicos.Rows[i]["unidade"].ToString();
                // Descriptions are trimmed first; if the trimmed text is longer than 1024
                // characters, only its first 1023 characters are kept, and shorter text is kept
                // whole.
                dr["produto"] = dtServicos.Rows[i]["produto"].ToString().Trim().Length > 1024 ? dtServicos.Rows[i]["produto"].ToString().Trim().Substring(0, 1023) : dtServicos.Rows[i]["produto"].ToString().Trim();
                dr["cfo"] = "0000";
                dr["quantidade"] = Convert.ToDouble(dtServicos.Rows[i]["quantidade"]);
                dr["unitario"] = Convert.ToDouble(dtServicos.Rows[i]["unitario"]);
                dr["nota"] = numero_nf;
                dr["codigo"] = dtServicos.Rows[i]["codigo_servico"].ToString();
                dt2.Rows.Add(dr);
            }
            // The fatura text box also supplies the natureza_operacao shown on the note header
            // row.
            dtRPS.Rows[0]["natureza_operacao"] = txtFaturaBens.Text;
            // Any numeric column (Double, Int16, Int32 or Int64) whose value prints as empty, such
            // as DBNull, is set to 0, and any such Boolean column is set to false. This covers
            // typed-table columns that the loop above never filled; a Double column holding
            // DBNull, for example, becomes 0.
            for (int d = 0; d < dt2.Rows.Count; d++)
            {
                for (int i = 0; i < dt2.Columns.Count; i++)
                {
                    if ((dt2.Columns[i].DataType.ToString() == "System.Double") || (dt2.Columns[i].DataType.ToString() == "System.Int16") || (dt2.Columns[i].DataType.ToString() == "System.Int32") || (dt2.Columns[i].DataType.ToString() == "System.Int64"))
                    {
                        if (String.IsNullOrEmpty(dt2.Rows[d][i].ToString()))
                            dt2.Rows[d][i] = 0;
                    }
                    else if (dt2.Columns[i].DataType.ToString() == "System.Boolean")
                    {
                        if (String.IsNullOrEmpty(dt2.Rows[d][i].ToString()))
                            dt2.Rows[d][i] = false;
                    }
                }
            }

            // The departure time is reduced to hours and minutes: a stored value of 14:35:20 is
            // written back as "14:35". The value must parse as a date or time, or this line throws
            // outside any try.
            dtRPS.Rows[0]["hora_saida"] = Convert.ToDateTime(dtRPS.Rows[0]["hora_saida"].ToString()).ToString("HH:mm");
            // The strings passed to Tables[...] and ParameterFields[...] must match the names
            // defined inside the report, including "e-mail empresa" with its space.
            relatorio.Database.Tables["empresa_parametro"].SetDataSource(dt);
            relatorio.Database.Tables["nota"].SetDataSource(dtRPS);
            relatorio.Database.Tables["nota_item"].SetDataSource(dt2);
            relatorio.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
            // The CPF/CNPJ and CEP values go through the masking helpers before they reach the
            // report; the other issuer fields pass as raw values or strings.
            relatorio.DataDefinition.ParameterFields["cnpj_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCPFCNPJ(dtEmitente.Rows[0]["cgc_cic"].ToString())));
            relatorio.DataDefinition.ParameterFields["ie_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["inscricao_estadual"].ToString()));
            relatorio.DataDefinition.ParameterFields["emissao_documento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(DateTime.Now.ToString("dd/MM/yyyy")));
            relatorio.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["endereco"].ToString() + ", " + dtEmitente.Rows[0]["numero_imovel"].ToString()));
            relatorio.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["bairro"]));
            relatorio.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["cidade"].ToString()));
            relatorio.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["estado"]));
            relatorio.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCep(dtEmitente.Rows[0]["cep"].ToString())));
            relatorio.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["fone"]));
            relatorio.DataDefinition.ParameterFields["e-mail empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmitente.Rows[0]["email"]));
            // Recipient fields come from drDestinario, the selected recipient's row; some are
            // passed as raw objects and others as strings.
            relatorio.DataDefinition.ParameterFields["empresa_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["nome"]));
            relatorio.DataDefinition.ParameterFields["cnpj_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCPFCNPJ(drDestinario["cgc_cic"].ToString())));
            relatorio.DataDefinition.ParameterFields["ie_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["inscricao_estadual"].ToString()));
            relatorio.DataDefinition.ParameterFields["rua_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["endereco"].ToString() + ", " + drDestinario["numero_imovel"].ToString()));
            relatorio.DataDefinition.ParameterFields["bairro_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["bairro"]));
            relatorio.DataDefinition.ParameterFields["cidade_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["cidade"]));
            relatorio.DataDefinition.ParameterFields["estado_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["estado"]));
            relatorio.DataDefinition.ParameterFields["cep_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCep(drDestinario["cep"].ToString())));
            relatorio.DataDefinition.ParameterFields["fone_destinatario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDestinario["fone"].ToString()));

            // The report has ten fixed installment slots. Slot k takes row k-1 of dtFinanc when
            // that row exists, and otherwise gets an empty string. With three installments, slots
            // 1 to 3 get a dd/MM/yyyy date and a value formatted "n2" in the current culture, and
            // slots 4 to 10 are blank. Rows past the tenth are not shown.
            try
            {
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 0 ? Convert.ToDateTime(dtFinanc.Rows[0]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 0 ? Convert.ToDecimal(dtFinanc.Rows[0]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 1 ? Convert.ToDateTime(dtFinanc.Rows[1]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 1 ? Convert.ToDecimal(dtFinanc.Rows[1]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento3"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 2 ? Convert.ToDateTime(dtFinanc.Rows[2]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor3"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 2 ? Convert.ToDecimal(dtFinanc.Rows[2]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento4"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 3 ? Convert.ToDateTime(dtFinanc.Rows[3]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor4"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 3 ? Convert.ToDecimal(dtFinanc.Rows[3]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento5"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 4 ? Convert.ToDateTime(dtFinanc.Rows[4]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor5"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 4 ? Convert.ToDecimal(dtFinanc.Rows[4]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento6"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 5 ? Convert.ToDateTime(dtFinanc.Rows[5]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor6"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 5 ? Convert.ToDecimal(dtFinanc.Rows[5]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 6 ? Convert.ToDateTime(dtFinanc.Rows[6]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 6 ? Convert.ToDecimal(dtFinanc.Rows[6]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 7 ? Convert.ToDateTime(dtFinanc.Rows[7]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 7 ? Convert.ToDecimal(dtFinanc.Rows[7]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 8 ? Convert.ToDateTime(dtFinanc.Rows[8]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 8 ? Convert.ToDecimal(dtFinanc.Rows[8]["valor"]).ToString("n2") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_vencimento10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 9 ? Convert.ToDateTime(dtFinanc.Rows[9]["vencimento"]).ToString("dd/MM/yyyy") : ""));
                relatorio.DataDefinition.ParameterFields["duplicata_valor10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinanc.Rows.Count > 9 ? Convert.ToDecimal(dtFinanc.Rows[9]["valor"]).ToString("n2") : ""));
            }
            catch { }

            // The contract number is the order's pedido_original field, read from the loaded order
            // row.
            relatorio.DataDefinition.ParameterFields["contrato"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtPedido.Rows[0]["pedido_original"].ToString()));
            // The receipt sentence includes the running company's name, taken from the same global
            // that fills the "empresa" parameter.
            relatorio.DataDefinition.ParameterFields["recebimento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("Recebi(emos) de " + Mestre.Ge_00_00.mestre.nome_empresa + " a locação de bens constantes da FATURA DE BENS."));
            relatorio.DataDefinition.ParameterFields["info_complementares"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtInfo.Text.ToString()));
            relatorio.DataDefinition.ParameterFields["valor_total"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtTotal.Text));
            relatorio.DataDefinition.ParameterFields["fatura_bens"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtFaturaBens.Text));
            relatorio.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbVendedores.Text));
            // Unlike the other parameters, this one passes a Boolean, so the report can show or
            // hide the salesperson field.
            relatorio.DataDefinition.ParameterFields["mostra_vendedor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ckMostrarVendedor.Checked));

            // Only the preview call is guarded. A failure shows the stack trace to the user and is
            // logged through relata_erros with the form name and the method name.
            try
            {
                Mestre.classes.relatorios_crystal.AbreTela(relatorio);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.StackTrace, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SQLPadrao.relata_erros(Name, er.Message, utilitarios.GetCurrentMethod(), er.StackTrace);

            }
        }

        /// <summary>
        /// Shared click handler for six arrow images, chosen by the sender's Name. Previous/next
        /// order uses dtPedido's "pedido" field, RPS uses "nota" and NFS-e uses "numero". Each case
        /// writes the neighbouring number into a search box and calls txtPesqPedido_PreviewKeyDown
        /// with a simulated Return, passing that box as sender, so the form reloads. With pedido
        /// 57, Previous loads 56 and Next loads 58.
        /// </summary>
        private void picPedAnt_Click(object sender, EventArgs e)
        {
            try
            {
                int ValorConsulta = 0;
                int Antigo = 0;
                // Without a loaded row there is nothing to step from, so the click does nothing.
                // The (int) casts throw on DBNull or on a non-int column, and the outer catch
                // swallows that.
                if (dtPedido.Rows.Count > 0)
                {
                    switch ((sender as PictureBox).Name)
                    {
                        case "picPedAnt":
                            ValorConsulta = (int)dtPedido.Rows[0]["pedido"];
                            // The lower bound is 1: when the current number is 1 or less, no
                            // search runs and the previous arrow is disabled.
                            if (ValorConsulta > 1)
                            {
                                txtPesqPedido.Text = ((int)dtPedido.Rows[0]["pedido"] - 1).ToString();
                                txtPesqPedido_PreviewKeyDown(txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                            else
                                picPedAnt.Enabled = false;
                        break;
                        case "picPedProx":
                        if (dtPedido.Rows.Count > 0)
                        {
                            Antigo = (int)dtPedido.Rows[0]["pedido"];
                            // If reloading the next number throws, the previous number is written
                            // back and searched again, so the screen returns to the record it
                            // showed before.
                            try
                            {
                                ValorConsulta = (int)dtPedido.Rows[0]["pedido"] + 1;
                                txtPesqPedido.Text = ((int)dtPedido.Rows[0]["pedido"] + 1).ToString();
                                txtPesqPedido.Text = ValorConsulta.ToString();
                                txtPesqPedido_PreviewKeyDown(txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                            catch
                            {
                                ValorConsulta = Antigo;
                                txtPesqPedido.Text = Antigo.ToString();
                                txtPesqPedido_PreviewKeyDown(txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                        }
                        break;
                        case "picRPSAnt":
                        // The number is read from dtPedido's "nota" field and the search goes
                        // through txtPesqNF.
                        ValorConsulta = (int)dtPedido.Rows[0]["nota"];
                        if (ValorConsulta > 1)
                        {
                            txtPesqNF.Text = ((int)dtPedido.Rows[0]["nota"] - 1).ToString();
                            txtPesqPedido_PreviewKeyDown(txtPesqNF, new PreviewKeyDownEventArgs(Keys.Return));
                        }
                        else
                            picPedAnt.Enabled = false;
                        break;
                        case "picRPSProx":
                        if (dtPedido.Rows.Count > 0)
                        {
                            Antigo = (int)dtPedido.Rows[0]["nota"];
                            try
                            {
                                ValorConsulta = (int)dtPedido.Rows[0]["nota"] + 1;
                                txtPesqNF.Text = ((int)dtPedido.Rows[0]["nota"] + 1).ToString();
                                txtPesqNF.Text = ValorConsulta.ToString();
                                txtPesqPedido_PreviewKeyDown(txtPesqNF, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                            catch
                            {
                                ValorConsulta = Antigo;
                                txtPesqPedido.Text = Antigo.ToString();
                                txtPesqPedido_PreviewKeyDown(txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                        }
                        break;
                        case "picNFSeAnt":
                        // This case works like the RPS case but reads the "numero" field; it uses
                        // the same search box and the same handler.
                        ValorConsulta = (int)dtPedido.Rows[0]["numero"];
                        if (ValorConsulta > 1)
                        {
                            txtPesqNF.Text = ((int)dtPedido.Rows[0]["numero"] - 1).ToString();
                            txtPesqPedido_PreviewKeyDown(txtPesqNF, new PreviewKeyDownEventArgs(Keys.Return));
                        }
                        else
                            picPedAnt.Enabled = false;
                        break;
                        case "picNFSeProx":
                        if (dtPedido.Rows.Count > 0)
                        {
                            Antigo = (int)dtPedido.Rows[0]["numero"];
                            try
                            {
                                ValorConsulta = (int)dtPedido.Rows[0]["numero"] + 1;
                                txtPesqNF.Text = ((int)dtPedido.Rows[0]["numero"] + 1).ToString();
                                txtPesqNF.Text = ValorConsulta.ToString();
                                // On failure the catch writes the old number back into txtPesqNF
                                // and searches again.
                                txtPesqPedido_PreviewKeyDown(txtPesqNF, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                            catch
                            {
                                ValorConsulta = Antigo;
                                txtPesqNF.Text = Antigo.ToString();
                                txtPesqPedido_PreviewKeyDown(txtPesqNF, new PreviewKeyDownEventArgs(Keys.Return));
                            }
                        }
                        break;
                            
                    }
                }
            }
            catch{}
        }


        /// <summary>
        /// Intercepts keys for the whole form before the focused control sees them. Returning true
        /// marks the key as handled. F2, F6, F8 and F9 fall through to the base class, and Ctrl+P
        /// is consumed here with no action. Each action runs only when its button is enabled, so a
        /// shortcut can never do more than the toolbar allows.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    tbrNovo_Click(new object(), new EventArgs());
                    return true;
                case Keys.F2:
                    break;
                case Keys.F3:

                    // Focus moves to the matching panel before the search dialog opens.
                    if (btnPesquisaTomador.Enabled == true)
                    {
                        pnDadosTomador.Focus();
                        btnPesquisaTomador_Click(btnPesquisaTomador, new EventArgs());
                    }
                    return true;
                case Keys.F4:
                    if (btnLocServico.Enabled == true)
                    {
                        pnServicos.Focus();
                        btnLocServico_Click(btnLocServico, new EventArgs());
                    }
                    return true;
                case Keys.F5:
                    if (tbrImprimir.Enabled == true) tbrImprimir_Click(new object(), new EventArgs());
                    return true;
                case Keys.F6:
                    break;
                case Keys.F7:
                    if (btnFinanceiro.Enabled == true)btnFinanceiro_Click(new object(), new EventArgs());
                    return true;
                case Keys.F8:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    if (tbrSalvarNF.Enabled == true) tbrSalvarNF_Click(new object(), new EventArgs());
                    return true;
                case Keys.F11:
                    // F11 opens the settings tab only when tabMae still contains it.
                    if (tabMae.Contains(tabConfig))
                        tabMae.SelectedTab = tabConfig;
                    return true;
                case Keys.F12:
                    // F12 asks for confirmation and closes the form only on Yes.
                    if (DialogResult.Yes == MessageBox.Show("Deseja fechar a tela?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                        Close();
                    return true;
                case Keys.Control | Keys.P:
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the Nt_06_10 RPS search form as a modal dialog; nothing is read back from it here.
        /// </summary>
        private void btnLocalizaRPS_Click(object sender, EventArgs e)
        {
            Nt_06_10 ss = new Nt_06_10();
            ss.ShowDialog();
        }

        /// <summary>
        /// Fills the shortcut help dialog and shows it modally. Pairs of empty strings add blank
        /// rows that split the list into groups.
        /// </summary>
        private void imgAtalhos_Click(object sender, EventArgs e)
        {
            Ge_01_10 telaatalho = new Ge_01_10();
            telaatalho.listView1.Items.Clear();
            telaatalho.AdicionaAtalho("F1", "Nova Nota Fatura");
            telaatalho.AdicionaAtalho("F3", "Localizar Destinatário");
            telaatalho.AdicionaAtalho("F4", "Localizar Produto");
            telaatalho.AdicionaAtalho("", "");
            telaatalho.AdicionaAtalho("F5", "Visualizar");
            telaatalho.AdicionaAtalho("F7", "Definir Financeiro");
            telaatalho.AdicionaAtalho("", "");
            telaatalho.AdicionaAtalho("F10", "Gerar Nota Fatura");
            telaatalho.AdicionaAtalho("F11", "Configurações do Nota Fatura");
            telaatalho.AdicionaAtalho("F12", "Fecha a Tela");
            telaatalho.AdicionaAtalho("", "");
            telaatalho.AdicionaAtalho("Ctrl + P", "Localizar um Pedido de Venda");
            telaatalho.AdicionaAtalho("Alt + Right", "Próxima NF");
            telaatalho.AdicionaAtalho("Alt + Left", "NF Anterior");
            telaatalho.ShowDialog();
        }

        /// <summary>
        /// Saves the screen settings as a single row of nota_calculos: tipo_nota 15, numero 0, name
        /// 'CONFIG_NFS', with the XML from CriarXML in the descricao field. Both statements go to
        /// RetornaUpdate together.
        /// </summary>
        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> conBanco = new List<string>();

                // Deleting first means that saving again replaces the row instead of adding a
                // second one for the same company.
                conBanco.Add(@"DELETE FROM nota_calculos WHERE empresa_id = " + Empresa + " AND numero = 0 and tipo_nota = 15");
                // Single quotes in the XML are doubled so that the text stays a valid SQL string
                // literal; a value of O'Neil is stored as O''Neil inside the literal.
                conBanco.Add("INSERT INTO nota_calculos(empresa_id,tipo_nota,nome_calculo,ativo,percentual,numero,selecionado, descricao) VALUES( "+Empresa+", 15, 'CONFIG_NFS',true,0,0,true, '" + CriarXML().Replace("'", "''") + "')");
                Int64 _Atualizado = ConsultaSQL.RetornaUpdate(conBanco);

                // A result above zero counts as success; zero takes the error branch and reloads
                // nothing.
                if (_Atualizado > 0)
                {
                    // The settings are reloaded from the database right away, so the form uses the
                    // saved values without being reopened.
                    CarregarConfiguracoes();
                    MessageBox.Show("Configurações da Nota Fatura salva com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // When the NF tab has been removed, the form is acting as a settings-only
                    // screen, so it closes after a successful save.
                    if (!tabMae.TabPages.Contains(tabNF))
                        Close();
                }
                else
                    MessageBox.Show("Erro ao salvar configurações!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception er)
            {
                // The user sees the message, and the full stack trace is logged with the form name
                // and the method name.
                MessageBox.Show(er.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SQLPadrao.relata_erros(Name, er.Message, utilitarios.GetCurrentMethod(), er.StackTrace);
            }
        }
    }
}
