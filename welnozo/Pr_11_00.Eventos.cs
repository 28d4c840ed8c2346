/*
 * Handles the events of a form that imports clients or products from an Excel worksheet, checks
 * them, and lists problems in grid31. When the form is shown it loads lookup data, and the radio
 * buttons switch which field panels are visible. Validation copies the control values into
 * DadosForm, DadosProdutos and DadosClientes, then runs ValidarDados on a BackgroundWorker.
 * InsereErro adds rows to dt_erro, which is bound to grid31. Removal and form closing both use the
 * shared Excel fields workbook, worksheet and excelapp, which must already be set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using padrao;
using utilitarios = padrao.utilitarios;

namespace welnozo
{
    public partial class Pr_11_00 : Form_pai2
    {
        /// <summary>
        /// Adds one error row to dt_erro, so the table must already have the columns cnpj_cpf,
        /// erro, linha and campo, or the indexer throws. Client and product codes both go into
        /// cnpj_cpf, which is why the column header changes between CNPJ/CPF and CODIGO.
        /// </summary>
        public void InsereErro(string codigo, string erro, int linha, string campo)
        {
            DataRow dr = dt_erro.NewRow();

            dr["cnpj_cpf"] = codigo;
            dr["erro"] = erro;
            dr["linha"] = linha;
            dr["campo"] = campo;

            dt_erro.Rows.Add(dr);
        }

        /// <summary>
        /// Loads the tabelasitens rows for a single tabela_id into cb_tipo, sorted by descricao, so
        /// SelectedValue returns the item column. It also loads the cfo table into dt_cfop, which
        /// stays in memory for the life of the form.
        /// </summary>
        private void Pr_11_00_Shown(object sender, EventArgs e)
        {
            comandos_sql cs = new comandos_sql();
            DataTable dt_tipo_carga = cs.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 17 ORDER BY descricao").Tables[0];
            this.dt_cfop = cs.RetornaDataSet("SELECT * FROM cfo").Tables[0];

            cb_tipo.DataSource = dt_tipo_carga;
            cb_tipo.DisplayMember = "descricao";
            cb_tipo.ValueMember = "item";
        }

        /// <summary>
        /// Reads both radio buttons, so the same handler works whichever one it is wired to.
        /// Clients shows the link combo, its label and the client panel, and products hides them.
        /// If neither button is checked, nothing changes.
        /// </summary>
        private void rb_produtos_Click(object sender, EventArgs e)
        {
            if (rb_clientes.Checked)
            {
                cb_tipo.Visible = true;
                lbl_vinculo.Visible = true;
                panel_clientes.Visible = true;
                panel_produtos.Visible = false;
                cnpj_cpf.HeaderText = "CNPJ/CPF";
            }
            else if (rb_produtos.Checked)
            {
                cb_tipo.Visible = false;
                lbl_vinculo.Visible = false;
                panel_clientes.Visible = false;
                panel_produtos.Visible = true;
                cnpj_cpf.HeaderText = "CODIGO";
            }
        }

        /// <summary>
        /// Exports only when grid31 has rows. Any exception from the exporter is shown in a message
        /// box and is not rethrown.
        /// </summary>
        private void btn_exportar_Click(object sender, EventArgs e)
        {
            // Verifica se o Grid tem dados primeiro
            if (grid31.Rows.Count > 0)
            {
                try
                {
                    Meus_Controles.Excel exporter = new Meus_Controles.Excel();
                    exporter.exportar(grid31);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Closes the workbook without saving, quits Excel, and releases the COM wrappers in order:
        /// worksheet, workbook, then application. It then clears the fields and runs two
        /// collections with pending finalizers waited on in between, so wrappers still held
        /// elsewhere are also freed. If workbook was never set, the first call throws, the empty
        /// catch swallows it, and the form still closes.
        /// </summary>
        private void Pr_11_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                workbook.Close(false, Missing.Value, Missing.Value);
                excelapp.Quit();

                Marshal.ReleaseComObject(worksheet);
                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelapp);

                worksheet = null;
                workbook = null;
                excelapp = null;

                System.GC.GetTotalMemory(false);
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                System.GC.Collect();
                System.GC.GetTotalMemory(true);
            }
            catch { }
        }

        private void txt_al_cofins_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a sheet name and an empresa id above zero. Text that is not a number makes
        /// int.Parse throw, and nothing here catches it.
        /// </summary>
        private void btn_remover_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_planilha.Text))
            {
                if (int.Parse(txt_empresa_id.Text) > 0)
                {
                    worksheet = workbook.Worksheets[cb_planilha.Text];

                    comandos_sql cs = new comandos_sql();
                    comandos_sql cs2 = new comandos_sql();

                    long result = 0;

                    // Excel interop cells are 1-based. The loop starts at the row in txt_linha and
                    // goes up to one less than the worksheet's total row count. For example, with
                    // txt_linha at 2 and txt_codigo_p at 1, it reads A2, A3 and so on.
                    for (int linha = int.Parse(txt_linha.Text); linha < worksheet.Rows.Count; linha++)
                    {
                        // An empty cell gives a null Value, and Convert.ToString turns that into
                        // an empty string, so the check below skips the row.
                        string codigo_produto = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[linha, int.Parse(txt_codigo_p.Text)]).Value);

                        if (!string.IsNullOrEmpty(codigo_produto))
                        {
                            // The code is passed through verifica_sql_injection and upper-cased
                            // before it is compared with estoque.codigo. Each match sets situacao
                            // to false for this empresa_id. result is overwritten on every row, so
                            // it keeps only the last update's count.
                            codigo_produto = utilitarios.verifica_sql_injection(codigo_produto);
                            codigo_produto = codigo_produto.ToUpper();

                            result = cs2.RetornaUpdate("update estoque set situacao = false where empresa_id =" + txt_empresa_id.Text +" AND codigo = '"+ codigo_produto + "'");
                        }
                    }
                }
            }
        }

        private void txt_preco_custo_TextChanged(object sender, EventArgs e)
        {

        }

        #region BackgroundWorker

        /// <summary>
        /// Takes a snapshot of every control value before the worker starts. Edits made to the
        /// controls during a run do not change what this run uses.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            this.dadosForm = new DadosForm();
            this.dadosForm.CNPJ = txt_cnpj.Text;
            this.dadosForm.Empresa_imp = Convert.ToInt32(txt_empresa_id.Text);
            this.dadosForm.Inicio = Convert.ToInt32(txt_linha.Text);
            this.dadosForm.Fim = Convert.ToInt32(txt_finalizar.Text);
            this.dadosForm.Nome_planilha = cb_planilha.Text;
            // tipo_imp is 0 for clients and 1 for anything else, which means products.
            this.dadosForm.tipo_imp = rb_clientes.Checked ? 0 : 1;

            this.dados_produtos = new DadosProdutos();

            this.dados_produtos.ckLocal = ckLocal.Checked;
            this.dados_produtos.ck_al_cofins = ck_al_cofins.Checked;
            this.dados_produtos.ck_al_icms = ck_al_icms.Checked;
            this.dados_produtos.ck_al_ipi = ck_al_ipi.Checked;
            this.dados_produtos.ck_al_pis = ck_al_pis.Checked;
            this.dados_produtos.ck_cfop_e = ck_cfop_e.Checked;
            this.dados_produtos.ck_cfop_s = ck_cfop_s.Checked;
            this.dados_produtos.ck_codigo_barra_p = ck_codigo_barra_p.Checked;
            this.dados_produtos.ck_csosn = ck_csosn.Checked;
            this.dados_produtos.ck_cst_cofins = ck_cst_cofins.Checked;
            this.dados_produtos.ck_cst_icms = ck_cst_icms.Checked;
            this.dados_produtos.ck_cst_ipi = ck_cst_ipi.Checked;
            this.dados_produtos.ck_cst_pis = ck_cst_pis.Checked;
            this.dados_produtos.ck_marca = ck_marca.Checked;
            this.dados_produtos.ck_preco_custo = ck_preco_custo.Checked;
            this.dados_produtos.ck_preco_venda = ck_preco_venda.Checked;
            this.dados_produtos.ck_referencia = ck_referencia.Checked;
            this.dados_produtos.ck_unidade_en = ck_unidade_en.Checked;
            this.dados_produtos.ck_unidade_es = ck_unidade_es.Checked;
            this.dados_produtos.ck_unidade_sa = ck_unidade_sa.Checked;

            this.dados_produtos.aliquotaCOFINS = txt_al_cofins.Text;
            this.dados_produtos.aliquotaICMS = txt_al_icms_p.Text;
            this.dados_produtos.aliquotaIPI = txt_ali_ipi.Text;
            this.dados_produtos.aliquotaPIS = txt_ali_pis.Text;
            this.dados_produtos.CFOP_entrada = txt_cfop_entrada_p.Text;
            this.dados_produtos.CFOP_saida = txt_cfop_saida_p.Text;
            this.dados_produtos.codigo = txt_codigo_p.Text;
            this.dados_produtos.codigo_barras = txt_codigo_barra_p.Text;
            this.dados_produtos.CSOSN_ICMS = txt_csosn_p.Text;
            this.dados_produtos.CST_COFINS = txt_cst_cofins.Text;
            this.dados_produtos.CST_ICMS = txt_cst_icms_p.Text;
            this.dados_produtos.CST_IPI = txt_cst_ipi.Text;
            this.dados_produtos.CST_PIS = txt_cst_pis.Text;
            this.dados_produtos.descricao = txt_descricao_p.Text;
            this.dados_produtos.Local = txtLocal.Text;
            this.dados_produtos.marca = txt_marca_p.Text;
            this.dados_produtos.medida_entrada = txt_un_med_entrada.Text;
            this.dados_produtos.medida_saida = txt_un_med_saida.Text;
            this.dados_produtos.med_estocagem = txt_un_med_estoque.Text;
            this.dados_produtos.NCM = txt_ncm.Text;
            this.dados_produtos.PrecoCusto = txt_preco_custo.Text;
            this.dados_produtos.PrecoVenda = txt_preco_venda.Text;
            this.dados_produtos.referencia = txt_referencia_p.Text;

            this.dadosClientes = new DadosClientes();

            this.dadosClientes.txt_cnpj_cpf = txt_cnpj_cpf.Text;
            this.dadosClientes.txt_nome = txt_nome.Text;
            this.dadosClientes.txt_ie = txt_ie.Text;
            this.dadosClientes.txt_cep = txt_cep.Text;
            this.dadosClientes.txt_endereco = txt_endereco.Text;
            this.dadosClientes.txt_numero = txt_numero.Text;
            this.dadosClientes.txt_complemento = txt_complemento.Text;
            this.dadosClientes.txt_bairro = txt_bairro.Text;
            this.dadosClientes.txt_uf = txt_uf.Text;
            this.dadosClientes.txt_cidade = txt_cidade.Text;
            this.dadosClientes.txt_ddd = txt_ddd.Text;
            this.dadosClientes.txt_telefone = txt_telefone.Text;
            this.dadosClientes.txt_email = txt_email.Text;


            this.dadosClientes.ck_ie = ck_ie.Checked;
            this.dadosClientes.ck_complemento = ck_complemento.Checked;
            this.dadosClientes.ck_ddd = ck_ddd.Checked;
            this.dadosClientes.ck_fone = ck_fone.Checked;
            this.dadosClientes.ck_email = ck_email.Checked;

            // The progress bar range is the row range itself, not 0 to 100. For rows 2 to 500,
            // Minimum is 2 and Maximum is 500, so reported progress has to be a row number within
            // that range.
            lblProgresso.Text = "";
            pbProg.Minimum = Convert.ToInt32(txt_linha.Text);
            pbProg.Maximum = (Convert.ToInt32(txt_finalizar.Text));
            pbProg.Value = Convert.ToInt32(txt_linha.Text);
            pbProg.Visible = true;

            // Binds the error table before the run starts, so rows added by InsereErro appear in
            // the grid.
            grid31.DataSource = this.dt_erro;

            lblProgresso.Visible = true;

            // A click during a run rebuilds the snapshots and resets the bar but does not start a
            // second run.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so ValidarDados runs off the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ValidarDados();
        }

        /// <summary>
        /// Raised on the UI thread after ValidarDados returns or throws. It hides the progress
        /// controls and redraws the grid so it shows every row added during the run.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pbProg.Visible = false;
            lblProgresso.Visible = false;

            grid31.Refresh();
            grid31.RefreshEdit();
        }

        private void txt_marca_p_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the reported value directly as the bar position. A value outside Minimum to Maximum
        /// throws ArgumentOutOfRangeException, which is swallowed, so the bar keeps its last
        /// position.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                pbProg.Value = e.ProgressPercentage;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Having a handler at all stops DataGridView from showing its default dialog for cell
        /// formatting or parsing errors.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Finds diversos records whose cgc_cic is 14 characters long, whose data equals a fixed
        /// value, and which have no diversos_juridica row. For each one it builds an insert with
        /// matriz_id 0, matriz_filial 1, tipo_empresa 1 and blank text fields.
        /// </summary>
        private void btnAcertarDivJur_Click(object sender, EventArgs e)
        {
            comandos_sql cs = new comandos_sql();
            DataTable dev_aiai = new DataTable();

            // Merge with MissingSchemaAction.Add copies the query's columns into the empty table,
            // so record_id can be read below.
            dev_aiai.Merge(cs.RetornaDataSet("SELECT d.RECORD_ID from diversos d where length(d.cgc_cic) = 14 AND d.data = '06/07/2017' and d.record_id not  in (Select empresa_id FROM diversos_juridica dj WHERE d.record_id = dj.empresa_id)").Tables[0], true, MissingSchemaAction.Add);

            List<string> lista = new List<string>();
            string insert = "";

            for (int i = 0; i < dev_aiai.Rows.Count; i++)
            {
                insert = "INSERT INTO diversos_juridica(matriz_id, matriz_filial, tipo_empresa, inscricao_municipal, nome_fantasia,  " +
                                                         "inscricao_estadual, empresa_id, suframa, cnae_fiscal) " +
                                                         "VALUES(" + 0 + ", " + 1 + ", 1, '', '', '', " + dev_aiai.Rows[i]["record_id"] + ", '', '')";

                lista.Add(insert);
            }

            // All inserts are sent together as one list. The returned count is shown only when it
            // is above zero, so an empty result gives no message.
            long result = cs.RetornaUpdate(lista);

            if (result > 0)
                MessageBox.Show(Convert.ToString(result), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Disposes the components container that holds the form's non-visual components, only when
        /// disposing, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
