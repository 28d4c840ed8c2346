/*
 * Turns a product picked in the search window into requisition items, reverses a saved
 * requisition, builds its printed report, and checks items before saving or closing.
 * btnbuscaOk_Click reads the chosen code from re_05_00 and either expands the product's structure
 * through VerificaFilho or adds the single item through InserirNovoItem. btnEstornar_Click
 * collects SQL statements in the shared strInsert list and sends them in one call to
 * Consulta_SQL.RetornaUpdate. CriaRelatorio fills one of two report classes from a database query
 * and shows it, saves it as a PDF, or e-mails it. ValidaDados(fechar) runs lighter checks for a
 * save and extra stock and expense checks for a close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using System.Drawing.Printing;
using System.Net.Mail;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;

namespace requisicao
{
    public partial class Re_02_00 : Form_pai2
    {
        /// <summary>
        /// Reads the code from the current row of re_05_00.grid31. If dtEstrutura has rows for that
        /// code, the user may choose to add the whole structure instead of the product. The search
        /// panel is then reset for the next lookup.
        /// </summary>
        public void btnbuscaOk_Click(object sender, EventArgs e)
        {
            String criterio = "codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'";
            importando_op = false;
            DataRow[] resultado;
            bool ver = false;
            // A non-empty structure match is the only case where the user is asked; with no
            // structure, ver stays false and the plain product is added.
            DataRow[] estruturas = dtEstrutura.Select("codigo = '" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'");
            if (estruturas.Length != 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Este produto possui uma estrutura, deseja incluir ao invés do produto, toda sua estrutura?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                { ver = true; } else { ver = false; } 
            } else ver = false;

            if (ver == true)
            {
                // The stock table must contain the selected code, or linhaPrincipal[0] throws
                // before any item is added.
                DataRow[] linhaPrincipal = re_05_00.dtEstoque.Select("codigo = '" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value + "'");
                // Convert.ToDecimal parses with the current culture, so the reset text "1,000" set
                // further down is read as one only where the comma is the decimal separator.
                VerificaFilho(linhaPrincipal[0], Convert.ToDecimal(re_05_00.txtQuantidade.Text));
                // Commits pending binding-source edits so CalculaGrid works on the rows
                // VerificaFilho just added.
                bsItens.EndEdit();
                CalculaGrid();
                btnFechar.Enabled = true;
                btnSalvarRequisicao.Enabled = true;
                pnPesqCod.Enabled = true;
                
                // Locks the total and stock cells of the grid's current row so they cannot be
                // typed over after a structure is expanded.
                if (gridItens.Rows.Count > 0)
                {
                    gridItens.CurrentRow.Cells["total"].ReadOnly = true;
                    gridItens.CurrentRow.Cells["colEstoque"].ReadOnly = true;
                }
                
            }
            else
            {
                // The match against dtRequisicaoItens only decides the flag InserirNovoItem
                // receives, telling it whether the code is already among the items.
                resultado = dtRequisicaoItens.Select(criterio);
                DataRow[] linhaEstoque;
                linhaEstoque = re_05_00.dtEstoque.Select(criterio);
                
                if (resultado.Length == 0)
                    InserirNovoItem(linhaEstoque[0], linhaEstoque, Convert.ToDouble(re_05_00.txtQuantidade.Text), (resultado.Length != 0), 0);
                else InserirNovoItem(linhaEstoque[0], linhaEstoque, Convert.ToDouble(re_05_00.txtQuantidade.Text), (resultado.Length != 0), 0);
            }
            
            // Hides the quantity panel, puts the quantity back to its default and returns focus to
            // the search box so the next product can be searched at once.
            re_05_00.PanelQuantidade.Visible = false;
            re_05_00.txtPesquisa.Clear();
            re_05_00.txtQuantidade.Text = "1,000";
            re_05_00.txtPesquisa.Clear();
            re_05_00.txtPesquisa.Focus();
            re_05_00.grid31.Enabled = true;
            ColoreGrid();
        }
        /// <summary>
        /// Users whose TipoUsuario is 2 skip the release dialog. Everyone else may reverse the
        /// requisition only if Pa_20_00 sets its libera flag.
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            bool libera_estorno = true;
            // Clearing the shared list keeps statements from an earlier operation out of this
            // batch.
            strInsert.Clear();
            if (Ge_00_00.mestre.TipoUsuario != 2)
            {
                padrao.Pa_20_00 re_18_00 = new padrao.Pa_20_00();
                re_18_00.ShowDialog();
                libera_estorno = re_18_00.libera;
            }
            if (libera_estorno == true)
            {
                try
                {
                    if (DialogResult.Yes == MessageBox.Show("Estorna esta requisição  ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // nrocomum from the loaded requisition links the cost-centre, corrente and
                        // contrapartida rows removed or reset below; the number typed in txtNumero
                        // identifies the pedido rows.
                        long NroComum = Convert.ToInt64(dtRequisicao.Rows[0]["nrocomum"]);
                        long NroPedido = Convert.ToInt64(txtNumero.Text.Trim());
                        // Reopens the requisition header: situacao and atualizou_estoque both go
                        // back to false for this company and number, with uso = 3, the same filter
                        // the report query uses.
                        str_sql = "UPDATE pedido SET situacao = false, atualizou_estoque = false WHERE uso = 3 AND empresa_id = " + Empresa + " AND pedido = " + NroPedido + "";
                        strInsert.Add(str_sql);
                        log_.CriaLinhaLotesLog(str_sql, dtRequisicao, 0, 1, Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]), txtNumero.Text, "pedido");
                        //Excluindo centro de custo
                        strInsert.Add("DELETE FROM centro_custo_m WHERE empresa_id = " + Empresa + " AND nrocomum = " + NroComum + "");
                        // Each data statement is followed by its log statement only when gera_log
                        // is on, so the log rows land in the same batch as the change they record.
                        if (gera_log == true)
                            strInsert.Add(log_.InserirGetSQL("DELETE", "centro_custo_m", -1, "", this.Name, txtNumero.Text, "deleteAll=>NroComum = " + NroComum));
                        //Estornando corrente
                        strInsert.Add("UPDATE corrente SET situacao = false WHERE empresa_id = " + Empresa + " AND pedido = " + NroPedido + " AND nrocomum = " + NroComum + "");
                        if (gera_log == true)
                            strInsert.Add(log_.InserirGetSQL("UPDATE", "corrente", -1, "", this.Name, txtNumero.Text, "setAll=> situacao = false"));
                        strInsert.Add("DELETE FROM contrapartida WHERE empresa_id =  " + Empresa + " AND nrocomum = " + NroComum + "");
                        if (gera_log == true)
                            strInsert.Add(log_.InserirGetSQL("DELETE", "contrapartida", -1, "", this.Name, txtNumero.Text, "deleteAll=> NroComum = " + NroComum));
                        strInsert.Add("UPDATE pedido_item SET atualizou_estoque = false WHERE uso = 3 AND empresa_id = " + Empresa + " and pedido = " + NroPedido + "");
                        if (gera_log == true)
                            strInsert.Add(log_.InserirGetSQL("UPDATE", "pedido_item", -1, "", this.Name, txtNumero.Text, "setAll=>atualizou_estoque = false"));
                        // Gives stock back item by item: each estoque row, found by estoque_id,
                        // gains that item's imp_vii.
                        for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                        {
                            // Both sides are rounded to casas_quantidade. The default double text
                            // is culture-formatted, so the comma is turned into a dot for SQL. For
                            // example, imp_vii 2.5 with three places prints as "2,5" under a comma
                            // culture and is sent as "+ 2.5".
                            str_sql = "UPDATE estoque SET quantidade =" +
                                "Round(cast(quantidade as decimal),"+casas_quantidade+")" +
                                " + " + Math.Round(Convert.ToDouble(dtRequisicaoItens.Rows[i]["imp_vii"]), casas_quantidade).ToString().Replace(",", ".") +
                                " WHERE record_id = " + dtRequisicaoItens.Rows[i]["estoque_id"] + "";
                            strInsert.Add(str_sql);
                            if (gera_log == true)
                                strInsert.Add(log_.InserirGetSQL("UPDATE", "estoque", -1, "", this.Name,
                                dtRequisicaoItens.Rows[i]["codigo"].ToString(),
                                "quantidade=> +" + Math.Round(Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]), casas_quantidade).ToString()));
                        }
                        // Adds the pending log statements produced by log_ so they run in the same
                        // RetornaUpdate call as the reversal.
                        strInsert.AddRange(log_.ExecutaLoteDadosGetSQL(this.Name));
                        // A result above zero is taken as success. Otherwise the exception below
                        // is raised and shown by the catch block, and the buttons stay as they
                        // were.
                        long resultado = Consulta_SQL.RetornaUpdate(strInsert);
                        if (resultado > 0)
                        {
                            MessageBox.Show("A Requisição foi estornada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Sends a notification carrying the requisition number and the local
                            // date and time of the reversal.
                            padrao.utilitarios.EnviarEmail("Requisição de Materiais", 
                            "* Requisição de Materiais " + txtNumero.Text + "  estornada em " + DateTime.Now.ToString("dd/MM/yyyy") + 
                            " às " + DateTime.Now.ToString("HH:mm:ss"), true);
                            // Reloads the requisition by calling the number field's key handler
                            // with a simulated Tab, so the form shows the reopened state before
                            // the buttons are reset.
                            txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
                            btnEstornar.Enabled = false;
                            btnImprimir.Enabled = true;
                            btnPDF.Enabled = false;
                            btnEnviarEmail.Enabled = false;
                            btnFechar.Enabled = true;
                            btnSalvarRequisicao.Enabled = true;
                            pnPesqCod.Enabled = true;
                        }
                        else
                        {
                            throw new Exception("Erro ao salvar dados!");
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// tipo 0 shows the report on screen, 1 saves a PDF to a chosen folder, 2 e-mails a PDF;
        /// any other value only fills the report and returns. modelo 0 selects Re_02_11, and every
        /// other value selects Re_02_12.
        /// </summary>
        public void CriaRelatorio(int tipo, int modelo, bool agrupado) // (tipo): 0-visualizar 1-pdf 2-email
        {
            ReportClass reportDocument;
            if (modelo == 0)
                reportDocument = new Re_02_11();
            else
                reportDocument = new Re_02_12();
            // Starts from the item table's schema with no rows and adds the two text columns the
            // query returns. Because of MissingSchemaAction.Add, query columns not in that schema
            // are added during the merge.
            DataTable dtr = new DataTable();
            dtr = dtRequisicaoItens.Clone();
            dtr.Columns.Add("despesa_nome", typeof(string));
            dtr.Columns.Add("nome_centro", typeof(string));
            dtr.Rows.Clear();
            // Rows are read again from the database by company and the number in
            // re_02_00.txtNumero, not taken from the in-memory grid. nome_centro gathers
            // "description: quantity" pairs from the cost-centre tables into one array cast to
            // text.
            string comandoSQL = "SELECT pi.item, pi.codigo, " +
                                "pi.unidade, pi.quantidade, pi.unitario, pi.quantidade* pi.unitario AS total, " +
                                "e.nome as produto, e.custo_medio, " +
                                "e.marca, pi.observacao, '' as impostos, (SELECT c.descricao from contas c where auxiliar = pi.conta_despesa and pi.empresa_id = c.empresa_id) as despesa_nome, " +
                                "Cast((Select array(SELECT cc.descricao || ': ' ||  ccm.quantidade from centro_custo cc, centro_custo_m ccm, pedido p where ccm.auxiliar = cc.auxiliar and cc.empresa_id = ccm.empresa_id and ccm.id_pedido = e.record_id and ccm.nrocomum = p.nrocomum and p.uso = pi.uso and p.empresa_id = pi.empresa_id and p.pedido = pi.pedido )) as varchar) as nome_centro " +
                                "FROM pedido_item pi, estoque e  " +
                                "WHERE pi.empresa_id = e.empresa_id and e.codigo = pi.codigo  " +
                                "AND (pi.empresa_id=" + Empresa + ") AND (pi.pedido=" + Convert.ToInt64(re_02_00.txtNumero.Text.Trim()) + ") AND pi.uso = 3  ORDER BY item ";
            dtr.Merge(Consulta_SQL.RetornaDataSet(comandoSQL).Tables[0], true, MissingSchemaAction.Add);
            for (int i = 0; i < dtr.Rows.Count; i++)
            {
                // The array text arrives with braces and quotes. For example, {"Adm: 2","Prod: 1"}
                // becomes "Adm: 2, Prod: 1".
                dtr.Rows[i]["nome_centro"] = dtr.Rows[i]["nome_centro"].ToString().Replace("\"", "").Replace("{", "").Replace("}", "").Replace(",", ", ").Trim();
                // In grouped mode the cleaned cost-centre text is also copied into impostos, which
                // the query returns empty.
                if (agrupado)
                    dtr.Rows[i]["impostos"] = dtr.Rows[i]["nome_centro"].ToString().Replace("\"", "").Replace("{", "").Replace("}", "").Replace(",", ", ").Trim();
            }
            reportDocument.SetDataSource(dtr);
            // The report needs every named parameter set before it is shown or exported.
            // casas_valor takes the unit-price decimal places, and the number comes from the
            // loaded requisition row.
            reportDocument.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
            reportDocument.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtRodapePedido.Text));
            reportDocument.DataDefinition.ParameterFields["requisitante"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtRequisitante.Text));
            reportDocument.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtRequisicao.Rows[0]["pedido"]));
            reportDocument.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.Date));
            reportDocument.DataDefinition.ParameterFields["entrega"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEntrega.Value.Date));
            reportDocument.DataDefinition.ParameterFields["total"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblCustoTotal.Text));
            reportDocument.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_quantidade));
            reportDocument.DataDefinition.ParameterFields["casas_valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_unitario));
            if (tipo == 0) // visualizar
                relatorios_crystal.AbreTela(reportDocument, true, false);
            else if (tipo == 1)//pdf
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                // Cancelling the folder dialog ends the method without writing a file.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    return;

                // The requisitant's name goes through RemoverCaracteresEspeciais before it becomes
                // part of the file name; the number is used as typed.
                string destinationPath = folderBrowserDialog1.SelectedPath + @"\" + "Requisição " + txtNumero.Text + " - REQUISITANTE " +
                    padrao.utilitarios.RemoverCaracteresEspeciais(txtRequisitante.Text) + ".pdf";
                CriaPDF(destinationPath, reportDocument);
                if (DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                System.Diagnostics.Process.Start(destinationPath);
            }
            else if (tipo == 2) // e-mail
            {
                // The attachment is written next to the executable and deleted right after
                // EnviarEmail returns, whether or not sending succeeded. Only a successful send
                // shows a message.
                string PdfPath = Application.StartupPath + @"\" + "Requisição de materiais - " + txtNumero.Text.Trim() + " - Requisitante - " + txtRequisitante.Text + ".pdf";
                string mensagem = "Prezado " + txtEmailDestinatario.Text.Trim() + "\n\n" +
                "     Segue em anexo a Requisição de Materiais feita por " + txtRequisitante.Text + " da empresa " + Ge_00_00.mestre.nome_empresa + ".\n\n" +
                "        Sem mais,\n\n" +
                txtRequisitante.Text.Trim();
                CriaPDF(PdfPath, reportDocument);
                bool enviado = EnviarEmail(txtEmail.Text.Trim(), txtEmailDestinatario.Text.Trim(), "Requisição de Materiais - " + txtNumero.Text + " - " + txtRequisitante.Text, mensagem, PdfPath);
                File.Delete(PdfPath);
                if (enviado == true)
                    MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Returns true when the items may be saved (fechar false) or closed (fechar true). Any
        /// failed rule throws, and the catch logs it through relata_erros, shows the message and
        /// returns false. Deleted rows are skipped everywhere because reading fields of a deleted
        /// DataRow throws.
        /// </summary>
        private bool ValidaDados(bool fechar)
        {
            try
            {
                // Commits the grid and binding-source edits first so the checks see the values the
                // user last typed.
                gridItens.EndEdit();
                bsItens.EndEdit();
                List<String> consultaProdutos = new List<string>();
                DataTable dtConsulta = new DataTable();
                dtConsulta.Constraints.Clear();
                int contLinha = 0;
                // A requisitant must be chosen; the check relies on txtCgcCic.Tag holding
                // something once one is picked.
                if (txtCgcCic.Tag == null)
                    throw new Exception("Escolha um requisitante!");
                // Blank Desconto, Imp_vii, Ipi, N_os and Pis are filled with "0" so later Convert
                // calls on these columns do not fail on empty values.
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState.ToString() != "Deleted")
                    {
                        dtRequisicaoItens.Rows[i]["Desconto"] = string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Desconto"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Desconto"].ToString();
                        dtRequisicaoItens.Rows[i]["Imp_vii"] = string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Imp_vii"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Imp_vii"].ToString();
                        dtRequisicaoItens.Rows[i]["Ipi"] = string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Ipi"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Ipi"].ToString();
                        dtRequisicaoItens.Rows[i]["N_os"] = string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["N_os"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["N_os"].ToString();
                        dtRequisicaoItens.Rows[i]["Pis"] = string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Pis"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Pis"].ToString();
                    }
                }
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    // A zero quantity is rejected for both save and close. A zero total is
                    // rejected only on close, and only when the expense column is shown.
                    if (Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]) == 0)
                        throw new Exception("A quantidade do produto " + dtRequisicaoItens.Rows[i]["codigo"].ToString() + " não pode ser zero!");
                    if (fechar == true)
                    {
                        if (gridItens.Columns["colDespesa"].Visible == true)
                        {
                            if (Convert.ToDouble(dtRequisicaoItens.Rows[i]["total"]) == 0)
                                throw new Exception("O custo médio do produto " + dtRequisicaoItens.Rows[i]["codigo"].ToString() + " não pode ser zero!");
                        }
                    }
                }

                // A plain save stops here; the stock and expense-account checks below apply only
                // to closing.
                if (fechar == false) return true;

                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    // Single quotes inside a code are doubled so the code can sit inside the IN
                    // list of the stock query.
                    consultaProdutos.Add("'" + dtRequisicaoItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                    contLinha++;
                }
                // At least one live item is needed to close, which also keeps the IN list from
                // being empty.
                if (contLinha == 0)
                    throw new Exception("Não é possível fechar a requisição sem nenhum item! Verifique!");
                
                dtConsulta.Rows.Clear();
                // Loads stock rows joined with price table 1 for exactly the requested codes. An
                // item whose code is not returned skips the stock check below.
                dtConsulta.Merge(Consulta_SQL.RetornaDataSet("SELECT e.*, ev.* FROM estoque e, estoque_venda ev WHERE e.codigo = ev.codigo AND e.empresa_id = ev.empresa_id AND ev.tabela = 1 and e.codigo in(" + string.Join(",", consultaProdutos.ToArray()) + ") AND e.empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    DataRow[] linhaEstoque = dtConsulta.Select("codigo = '" + dtRequisicaoItens.Rows[i]["codigo"].ToString() + "'");
                    if (linhaEstoque.Length != 0)
                    {
                        double cofins = Convert.ToDouble(dtRequisicaoItens.Rows[i]["cofins"]);
                        double despesa = Convert.ToDouble(dtRequisicaoItens.Rows[i]["despesa"]);
                        // When despesa times cofins equals 1, for example both are 1, the
                        // requested quantidade is compared with stock. Any other product, such as
                        // despesa 0, compares imp_vii instead.
                        if ((despesa) * (cofins) == 1)
                        {
                            if (Convert.ToDouble(linhaEstoque[0]["quantidade"]) < Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]))
                                throw new Exception("A quantidade requisitada do produto " + dtRequisicaoItens.Rows[i]["codigo"].ToString() + " não possui no estoque!");
                        }
                        else
                        {
                            decimal valor_estoque = Convert.ToDecimal(linhaEstoque[0]["quantidade"]);
                            decimal reservado = Convert.ToDecimal(dtRequisicaoItens.Rows[i]["imp_vii"]);
                            if (reservado > valor_estoque)
                                throw new Exception("A quantidade requisitada do produto " + dtRequisicaoItens.Rows[i]["codigo"].ToString() + " não possui no estoque!");
                        }
                    }
                }
                // With the expense column shown, every live item must have a conta_despesa other
                // than "0" before closing.
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState.ToString() != "Deleted")
                    {
                        if (gridItens.Columns["colDespesa"].Visible == true)
                        {
                            if (dtRequisicaoItens.Rows[i]["conta_despesa"].ToString() == "0")
                            {
                                throw new Exception("Escolha uma despesa! Produto: " + dtRequisicaoItens.Rows[i]["codigo"].ToString());
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                sql_padrao_.relata_erros(this.Name, e.Message, "ValidaDados()", e.StackTrace);
                MessageBox.Show(e.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        /// <summary>
        /// Closing passes true to SalvarFechar, and the same flag selects the stricter close checks
        /// in ValidaDados.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            SalvarFechar(true);
        }

        /// <summary>
        /// Saving passes false to SalvarFechar, the same flag that stops ValidaDados before its
        /// stock checks.
        /// </summary>
        private void btnSalvarRequisicao_Click(object sender, EventArgs e)
        {
            SalvarFechar(false);
        }
    }
}
