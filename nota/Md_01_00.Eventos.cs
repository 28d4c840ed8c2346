/*
 * Event handlers for the MDF-e form. They start, browse, save, send, cancel, close and reverse
 * manifests, import NF-e and CT-e XML files into the document tables, and query SEFAZ status. Each
 * manifest is a nota_calculos row with tipo_nota 12 for Empresa and numero_mdfe. Its descricao
 * holds the generated XML, nome_calculo holds the pipe-joined fields from CriaCampoNomeCalculo,
 * and percentual holds a code: saving sets it to 1 and reversing sets it to 0. After a change,
 * handlers put a number in txtMDFe and replay Enter through txtMDFe_PreviewKeyDown, the same path
 * as a typed number.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace nota
{
    public partial class Md_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Turns the editing areas on or off together. pnCarregamento is switched child by child,
        /// so the panel itself keeps its own Enabled state. pnCidadeEncerramento does not follow
        /// habilitar; the loaded manifest decides it below.
        /// </summary>
        public void HabilitaPaineis(bool habilitar)
        {
            pnDadosGerais.Enabled = habilitar;
            tabModal.Enabled = habilitar;
            pnTopoTransporte.Enabled = habilitar;
            tabCTe.Enabled = habilitar;
            tabNF.Enabled = habilitar;
            tabLacres.Enabled = habilitar;
            tabSeguro.Enabled = habilitar;
            tabMDFesDocs.Enabled = habilitar;
            pnTotalizadores.Enabled = habilitar;
            pnDadosAdicionais.Enabled = habilitar;
            foreach (Control ctrl in pnCarregamento.Controls)
            {
                ctrl.Enabled = habilitar;
            }
            // With no manifest loaded, the closing city panel keeps whatever state it had.
            if (dtMDFe.Rows.Count > 0)
            {
                // Only percentual text "0", "1" or "3" on the loaded row enables the closing city
                // panel. Any other value, including an empty one, disables it.
                if (dtMDFe.Rows[0]["percentual"].ToString() == "0" || dtMDFe.Rows[0]["percentual"].ToString() == "1" || dtMDFe.Rows[0]["percentual"].ToString() == "3")
                {
                    pnCidadeEncerramento.Enabled = true;
                }
                else
                {
                    pnCidadeEncerramento.Enabled = false;
                }
            }
        }

        private void btnVoltarP_Click(object sender, EventArgs e)
        {
            if (dtMDFe.Rows.Count > 0)
            {
                try
                {
                    // The unboxing cast needs the column to hold an Int32. A DBNull or another
                    // numeric type throws and lands in the catch, which disables the button.
                    int nMDFe = (int)dtMDFe.Rows[0]["numero"];
                    // Example: numero 5 writes "4" into txtMDFe and replays Enter, so the form
                    // follows the same path as a typed number. At 0 or below the button is
                    // disabled instead.
                    if (nMDFe > 0)
                    {
                        txtMDFe.Text = ((int)dtMDFe.Rows[0]["numero"] - 1).ToString();
                        txtMDFe_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                    }
                    else
                        btnVoltarP.Enabled = false;
                }
                catch
                {
                    btnVoltarP.Enabled = false;
                }
            }
        }

        private void btnAvancarP_Click(object sender, EventArgs e)
        {
            if (dtMDFe.Rows.Count > 0)
            {
                int nMDFe = 0;
                // Taken before the try so the catch can fall back to the number that was on
                // screen.
                MDFeAnterior = (int)dtMDFe.Rows[0]["numero"];
                try
                {
                    // Example: numero 7 puts "8" into both txtNMDFe and txtMDFe before Enter is
                    // replayed on txtMDFe.
                    nMDFe = (int)dtMDFe.Rows[0]["numero"] + 1;
                    txtNMDFe.Text = ((int)dtMDFe.Rows[0]["numero"] + 1).ToString();
                    txtMDFe.Text = nMDFe.ToString();
                    txtMDFe_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
                catch
                {
                    // On any failure the catch writes the previous number back into txtNMDFe and
                    // replays Enter. txtMDFe keeps what the try last wrote to it.
                    nMDFe = MDFeAnterior;
                    txtNMDFe.Text = MDFeAnterior.ToString();
                    txtMDFe_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }

            }
        }

        private void btnLocalizaMDFe_Click(object sender, EventArgs e)
        {
            // Opens the search form modally; this handler reads nothing back from it.
            Md_01_10 localiza = new Md_01_10();
            localiza.ShowDialog();
        }

        private void imgStatusSefaz_Click(object sender, EventArgs e)
        {
            int cUF = 0;
            // cUF is the first two characters of the code that nfe.codigo_municipio returns for
            // the emitter UF label, parsed as a number. This runs before the try, so a failure
            // here does not become the message below.
            cUF = Convert.ToInt16(nfe.codigo_municipio(lblUFEmitente.Text).ToString().Substring(0, 2));
            this.Cursor = Cursors.WaitCursor;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try
            {
                // The environment argument is 2 when rbHomo is checked and 1 otherwise, and the
                // reply is lowercased. Any exception from the call is replaced by a fixed error
                // line, so the box is always shown.
                sb.AppendLine("Servidor Normal.: " + MontaMDFE.consulta_status(1, rbHomo.Checked ? 2 : 1, cUF).ToLower());
            }
            catch
            {
                sb.AppendLine("Servidor Normal.: Erro ao tentar obter informação.");
            }
            // The cursor is restored before the modal box, so it does not stay busy while the box
            // waits.
            this.Cursor = Cursors.Default;
            MessageBox.Show(sb.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Cursor = Cursors.Default;
        }

        private void cbUFDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new UF empties the unloading city list, so cities of the previous UF are no longer
            // offered.
            cbCidadeDesc.Items.Clear();
        }

        private void cbTipoEmitente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 keeps only the CT-e tab and empties dtConhecimento; index 1 keeps only the
            // NF tab and empties dtNF. The Contains check stops the page being added twice, and
            // inserting at 0 keeps it first. Any other index leaves the tabs and tables as they
            // are.
            if (cbTipoEmitente.SelectedIndex == 0)
            {
                tabDocumentos.TabPages.Remove(tabNF);
                if (!tabDocumentos.TabPages.Contains(tabCTe))
                    tabDocumentos.TabPages.Insert(0, tabCTe);
                dtConhecimento.Rows.Clear();
                tabDocumentos.SelectedTab = tabCTe;
            }
            else if (cbTipoEmitente.SelectedIndex == 1)
            {
                tabDocumentos.TabPages.Remove(tabCTe);
                if (!tabDocumentos.TabPages.Contains(tabNF))
                    tabDocumentos.TabPages.Insert(0, tabNF);
                tabDocumentos.SelectedTab = tabNF;
                dtNF.Rows.Clear();
            }
            // Totals are reset for every selection, including indexes other than 0 and 1, using
            // comma decimal text.
            txtTotalCTEMani.Text = "0";
            txtTotalNFeMani.Text = "0";
            txtTotalValMerc.Text = "0,00";
            txtPesoBruto.Text = "0,00";
        }

        private void rbRetrato_Click(object sender, EventArgs e)
        {
            // Shared by the layout buttons. The clicked button's Text picks layout 1, 2 or 3 for
            // MontaMDFE.MontaDanfe, and any other text leaves the current report. The sender must
            // be a ToolStripButton or the cast throws.
            if (((ToolStripButton)sender).Text == "Retrato")
                crPre.ReportSource = MontaMDFE.MontaDanfe(1);
            else if (((ToolStripButton)sender).Text == "Paisagem")
                crPre.ReportSource = MontaMDFE.MontaDanfe(2);
            else if (((ToolStripButton)sender).Text == "Retrato Modelo 2020")
                crPre.ReportSource = MontaMDFE.MontaDanfe(3);
        }

        private void tbrNovo_Click(object sender, EventArgs e)
        {
            // Starts a blank manifest: clear the fields, show and enable the panels, then put back
            // the DANFE and XML tabs if they are missing.
            LimparDados();
            EsconderMostrarPaineisNota(true);
            HabilitaPaineis(true);
            pnEmitente.Focus();
            try
            {
                // Insert failures are swallowed so the new form still opens. tabDanfe goes in
                // first at index 2, and tabXML at index 1 afterwards pushes tabDanfe one place
                // right.
                if (!tabMae.Contains(tabDanfe))
                    tabMae.TabPages.Insert(2, tabDanfe);
            }
            catch
            {
            }
            try
            {
                if (!tabMae.Contains(tabXML))
                    tabMae.TabPages.Insert(1, tabXML);
            }
            catch
            {
            }

            // When a default driver is set, its label text is split on '-' into CPF and name: "111
            // - ANA" gives cpf "111" and xnome "ANA". The remaining driver columns get fixed
            // defaults.
            if (lblCondutorPadrao.Text != "Escolha o condutor padrão")
            {
                string[] texto2 = lblCondutorPadrao.Text.Split('-');
                DataRow dr = dtCondutor.NewRow();
                dr["cpf"] = texto2[0].Trim();
                dr["xnome"] = texto2[1].Trim();
                dr["decimaisq"] = 1;
                dr["tpRod"] = "01-Truck";
                dr["tpCar"] = "00-não aplicável";
                dr["UF"] = "SP";
                dtCondutor.Rows.Add(dr);

            }
            // Vehicle fields are copied from the default vehicle fields. Plate, internal code and
            // RNTRC are trimmed, while tare and capacities are copied as typed.
            txtCodIntRodo.Text = txtCodIntPadrao.Text.Trim();
            txtPlacaRodo.Text = txtPlacaPadrao.Text.Trim();
            txtTaraRodo.Text = txtTaraPadrao.Text;
            txtCapRodo.Text = txtCapKgPadrao.Text;
            txtCapm3Rodo.Text = txtCapM3padrao.Text;
            txtRNTCRodo.Text = txtRNTRCPadrao.Text.Trim();
            Random srnd = new Random();
            // Random.Next(99999999) yields 0 to 99999998, padded to eight digits, so 4521 becomes
            // "00004521". A new Random is created on each click.
            codigo_numerico = srnd.Next(99999999).ToString().PadLeft(8, '0');
            // Validation runs again with a dummy sender now that the defaults are filled.
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }


        public void tbrEstornarMDFe_Click(object sender, EventArgs e)
        {
            // Only a Yes answer runs the reversal.
            if (DialogResult.Yes == MessageBox.Show("Deseja estornar o MDF-e?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                estornarCTe();
            }
        }

        public void estornarCTe()
        {
            try
            {
                Int64 nRegistro = 0;
                // Sets percentual to 0 on this company's row for numero_mdfe, and zero affected
                // rows are treated as an error. The numbers are concatenated into the SQL as they
                // are.
                nRegistro = ConsultaSQL.RetornaUpdate("UPDATE nota_calculos SET percentual = 0 WHERE empresa_id = " + Empresa + " AND numero = " + numero_mdfe + " AND tipo_nota = 12");
                if (nRegistro == 0)
                    throw new Exception("Erro ao tentar estornar o MDFe!");
                // On success, Enter is replayed on txtMDFe before the success message is shown.
                txtMDFe_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                MessageBox.Show("MDFe estornado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Failures are logged through sqlPadrao.relata_erros under the name
                // tbrEstornarMDFe_Click() and shown to the user; nothing is rethrown.
                sqlPadrao.relata_erros(Name, ex.Message, "tbrEstornarMDFe_Click()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        public void tbrEncerrarMDFe_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            long resultado = 0;
            // nome_calculo is rewritten first, so the closing UF, city and municipality code from
            // CriaCampoNomeCalculo are stored before the close request. A zero row count skips the
            // request and shows a database error instead.
            resultado = ConsultaSQL.RetornaUpdate("UPDATE nota_calculos SET nome_calculo = '" + CriaCampoNomeCalculo().Replace("'", "''") + "' WHERE empresa_id = " + Empresa + " AND numero = " + numero_mdfe + " AND tipo_nota = 12");
            if (resultado > 0)
            {
                // The environment is the first character of cbTipoEmissao's text as a number, and
                // txtMDFe must also parse as an integer for the call.
                int ambiente = Convert.ToInt32(cbTipoEmissao.Text.Substring(0, 1));
                md_01_00.MontaMDFE.encerrar_mdfe(ambiente, Convert.ToInt32(txtMDFe.Text), chave_mdfe, protocolo_mdfe, "", 0);
            }
            else
                MessageBox.Show("Não foi possível encerrar o MDFe pois ocorreu um erro de banco de dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Cursor = Cursors.Default;
        }




        public void btnPesquisaSefaz_Click(object sender, EventArgs e)
        {
            // A blank key stops before any query.
            if (!string.IsNullOrEmpty(txtChaveMDFE.Text.Trim()))
            {
                // MontaMDFE.Consulta runs with the trimmed key, and the result is then read from a
                // file under mdfe\retorno in the application folder.
                MontaMDFE.Consulta(txtChaveMDFE.Text.Trim());
                // The file name pads the key text with leading zeros to at least 15 characters, so
                // a longer key is used unchanged, and appends "-sit.xml". If that file is absent,
                // nothing is shown.
                string arquivo = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "mdfe\\retorno\\" + txtChaveMDFE.Text.PadLeft(15, '0') + "-sit.xml";
                if (System.IO.File.Exists(arquivo))
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(arquivo);
                    // The first row of retConsSitMDFe supplies cStat and xMotivo, shown as "cStat
                    // - xMotivo". Without that table, a generic failure message is shown.
                    if (ds.Tables.Contains("retConsSitMDFe"))
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine("Situação atual do MDFe: " + txtMDFe.Text.Trim());
                        sb.AppendLine("Status: " + ds.Tables["retConsSitMDFe"].Rows[0]["cStat"].ToString() + " - " + ds.Tables["retConsSitMDFe"].Rows[0]["xMotivo"].ToString());
                        if (!string.IsNullOrEmpty(sb.ToString()))
                            MessageBox.Show(sb.ToString(), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        MessageBox.Show("Não foi possível consultar o status do MDFe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            { 
                MessageBox.Show("Essa MDFe não possui chave de acesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



        private void cbUFEncerramento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new closing UF empties the closing city list, which cbCidadeEncerramento_Click
            // rebuilds.
            cbCidadeEncerramento.Items.Clear();
        }

        private void btnAddContratante_Click(object sender, EventArgs e)
        {
            // Adds an empty row to dtContratante, with every column at its default.
            DataRow drContratante = dtContratante.NewRow();
            dtContratante.Rows.Add(drContratante);
        }

        private void gridCidadeEstado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Writes the two columns of the clicked city row into the cidadeestado cell of the
            // current conhecimento row as first "/" second, so "A" and "B" give "A/B". EndEdit
            // commits the value before the picker panel is hidden and validation runs.
            gridConhecimentos.CurrentRow.Cells["cidadeestado"].Value = gridCidadeEstado.CurrentRow.Cells["dataGridViewTextBoxColumn70"].Value.ToString() + "/" + gridCidadeEstado.CurrentRow.Cells["dataGridViewTextBoxColumn69"].Value.ToString();
            gridConhecimentos.EndEdit();
            pnCidade.Visible = false;
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void cbCidadeEncerramento_Click(object sender, EventArgs e)
        {
            // The current text is kept so it can be put back once the list is rebuilt.
            string item_selecionado = cbCidadeEncerramento.Text;
            if (!string.IsNullOrEmpty(cbUFEncerramento.Text))
            {
                // Each click with a UF rebuilds dtCidade3 from the database: all cities of that UF
                // for pais_id 31, ordered by name. Merge with MissingSchemaAction.Add gives the
                // new empty table the query's columns.
                dtCidade3 = new DataTable();
                cbCidadeEncerramento.Items.Clear();
                dtCidade3.Rows.Clear();
                dtCidade3.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE e.uf = '" + cbUFEncerramento.Text.Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.pais_id = 31 ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dtCidade3.Rows.Count; i++)
                {
                    cbCidadeEncerramento.Items.Add(dtCidade3.Rows[i]["nome_cidade"].ToString());
                }
                try
                {
                    // Any exception while restoring the text is ignored.
                    cbCidadeEncerramento.Text = item_selecionado;
                }
                catch
                { }
            }
            else
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Without a UF, dtCidade3 is not rebuilt, so this lookup runs on the previously loaded
            // list. The code of the first row matching both name and UF goes to
            // codigo_municipio_carregamento3, and no match keeps the old code.
            if (dtCidade3.Rows.Count > 0)
            {
                DataRow[] dr = dtCidade3.Select("nome_cidade = '" + cbCidadeEncerramento.Text.Replace("'", "") + "' AND uf = '" + cbUFEncerramento.Text.Replace("'", "''") + "'");
                if (dr.Length > 0)
                    codigo_municipio_carregamento3 = dr[0]["codigo_municipio"].ToString();
            }
        }

        public void tbrCancelarMDFe_Click(object sender, EventArgs e)
        {
            bool permiteCancelar = true;
            // When padrao.utilitarios.dateDiff in days between the emission date and today is over
            // 1, the user must confirm going on past the 24-hour limit named in the message.
            if (padrao.utilitarios.dateDiff('d', dtEmissao.Value.Date, DateTime.Now.Date) > 1)
                permiteCancelar = (DialogResult.Yes == MessageBox.Show("O prazo máximo para cancelamento de notas é 24 horas, deseja tentar cancelá-la mesmo assim?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            if (permiteCancelar)
            {
                // A second confirmation is required in every case, since the cancellation cannot
                // be undone.
                if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar o MDFe? Não é possível desfazer esta ação!", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Mestre.classes.InputBox arq_cancelamento;
                    arq_cancelamento = new Mestre.classes.InputBox("Justificativa de Cancelamento...", "Digite a justificativa!", "");
                    // The InputBox's FileName holds the typed justification, and empty text ends
                    // the handler silently.
                    if (arq_cancelamento.FileName.Length > 0)
                    {
                        // Length is counted before trimming and must be over 15, so 16 characters
                        // is the shortest accepted. Shorter text shows the error and sends
                        // nothing.
                        if (arq_cancelamento.FileName.Length > 15)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // The trimmed justification is kept in justificativa_cancelamento,
                            // which CriaCampoNomeCalculo writes into nome_calculo. The untrimmed
                            // text goes to cancelar_mdfe.
                            justificativa_cancelamento = arq_cancelamento.FileName.Trim();
                            // The environment comes from the first character of cbTipoEmissao,
                            // read through md_01_00.
                            int ambiente = Convert.ToInt32(md_01_00.cbTipoEmissao.Text.Substring(0, 1));
                            MontaMDFE.cancelar_mdfe(ambiente, numero_mdfe, chave_mdfe, protocolo_mdfe, arq_cancelamento.FileName.ToString(), 0);
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            MessageBox.Show("A justificativa deve ter no mínimo 15 caracteres!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }


        public void tbrSalvarMDFe_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja salvar o MDF-e?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.Cursor = Cursors.WaitCursor;
                // SalvarMDFE shows its own message when an exception occurs. A false result caused
                // by validation errors shows nothing here.
                bool retornoGeral = SalvarMDFE();
                if (retornoGeral)
                {
                    MessageBox.Show("MDFe salvo com sucesso!", "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // The arrow cursor is restored on both outcomes.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void tbrEnviarMDFe_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja enviar o MDF-e ao SEFAZ?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.Cursor = Cursors.WaitCursor;
                bool retornoSalvar = false;
                bool retornoEnvio = false;
                // With tbrSalvarMDFe disabled, the manifest is taken as already saved and sending
                // goes on without writing.
                if (tbrSalvarMDFe.Enabled)
                    retornoSalvar = SalvarMDFE();
                else
                    retornoSalvar = true;
                System.Text.StringBuilder sbFiltro = new System.Text.StringBuilder();
                // Every loading UF and every unloading UF adds an AND condition, so a blocking row
                // must mention all of them in its descricao XML. For example, loading UFs SP and
                // MG add two UFIni conditions.
                for (int iLinha = 0; iLinha < dtLocCarr.Rows.Count; iLinha++)
                {
                    sbFiltro.Append(" AND  descricao like '%<UFIni>" + dtLocCarr.Rows[iLinha]["uf"].ToString().Replace("'", "''") + "</UFIni%>'");
                }
                for (int iLinha = 0; iLinha < dtLocDesc.Rows.Count; iLinha++)
                {
                    sbFiltro.Append(" AND  descricao like '%<UFFim>" + dtLocDesc.Rows[iLinha]["uf"].ToString().Replace("'", "''") + "</UFFim%>'");
                }
                if (retornoSalvar)
                {
                    // A row of this company whose XML holds the same plate and those UFs, with
                    // percentual 3, blocks the send and its number is shown.
                    // MontaMDFE.EnviaMDFeSefaz is called only when no such row exists.
                    DataTable teste = ConsultaSQL.RetornaDataSet("SELECT numero, percentual from nota_calculos WHERE empresa_id = " + Empresa + " AND descricao like '%<placa>" + txtPlacaRodo.Text.Replace("'", "''") + "</placa>%' " + sbFiltro.ToString() + " AND percentual = 3").Tables[0];
                    if (teste.Rows.Count == 0)
                    {
                        retornoEnvio = MontaMDFE.EnviaMDFeSefaz();
                        // On success, the monitoring tab is selected, the message is shown and
                        // Enter is replayed on txtMDFe. A failed send shows nothing here.
                        if (retornoSalvar && retornoEnvio)
                        {
                            tabMae.SelectedTab = tabMonitoracao;
                            MessageBox.Show("MDFe salvo com sucesso!" + (retornoEnvio ? "\nMDF-e Enviado com sucesso!" : "\nMDF-e não enviado ao sefaz!"), "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            txtMDFe_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                        }
                    }
                    else
                        MessageBox.Show("Não é possível enviar o MDF-e pois existe MDFE não encerrado para essa placa, UF de carragamento e UF de descarregamento! Verificar MDF-e Nº " + teste.Rows[0]["numero"] + ".", "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("MDFe não foi salvo!", "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Returns true only when validation left no errors and the write touched at least one row.
        /// </summary>
        public bool SalvarMDFE()
        {
            List<string> sSql = new List<string>();
            try
            {
                // A new manifest takes the next number of the company's MDF-e sequence (parameter 1),
                // which the insert below advances.
                if (dtMDFe.Rows.Count == 0)
                    numero_mdfe = Convert.ToInt32(ConsultaSQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                        "SELECT COALESCE(MAX(campo_valor), 0) + 1 FROM empresa_parametro WHERE item = 1 AND empresa_id = @empresa",
                        new Npgsql.NpgsqlParameter("empresa", Empresa))).Tables[0].Rows[0][0]);
                // Prevalidation and XML generation both fill dtErrosXML, and the XML is only
                // generated when prevalidation left no errors. If any error remains, nothing is
                // written and the method returns false.
                PrevalidacaoNFe();
                if (dtErrosXML.Rows.Count == 0)
                    GeraValidaXML(true);                
                if (dtErrosXML.Rows.Count > 0)
                    return false;
                if (dtErrosXML.Rows.Count == 0)                
                {
                    Int64 nRegistro = 0;
                    // A new manifest (no dtMDFe row) sends two statements. The first sets the
                    // sequence parameter to numero_mdfe, e.g. 42 when the stored value was 41, or
                    // 1 when no value existed. The second inserts a row with percentual 1,
                    // selecionado true and the XML, or empty text when MeuXML is null.
                    if (dtMDFe.Rows.Count == 0)
                    {
                        sSql.Add("UPDATE empresa_parametro SET campo_valor = " + numero_mdfe + " WHERE item = 1 AND empresa_id = " + Empresa);
                        sSql.Add("INSERT INTO nota_calculos(empresa_id,tipo_nota,nome_calculo,ativo,percentual,numero,selecionado, descricao) VALUES( " + Empresa + ", 12, '" + CriaCampoNomeCalculo().Replace("'", "''") + "',true,1," + numero_mdfe + ",true, '" + (MeuXML ?? "").Replace("'", "''") + "')");
                    }
                    else
                    {
                        // An existing manifest rewrites its XML and nome_calculo and sets
                        // percentual to 1, whatever it held before, on the row with the same
                        // company, number and tipo_nota 12.
                        sSql.Add("UPDATE nota_calculos SET descricao = '" + (MeuXML ?? "").Replace("'", "''") + "', percentual = 1, nome_calculo = '" + CriaCampoNomeCalculo().Replace("'", "''") + "' WHERE empresa_id = " + Empresa + " AND numero = " + numero_mdfe + " AND tipo_nota = 12");
                    }
                    // All statements go to RetornaUpdate as one list, and a zero result raises the
                    // error handled below.
                    nRegistro = ConsultaSQL.RetornaUpdate(sSql);
                    if (nRegistro == 0)
                        throw new Exception("Erro ao salvar o MDF-e!");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown here, and the method returns false without touching
                // txtMDFe.
                sqlPadrao.relata_erros(Name, ex.Message, "SalvarMDFE()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Only after a successful save is the number written to txtMDFe and Enter replayed.
            txtMDFe.Text = numero_mdfe.ToString();
            txtMDFe_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
            return true;
        }

        /// <summary>
        /// Joins seven fields with '|' in fixed order: emission date text, closing UF, closing
        /// city, recibo_mdfe, justificativa_cancelamento, codigo_municipio_carregamento3 and
        /// ErroEnvio. String.Join writes null entries as empty, so with only the date set the
        /// result is the date followed by six '|'.
        /// </summary>
        public string CriaCampoNomeCalculo()
        {
            List<string> arraySaida = new List<string>(); ;
            // DateTime.ToString() without a format follows the current culture.
            arraySaida.Add(dtEmissao.Value.ToString());
            arraySaida.Add(cbUFEncerramento.Text);
            arraySaida.Add(cbCidadeEncerramento.Text);
            arraySaida.Add(recibo_mdfe);
            arraySaida.Add(justificativa_cancelamento);
            arraySaida.Add(codigo_municipio_carregamento3);
            arraySaida.Add(ErroEnvio);
            return string.Join("|", arraySaida);
        }

        private void cbCidadeEncerramento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on city name only, since dtCidade3 holds the cities of the UF loaded by
            // cbCidadeEncerramento_Click. A name not in the list clears the code, and an empty
            // dtCidade3 leaves the code untouched.
            if (dtCidade3.Rows.Count > 0)
            {
                DataRow[] dr = dtCidade3.Select("nome_cidade = '" + cbCidadeEncerramento.Text.Replace("'", "''") + "'");
                if (dr.Length > 0)
                    codigo_municipio_carregamento3 = dr[0]["codigo_municipio"].ToString();
                else
                    codigo_municipio_carregamento3 = "";
            }
        }

        private void btnLocalizaProprietario_Click(object sender, EventArgs e)
        {
            // A new search form is created on each click, with filter type 3 and a title for the
            // traction vehicle owner.
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 3;
            ge_63_00.label_Controles.Text = "PESQUISA PROPRIETÁRIO DO VEÍCULO TRAÇÃO";
            ge_63_00.ShowDialog();
            // Closing the search without a choice leaves drProprietarioVeicPrincipal and the
            // tooltip unchanged and skips validation.
            if (ge_63_00.drRetorno != null)
            {
                drProprietarioVeicPrincipal = ge_63_00.drRetorno;
                // The tooltip adds cgc_cic and the name with accents and special characters
                // removed.
                if (drProprietarioVeicPrincipal != null)
                    toolTip1.SetToolTip(btnLocalizaProprietario, "Localiza o proprietário quando este é diferente da Empresa\n" + drProprietarioVeicPrincipal["cgc_cic"] + "-" + padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(drProprietarioVeicPrincipal["nome"].ToString())));
                else
                    toolTip1.SetToolTip(btnLocalizaProprietario, "Localiza o proprietário quando este é diferente da Empresa");
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
        }

        private void cbTpPropVeicPrinc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the owner type runs validation again.
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnADDXMLNota_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog arq = new OpenFileDialog();
            // Several files can be chosen. A cancelled dialog gives no names, so only the final
            // validation runs.
            arq.Multiselect = true;
            arq.Filter = "Arquivos XML(*.xml)|*.xml";
            arq.ShowDialog();
            bool XMLOk = true;
            System.Collections.Generic.List<string> arquivos = new System.Collections.Generic.List<string>();
            foreach (string fileName in arq.FileNames)
            {
                XMLOk = true;
                System.Xml.XmlTextReader arqRead;
                arqRead = new System.Xml.XmlTextReader(fileName);
                // A null XmlResolver keeps the reader from loading external resources referenced
                // by the file.
                arqRead.XmlResolver = null;
                DataSet dsXMLNFe = new DataSet();
                dsXMLNFe.Clear();
                dsXMLNFe.ReadXml(arqRead, XmlReadMode.Auto);                
                // A file counts as an NF-e only when ReadXml produced an "ide" table with an nNF
                // column. Other files are listed in the final warning.
                if (dsXMLNFe.Tables.Contains("ide"))
                {
                    if (!dsXMLNFe.Tables["ide"].Columns.Contains("nNF"))
                    {
                        arquivos.Add(fileName);
                        XMLOk = false;
                    }
                }
                else
                { 
                    arquivos.Add(fileName);
                    XMLOk = false;
                }
                if (XMLOk)
                {
                    // Names are written in mixed case (infNfe, icmsTot, nNf), and DataSet lookups
                    // fall back to case-insensitive matching when only one name fits. The key is
                    // the infNfe id without "NFe"; an existing chNFe shows a message for that file
                    // instead of adding a second row.
                    DataRow[] linhas = dtNF.Select("chNFe = '" + dsXMLNFe.Tables["infNfe"].Rows[0]["id"].ToString().Replace("NFe", "").Replace("'", "''") + "'");
                    if (linhas.Length == 0)
                    {
                        DataRow dr = dtNF.NewRow();
                        dr["nNF"] = dsXMLNFe.Tables["ide"].Rows[0]["nNf"].ToString();
                        dr["chNFe"] = dsXMLNFe.Tables["infNfe"].Rows[0]["id"].ToString().Replace("NFe", "");
                        // The decimal point becomes a comma, so "150.75" is stored as "150,75",
                        // matching the comma format of the totals. modelo is set to "E".
                        dr["vNF"] = dsXMLNFe.Tables["icmsTot"].Rows[0]["vNF"].ToString().Replace(".", ",");
                        dr["modelo"] = "E";
                        dtNF.Rows.Add(dr);
                    }
                    else
                    {
                        MessageBox.Show("Nota já inserida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                arqRead.Close();
            }
            if (arquivos.Count > 0)
                MessageBox.Show("Os seguintes arquivos não foram importados pois são inválidos!\n" + string.Join("\n", arquivos), "Atenção!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnADDXMLCTe_Click(object sender, EventArgs e)
        {
            // At least one unloading city is required before any CT-e is imported.
            if (dtLocDesc.Rows.Count > 0)
            {
                System.Windows.Forms.OpenFileDialog arq = new OpenFileDialog();
                arq.Multiselect = true;
                arq.Filter = "Arquivos XML(*.xml)|*.xml";
                arq.ShowDialog();
                System.Collections.Generic.List<string> arquivos = new System.Collections.Generic.List<string>();
                bool XMLOk = true;
                foreach (string fileName in arq.FileNames)
                {
                    XMLOk = true;
                    System.Xml.XmlTextReader arqRead;
                    arqRead = new System.Xml.XmlTextReader(fileName);
                    arqRead.XmlResolver = null;
                    DataSet arq_cnf = new DataSet();
                    arq_cnf.Clear();
                    arq_cnf.ReadXml(arqRead, XmlReadMode.Auto);
                    // As for NF-e, a file is accepted only when its "ide" table has an nCT column.
                    if (arq_cnf.Tables.Contains("ide"))
                    {
                        if (!arq_cnf.Tables["ide"].Columns.Contains("nCT"))
                        {
                            arquivos.Add(fileName);
                            XMLOk = false;
                        }
                    }
                    else
                    { 
                        arquivos.Add(fileName);
                        XMLOk = false;
                    }
                    if (XMLOk)
                    {
                        // The lookup compares dtConhecimento's nct column with the infCTe id
                        // without "CTe", and a match shows a message instead of adding a row.
                        DataRow[] linhas = dtConhecimento.Select("nct = '" + arq_cnf.Tables["infCTe"].Rows[0]["id"].ToString().Replace("CTe", "").Replace("'", "''") + "'");
                        if (linhas.Length == 0)
                        {
                            DataRow dr = dtConhecimento.NewRow();
                            dr["nCT"] = arq_cnf.Tables["ide"].Rows[0]["nct"].ToString();
                            dr["chCTe"] = arq_cnf.Tables["infCTe"].Rows[0]["id"].ToString().Replace("CTe", "");
                            // vCarga gets a comma decimal separator, and cidade is built as
                            // destination xMun "/" UF, so "X" and "SP" give "X/SP".
                            dr["vcarga"] = arq_cnf.Tables["infCarga"].Rows[0]["vCarga"].ToString().Replace(".", ",");
                            dr["modelo"] = "E";
                            dr["cidade"] = arq_cnf.Tables["enderDest"].Rows[0]["xMun"].ToString() + "/" + arq_cnf.Tables["enderDest"].Rows[0]["UF"];
                            dtConhecimento.Rows.Add(dr);
                        }
                        else
                        {
                            MessageBox.Show("CT-e já inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    arqRead.Close();
                }
                if (arquivos.Count > 0)
                    MessageBox.Show("Os seguintes arquivos não foram importados pois são inválidos!\n" + string.Join("\n", arquivos), "Atenção!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                MessageBox.Show("Não há cidades de descarregamento. Irforme ao menos uma!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }


        private void tbrLocalizar_Click(object sender, EventArgs e)
        {
            // Focus moves to wbXML first so the Ctrl+F sent by SendKeys reaches the browser.
            wbXML.Focus();
            System.Windows.Forms.SendKeys.Send("^(f)");
        }

        private void tbrCopiar_Click(object sender, EventArgs e)
        {
            string path = wbXML.Url.AbsoluteUri;
            if (path.Contains("file:///"))
            {
                System.IO.StreamReader sw = new System.IO.StreamReader(path.Replace("file:///", ""));

                string texto = "";

                texto = sw.ReadToEnd();

                System.Windows.Forms.Clipboard.Clear();

                System.Windows.Forms.Clipboard.SetText(texto);

                sw.Close();
                sw.Dispose();
            }
            else
            {
                System.Windows.Forms.Clipboard.Clear();
                System.Windows.Forms.Clipboard.SetText(wbXML.DocumentText);
            }
        }
    }
}
