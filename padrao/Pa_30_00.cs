/*
 * Maintains rows of the classificacao_fiscal table for company 1: a code, one row per state, with
 * federal, state, municipal and import rates, a key and a type. Code searches and the state/type
 * filter refill the grid's bound dtNCMs table from the database, and the grid's two image columns
 * either load a row into the add panel or delete it. Saving and the two file imports never run
 * statements one by one: they collect SQL text from InserirItem, which chooses INSERT or UPDATE by
 * looking for an existing code/state pair, and send the whole list to RetornaUpdate. Before an
 * import, LeArquivo fills the shared dtArquivos from ';'-separated lines, and dtNCMSCadastrados
 * gets a snapshot of the existing rows so InserirItem can look them up in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre;

namespace padrao
{
    public partial class Pa_30_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// The searches, deletes and batch updates all use this one instance; the save and import
        /// handlers close and dispose its connection in their finally blocks.
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// InserirItem both writes this field and returns it; callers use the returned value.
        /// </summary>
        private string strSQL = "";
        /// <summary>
        /// Every row LeArquivo adds is stamped with this value, so it must be set before each file
        /// is read.
        /// </summary>
        private string estado_atualizando = "";
        /// <summary>
        /// Staging table for imported lines, with columns added in the constructor. It is cleared
        /// before each import, and rows from every file in a folder accumulate in it.
        /// </summary>
        System.Data.DataTable dtArquivos = new System.Data.DataTable();
        /// <summary>
        /// Snapshot of company 1's rows, replaced before each import and read by InserirItem only
        /// when insereIBPT is true.
        /// </summary>
        System.Data.DataTable dtNCMSCadastrados = new System.Data.DataTable();

        
        public Pa_30_00()
        {
            InitializeComponent();
            cbEstado.Text = "SP";
            cbUFAdd.Text = "SP";
            // The SelectedIndex line that follows overrides this text, so the type box starts on
            // "0".
            cbTipoAdd.Text = "1";
            cbTipoAdd.SelectedIndex = 0;
            // These names must match the ones LeArquivo writes and both import handlers read.
            dtArquivos.Columns.Add("ncm", typeof(string));
            dtArquivos.Columns.Add("federal", typeof(double));
            dtArquivos.Columns.Add("estadual", typeof(double));
            dtArquivos.Columns.Add("municipal", typeof(double));
            dtArquivos.Columns.Add("importada", typeof(double));
            dtArquivos.Columns.Add("chave", typeof(string));
            dtArquivos.Columns.Add("estado", typeof(string));
            dtArquivos.Columns.Add("tipo", typeof(short));
            cbTipoFiltro.SelectedIndex = 0;
        }

        private string EscapaAspas(string valor)
        {
            // Doubling single quotes lets the value sit inside a '...' literal, for example a'b
            // becomes a''b. A null value becomes an empty string.
            return valor == null ? "" : valor.Replace("'", "''");
        }

        private void tbrNovo_Click(object sender, EventArgs e)
        {
            // Centres the panel horizontally; the vertical position set in the designer is kept.
            pnNovoNCM.Left = this.Width / 2 - pnNovoNCM.Width / 2;
            pnNovoNCM.Visible = true;
        }

        private void btnFecharPainel_Click(object sender, EventArgs e)
        {
            pnNovoNCM.Visible = false;
        }

        private void ckAddAll_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is checked, the save covers every item in cbUFAdd, so choosing a single
            // state is disabled.
            cbUFAdd.Enabled = !ckAddAll.Checked;
        }

        private void btnSalvaNCM_Click(object sender, EventArgs e)
        {
            // ValidaDados shows its own message, so a false result just ends the handler.
            if (ValidaDados())
            {
                try
                {
                    strSQL = "";
                    List<string> comandosSQL = new List<string>();
                    if (ckAddAll.Checked == true)
                    {
                        // Builds one statement per state in the list, 27 in all. Because
                        // insereIBPT is false, each call runs its own database lookup.
                        for (int i = 0; i < cbUFAdd.Items.Count; i++)
                        {
                            strSQL = InserirItem(txtNCMAdd.Text, cbUFAdd.Items[i].ToString(), txtAliquotaFed.Text, txtAliquotaEst.Text, txtAliquotaMun.Text, txtAliquotaImp.Text, cbTipoAdd.Text, txtChaveAdd.Text, false);
                            comandosSQL.Add(strSQL);
                        }
                    }
                    else 
                    {
                        strSQL = InserirItem(txtNCMAdd.Text, cbUFAdd.Text, txtAliquotaFed.Text, txtAliquotaEst.Text, txtAliquotaMun.Text, txtAliquotaImp.Text, cbTipoAdd.Text, txtChaveAdd.Text,false);
                        comandosSQL.Add(strSQL);
                    }
                    // The whole list is sent in a single call. A result above zero closes the
                    // panel. The grid is not reloaded here, so the change shows only after the
                    // next search or filter.
                    long retorno = ConsultaSQL.RetornaUpdate(comandosSQL);
                    if (retorno > 0)
                    {
                        pnNovoNCM.Visible = false;
                        MessageBox.Show("Dados salvos com sucesso", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else 
                    {
                        MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                    }           
                    
                }
                catch (Exception erro)
                {
                    ConsultaSQL.transaction.Rollback();
                    MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs whether the save succeeded or failed.
                    ConsultaSQL.con.Close();
                    ConsultaSQL.con.Dispose();
                }
               
            }
        }
        public Boolean ValidaDados()
        {
            try
            {
                // The length rule applies only to type "0". Types "1" and "2" accept any length up
                // to the box's MaxLength of 8. For example, "1234567" with type 0 shows the
                // message and returns false. Trim keeps surrounding spaces from counting.
                if (txtNCMAdd.Text.Trim().Length != 8 && cbTipoAdd.Text == "0")
                    throw new Exception("O NCM para produto(tipo 0), deve ter 8 números!");
                

                return true;
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

        }

        /// <summary>
        /// Only builds SQL text and does not execute it. With insereIBPT true it searches the
        /// in-memory snapshot by codigo and uf; otherwise it queries the database. If the pair is
        /// found, it returns an UPDATE keyed by the first match's record_id. If not, it returns an
        /// INSERT with empresa_id 1 and cf '2'.
        /// </summary>
        public string InserirItem(String ncm,String estado,String aliqFed,String AliqEst,String AliqMun,String AliqImp,String tipo,String chave, Boolean insereIBPT)
        {

            Boolean encontrado = false;
            int index = 0;

            if (insereIBPT)
            {
                // A DataTable filter expression also treats a doubled quote as a literal quote, so
                // EscapaAspas works here too. Only rows[0] is used when several match.
                System.Data.DataRow[] rows = dtNCMSCadastrados.Select("codigo = '" + EscapaAspas(ncm) + "' AND uf = '" + EscapaAspas(estado) + "'");
                if (rows.Length == 0)
                {
                    encontrado = false;
                    index = 0;
                }
                else
                {
                    encontrado = true;
                    index = Convert.ToInt32(rows[0]["record_id"]);
                }
            }
            else 
            {
                Mestre.classes.comandos_sql ver_ncm = new Mestre.classes.comandos_sql();
                // This lookup goes through a separate comandos_sql instance, not ConsultaSQL.
                System.Data.DataTable dt_ncms = ver_ncm.RetornaDataSet("SELECT * FROM classificacao_fiscal WHERE codigo = '" + EscapaAspas(ncm) + "' AND uf = '" + EscapaAspas(estado) + "'").Tables[0];
                if (dt_ncms.Rows.Count == 0)
                { encontrado = false; }
                else
                {
                    index = Convert.ToInt32(dt_ncms.Rows[0]["record_id"]);
                    encontrado = true;
                }
            }

            // Each rate is parsed with the current culture and formatted "n2". Dots are then
            // removed and commas turned into dots, giving SQL decimals under a culture that uses
            // ',' for decimals and '.' for grouping. For example, 1234,5 becomes "1.234,50", then
            // "1234,50", then 1234.50. tipo goes into the SQL unquoted.
            if (encontrado == false)
            { strSQL = "INSERT INTO classificacao_fiscal(empresa_id,cf,codigo,percentual,aliqimp,uf,aliq_estadual,aliq_municipal,chave,tipo ) VALUES (1, '2','" + EscapaAspas(ncm.Trim()) + "'," + Convert.ToDouble(aliqFed).ToString("n2").Replace(".", "").Replace(",", ".") + ", " + Convert.ToDouble(AliqImp).ToString("n2").Replace(".", "").Replace(",", ".") + ",'" + EscapaAspas(estado) + "'," + Convert.ToDouble(AliqEst).ToString("n2").Replace(".", "").Replace(",", ".") + "," + Convert.ToDouble(AliqMun).ToString("n2").Replace(".", "").Replace(",", ".") + ",'" + EscapaAspas(chave) + "'," + tipo + ")"; }
            else
            { strSQL = "UPDATE classificacao_fiscal SET  codigo = '" + EscapaAspas(ncm.Trim()) + "', percentual = " + Convert.ToDouble(aliqFed).ToString("n2").Replace(",", ".").Replace(",", ".") + ",  aliqimp = " + Convert.ToDouble(AliqImp).ToString("n2").Replace(".", "").Replace(",", ".") + ", uf = '" + EscapaAspas(estado) + "', aliq_estadual = " + Convert.ToDouble(AliqEst).ToString("n2").Replace(".", "").Replace(",", ".") + ", aliq_municipal = " + Convert.ToDouble(AliqMun).ToString("n2").Replace(".", "").Replace(",", ".") + ", chave = '" + EscapaAspas(chave) + "', tipo = " + tipo + " WHERE record_id = " + index.ToString(); }

            return strSQL;
        }

        private void txtCFOP_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // The '%' turns the LIKE into a prefix match, so "0101" matches every code
                // starting with 0101. Unchecked, the typed text must match the whole code.
                string contem = ckContem.Checked == true ? "%" : "";
                // Old rows are removed first, so the grid shows only this query's result.
                dtNCMs.Rows.Clear();
                // The query aliases uf as estado to feed the grid's Estado column, and "*" also
                // brings record_id, chave and tipo. MissingSchemaAction.Add adds any returned
                // column that dtNCMs lacks.
                dtNCMs.Merge(ConsultaSQL.RetornaDataSet("SELECT Cast(percentual as double precision) as percentual, uf as estado,  * FROM classificacao_fiscal WHERE empresa_id = 1 AND codigo like '" + EscapaAspas(txtNCM.Text.Trim()) + contem + "' ORDER BY uf").Tables[0], true, MissingSchemaAction.Add);
            }
        }

        private void gridNCMS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Copies the clicked row into the add panel. Saving then reaches InserirItem,
                // which finds the existing code/state pair and emits an UPDATE. ckAddAll is left
                // as it was, so if it is checked the save writes these values to every state.
                if (e.ColumnIndex == colAtualizar.Index)
                {
                    pnNovoNCM.Visible = true;
                    txtNCMAdd.Text = gridNCMS.CurrentRow.Cells["colCodigo"].Value.ToString();
                    // Rates are formatted "n2" so they read back the way InserirItem parses them,
                    // for example 12.5 shows as 12,50 in a comma culture.
                    txtAliquotaFed.Text = Convert.ToDecimal(gridNCMS.CurrentRow.Cells["colFederal"].Value).ToString("n2");
                    txtAliquotaEst.Text = Convert.ToDecimal(gridNCMS.CurrentRow.Cells["colEstadual"].Value).ToString("n2");
                    txtAliquotaMun.Text = Convert.ToDecimal(gridNCMS.CurrentRow.Cells["colMunicipal"].Value).ToString("n2");
                    txtAliquotaImp.Text = Convert.ToDecimal(gridNCMS.CurrentRow.Cells["colImportacao"].Value).ToString("n2");
                    cbUFAdd.Text = gridNCMS.CurrentRow.Cells["colEstado"].Value.ToString();
                    txtChaveAdd.Text = gridNCMS.CurrentRow.Cells["colChave"].Value.ToString();
                    cbTipoAdd.Text = gridNCMS.CurrentRow.Cells["colTipo"].Value.ToString();

                }
                else if (e.ColumnIndex == colExcluir.Index)
                {
                    long retorno2 = 0;
                    // Yes deletes the code in every state and clears the grid. No deletes only
                    // the clicked row's state and removes that row; Cancel deletes nothing.
                    System.Windows.Forms.DialogResult resposta = MessageBox.Show("Deseja remover o NCMS para todos os estado?", "Atenção!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (resposta == System.Windows.Forms.DialogResult.Cancel) { return; }
                    if (System.Windows.Forms.DialogResult.Yes == resposta)
                    {
                        retorno2 = ConsultaSQL.RetornaUpdate("DELETE FROM classificacao_fiscal WHERE empresa_id = 1 AND codigo = '" + EscapaAspas(gridNCMS.CurrentRow.Cells["colCodigo"].Value.ToString()) + "'");
                        dtNCMs.Clear();
                    }
                    else 
                    {
                        retorno2 = ConsultaSQL.RetornaUpdate("DELETE FROM classificacao_fiscal WHERE empresa_id = 1 AND codigo = '" + EscapaAspas(gridNCMS.CurrentRow.Cells["colCodigo"].Value.ToString()) + "' AND uf = '" + EscapaAspas(gridNCMS.CurrentRow.Cells["colEstado"].Value.ToString()) + "'");
                        // Removes only the current row from the bound table; the other states'
                        // rows stay in the grid.
                        bs.RemoveCurrent();
                    }
                }
            }
        }

        private void cbEstado_Click(object sender, EventArgs e)
        {

        }

        private void gridNCMS_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its own error dialog. Instead, the
            // exception text and row index go into the form's title.
            this.Text = e.Exception.ToString() + e.RowIndex.ToString() ;
        }

        private void cbEstado_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignores a commit with no selection.
            if (cbEstado.SelectedIndex < 0) { return; }
            FiltrarUFTipo();
        }

        private void btnIBPT_Click(object sender, EventArgs e)
        {
            // Clears the state and staging rows from any earlier import, then reads either a whole
            // folder or one chosen file.
            estado_atualizando = "";
            dtArquivos.Rows.Clear();
            System.Data.DataTable AbreArquivoConvenios = AbreArquivo();

            dtNCMSCadastrados.Rows.Clear();
            // The snapshot is taken once before the loop. Rows inserted by this batch are not
            // added to it, so the lookup sees only what existed before the import.
            dtNCMSCadastrados = ConsultaSQL.RetornaDataSet("SELECT  * FROM classificacao_fiscal WHERE empresa_id = 1").Tables[0];


            try
            {
                

                List<string> comandosSQL = new List<string>();
                for (int i = 0; i < AbreArquivoConvenios.Rows.Count; i++)
                {
                    string ncmx = AbreArquivoConvenios.Rows[i]["ncm"].ToString();
                    // Type 0 codes are left-padded to eight digits, for example 1012100 becomes
                    // 01012100, so they match stored codes.
                    if (AbreArquivoConvenios.Rows[i]["tipo"].ToString() == "0")
                        ncmx = AbreArquivoConvenios.Rows[i]["ncm"].ToString().PadLeft(8, '0');

                    // Passing true makes each line an UPDATE or an INSERT against the snapshot, so
                    // existing rows are overwritten with the file's rates.
                    strSQL = InserirItem(ncmx,
                            AbreArquivoConvenios.Rows[i]["estado"].ToString(),
                            AbreArquivoConvenios.Rows[i]["federal"].ToString(),
                            AbreArquivoConvenios.Rows[i]["estadual"].ToString(),
                            AbreArquivoConvenios.Rows[i]["municipal"].ToString(),
                            AbreArquivoConvenios.Rows[i]["importada"].ToString(),
                            AbreArquivoConvenios.Rows[i]["tipo"].ToString(),
                            AbreArquivoConvenios.Rows[i]["chave"].ToString(),
                            true
                            );
                    comandosSQL.Add(strSQL);
                }
                long RetornoNCM = ConsultaSQL.RetornaUpdate(comandosSQL);
                if (RetornoNCM > 0)
                    MessageBox.Show("Concluído com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 

            }
            catch (Exception erro)
            {
                ConsultaSQL.transaction.Rollback();
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ConsultaSQL.con.Close();
                ConsultaSQL.con.Dispose();
            }


        }
        /// <summary>
        /// With a folder path set, every file in that folder is read, and each file's name gives
        /// the state for its lines. Without a path, a single file is chosen in a dialog, and
        /// cancelling leaves dtArquivos as the caller left it. Returns the shared table itself.
        /// </summary>
        public System.Data.DataTable AbreArquivo()
        {
            if (String.IsNullOrEmpty(txtEndPasta.Text.Trim()) == false)
            {
                // GetFiles applies no pattern, so every file in the folder is parsed as
                // ';'-separated lines.
                string[] files = System.IO.Directory.GetFiles(txtEndPasta.Text);
                foreach (string a in files)
                {
                    // The file name, stripped of the removal strings, becomes the state. For
                    // example, removal list "ABC;-" and file abc-SP gives "SP".
                    estado_atualizando = RemoveStringInvalidas(System.IO.Path.GetFileNameWithoutExtension(a));
                    LeArquivo(a, 0);
                }
            }
            else
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.Title = "Selecione um arquivo!!";
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    estado_atualizando = RemoveStringInvalidas(System.IO.Path.GetFileNameWithoutExtension(openFileDialog1.FileName));
                    LeArquivo(openFileDialog1.FileName.ToString(), 0);
                }
            }
            return dtArquivos;
        }
        /// <summary>
        /// Reads the file line by line and splits each line on ';'. A line whose first field is
        /// exactly "codigo" is skipped as a header. In mode 0 the rates come from fields 4 to 7,
        /// the type from field 2 and the key from field 10, so a shorter line makes the index
        /// throw. Any other mode keeps only the code, with zero rates, an empty key and type 0.
        /// </summary>
        public void LeArquivo(string endereco,int tipo_insert)
        {
            string viwLinha;
            string ncm = "";
            string chave = "";
            double Federal = 0;
            double estadual = 0;
            double municipal = 0;
            double importada = 0;
            int tipo = 0;

            System.IO.StreamReader sr = new System.IO.StreamReader(endereco);
            viwLinha = string.Empty;
            while (sr.EndOfStream != true)
            {
                
                viwLinha = sr.ReadLine();
                string[] strSeparar = viwLinha.Split(';');
                if (strSeparar[0] != "codigo")
                {
                    ncm = strSeparar[0];
                    if (tipo_insert == 0)
                    {
                        // The dot is swapped for a comma before parsing, so "4.5" becomes "4,5"
                        // and parses as 4.5 under a comma-decimal culture.
                        Federal = Convert.ToDouble(strSeparar[4].Replace(".", ","));
                        estadual = Convert.ToDouble(strSeparar[6].Replace(".", ","));
                        municipal = Convert.ToDouble(strSeparar[7].Replace(".", ","));
                        importada = Convert.ToDouble(strSeparar[5].Replace(".", ","));
                        chave = strSeparar[10];
                        tipo = Convert.ToInt16(strSeparar[2]);
                    }
                    else 
                    {
                        Federal = 0;
                        estadual = 0;
                        municipal = 0;
                        importada = 0;
                        chave = "";
                        tipo = 0;
                    }
                    System.Data.DataRow row = dtArquivos.NewRow();
                    row["ncm"] = ncm;
                    row["federal"] = Federal;
                    row["estadual"] = estadual;
                    row["municipal"] = municipal;
                    row["importada"] = importada;
                    row["chave"] = chave;
                    row["tipo"] = tipo;
                    row["estado"] = estado_atualizando;
                    dtArquivos.Rows.Add(row);
                }
            }
            sr.Dispose();
        }
        /// <summary>
        /// Removes each ';'-separated entry from the text without regard to case, in list order,
        /// and returns the result in upper case. For example, list "ab;x" with "XabY" gives "xaby",
        /// then "xy", then "y", returned as "Y".
        /// </summary>
        public string RemoveStringInvalidas(string campo)
        {            
            // Empty ';'-separated entries, from a blank box or a trailing ';', are dropped, since
            // String.Replace throws on an empty search string.
            string[] removerString = txtCaracteresRem.Text.Trim().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            
            campo = campo.ToLower();
            
            foreach (string removido in removerString)
            {
                // Both sides are lowered, so the match ignores case; the original casing is lost
                // until ToUpper.
                campo = campo.Replace(removido.ToLower(),"");
            }
            return campo.ToUpper();
        }

        private void btnFechaTabIBPT_Click(object sender, EventArgs e)
        {
            pntTabIBPT.Visible = false;
        }

        private void btnAbrePasta_Click(object sender, EventArgs e)
        {
            // Lists the cleaned name of each file in the chosen folder, which is the state it
            // would import as. The list is cleared even if the dialog is cancelled.
            FolderBrowserDialog AbreArquivo = new FolderBrowserDialog();
            lstArquivos.Items.Clear();
            lstArquivos.ForeColor = Color.RoyalBlue;
            if (AbreArquivo.ShowDialog() == DialogResult.OK)
            {
                txtEndPasta.Text = AbreArquivo.SelectedPath;
                string[] files = System.IO.Directory.GetFiles(txtEndPasta.Text);
                foreach (string a in files)
                {
                    lstArquivos.Items.Add(RemoveStringInvalidas(System.IO.Path.GetFileNameWithoutExtension(a)));
                }
            }
        }

        private void tbrTabIBPT_Click(object sender, EventArgs e)
        {
            pntTabIBPT.Visible = true;
            pntTabIBPT.Left = this.Width / 2 - pntTabIBPT.Width / 2;
        }

        public void FiltrarUFTipo()
        {
            string filtro_tipo = "";
            if (cbTipoFiltro.Text != "Todos")
                filtro_tipo = " AND tipo = " + cbTipoFiltro.Text.Substring(0, 1);

            dtNCMs.Rows.Clear();
            dtNCMs.Merge(ConsultaSQL.RetornaDataSet("SELECT Cast(percentual as double precision) as percentual, uf as estado,  * FROM classificacao_fiscal WHERE empresa_id = 1 AND uf = '" + cbEstado.Text + "'" + filtro_tipo).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Reads one file in mode 1, so only codes come in, with zero rates and type 0. Each code
        /// is crossed with every state in cbEstado, and only the INSERT statements are kept, so
        /// existing pairs are left untouched. For example, 100 codes times 27 states with 10 pairs
        /// already stored gives 2,690 inserts.
        /// </summary>
        private void btnImportaTabIBPT_Click(object sender, EventArgs e)
        {
            estado_atualizando = "";
            dtArquivos.Rows.Clear();
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Title = "Selecione um arquivo!!";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LeArquivo(openFileDialog1.FileName.ToString(),1);
                System.Data.DataTable AbreArquivo = dtArquivos;

                dtNCMSCadastrados.Rows.Clear();
                dtNCMSCadastrados = ConsultaSQL.RetornaDataSet("SELECT  * FROM classificacao_fiscal WHERE empresa_id = 1").Tables[0];


                try
                {
                    List<string> comandosSQL = new List<string>();
                    for (int i = 0; i < AbreArquivo.Rows.Count; i++)
                    {
                        string ncmx = AbreArquivo.Rows[i]["ncm"].ToString();
                        // A case-insensitive header check, because mode 1 only skips a first field
                        // exactly equal to "codigo".
                        if (ncmx.ToLower().Contains("ncm")) { continue; }

                        if (AbreArquivo.Rows[i]["tipo"].ToString() == "0")
                            ncmx = AbreArquivo.Rows[i]["ncm"].ToString().PadLeft(8, '0');

                        for (int j = 0; j < cbEstado.Items.Count; j++)
                        {
                            estado_atualizando = cbEstado.Items[j].ToString();
                            strSQL = InserirItem(ncmx,
                                    estado_atualizando,
                                    AbreArquivo.Rows[i]["federal"].ToString(),
                                    AbreArquivo.Rows[i]["estadual"].ToString(),
                                    AbreArquivo.Rows[i]["municipal"].ToString(),
                                    AbreArquivo.Rows[i]["importada"].ToString(),
                                    AbreArquivo.Rows[i]["tipo"].ToString(),
                                    AbreArquivo.Rows[i]["chave"].ToString(),
                                    true
                                    );
                            // UPDATE statements are dropped; this relies on InserirItem's INSERT
                            // text starting with "INSERT ".
                            if (strSQL.Contains("INSERT "))
                                comandosSQL.Add(strSQL);                            
                        }
                    }
                    // When nothing is new, the database is not called and a message is shown
                    // instead.
                    if (comandosSQL.Count > 0)
                    {
                        long RetornoNCM = ConsultaSQL.RetornaUpdate(comandosSQL);
                        if (RetornoNCM > 0)
                            MessageBox.Show("Concluído com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                    }
                    else 
                    {
                        MessageBox.Show("Nenhum registro a inserir!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                catch (Exception erro)
                {
                    ConsultaSQL.transaction.Rollback();
                    MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    ConsultaSQL.con.Close();
                    ConsultaSQL.con.Dispose();
                }

            }
        }

        private void cbTipoFiltro_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignores a commit with no selection, as the state filter does.
            if (cbTipoFiltro.SelectedIndex < 0) { return; }
            FiltrarUFTipo();

        }
    }
}
