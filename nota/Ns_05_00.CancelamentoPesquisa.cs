/*
 * Loads, cancels and reverses a service invoice (NFS-e) on the Ns_05_00 form, and keeps the form's
 * fields and buttons matched to the invoice's stored flags. PesquisaNota loads one invoice into
 * dtNFSe and the screen. It then reloads that invoice's financial entries into dtFinanceiro and a
 * copy in dtBkfinanceiro, so Cancelar and Estornar only work after a note has been loaded. Both of
 * those run the same checks on the títulos and the day's caixa, send one list of statements
 * through ConsultaSQL.RetornaUpdate, and on success call PesquisaNota again to redraw the form.
 * LimpaCampos returns the form to an empty, editable state, and PesquisaNota calls it when a
 * search finds nothing or throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;

namespace nota {
    public partial class Ns_05_00 : Form_pai3 {

        /// <summary>
        /// Asks for confirmation, runs two independent checks, and cancels the note only if both
        /// pass. The checks do not stop each other, so the user can see both warnings in one
        /// attempt. Nothing here touches the database unless executaStr is still true at the end.
        /// </summary>
        public void Cancelar() {
            if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar a nota de número " + txtNNFSe.Text + "?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                Boolean executaStr = true;
                // The shared nrocomum is taken from the first financial row. dtFinanceiro must
                // already hold at least one row, filled by PesquisaNota; this line is outside the
                // try, so an empty table makes Rows[0] throw out of the method.
                int idCap_Pag_Contas = Convert.ToInt32(dtFinanceiro.Rows[0]["nrocomum"]);

                DataTable dtTemp = new DataTable();
                dtTemp.Merge(ConsultaSQL.RetornaDataSet("SELECT baixas, saldo FROM titulos WHERE empresa_id = " + Empresa.ToString() +
                        " AND nrocomum = " + idCap_Pag_Contas).Tables[0], true, MissingSchemaAction.Add);

                // A single título with baixas above zero is enough to block the cancellation. The
                // loop stops at the first one, so the warning is shown once even when several
                // títulos are settled.
                for (int i = 0; i < dtTemp.Rows.Count; i++) {
                    if (Convert.ToInt32(dtTemp.Rows[i]["baixas"]) > 0) {
                        MessageBox.Show("O título referente ao número " + txtNNFSe.Text + " de NFS-e que você está tentando CANCELAR já está baixado. " +
                            "Por favor, estorne a baixa referente à NFS-e " + txtNNFSe.Text, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        executaStr = false;
                        break;
                    }
                }

                Boolean temCaixa = false;
                // A caixa check is needed only when some financial row has tipo 1 or 4. For
                // example, rows with tipo 2 and 3 skip the whole caixa block, while a single row
                // with tipo 4 requires it.
                for (int x = 0; x < dtFinanceiro.Rows.Count; x++) {
                    if (Convert.ToInt32(dtFinanceiro.Rows[x]["tipo"]) == 1 || Convert.ToInt32(dtFinanceiro.Rows[x]["tipo"]) == 4) {
                        temCaixa = true;
                        break;
                    }
                }

                if (temCaixa) {
                    dataset.dts1.caixaDataTable dtCaixa = new dataset.dts1.caixaDataTable();
                    dtCaixa.Rows.Clear();
                    // Looks for the 'CAIXA' row whose abertura_dia equals DateTime.Now rendered as
                    // a string. Only the first matching row's status is read below.
                    dtCaixa.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa.ToString() +
                                                         " AND (usuario = 'CAIXA') AND (abertura_dia = '" + DateTime.Now.ToString() + "')").Tables[0], true, MissingSchemaAction.Add);

                    // A caixa that exists with status false counts as closed and blocks the
                    // cancellation. A caixa that is missing blocks it as well, with a different
                    // message.
                    if (dtCaixa.Rows.Count > 0) {
                        if (Convert.ToBoolean(dtCaixa.Rows[0]["status"]) == false) {
                            MessageBox.Show("Não é possível CANCELAR o número " + txtNNFSe.Text + " de NFS-e, pois o caixa do dia " +
                                DateTime.Now.ToShortDateString() + " foi fechado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            executaStr = false;
                        }
                    }
                    else {
                        MessageBox.Show("O caixa do dia " + DateTime.Now.ToShortDateString() + " não foi encontrado ou não foi aberto!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        executaStr = false;
                    }
                }


                if (executaStr) {
                    try {
                        // The statements run in this order: the note is flagged with status false
                        // and estornada true, the corrente and titulos rows for the nrocomum are
                        // switched off, and the note's caixa_movimento rows are moved to caixa_id
                        // -1. Last, its contrapartida rows are deleted.
                        List<string> lTrans = new List<string>();
                        lTrans.Add("UPDATE nota SET status = false, estornada = true WHERE record_id = " + dtNFSe.Rows[0]["record_id"].ToString());
                        lTrans.Add("UPDATE corrente SET situacao = false WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas);
                        lTrans.Add("UPDATE titulos SET situacao = false WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas);
                        lTrans.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas +
                            " AND uso = 28 AND nota = " + dtNFSe.Rows[0]["nota"].ToString());
                        lTrans.Add("DELETE FROM contrapartida WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas);


                        // The form is locked only when RetornaUpdate reports more than zero. On
                        // zero or less, no message is shown and the form stays as it was.
                        if (ConsultaSQL.RetornaUpdate(lTrans) > 0) {
                            combDespesa.Enabled = false;
                            panel2.Enabled = false;
                            panel3.Enabled = false;
                            panel4.Enabled = false;
                            panel5.Enabled = false;
                            panel6.Enabled = false;
                            btnDefinirFinanceiro.Enabled = false;
                            btnEstornarNFSe.Enabled = false;
                            btnCancelarNFSe.Enabled = false;
                            btnSalvarNFSe.Enabled = false;
                            btnImprimirNFSe.Enabled = true;

                            // Reloads the same record with tipo_pesquisa 2, so both search boxes
                            // are refilled. Because status is now false, PesquisaNota ends in its
                            // CANCELADA branch, which sets the final state of the buttons and
                            // panels.
                            PesquisaNota(Convert.ToInt32(dtNFSe.Rows[0]["record_id"]), "", 2);

                            MessageBox.Show("NFS-e " + txtNNFSe.Text + " CANCELADA com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch {
                        // Any exception while building or running the statements ends up here, and
                        // only this generic warning is shown.
                        MessageBox.Show("Problemas ao CANCELAR a NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }


        /// <summary>
        /// Runs the same baixas and caixa checks as Cancelar, but asks for no confirmation. Unlike
        /// Cancelar, it sets only estornada and leaves status untouched, so the reloaded note comes
        /// back editable as ABERTA instead of CANCELADA.
        /// </summary>
        public void Estornar() {
            Boolean executaStr = true;
            // Needs at least one row in dtFinanceiro, exactly as in Cancelar; an empty table
            // throws here, before any check or try.
            int idCap_Pag_Contas = Convert.ToInt32(dtFinanceiro.Rows[0]["nrocomum"]);
			
			DataTable dtTemp = new DataTable();
			dtTemp.Merge(ConsultaSQL.RetornaDataSet("SELECT baixas, saldo FROM titulos WHERE empresa_id = " + Empresa.ToString() +
                    " AND nrocomum = " + idCap_Pag_Contas).Tables[0], true, MissingSchemaAction.Add);
			
            for (int i = 0; i < dtTemp.Rows.Count; i++) {
                if (Convert.ToInt32(dtTemp.Rows[i]["baixas"]) > 0) {
                    MessageBox.Show("O título referente ao número " + txtNNFSe.Text + " de NFS-e que você está tentando ESTORNAR já está baixado. " + 
						"Por favor, estorne a baixa referente à NFS-e " + txtNNFSe.Text, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    executaStr = false;
                    break;
                }
            }

            Boolean temCaixa = false;
            for (int x = 0; x < dtFinanceiro.Rows.Count; x++) {
                if (Convert.ToInt32(dtFinanceiro.Rows[x]["tipo"]) == 1 || Convert.ToInt32(dtFinanceiro.Rows[x]["tipo"]) == 4) {
                    temCaixa = true;
                    break;
                }
            }

            if (temCaixa) {
                dataset.dts1.caixaDataTable dtCaixa = new dataset.dts1.caixaDataTable();
                dtCaixa.Rows.Clear();
                dtCaixa.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa.ToString() +
                                                     " AND (usuario = 'CAIXA') AND (abertura_dia = '" + DateTime.Now.ToString() + "')").Tables[0], true, MissingSchemaAction.Add);

                if (dtCaixa.Rows.Count > 0) {
                    if (Convert.ToBoolean(dtCaixa.Rows[0]["status"]) == false) {
                        MessageBox.Show("Não é possível ESTORNAR o número " + txtNNFSe.Text + " de NFS-e, pois o caixa do dia " + 
							DateTime.Now.ToShortDateString() + " foi fechado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        executaStr = false;
                    }
                }
                else {
                    MessageBox.Show("O caixa do dia " + DateTime.Now.ToShortDateString() + " não foi encontrado ou não foi aberto!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    executaStr = false;
                }
            }



            if (executaStr) {
                try {
                    List<string> lTrans = new List<string>();
                    // Only estornada is set to true. The remaining statements match Cancelar's
                    // list one for one, so the financial side is undone the same way in both
                    // paths.
                    lTrans.Add("UPDATE nota SET estornada = true WHERE record_id = " + dtNFSe.Rows[0]["record_id"].ToString());
                    lTrans.Add("UPDATE corrente SET situacao = false WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas);
                    lTrans.Add("UPDATE titulos SET situacao = false WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas);
                    lTrans.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas +
                        " AND uso = 28 AND nota = " + dtNFSe.Rows[0]["nota"].ToString());
                    lTrans.Add("DELETE FROM contrapartida WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + idCap_Pag_Contas);

                    // These enables are set before PesquisaNota runs, and PesquisaNota's ABERTA
                    // branch sets them again. That branch also enables combDespesa and the ISS
                    // controls, which are not switched here.
                    if (ConsultaSQL.RetornaUpdate(lTrans) > 0) {
                        panel2.Enabled = true;
                        panel3.Enabled = true;
                        panel4.Enabled = true;
                        panel5.Enabled = true;
                        panel6.Enabled = true;
                        btnDefinirFinanceiro.Enabled = true;
                        btnEstornarNFSe.Enabled = false;
                        btnCancelarNFSe.Enabled = false;
                        btnSalvarNFSe.Enabled = true;

                        PesquisaNota(Convert.ToInt32(dtNFSe.Rows[0]["record_id"]), "", 2);

                        MessageBox.Show("NFS-e " + txtNNFSe.Text + " ESTORNADA com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch {
                    MessageBox.Show("Problemas ao ESTORNAR a NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }







        /// <param name="filtro">
        /// filtro para ser concatenado com as Notas de Serviço. ex.: "numeroNota = '123'"
        /// </param>
        /// <param name="tipo_pesquisa">
        /// 0, se foi feita através de número de nota
        /// 1, se foi feita através do número do RPS
        /// 2, se o número da Nota via de alguma outra forma(cancelar / estornar)
        /// </param>
        public void PesquisaNota(int id_nota, string filtro, int tipo_pesquisa) {
            string filtro_nota = "";
            // An id of zero or less adds no record_id condition, so the query is narrowed only by
            // filtro. filtro is appended as is, with no separator, so it must start with its own '
            // AND '.
            if (id_nota > 0) {
                filtro_nota = " AND n.record_id = " + id_nota;
            }

            DataTable dtNotaTemp = new DataTable();
            dtNotaTemp.Merge(ConsultaSQL.RetornaDataSet(
                "SELECT n.record_id, d.record_id as idprestador, d.cgc_cic, d.nome, e.endereco, " +
                " e.numero_imovel, e.complemento, e.bairro, e.cep, e.cidade, e.estado, n.numero, n.nota, n.serie, " +
                " n.nfe_chave_acesso, n.data_emissao, n.recibo_nfe, n.inscricao_estadual, n.local_embarque, " + 
                " n.aliquota_iss, n.iss, n.pis, n.cofins, n.imposto_renda, n.inss, n.csll, n.outras, n.icms_s, n.icms, " + 
                " n.ipi, n.base_icms, n.servico, n.nota_paulista, n.base_icms_s, n.mercadoria, n.status, n.estornada, " +
                " n.total, n.peso_bruto, n.pedido, n.transportadora, n.data_saida, n.peso_liquido, n.duplicata, n.email, n.di " +
                " FROM empresa_clientes ec, nota n, diversos d, diversos_enderecos e WHERE n.cliente_id = d.record_id " +
                " AND n.cliente_id = ec.cliente_id AND d.record_id = e.empresa_id " + 
                " AND n.empresa_id = ec.empresa_id AND e.tipo_endereco = 1 AND " +
                " n.empresa_id = " + Empresa.ToString() + " AND n.uso = 28" + filtro_nota + filtro).Tables[0], true, MissingSchemaAction.Add);

            // dtNFSe is replaced before the try, so it ends up empty when nothing is found and
            // holds every matching row when several are found. Only row 0 is shown on the form.
            dtNFSe.Rows.Clear();
            dtNFSe.Merge(dtNotaTemp, true, MissingSchemaAction.Add);
			
			
            try {
				
                if (dtNotaTemp.Rows.Count > 0) {
                    // The order number comes from the first caixa_movimento row for this note.
                    // When there is none, txtPedidoNF keeps its previous text.
                    DataTable dtPedidoTemp = ConsultaSQL.RetornaDataSet(
                        "SELECT pedido, nota FROM caixa_movimento " +
                        "WHERE uso = 28 and nota = " + dtNotaTemp.Rows[0]["nota"].ToString() + " AND empresa_id = " + Empresa.ToString()).Tables[0];

                    if (dtPedidoTemp.Rows.Count > 0)
                        txtPedidoNF.Text = dtPedidoTemp.Rows[0]["pedido"].ToString();
					
					
                    // nfe_chave_acesso is read as '|'-separated parts, where part 0 fills combUF
                    // and part 1 is the city. A value with fewer than two parts throws
                    // IndexOutOfRange at the first use of index 1, which goes to the catch and
                    // clears the form.
                    string[] dados_nfe = dtNotaTemp.Rows[0]["nfe_chave_acesso"].ToString().Split('|');

                    // nota_paulista picks the ISS-retido option, index 0 for true and 1 for false.
                    // Both branches fill the retained value from base_icms_s, and
                    // combISSRetido.Text is assigned again further down from the same column.
                    if (Convert.ToBoolean(dtNotaTemp.Rows[0]["nota_paulista"]) == true) {
                        combISSRetido.SelectedIndex = 0;
                        txtValorISSRetido.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["base_icms_s"]).ToString("n2");
                    }
                    else {
                        combISSRetido.SelectedIndex = 1;
                        txtValorISSRetido.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["base_icms_s"]).ToString("n2");
                    }



                    // dtCidades is reduced to this one city name before combCidade.Text is set
                    // from the same part further down.
                    InsereCidade(dados_nfe[1].ToString());

                    lblCNPJCPFPrestador.Tag = dtNotaTemp.Rows[0]["idprestador"].ToString();
                    lblCNPJCPFPrestador.Text = dtNotaTemp.Rows[0]["cgc_cic"].ToString();
                    lblRazaoSocialPrestador.Text = dtNotaTemp.Rows[0]["nome"].ToString();
                    lblCEPPrestador.Text = dtNotaTemp.Rows[0]["cep"].ToString();
                    lblEnderecoPrestador.Text = dtNotaTemp.Rows[0]["endereco"].ToString();
                    lblNImovelPrestador.Text = dtNotaTemp.Rows[0]["numero_imovel"].ToString();
                    lblComplementoPrestador.Text = dtNotaTemp.Rows[0]["complemento"].ToString();
                    lblBairroPrestador.Text = dtNotaTemp.Rows[0]["bairro"].ToString();
                    lblUFPrestador.Text = dtNotaTemp.Rows[0]["estado"].ToString();
                    lblCidadePrestador.Text = dtNotaTemp.Rows[0]["cidade"].ToString();


                    txtCodigoItem.Text = dtNotaTemp.Rows[0]["di"].ToString();
					
                    // For 0 only the NFS-e box is refilled, for 1 only the RPS box, and for 2 or
                    // any other value both. The financial query below reads txtPesqRPS, so for 0
                    // it uses whatever that box already holds.
                    if (tipo_pesquisa == 0) {
                        txtPesqNFs.Text = dtNotaTemp.Rows[0]["numero"].ToString();
                    }
                    else if (tipo_pesquisa == 1) {
                        txtPesqRPS.Text = dtNotaTemp.Rows[0]["nota"].ToString();
                    }
                    else {
                        txtPesqNFs.Text = dtNotaTemp.Rows[0]["numero"].ToString();
                        txtPesqRPS.Text = dtNotaTemp.Rows[0]["nota"].ToString();
                    }
					
					
                    string situacao = "";
                    // The state is derived in two steps. estornada false gives FECHADA, which is
                    // locked but printable, reversible and cancellable. estornada true gives
                    // ABERTA, which is editable. The status test then runs afterwards and
                    // overrides either one.
                    if (!Convert.ToBoolean(dtNotaTemp.Rows[0]["estornada"])) {

                        situacao = "FECHADA";

                        btnImprimirNFSe.Enabled = true;
                        btnEstornarNFSe.Enabled = true;
                        btnCancelarNFSe.Enabled = true;
                        btnSalvarNFSe.Enabled = false;

                        panel2.Enabled = false;
                        panel3.Enabled = false;
                        panel4.Enabled = false;
                        panel5.Enabled = false;
                        panel6.Enabled = false;
                        combDespesa.Enabled = false;
                        btnDefinirFinanceiro.Enabled = false;
						
                        pnIss.Enabled = false;
                        chLancaIss.Enabled = false;
                        pnIss.Visible = false;
                        panel9.Visible = false;
                        btnFechar.Visible = false;
                        btnPesquisaServico.Enabled = false;

                    }
                    else {
                        //em caso de execução de qualquer operação desta rotina, habilitar campos/ações
                        situacao = "ABERTA";

                        btnImprimirNFSe.Enabled = false;
                        btnEstornarNFSe.Enabled = false;
                        btnCancelarNFSe.Enabled = false;
                        btnSalvarNFSe.Enabled = true;
                        btnDefinirFinanceiro.Enabled = true;
						
                        panel2.Enabled = true;
                        panel3.Enabled = true;
                        panel4.Enabled = true;
                        panel5.Enabled = true;
                        panel6.Enabled = true;
                        combDespesa.Enabled = true;
						
                        pnIss.Enabled = true;
                        chLancaIss.Enabled = true;
                        pnIss.Visible = false;
                        panel9.Visible = false;
                        btnFechar.Visible = false;
                        btnPesquisaServico.Enabled = true;
						
                    }

                    // status false wins over both earlier states because it is tested last. For
                    // example, Cancelar leaves estornada true and status false, so the note first
                    // lands in ABERTA and then becomes CANCELADA, which is locked and can only be
                    // printed.
                    if (!Convert.ToBoolean(dtNotaTemp.Rows[0]["status"])) {
                        situacao = "CANCELADA";

                        btnImprimirNFSe.Enabled = true;
                        btnEstornarNFSe.Enabled = false;
                        btnCancelarNFSe.Enabled = false;
                        btnSalvarNFSe.Enabled = false;
						
						
                        panel2.Enabled = false;
                        panel3.Enabled = false;
                        panel4.Enabled = false;
                        panel5.Enabled = false;
                        panel6.Enabled = false;
                        combDespesa.Enabled = false;
                        btnDefinirFinanceiro.Enabled = false;
						
                        pnIss.Enabled = false;
                        chLancaIss.Enabled = false;
                        pnIss.Visible = false;
                        panel9.Visible = false;
                        btnFechar.Visible = false;
                        btnPesquisaServico.Enabled = false;
                    }
					
                    lblSituacao.Text = situacao;
                    txtNRPS.Text = dtNotaTemp.Rows[0]["nota"].ToString();
                    txtNNFSe.Text = dtNotaTemp.Rows[0]["numero"].ToString();
                    combUF.Text = dados_nfe[0];
                    combCidade.Text = dados_nfe[1];
                    // Mono's DateTimePicker parses Text only in its display format (date without time): the value is set
                    dataEmissaoCompetencia.Value = Convert.ToDateTime(dtNotaTemp.Rows[0]["data_emissao"]);
                    txtNSerie.Text = dtNotaTemp.Rows[0]["serie"].ToString();
                    txtCodigoServico.Text = dtNotaTemp.Rows[0]["recibo_nfe"].ToString();
                    txtCodigoAtividade.Text = dtNotaTemp.Rows[0]["inscricao_estadual"].ToString();
                    txtDescricaoServico.Text = dtNotaTemp.Rows[0]["local_embarque"].ToString();
                    double vlrAliqIss = Convert.ToDouble(dtNotaTemp.Rows[0]["aliquota_iss"]);

                    txtAliquotaISS.Text = vlrAliqIss.ToString("n2");						
					
                    // Both radio buttons come from the same duplicata value, set as opposites, so
                    // exactly one of them is checked.
                    rbMunicipal.Checked = !Convert.ToBoolean(dtNotaTemp.Rows[0]["duplicata"]);
                    rbNaoMunicipal.Checked = Convert.ToBoolean(dtNotaTemp.Rows[0]["duplicata"]);
					
                    chLancaIss.Checked = Convert.ToBoolean(dtNotaTemp.Rows[0]["email"]);

                    // The stored transportadora value is used as a client id. The lookup below
                    // replaces it with the matched cliente_id, or with "0" when no client of this
                    // Empresa matches.
                    txtCnpjCpf.Tag = dtNotaTemp.Rows[0]["transportadora"].ToString();

                    DataTable dt = new DataTable();
                    dt.Merge(ConsultaSQL.RetornaDataSet(
                        "SELECT d.cgc_cic, d.nome, ec.cliente_id " +
                        "FROM empresa_clientes ec, diversos d " +
                        "WHERE d.record_id = ec.cliente_id " +
                        "AND ec.empresa_id = " + Empresa.ToString() +
                        " AND ec.cliente_id = " + txtCnpjCpf.Tag.ToString() + " ").Tables[0], true, MissingSchemaAction.Add);

                    if (dt.Rows.Count > 0) {
                        txtCnpjCpf.Text = dt.Rows[0]["cgc_cic"].ToString();
                        txtRazaoNome.Text = dt.Rows[0]["nome"].ToString();
                        txtCnpjCpf.Tag = dt.Rows[0]["cliente_id"].ToString();
                    }
                    else {
                        txtCnpjCpf.Text = "";
                        txtRazaoNome.Text = "";
                        txtCnpjCpf.Tag = "0";
                    }

                    // A null data_saida shows the current date. Otherwise the date picker's Text
                    // is set from the stored value's string form.
                    if (dtNotaTemp.Rows[0]["data_saida"] == DBNull.Value) { dataVencimentoImposto.Value = DateTime.Now; }
                    else { dataVencimentoImposto.Text = dtNotaTemp.Rows[0]["data_saida"].ToString(); }

                    // A peso_liquido of zero selects the first tax account. Any other value is
                    // used as the SelectedValue in the double's string form, so 12 becomes "12".
                    if (Convert.ToInt32(dtNotaTemp.Rows[0]["peso_liquido"]) == 0) {
                        combContaImposto.SelectedIndex = 0;
                    }
                    else {
                        combContaImposto.SelectedValue = Convert.ToDouble(dtNotaTemp.Rows[0]["peso_liquido"]).ToString();
                    }

                    combDespesa.SelectedValue = Convert.ToDouble(dtNotaTemp.Rows[0]["peso_bruto"]).ToString();

                    txtValorISS.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["iss"]).ToString("n2");
                    txtValorPIS.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["pis"]).ToString("n2");
                    txtValorCofins.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["cofins"]).ToString("n2");
                    txtValorIRRF.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["imposto_renda"]).ToString("n2");
                    txtValorINSS.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["inss"]).ToString("n2");
                    txtValorCSLL.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["csll"]).ToString("n2");
                    txtDeducao.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["outras"]).ToString("n2");
                    txtDescIncondicionado.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["icms_s"]).ToString("n2");
                    txtDescCondicionado.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["icms"]).ToString("n2");
                    txtOutrasRetencoes.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["ipi"]).ToString("n2");
                    txtBaseCalculo.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["base_icms"]).ToString("n2");
                    txtTotalServico.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["servico"]).ToString("n2");
                    combISSRetido.Text = dtNotaTemp.Rows[0]["nota_paulista"].ToString();
                    txtValorLiquido.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["mercadoria"]).ToString("n2");
                    txtTotalPagar.Text = Convert.ToDouble(dtNotaTemp.Rows[0]["total"]).ToString("n2");


                    // Financeiro
                    dtFinanceiro.Rows.Clear();
                    // Reloads the financial entries that match this note's number from txtPesqRPS
                    // and the prestador id in lblCNPJCPFPrestador.Tag, both set earlier in this
                    // method. Text in txtPesqRPS that is not a whole number makes Convert.ToInt64
                    // throw into the catch.
                    dtFinanceiro.Merge(ConsultaSQL.RetornaDataSet(
                        "SELECT " +
                        "cm.nrocomum, cm.parcela, cm.vencimento, cm.valor, cm.auxiliar, cm.tipo, cm.banco, cm.agencia, cm.conta, cm.cheque, " +
                        "cm.record_id AS id_caixa_movimento, ti.descricao AS tipo_string, co.descricao AS nome_conta " + 
                        " FROM nota n, caixa_movimento cm, tabelasitens ti, contas co " +
                        " WHERE cm.empresa_id = " + Empresa.ToString() + " AND cm.tipo = ti.item AND ti.tabela_id = 25 AND cm.uso = 28 " +
                        "AND cm.empresa_id = co.empresa_id AND n.cliente_id = cm.diversos_id " +
                        "AND n.empresa_id = cm.empresa_id AND n.uso = cm.uso AND cm.modelo_nota = n.modelo_nota " +
                        "AND cm.nota = n.nota AND co.auxiliar = cm.auxiliar AND cm.nota = " + Convert.ToInt64(txtPesqRPS.Text) + " " +
                        "AND n.cliente_id = " + lblCNPJCPFPrestador.Tag.ToString()).Tables[0], true, MissingSchemaAction.Add);
                    
						// Negative amounts are made positive before display, so a stored -150.00
						// is shown as 150.00.
						for (int i = 0; i < dtFinanceiro.Rows.Count; i++) {
                        if (Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]) < 0) {
                            dtFinanceiro.Rows[i]["valor"] = (Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]) * -1);
                        }
                    }
                    // The copy is taken after the sign change, so dtBkfinanceiro holds the same
                    // positive values as dtFinanceiro.
                    dtBkfinanceiro.Rows.Clear();
                    dtBkfinanceiro.Merge(dtFinanceiro, true, MissingSchemaAction.Add);



                    // A linked order above zero locks the order box; zero or below leaves it
                    // editable.
                    if (Convert.ToInt32(dtNotaTemp.Rows[0]["pedido"]) > 0) {
                        txtPedidoNF.Enabled = false;
                    }
                    else {
                        txtPedidoNF.Enabled = true;
                    }
                }
                else if (dtNotaTemp.Rows.Count == 0) {
					
                    // Type 0 reports an RPS and focuses the RPS box, and type 1 reports an NFS-e
                    // and focuses the NFS-e box. Type 2 shows no message, but the form is still
                    // cleared.
                    if (tipo_pesquisa == 0) {
                        MessageBox.Show("O número de RPS pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPesqRPS.Focus();
                    }
                    else if (tipo_pesquisa == 1) {
                        MessageBox.Show("O número de NFS-e pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPesqNFs.Focus();
                    }
                    LimpaCampos();
                }
            }
            catch {
                // Any failure while filling the form, including a bad nfe_chave_acesso or a
                // conversion error, ends here. The form is cleared and the focus moves to the RPS
                // search box.
                MessageBox.Show("Erro ao carregar informações sobre o RPS!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LimpaCampos();
                txtPesqRPS.Focus();
            }
        }




        /// <summary>
        /// Clears dtCidades and leaves exactly one row holding the given name.
        /// </summary>
        public void InsereCidade(string nome_cidade) {
            dtCidades.Rows.Clear();
            DataRow linha1 = dtCidades.NewRow();
            linha1["nome_cidade"] = nome_cidade;
            dtCidades.Rows.Add(linha1);
        }




        /// <summary>
        /// Maps "1" to "4" to their regime labels. Any other value, including null or an empty
        /// string, falls to default and returns "".
        /// </summary>
        public string VerificaRegime(string tipo_emp) {
            switch (tipo_emp) {
                case "1":
                    return "NORMAL";
                case "2":
                    return "EPP";
                case "3":
                    return "MICRO";
                case "4":
                    return "SIMPLES NACIONAL";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Resets the form-level values tem_dinheiro, DataEmissao, caixaid and NumeroComum1 and
        /// puts every field back to its default. It leaves the panels and the financial button
        /// editable while save, print, estornar and cancelar stay off. The state label shows
        /// ABERTA.
        /// </summary>
        public void LimpaCampos() {
            tem_dinheiro = false;
            DataEmissao = "";
            caixaid = 0;
            NumeroComum1 = 0;
            pnIss.Visible = false;
            panel9.Visible = false;
            btnFechar.Visible = false;
            chLancaIss.Checked = false;
            chLancaIss.Enabled = true;

            pnIss.Enabled = true;

            dataVencimentoImposto.Value = DateTime.Now;

            txtRazaoNome.Text = "";
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";

            rbNaoMunicipal.Checked = true;
            
            txtPedidoNF.Enabled = true;

            // The ISS-retido selection is set to 0 here and later to -1, so the combo ends with no
            // item selected.
            combISSRetido.SelectedIndex = 0;

            combDespesa.Enabled = true;
            panel2.Enabled = true;
            panel3.Enabled = true;
            panel4.Enabled = true;
            panel5.Enabled = true;
            panel6.Enabled = true;
            btnDefinirFinanceiro.Enabled = true;

            btnImprimirNFSe.Enabled = false;
            btnEstornarNFSe.Enabled = false;
            btnCancelarNFSe.Enabled = false;
            btnSalvarNFSe.Enabled = false;

            // PRESTADOR DO SERVICO

            lblCNPJCPFPrestador.Tag = "0";
            lblCNPJCPFPrestador.Text = "";
            lblRazaoSocialPrestador.Text = "";
            lblCEPPrestador.Text = "";
            lblEnderecoPrestador.Text = "";
            lblNImovelPrestador.Text = "";
            lblComplementoPrestador.Text = "";
            lblBairroPrestador.Text = "";
            lblUFPrestador.Text = "";
            lblCidadePrestador.Text = "";


            lblSituacao.Text = "ABERTA";

            dataEmissaoCompetencia.Value = DateTime.Now;

            txtNRPS.Text = "";
            txtNNFSe.Text = "";
            txtNSerie.Text = "";
            txtCodigoServico.Text = "";
            txtCodigoAtividade.Text = "";
            txtDescricaoServico.Text = "";
            txtAliquotaISS.Text = "0,00";
            txtValorISS.Text = "0,00";
            txtPesqRPS.Text = "";
            txtPesqNFs.Text = "";

            // Informações fiscais
            txtValorPIS.Text = "0,00";
            txtValorCofins.Text = "0,00";
            txtValorIRRF.Text = "0,00";
            txtValorINSS.Text = "0,00";
            txtValorCSLL.Text = "0,00";

            txtDeducao.Text = "0,00";

            txtDescIncondicionado.Text = "0,00";
            txtDescCondicionado.Text = "0,00";
            txtOutrasRetencoes.Text = "0,00";
            txtBaseCalculo.Text = "0,00";
            txtValorLiquido.Text = "0,00";
            txtTotalServico.Text = "0,00";
            txtValorISSRetido.Text = "0,00";
            txtTotalPagar.Text = "0,00";
            txtPedido.Text = "";

            txtPedidoNF.Text = "0";

            combISSRetido.SelectedIndex = -1;


            // Financeiro
            dtFinanceiro.Rows.Clear();
            dtBkfinanceiro.Rows.Clear();
            dtNFSe.Rows.Clear();

            combUF.Text = "SP";
            // dtCidades is not cleared here, so each call adds one more default city row to
            // whatever rows are already there.
            DataRow linha1 = dtCidades.NewRow();
            linha1["nome_cidade"] = "SAO CARLOS";
            dtCidades.Rows.Add(linha1);

            chLancaIss.Visible = false;

            txtCodigoItem.Text = "";

            btnPesquisaCliente.Enabled = true;

        }


        /// <summary>
        /// Replaces dtEstados with the uf and record_id of the states whose pais_id is 31, sorted
        /// by uf.
        /// </summary>
        public void CarregaEstados() {
            dtEstados.Rows.Clear();
            dtEstados.Merge(ConsultaSQL.RetornaDataSet("SELECT uf, record_id FROM estados WHERE pais_id = 31 ORDER BY uf").Tables[0], true, MissingSchemaAction.Add);
        }

    }
}
