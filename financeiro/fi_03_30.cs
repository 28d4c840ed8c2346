/*
 * Lets the user split one expense line's total across cost centers. The centers for the company
 * are loaded into dts1.centro_custo and shown as a tree, and the grid is bound to the
 * dsCentroCusto table of Fi_03_02.fi_03_02.ds, filtered to this expense and line. Double-clicking
 * a tree node adds a row for that center holding the amount still unassigned, and SomaCentroMetodo
 * recomputes the assigned sum and the joined center names. On WM_CLOSE the sum is compared with
 * the expense total: a mismatch sets bloqueiaFechamento, which FormClosing reads to keep the form
 * open. A match asks whether to save: yes writes the center names back to the parent form, and no
 * restores the snapshot taken at load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Mestre;
using padrao;
using System.Collections.Generic;

namespace financeiro
{
    public partial class Fi_03_30 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Expense line total passed by the caller; SomaAqui is the part already assigned,
        /// recomputed by SomaCentroMetodo before each comparison.
        /// </summary>
        double SomaCentro;
        double SomaAqui;

        /// <summary>
        /// Set in WndProc when totals differ and read in Fi_03_30_FormClosing, which runs after
        /// WndProc has handled WM_CLOSE.
        /// </summary>
        bool bloqueiaFechamento = false;

        int Empresa;

        custom_settings config;

        public Fi_03_30(double somacentro, string despesaselecionada, int despesa, int Linha)
        {
            InitializeComponent();
            SomaCentro = somacentro;
            DespesaSelecionada = despesaselecionada;
            Despesa = despesa;
            linha = Linha;

            // Must follow InitializeComponent, because Name is only set to "Fi_03_30" there and
            // keys the stored settings.
            config = new custom_settings(Name);
        }

        /// <summary>
        /// Class-level row index: the second loop of monta_treeview advances it, and Buscar reads
        /// the node text from row i, so Buscar only gives the right text when called from that
        /// loop.
        /// </summary>
        int i = 0;

        int Despesa;

        comandos_sql ConsultaSQL = new comandos_sql();
        TreeNode nodeMestre;

        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        /// <summary>
        /// Center descriptions joined with "/", each followed by a slash, e.g. "ADM/VENDAS/".
        /// </summary>
        string Centros="";

        int linha;

        string DespesaSelecionada;

        /// <summary>
        /// ORDER BY clause for the center query; both choices sort by filho first, so the row with
        /// the lowest parent id (0 for the root) comes first.
        /// </summary>
        string ordem = "filho,sequencia, descricao";

        private void Fi_03_30_Load(object sender, EventArgs e)
        {
            this.Refresh();

            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            
            try
            {
                // The assignment raises SelectedIndexChanged, whose handler already runs
                // monta_treeview; a missing, unparsable or out-of-range stored value falls to the
                // catch and index 0.
                cbOrderCentro.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ordem_centro"));                
            }
            catch
            {
                cbOrderCentro.SelectedIndex = 0;
            }
            
            // The count reflects the load done by the handler triggered above.
            if (dts1.centro_custo.Rows.Count == 0)
            {
                MessageBox.Show("Não existe centro de custo cadastrado !!!", "Aviso !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                monta_treeview();

                centro_custoBindingSource.DataMember = ""; // the designer's member names no column of this table (Mono keeps it)
                // DataMember is cleared first because a DataTable source takes no member; from
                // here on grid edits change the parent form's table directly.
                centro_custoBindingSource.DataSource = Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"];
                // Snapshot of the parent table at open; WndProc merges it back when the user
                // declines to save.
                dsProvisorio.Merge(Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"]);

                label7.Text = SomaCentro.ToString("n2");

                Text = "DESPESA:=> " + DespesaSelecionada;

                // Limits the grid to rows of this expense and this line, so rows added later must
                // carry both values to stay visible.
                centro_custoBindingSource.Filter = "NumeroDespesa=" + Despesa.ToString() +"and linha="+ linha.ToString();
            }
        }

        TreeNode nodeItem = null;
        public void monta_treeview()
        {
            dts1.centro_custo.Rows.Clear();
            // Clear then Merge replaces the rows; MissingSchemaAction.Add adds any returned column
            // the typed table lacks.
            dts1.centro_custo.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa.ToString() + ") ORDER BY " + ordem).Tables[0], true, MissingSchemaAction.Add);

            // Verifica se tem PRESIDENCIA, caso não tenha insere um registro.
            if (dts1.centro_custo.Rows.Count == 0)
            {
                // With no centers for the company, a root row PRESIDENCIA is created with filho 0
                // and auxiliar 1 and saved.
                centro_custoBindingSource.AddNew();

                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = padrao.Ge_57_00.form_ge57_00.Empresa;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = "PRESIDENCIA";
                ((DataRowView)centro_custoBindingSource.Current)["linha"] = linha;

                centro_custoBindingSource.EndEdit();

                List<string> sql = new List<string>();

                sql.AddRange(sqlPadrao_.UpdateCentroCusto(dts1.centro_custo));

                // A positive result is taken as success; the reload brings the stored row back,
                // including its record_id, which the tree uses as node tags.
                long x = ConsultaSQL.RetornaUpdate(sql);

                if (x > 0)
                {
                    dts1.centro_custo.Rows.Clear();
                    dts1.centro_custo.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa.ToString() + ") ORDER BY " + ordem).Tables[0], true, MissingSchemaAction.Add);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

            treeView_estrutura.Nodes.Clear();

            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = System.Drawing.Color.Red;
            // The first row is treated as the root; its record_id, kept as a string in Tag, is
            // matched against other rows' filho values.
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            treeView_estrutura.Nodes.Add(nodeMestre); 
            string numero = dts1.centro_custo.Rows[0]["record_id"].ToString();
            // Adds every row whose filho equals the root's record_id as a direct child of the
            // root.
            for (int z = 0; z < dts1.centro_custo.Rows.Count; z++)
            {
                if (numero == dts1.centro_custo.Rows[z]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts1.centro_custo.Rows[z]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[z]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
                    nodeItem.Text = dts1.centro_custo.Rows[z]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[z]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = System.Drawing.Color.Navy;
                    treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // Rows whose parent is neither the root nor 0 are attached by Buscar under the node
            // tagged with their filho; a row is attached only if its parent's node already exists
            // when the loop reaches it.
            for ( i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString() && (int)dts1.centro_custo[i]["filho"] != 0)
                {
                    Buscar(((DataRow)dts1.centro_custo[i])["filho"].ToString(), ((DataRow)dts1.centro_custo[i])["descricao"].ToString(), ((DataRow)dts1.centro_custo[i])["record_id"].ToString(), treeView_estrutura.Nodes);
                }
            }
        }

        /// <summary>
        /// Searches the whole tree depth-first for nodes whose Tag equals valorProcurado and adds a
        /// child tagged with componente under each match.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int cont = 0;

            foreach (TreeNode treeviewHijo in treeview)
            {

                // The recursion into the children runs before the node itself is checked, so a
                // child added below is never searched in this same call.
                Buscar(valorProcurado, nome, componente, treeview[cont].Nodes);
                if (treeviewHijo.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
                        // The text comes from row i of the class field, not from the name
                        // parameter.
                        nodeItem.Text = ((DataRow)dts1.centro_custo[i])["auxiliar"].ToString() + " - " + ((DataRow)dts1.centro_custo[i])["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                        treeview[cont].Nodes.Add(nodeItem);
                    }
                    catch { }
                }
                cont++;
            }
        }

        private void treeView_estrutura_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // SomaAqui and Centros must be current before the remaining amount is computed.
            SomaCentroMetodo();
            // The remaining amount is the expense total minus what is already split for this
            // expense and line. Example: 100,00 with 60,00 assigned leaves 40,00 for the next
            // center. Compared in cents, as on closing.
            if (Math.Round(SomaCentro - SomaAqui, 2) <= 0)
            {
                // Zero means fully assigned; a negative remainder means over-assigned, and the
                // grid's current row is then deleted.
                if (Math.Round(SomaCentro - SomaAqui, 2) == 0)
                    MessageBox.Show("Centro de custo esta com valores fechados !!!" + "\n\n  SOMA DO CENTRO CUSTO =>  " + SomaAqui.ToString("n2"), "Aviso !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    MessageBox.Show("Soma das despesas não pode ser maior que a soma dos titulos !!!" + "\n\n  SOMA DO CENTRO CUSTO =>  " + SomaAqui.ToString("n2"), "Aviso !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((DataRowView)centro_custoBindingSource.Current).Delete();
                }
            }
            else
            {
                DataRow[] foundRows;
                // Finds the clicked center by its record_id, which the node carries in Tag.
                foundRows = dts1.centro_custo.Select("record_id=" + e.Node.Tag?.ToString());

                DataRow[] fh;
                // Rows of the parent table that already use this center number, for any expense.
                fh = Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Select("numero=" + foundRows[0]["auxiliar"].ToString());

                if (DialogResult.Yes == MessageBox.Show("Deseja inserir o centro de custo: " + foundRows[0]["descricao"].ToString() + " ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    if (fh.Length == 0)
                    {
                        // The new row gets this expense and line so it passes the grid filter, and
                        // its value is the remainder, e.g. total 100,00 with 60,00 assigned gives
                        // 40,00.
                        centro_custoBindingSource.AddNew();
                        ((DataRowView)centro_custoBindingSource.Current)["NumeroDespesa"] = Despesa;
                        ((DataRowView)centro_custoBindingSource.Current)["numero"] = Convert.ToInt16(foundRows[0]["auxiliar"]);
                        ((DataRowView)centro_custoBindingSource.Current)["valor"] = SomaCentro - SomaAqui;
                        ((DataRowView)centro_custoBindingSource.Current)["linha"] = linha;
                        centro_custoBindingSource.EndEdit();
                    }
                    else
                    {
                        // Every match is compared, so the center counts as already used when any
                        // match belongs to this expense.
                        if (Array.Exists(fh, r => Despesa == (int)r["NumeroDespesa"]))
                            MessageBox.Show("Conta ja selecionada !!!");
                        else
                        {
                            centro_custoBindingSource.AddNew();
                            ((DataRowView)centro_custoBindingSource.Current)["NumeroDespesa"] = Despesa;
                            ((DataRowView)centro_custoBindingSource.Current)["numero"] = Convert.ToInt16(foundRows[0]["auxiliar"]);
                            ((DataRowView)centro_custoBindingSource.Current)["valor"] = SomaCentro - SomaAqui;
                            ((DataRowView)centro_custoBindingSource.Current)["linha"] = linha;
                            centro_custoBindingSource.EndEdit();
                        }
                    }
                }
            }
        }

        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Campo preenchido incorretamente !!!", "Aviso !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Marks the failed conversion as handled after the message.
            e.Cancel = true;
        }

        private void grid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Column 1 is valorgrid, the value column.
            if (e.ColumnIndex == 1)
            {
                double valor;
                // Parses with the current culture; empty text, non-numbers, zero and negative
                // values all keep the user in the cell.
                if (!double.TryParse(Convert.ToString(e.FormattedValue), out valor) || valor <= 0)
                {
                    MessageBox.Show("Valor não pode ser zero ou negativo !!!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
            }
        }

        private void SomaCentroMetodo()
        {
            Centros = "";

            SomaAqui = 0;

            // The loop variable i is local and hides the class field, so the index Buscar relies
            // on is left untouched.
            for (int i = 0; i < Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows.Count; i++)
            {
                // Deleted rows are skipped because their current values can no longer be read.
                if (Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows[i].RowState.ToString() != "Deleted")
                {
                    // An empty value (DBNull prints as "") is left out of the sum.
                    if (Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows[i]["valor"].ToString().Trim().Length != 0)
                    {
                        if ((int)Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows[i]["NumeroDespesa"] == Despesa)
                        {
                            if ((int)Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows[i]["linha"] == linha)
                            {
                                // Only rows of this expense and line count toward the sum and the
                                // name list.
                                SomaAqui = SomaAqui + (double)Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows[i]["valor"];

                                // Looks up the center name by its auxiliar number, which is what
                                // the grid stores in numero.
                                DataRow[] row = dts1.centro_custo.Select("auxiliar=" + Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Rows[i]["numero"].ToString());
                                Centros = Centros + row[0]["descricao"].ToString().Trim() + "/";
                            }
                        }
                    }
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // WM_CLOSE is handled before base.WndProc so that the flag is set before FormClosing
            // reads it.
            if (m.Msg == 0x0010) // WM_CLOSE
            {
                if (dts1.centro_custo.Rows.Count != 0)
                {
                    // Validate and EndEdit push a value still being typed into the row, so the sum
                    // below includes it.
                    Validate();
                    centro_custoBindingSource.EndEdit();
                    SomaCentroMetodo();
                    // Compared in cents: values that add up to the expense in cents may differ
                    // from it in the last binary digits of a double.
                    if (Math.Round(SomaCentro - SomaAqui, 2) != 0)
                    {
                        // With no rows for this expense and line nothing was split, so the form
                        // may close despite the difference.
                        if (centro_custoBindingSource.Count != 0)
                        {
                            MessageBox.Show("Totais não conferem  !!!", "Aviso !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bloqueiaFechamento = true;
                        }
                        else
                            bloqueiaFechamento = false;
                    }
                    else
                    {
                        if (DialogResult.Yes == MessageBox.Show("Salva as alterações efetuadas  ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            if (grid1.RowCount > 0)
                            {
                                DataRow[] ml;
                                // The contra-partida row for this expense and line receives the
                                // display text of the grid's current center cell.
                                ml = Fi_03_02.fi_03_02.ds.Tables["dsContraPartida"].Select("auxiliar=" + Despesa.ToString() + " and linha="+linha.ToString());

                                if (ml.Length != 0)
                                    ml[0]["CentroCusto"] = grid1.CurrentRow.Cells[0].EditedFormattedValue.ToString();

                                ((DataRowView)Fi_03_02.fi_03_02.bindingSource.Current)["CentroCusto"] = Centros.Substring(0, Centros.Length - 1);
                            }
                        }
                        else
                        {
                            // Declining discards every add, edit and delete made here by restoring
                            // the table from the load snapshot.
                            Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Clear();
                            Fi_03_02.fi_03_02.ds.Tables["dsCentroCusto"].Merge(dsProvisorio);
                        }
                        // Closing is allowed whether or not the changes were kept.
                        bloqueiaFechamento = false;
                    }
                }
            }

            base.WndProc(ref m);
        }

        private void Fi_03_30_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bloqueiaFechamento) e.Cancel = true;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region KeyPress do DataGridView

        private void grid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys only in the value column: digits, backspace and comma.
            if (grid1.CurrentCell.ColumnIndex == 1)
            {
                if (!Char.IsNumber(e.KeyChar) & (e.KeyChar != (char)Keys.Back) & (e.KeyChar!=','))
                {
                    e.Handled = true;
                }
                int i = 0;

                // A second comma is refused; e.g. "12" accepts a comma and "12,5" does not. When
                // the text is exactly "0,00", i stays 0, so a comma is refused too.
                if (grid1.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    i = grid1.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                if (e.KeyChar == ',' & i>-1)
                {
                    e.Handled = true;
                }
            }
        }

        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // The editing text box receives the same handler, so the filter applies while
                // typing in the cell; the handler reads grid1.CurrentCell rather than the sender.
                e.Control.KeyPress += new KeyPressEventHandler(grid1_KeyPress);
            }
        }

        #endregion

        private void Fi_03_30_FormClosed(object sender, FormClosedEventArgs e)
        {
            List<System.Collections.DictionaryEntry> l = new List<System.Collections.DictionaryEntry>();

            // Saves the chosen order under "ordem_centro", which Fi_03_30_Load reads back.
            l.Add(new System.Collections.DictionaryEntry("ordem_centro", cbOrderCentro.SelectedIndex));

            config.SalvarCofig(l);
        }

        private void cbOrderCentro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOrderCentro.SelectedIndex == 0)
                ordem = "filho,sequencia, descricao";
            else
                ordem = "filho, descricao, sequencia";

            // Rebuilds the tree with the new ORDER BY.
            monta_treeview();
        }
    }
}
