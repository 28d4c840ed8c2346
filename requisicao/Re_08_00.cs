/*
 * Builds and runs the database batch that saves a purchase requisition, stored as a row in pedido
 * plus rows in pedido_item, and drives the surrounding form: creating, loading, stepping through
 * and exporting requisitions. SalvaRequisicao gathers every statement into the shared strInsert
 * list, the log statements from log_ are appended to the same list, and one RetornaUpdate call
 * runs the batch. After a successful save the form reloads the record through
 * txtNumero_Validating, so dtRequisicao and dtRequisicaoItens always reflect what was stored.
 * CriaPDF reads those same tables to fill the report, and ProcessCmdKey maps function keys onto
 * the form's buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre.classes;
using System.Net;
using System.Net.Mail;
using System.IO;

namespace requisicao{
    public partial class Re_08_00 : Meus_Controles.Form_pai2{
        #region Salva pedido
        /// <summary>
        /// tipo selects the outcome: 1 saves, 2 closes and 3 cancels, matching the messages shown
        /// after the batch runs. An empty dtRequisicao means a new requisition, so pedido and its
        /// items are inserted; otherwise the loaded row is updated in place. Nothing reaches the
        /// database until the whole batch is built, and if ValidaDados fails the method returns
        /// without building it.
        /// </summary>
        public void SalvaRequisicao(int tipo){
            int transporte = 0;
            bool pedido = false;
            int numeroPedido = 0;
            // strInsert is a shared list, so leftovers from an earlier call must be cleared or
            // they would run again in this batch.
            strInsert.Clear();
            if (ValidaDados()) {
                try{
                    try {
                        // A department that is missing or can't be converted is stored as
                        // transporte_id 0 instead of stopping the save.
                        transporte = Convert.ToInt32(cbDepartamento.SelectedValue);
                    } catch { transporte = 0; }

                    // A fresh log object per save, so the log lines built below cover only this
                    // batch.
                    log_ = new Mestre.classes.log_empresa();
                    if (dtRequisicao.Rows.Count == 0) {
                        // The new number is read before the INSERT is built, because the same
                        // number goes into pedido.pedido, every pedido_item.pedido and the
                        // mensagens row.
                        numeroPedido = PegaMaximo();
                        if (pedido)                        strInsert.Add("UPDATE empresa_parametro set campo_valor = " + numeroPedido + " where item = 33 and empresa_id =" + Empresa);
                        // Decimals are turned from display format into SQL format by removing
                        // thousands dots and then swapping the comma, e.g. lblTotal "1.234,56"
                        // becomes "1234,56" and then 1234.56. Booleans are written with
                        // bool.ToString, so tipo 2 gives situacao = True and status = True, while
                        // tipo 3 gives situacao = False and status = False. An empty requester Tag
                        // is stored as vendedor 0.
                        str_sql = "INSERT INTO pedido(atualizou_estoque,  cliente_id,  destino, em_uso" +
                                                    ", emissao, empresa_id, entrega, hora, itens, lancamento, n_os, nrocomum" +
                                                    ", pedido,  plano_pagamento_id" +
                                                    ", possui_cupom, possui_nota" +
                                                    ", situacao, status" +
                                                    ", total_pedido" +
                                                    ", transferencia, transporte_id" +
                                                    ", uso, vendedor, caixa, tipo) " +
                            "VALUES(false, 0" +
                                    ",1" +
                                    ", false" +
                                    ", '" + dtEmissao.Value.Date + "'" +
                                    ", " + Empresa +
                                    ", '" + dtEmissao.Value.Date + "'" +
                                    ", '" + DateTime.Now.ToString("HH:mm:ss") + "'" +
                                    "," + dtRequisicaoItens.Rows.Count + 
                                    ", '" + DateTime.Now + "', 0, 0" +
                                    ", " + numeroPedido + ", 0" +
                                    ", false, false" +
                                    ", " + (tipo == 2).ToString() + 
                                    ", " + (tipo != 3).ToString() +
                                    ", " + lblTotal.Text.Replace(".", "").Replace(",", ".") +
                                    ", 2, " + transporte +
                                    ", 18, " + (txtCgcReq.Tag.ToString() == "" ? 0 : Convert.ToInt32(txtCgcReq.Tag)) +
                                    ",false,6)";
                        // Each statement is logged right after it is queued, with the source table
                        // and row index, so the log lines match the statements one for one.
                        strInsert.Add(str_sql); log_.CriaLinhaLotesLog(str_sql, dtRequisicao, 0, 0, -1, numeroPedido.ToString(), "pedido");
                        // Items are numbered from the row index, so a deleted row still uses up
                        // its number: with row 0 deleted, row 1 is stored as item 2.
                        for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++){
                            // Rows marked Deleted are skipped, because reading their fields would
                            // throw.
                            if (dtRequisicaoItens.Rows[i].RowState.ToString() != "Deleted"){
                                str_sql = "INSERT INTO pedido_item(atualizou_estoque, codigo, empresa_id, estoque_id" +
                                                                ", item, marca, observacao" +
                                                                ", pedido, produto, produto_id" +
                                                                ", quantidade, " +
                                                                "tipo_produto, unidade, unidade_nro, n_os,  uso)" +
                                " VALUES(true, '" + dtRequisicaoItens.Rows[i]["Codigo"].ToString().Replace("'", "''") +
                                        "', " + Empresa +
                                        ", " + dtRequisicaoItens.Rows[i]["Estoque_id"] +
                                        ", " + (i + 1) +
                                        ", '" + dtRequisicaoItens.Rows[i]["Marca"].ToString().Replace("'", "''") +
                                        "', '" + dtRequisicaoItens.Rows[i]["Observacao"].ToString().Replace("'", "''") +
                                        "', " + numeroPedido +
                                        ", '" + dtRequisicaoItens.Rows[i]["Produto"].ToString().Replace("'", "''") +
                                        "', " + dtRequisicaoItens.Rows[i]["estoque_id"] +
                                        ", " + Convert.ToDouble(dtRequisicaoItens.Rows[i]["Quantidade"]).ToString().Replace(".", "").Replace(",", ".") +
                                        ", " + dtRequisicaoItens.Rows[i]["Tipo_produto"] +
                                        ", '" + dtRequisicaoItens.Rows[i]["Unidade"].ToString().Replace("'", "''") +
                                        "', " + dtRequisicaoItens.Rows[i]["Unidade_nro"] +
                                        ", 0"+
                                        ",18)";
                                // Log call with operation code 0 and record id -1, the form used
                                // for rows that don't exist yet.
                                strInsert.Add(str_sql); log_.CriaLinhaLotesLog(str_sql, dtRequisicaoItens, i, 0, -1, numeroPedido.ToString(), "pedido_item");
                            }
                        }
                        // Marks that this save created the pedido row.
                        pedido = true;
                    }else{
                        // When editing, the number comes from the loaded row and is never
                        // recalculated, so the pedido row and its items keep their number.
                        numeroPedido = Convert.ToInt32(dtRequisicao.Rows[0]["pedido"]);

                        // emissao and entrega take the full picker value here, while the insert
                        // branch keeps only the date. vendedor converts the Tag directly, so here
                        // the requester must already be set.
                        str_sql = "UPDATE pedido SET " +
                                        " atualizou_estoque = false " +
                                        ", emissao = '" + dtEmissao.Value + "'" +
                                        ", entrega = '" + dtEmissao.Value + "'" +
                                        ", hora = '" + DateTime.Now.ToString("HH:mm:ss") + "'" +
                                        ", itens = " + dtRequisicaoItens.Rows.Count +
                                        ", lancamento = '" + DateTime.Now + "'" +
                                        ", situacao = " + (tipo == 2).ToString() + 
                                        ", vendedor = " + Convert.ToInt32(txtCgcReq.Tag) + 
                                        ", status = " + (tipo != 3).ToString() +
                                        ", transporte_id = " + transporte +
                                " WHERE record_id = " + dtRequisicao.Rows[0]["record_id"];
                        // Logged with operation code 1 and the row's record_id, the form used for
                        // updates of existing rows.
                        strInsert.Add(str_sql); log_.CriaLinhaLotesLog(str_sql, dtRequisicao, 0, 1, Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]), numeroPedido.ToString(), "pedido");
                        for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++) {
                            if (dtRequisicaoItens.Rows[i].RowState.ToString() != "Deleted") {
                                // A positive record_id means the item already exists in
                                // pedido_item and is updated; zero or less means it was added in
                                // this session and is inserted.
                                if (Convert.ToInt32(dtRequisicaoItens.Rows[i]["record_id"]) > 0) {
                                    // Empty Cofins, Pis, Imp_vii, N_os and Conta_despesa are
                                    // written as 0 so the SQL never gets an empty value. The other
                                    // numeric fields go through the same dot-then-comma swap as
                                    // the header total.
                                    str_sql = "UPDATE pedido_item " +
                                              " SET atualizou_estoque = false, " +
                                                "centro_custo = 0, " +
                                                "cfo = '" + dtRequisicaoItens.Rows[i]["Cfo"].ToString().Replace("'", "''") +
                                                "', codigo = '" + dtRequisicaoItens.Rows[i]["Codigo"].ToString().Replace("'", "''") + 
                                                "', cofins = " + (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Cofins"].ToString())  ? "0" : dtRequisicaoItens.Rows[i]["Cofins"].ToString()).Replace(".", "").Replace(",", ".") +
                                                ", conta_despesa = " + (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Conta_despesa"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Conta_despesa"].ToString()) +
                                                ", custo = " + dtRequisicaoItens.Rows[i]["Custo"] +
                                                ", desconto = " + dtRequisicaoItens.Rows[i]["Desconto"].ToString().Replace(".", "").Replace(",", ".") +
                                                ", despesa = " + dtRequisicaoItens.Rows[i]["Despesa"].ToString().Replace(".", "").Replace(",", ".") +
                                                ", estoque_id = " + dtRequisicaoItens.Rows[i]["Estoque_id"] + 
                                                ", grade = '" + dtRequisicaoItens.Rows[i]["Grade"].ToString().Replace("'", "''") + 
                                                "', imp_vii = " + (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Imp_vii"].ToString())  ? "0" : dtRequisicaoItens.Rows[i]["Imp_vii"].ToString()).Replace(".", "").Replace(",", ".") +
                                                ", ipi = " + dtRequisicaoItens.Rows[i]["Ipi"].ToString().Replace(".", "").Replace(",", ".") +
                                                ", item = " + (i + 1) +
                                                ", lotes = '" + dtRequisicaoItens.Rows[i]["Lotes"].ToString().Replace("'", "''") +
                                                "', marca = '" + dtRequisicaoItens.Rows[i]["Marca"].ToString().Replace("'", "''") +
                                                "', n_os = " + (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["N_os"].ToString())  ? "0" : dtRequisicaoItens.Rows[i]["N_os"].ToString()) + 
                                                ", observacao = '" + dtRequisicaoItens.Rows[i]["Observacao"].ToString().Replace("'", "''") +
                                                "', operacao = false " +
                                                ", pedido = " + dtRequisicaoItens.Rows[i]["Pedido"] + 
                                                ", pis = " + (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Pis"].ToString())  ? "0" : dtRequisicaoItens.Rows[i]["Pis"].ToString()).Replace(".", "").Replace(",", ".") +
                                                ", produto = '" + dtRequisicaoItens.Rows[i]["Produto"].ToString().Replace("'", "''") +
                                                "', produto_id = " + dtRequisicaoItens.Rows[i]["Produto_id"] + 
                                                ", quantidade = " + dtRequisicaoItens.Rows[i]["Quantidade"].ToString().Replace(".", "").Replace(",", ".") +
                                                ", status = " + dtRequisicaoItens.Rows[i]["Status"] + 
                                                ", tabela = " + dtRequisicaoItens.Rows[i]["Tabela"] + 
                                                ", teto = " + dtRequisicaoItens.Rows[i]["Teto"].ToString().Replace(".", "").Replace(",", ".")  +
                                                ", tipo = " + dtRequisicaoItens.Rows[i]["Tipo"] + 
                                                ", tipo_produto = " + dtRequisicaoItens.Rows[i]["Tipo_produto"] + 
                                                ", unidade = '" + dtRequisicaoItens.Rows[i]["Unidade"].ToString().Replace("'", "''") + 
                                                "', unidade_nro = " + dtRequisicaoItens.Rows[i]["Unidade_nro"] + 
                                                ", unitario = " + dtRequisicaoItens.Rows[i]["Unitario"] + 
                                                ", uso = " + dtRequisicaoItens.Rows[i]["Uso"] +
                                              " WHERE record_id = " + dtRequisicaoItens.Rows[i]["record_id"];
                                    // The log for updated items takes its row from
                                    // dtBkItensRequisicao, while the statement itself is built
                                    // from dtRequisicaoItens.
                                    strInsert.Add(str_sql); log_.CriaLinhaLotesLog(str_sql, dtBkItensRequisicao, i, 1, Convert.ToInt32(dtRequisicaoItens.Rows[i]["record_id"]), numeroPedido.ToString(), "pedido_item");
                                } else {
                                    // Same insert as for a new requisition, tied to the existing
                                    // number so the new item joins the loaded pedido.
                                    str_sql = "INSERT INTO pedido_item(atualizou_estoque, codigo, empresa_id, estoque_id" +
                                                                    ", item, marca, observacao" +
                                                                    ", pedido, produto, produto_id" +
                                                                    ", quantidade, tipo_produto, unidade, unidade_nro, n_os, uso)" +
                                    " VALUES(true, '" + dtRequisicaoItens.Rows[i]["Codigo"].ToString().Replace("'", "''") +
                                            "', " + Empresa +
                                            ", " + dtRequisicaoItens.Rows[i]["Estoque_id"] +
                                            ", " + (i + 1) +
                                            ", '" + dtRequisicaoItens.Rows[i]["Marca"].ToString().Replace("'", "''") +
                                            "', '" + dtRequisicaoItens.Rows[i]["Observacao"].ToString().Replace("'", "''") +
                                            "', " + numeroPedido +
                                            ", '" + dtRequisicaoItens.Rows[i]["Produto"].ToString().Replace("'", "''") +
                                            "', " + dtRequisicaoItens.Rows[i]["estoque_id"] +
                                            ", " + Convert.ToDouble(dtRequisicaoItens.Rows[i]["Quantidade"]).ToString().Replace(".", "").Replace(",", ".") +
                                            ", " + dtRequisicaoItens.Rows[i]["Tipo_produto"] +
                                            ", '" + dtRequisicaoItens.Rows[i]["Unidade"].ToString().Replace("'", "''") +
                                            "', " + dtRequisicaoItens.Rows[i]["Unidade_nro"] +
                                            ", 0, 18)";
                                    strInsert.Add(str_sql); log_.CriaLinhaLotesLog(str_sql, dtRequisicaoItens, i, 0, -1, numeroPedido.ToString(), "pedido_item");
                                }
                            }
                        }
                        // Marks that this save only changed an existing pedido row.
                        pedido = false;
                    }
                    // Deleting before inserting keeps one observation row of tipo '24' per
                    // requisition number. Without it every save would add another copy.
                    strInsert.Add("DELETE FROM mensagens WHERE tipo = '24' and empresa_id = " + Empresa + " AND numero = " + numeroPedido);
                    // The observation text is trimmed and has its quotes doubled. sequencia is
                    // always 1, which matches the single row left after the delete above.
                    strInsert.Add("INSERT INTO mensagens(empresa_id,tipo,numero,descricao,modelo_nota,sequencia) VALUES ("+Empresa+", '24',"+numeroPedido+",'" + txtObservacoes.Text.Trim().Replace("'", "''") + "',0," + 1 + ")");
                    // The log statements join the end of the same batch, so they are sent in the
                    // same RetornaUpdate call as the data they describe.
                    strInsert.AddRange(log_.ExecutaLoteDadosGetSQL(this.Name));
                    // A result above zero is taken as success. Zero or less is turned into an
                    // exception below, so both reach the same error box.
                    long execSQL = Consulta_SQL.RetornaUpdate(strInsert);
                    if (execSQL > 0) {
                        if (tipo == 1) MessageBox.Show("Requisição de compras salva com sucesso !!!", "Requisição de compras", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (tipo == 2) MessageBox.Show("Requisição de compras fechada com sucesso !!!", "Requisição de compras", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (tipo == 3) MessageBox.Show("Requisição de compras cancelada com sucesso !!!", "Requisição de compras", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        // After a save there is a stored record, so e-mail sending becomes
                        // available.
                        btnEnviarEmail.Enabled = true;

                        btnNovoProduto.Enabled = false;
                        // Putting the number in the box and running its validation reloads the
                        // requisition from the database. This refreshes record_ids, so a second
                        // save updates the items instead of inserting them again.
                        txtNumero.Text = numeroPedido.ToString();
                        txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                        // The automatic send runs only after the reload, so the report is built
                        // from stored data.
                        if (ckEnvEmail.Checked) CriaRelatorio(2, 0);
                    } else {
                        // Raised by hand so a failed batch ends in the same catch and message as a
                        // database exception.
                        throw new Exception("Erro ao tentar salvar no banco de dados! Tente novamente!");
                    }
                }
                catch (Exception erro) { MessageBox.Show("Problemas ao atualizar tabelas !!! \n"+erro.Message,"Erro ao atualizar banco dados !!!",MessageBoxButtons.OK,MessageBoxIcon.Error);}
            }
        }
        #endregion
        /// <summary>
        /// Next number = highest pedido of this company with uso 18, plus one. An empty table gives
        /// NULL, which prints as an empty string, so the first requisition gets 1. For example, a
        /// highest number of 41 gives 42.
        /// </summary>
        private int PegaMaximo(){
            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            DataTable dt = new DataTable();
            // Merge with MissingSchemaAction.Add takes the query's columns into the empty table,
            // so dt gets the pedido column without a schema set up beforehand.
            dt.Merge(sql.RetornaDataSet("select max(pedido)+1 as pedido from pedido where empresa_id = " + Empresa + " and uso = 18").Tables[0], true, MissingSchemaAction.Add);
            if (dt.Rows.Count > 0) { if (!string.IsNullOrEmpty(dt.Rows[0]["pedido"].ToString())) return (int)dt.Rows[0]["pedido"]; else return 1; } else return 1;
        }
        #region Valida campo quantidade zero
        /// <summary>
        /// Returns false at the first row still present whose quantidade is 0, and true otherwise,
        /// including when there are no items. Deleted rows are skipped, so a removed zero row
        /// doesn't block the check.
        /// </summary>
        private bool VerificaQuantidadeZero(){
            for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++){
                if (dtRequisicaoItens.Rows[i].RowState != System.Data.DataRowState.Deleted){
                    if (Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]) == 0d){
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        #region Envia email
        /// <summary>
        /// Sends arquivo as the single attachment. Server, SSL, port and credentials are all read
        /// from the form's settings fields, and the sender address comes from txtEmail. Any
        /// failure, including an invalid address or a missing file, is shown in a message box and
        /// returns false, so callers need only the bool.
        /// </summary>
        private bool EnviarEmail(string emailDe, string emailPara, string assunto, string strMensagem, string arquivo){
            try {
                // Both addresses are lowercased before MailAddress parses them, so an address that
                // is not well formed throws here and ends in the catch.
                MailAddress fromAddress = new MailAddress(txtEmail.Text.ToLower());
                MailAddress toAddress = new MailAddress(emailPara.ToLower());
                MailMessage message = new MailMessage(fromAddress, toAddress);

                message.Attachments.Add(new Attachment(arquivo));
                message.Subject = assunto;

                message.Body = strMensagem.Trim();
                SmtpClient smtp = new SmtpClient(txtSmtp.Text.Trim());
                // SSL follows the checkbox and must match what the server on txtSmtp expects, or
                // Send fails.
                smtp.EnableSsl = ckSSL.Checked;
                smtp.Port = (txtPorta.Text.Trim() != String.Empty ? Convert.ToInt32(txtPorta.Text.Trim()) : 0);
                smtp.Credentials = new NetworkCredential(txtUsuario.Text.Trim(), txtSenha.Text.Trim());
                smtp.Send(message);
                // The message is disposed only after a successful send, which also releases the
                // attachment's file.
                message.Dispose();
                return true;
            }catch(Exception x){
                MessageBox.Show(x.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #region Cria PDF Pedido
        /// <summary>
        /// Exports rpt_pedido as a PDF to caminho and returns whether it worked. An empty path
        /// returns false without touching the report. It reads dtRequisicao.Rows[0], so a
        /// requisition must already be loaded. I/O errors and other errors get separate message
        /// titles, but both return false.
        /// </summary>
        public bool CriaPDF(string caminho, ReportClass rpt_pedido){
            if (!string.IsNullOrEmpty(caminho)){
                try{
                    // Ending the grid edit and then the binding source commits a cell still being
                    // typed into dtRequisicaoItens. Without this the report and the total would
                    // miss the last change.
                    gridItens.EndEdit();
                    bsItens.EndEdit();
                    rpt_pedido.Database.Tables[0].SetDataSource(dtRequisicaoItens);
                    // The total is recalculated after the commit, so the printed total matches the
                    // printed items.
                    lblTotal.Text = TotalGrid();
                    rpt_pedido.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                    rpt_pedido.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtRodapePedido.Text.Trim()));
                    rpt_pedido.DataDefinition.ParameterFields["requisitante"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtComprador.Text.Trim()));
                    // Each report parameter gets its value through
                    // CrystalFuncoes.DefinirParametros. The names must match the parameters
                    // defined in the report, or ApplyCurrentValues fails and the catch returns
                    // false.
                    rpt_pedido.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtRequisicao.Rows[0]["pedido"]));
                    rpt_pedido.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.Date));
                    rpt_pedido.DataDefinition.ParameterFields["total"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblTotal.Text));
                    rpt_pedido.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbDepartamento.Text));
                    // casas_quantidade is passed on to the report's campo_quantidade parameter.
                    rpt_pedido.DataDefinition.ParameterFields["campo_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_quantidade));
                    rpt_pedido.DataDefinition.ParameterFields["autorizante"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtAutorizante.Text.Trim()));

                    DiskFileDestinationOptions diskOpts;
                    ExportOptions exportOpts;
                    PdfRtfWordFormatOptions pdfRTF = new PdfRtfWordFormatOptions();
                    diskOpts = new DiskFileDestinationOptions();
                    diskOpts.DiskFileName = caminho;
                    // The export settings are changed on the report's own ExportOptions object, so
                    // Export below uses them: PDF format written to a disk file at caminho.
                    exportOpts = rpt_pedido.ExportOptions;
                    {
                        exportOpts.ExportDestinationType = ExportDestinationType.DiskFile;
                        exportOpts.ExportFormatType = ExportFormatType.PortableDocFormat;
                        exportOpts.DestinationOptions = diskOpts;
                        exportOpts.FormatOptions = pdfRTF;
                    }
                    // Export overwrites or creates the file at caminho. A locked or unreachable
                    // path surfaces as an IOException in the first catch.
                    rpt_pedido.Export();
                    return true;
                }
                catch (IOException ioex) { MessageBox.Show(ioex.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            }else return false;
        }
        #endregion
        /// <summary>
        /// Resets the form for a new requisition. Clearing both tables makes the next
        /// SalvaRequisicao take the insert path. Most action buttons stay disabled until a
        /// requester is chosen, while the loop below re-enables every top-level button, text box,
        /// date picker and radio button of those exact types.
        /// </summary>
        public void Novo(){
            // Items are cleared first so the requisition rows are never left with items from
            // another record.
            dtRequisicaoItens.Rows.Clear();
            dtRequisicao.Rows.Clear();
            dtEmissao.Value = DateTime.Now;
            txtNumero.Text = "";
            btnFechar.Enabled = false;
            btnSalvarRequisicao.Enabled = false;
            btnEnviarEmail.Enabled = false;
            btnNovoProduto.Enabled = false;
            txtCgcReq.ReadOnly = false;
            btnEnviarEmail.Enabled = false;
            ckSit.Checked = false;
            ckSit.Text = "Aberta";
            cbDepartamento.Enabled = true;
            dtEmissao.Enabled = true;
            btnComprador.Enabled = true;
            btnCancelar.Enabled = false;
            btnImprimir.Enabled = false;
            btnPDF.Enabled = false;
            txtCgcReq.Clear();
            txtComprador.Clear();
            ckCotacao.Visible = false;
            ckCotacao.Checked = false;
            ckPedCompras.Visible = false;
            ckPedCompras.Checked = false;
            ckNotaCompras.Checked = false;
            ckNotaCompras.Visible = false;

            // New requisitions start with the footer text as their observation, which
            // SalvaRequisicao later saves into mensagens.
            txtObservacoes.Text = txtRodapePedido.Text.Trim();
            if (cbDepartamento.Items.Count > 0) cbDepartamento.SelectedIndex = 0;
            lblTotal.Text = "0,00";
            btnFechar.Enabled = false;
            // GetType is compared for equality, so subclasses of these control types are not
            // re-enabled. Only direct children of the form are visited, not controls nested in
            // panels.
            foreach (Control pc in this.Controls){
                if (pc.GetType() == typeof(Meus_Controles.Button_2) || pc.GetType() == typeof(TextBox) || pc.GetType() == typeof(DateTimePicker) || 
                    pc.GetType() == typeof(RadioButton))
                    pc.Enabled = true;
            }
            // Re-applies the grid column setup after the reset.
            Monta_Grid();
        }
        #region Codigo Ficagem
        /// <summary>
        /// Reads this company's grid settings from empresa_grade_itens with tipo 18, ordered by
        /// numero, and applies them to gridItens. Each row names a column in campo, and ativo shows
        /// or hides it, while read_write sets whether it can be edited. A campo with no matching
        /// column is skipped by the empty catch, so a bad setting row never stops the others.
        /// </summary>
        public void Monta_Grid(){
            // The old settings rows are cleared before the merge, so calling this again doesn't
            // add duplicates.
            dtGradeItens.Rows.Clear();
            dtGradeItens.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE empresa_id = " + Empresa + " AND (tipo=18) ORDER BY numero ").Tables[0], true, MissingSchemaAction.Add);
            try{
                gridItens.ReadOnly = false;
                for (int i = 0; i < dtGradeItens.Rows.Count; i++){
                    if ((bool)dtGradeItens.Rows[i]["ativo"]){
                        try{
                            gridItens.Columns[dtGradeItens.Rows[i]["campo"].ToString().Trim()].Visible = true;
                            if ((bool)dtGradeItens.Rows[i]["read_write"])gridItens.Columns[dtGradeItens.Rows[i]["campo"].ToString().Trim()].ReadOnly = false;
                            else gridItens.Columns[dtGradeItens.Rows[i]["campo"].ToString().Trim()].ReadOnly = true;
                        }catch{}
                    }else{
                        try{gridItens.Columns[dtGradeItens.Rows[i]["campo"].ToString().Trim()].Visible = false;}catch { }
                    }
                }
                // Numeric columns (Double or Decimal in dtRequisicaoItens) are right-aligned.
                // Columns with no DataPropertyName are skipped because they have no data column to
                // check.
                for (int i = 0; i < gridItens.Columns.Count; i++){
                    if (!string.IsNullOrEmpty(gridItens.Columns[i].DataPropertyName.Trim())){
                        string tipo = dtRequisicaoItens.Columns[gridItens.Columns[i].DataPropertyName].DataType.ToString();
                        if (tipo == "System.Double" || tipo == "System.Decimal") gridItens.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }catch{}
        }
        #endregion
        /// <summary>
        /// Opens the person picker with TipoFiltro 3 and copies the chosen person's document
        /// number, record_id and name into the form. The record_id is kept in txtCgcReq.Tag, where
        /// SalvaRequisicao reads it as vendedor. When the requisition has no items yet, the
        /// new-item dialog opens at once.
        /// </summary>
        public void btnComprador_Click(object sender, EventArgs e){
            txtCgcReq.Focus();
            padrao.Ge_63_00 comprador = new padrao.Ge_63_00(this.Name);
            comprador.TipoFiltro = 3;
            comprador.ShowDialog();
            // drRetorno stays null when the picker is closed without a choice, and the form is
            // then left unchanged.
            if (comprador.drRetorno != null){
                txtCgcReq.Text = comprador.drRetorno["cgc_cic"].ToString();
                txtCgcReq.Tag = comprador.drRetorno["record_id"].ToString();
                txtComprador.Text = comprador.drRetorno["nome"].ToString();
                btnNovoProduto.Enabled = true;
                if (dtRequisicaoItens.Rows.Count == 0){
                    btnNovoProduto_Click(new object(), new EventArgs());
                }
                comprador.Close();
            }
        }
        /// <summary>
        /// Enter runs the same validation as leaving the box, loading the requisition whose number
        /// was typed.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e){if (e.KeyCode == Keys.Return) txtNumero_Validating(sender, new System.ComponentModel.CancelEventArgs());}
        /// <summary>
        /// Loads the next number by writing it into txtNumero and validating it. If loading throws,
        /// the previous number is written back and validated again, so the form returns to the
        /// record it showed before.
        /// </summary>
        public void btnAvancarP_Click(object sender, EventArgs e){
            int pedido = 0;
            // Reads the current number before the try, so this line needs a loaded requisition.
            pedidoAnterior = (int)dtRequisicao.Rows[0]["pedido"];
            try{
                pedido = (int)dtRequisicao.Rows[0]["pedido"];
                txtNumero.Text = ((int)dtRequisicao.Rows[0]["pedido"] + 1).ToString();
                txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }catch { pedido = pedidoAnterior; txtNumero.Text = pedidoAnterior.ToString(); txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs()); }
        }
        /// <summary>
        /// Loads the previous number the same way. Any failure disables the back button instead of
        /// restoring the form.
        /// </summary>
        public void btnVoltarP_Click(object sender, EventArgs e){
            try{
                int pedido = (int)dtRequisicao.Rows[0]["pedido"];
                txtNumero.Text = ((int)dtRequisicao.Rows[0]["pedido"] - 1).ToString();
                txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            } catch {
                btnVoltarP.Enabled = false;
            }
        }
        /// <summary>
        /// On Enter or Tab, looks up a person by the typed document number among this company's
        /// registrations with tipo_cadastro 3. A match fills the document number, the integer
        /// record_id in Tag and the name; no match shows a message and puts focus back on the box.
        /// </summary>
        private void txtCgcComp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e){
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab){
                DataTable dt = new DataTable();
                comandos_sql sql = new comandos_sql();
                dt.Rows.Clear();
                dt.Merge(sql.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo, c.tipo_cadastro FROM empresa_clientes c, diversos d WHERE (c.cliente_id = d.record_id ) AND (c.empresa_id = " + Empresa + ") AND (c.tipo_cadastro = 3) AND (d.cgc_cic = '" + txtCgcReq.Text.Replace("'", "''") + "')").Tables[0], true, MissingSchemaAction.Add);
                DataView dv = new DataView(dt);
                // The view repeats the tipo_cadastro = 3 filter of the query, so its table holds
                // the same rows as dt.
                dv.RowFilter = "tipo_cadastro = 3";
                if (dv.ToTable().Rows.Count > 0){
                    txtCgcReq.Text = dv.ToTable().Rows[0]["cgc_cic"].ToString();
                    // Tag is stored as an int here, while btnComprador_Click stores a string.
                    // SalvaRequisicao reads it through ToString and Convert.ToInt32, so both forms
                    // work.
                    txtCgcReq.Tag = int.Parse(dv.ToTable().Rows[0]["record_id"].ToString());
                    txtComprador.Text = dv.ToTable().Rows[0]["nome"].ToString();
                    // The new-item dialog opens only when no requisition header is loaded, i.e.
                    // for a new requisition.
                    if (dtRequisicao.Rows.Count == 0) btnNovoProduto_Click(new object(), new EventArgs());
                }else {
                    MessageBox.Show("Funcionário não encontrado!", "Requisitante", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    txtCgcReq.Focus();
                }
            }
        }
        /// <summary>
        /// Opens the Re_10_00 search window modally, passing this form's name.
        /// </summary>
        public void btnLocOC_Click(Object sender, EventArgs e){Re_10_00 re_10_00_ = new Re_10_00(this.Name); re_10_00_.ShowDialog();}
        /// <summary>
        /// Keyboard shortcuts: F1 new, F3 requester, F5/F6/F7 report actions, F8 new item, F9 save,
        /// F10 close requisition, F12 close form, Ctrl+F search, Alt+Right and Alt+Left step
        /// through numbers. Handled keys always return true, even when the matching button is
        /// disabled, so the key never reaches the focused control. Any other key goes to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData){
            switch (keyData){
                case Keys.F1:
                    btnNovaRequisição_Click(new object(), new EventArgs());                                                    return true;
                case Keys.F3: { if (btnComprador.Enabled)       btnComprador_Click(new object(), new EventArgs());          return true; }
                // F5 and F7 depend on the e-mail button and F6 on the PDF button, so the report
                // shortcuts work only after the requisition has been saved or loaded.
                case Keys.F5: { if (btnEnviarEmail.Enabled)     CriaRelatorio(0, 0);                                        return true; }
                case Keys.F6: { if (btnPDF.Enabled)             CriaRelatorio(0, 1);                                        return true; }
                case Keys.F7: { if (btnEnviarEmail.Enabled)     CriaRelatorio(0, 2);                                        return true; }
                case Keys.F8:
                    // F8 and F1 don't check any button state here, so their handlers run whatever
                    // the form's current state.
                    btnNovoProduto_Click(new object(), new EventArgs());                                                    return true;
                case Keys.F9: { if (btnSalvarRequisicao.Enabled)btnSalvarRequisicao_Click(new object(), new EventArgs());   return true; }
                case Keys.F10:{ if (btnFechar.Enabled)          btnFechar_Click(new object(), new EventArgs());             return true; }
                case Keys.F12:
                    this.Close();                                                                                           return true;
                case Keys.Control | Keys.F:
                    btnLocOC_Click(new object(), new EventArgs());                                                          return true;
                case Keys.Alt | Keys.Right:{ if (btnAvancarP.Enabled) btnAvancarP_Click(new object(), new EventArgs()); return true; }
                case Keys.Alt | Keys.Left: {if (btnVoltarP.Enabled) btnVoltarP_Click(new object(), new EventArgs()); return true;}
                    
            }
            // Keys not listed keep their normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
