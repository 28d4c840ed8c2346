/*
 * Lists nota_item rows for the configured company with their saldo, filtered by note number or by
 * product code, and writes each saldo edited in the grid straight back to the database. The rows
 * live in dtNotaItens, which feeds gridItens through bsNotaItem, so filtering and switching mode
 * only clear or refill that table. A product is chosen in a Re_05_00 search dialog whose grid
 * handlers fill txtProduto with "code - name", and the filter reads the code back from that text.
 * When built with chamado set, the form hides the shared Et_19_00 instance while it is open and
 * shows it again on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace estoque
{
    public partial class Et_20_00 : Meus_Controles.Form_pai2
    {
        public Et_20_00()
        {
            InitializeComponent();

            // The schema has no "nome" column; the first Merge in btnRelatorio_Click adds it and
            // any other query columns, and only then does colNome show data.
            dtNotaItens.Columns.Add("nota", typeof(int));
            dtNotaItens.Columns.Add("codigo", typeof(string));
            dtNotaItens.Columns.Add("produto", typeof(string));
            dtNotaItens.Columns.Add("saldo", typeof(double));
            dtNotaItens.Columns.Add("record_id", typeof(long));
            // Grid, BindingSource and DataTable are chained, so clearing or merging dtNotaItens
            // refreshes the grid without rebinding.
            bsNotaItem.DataSource = dtNotaItens;
            gridItens.DataSource = bsNotaItem;
        }
        public Et_20_00(bool chamado)
        {
            InitializeComponent();

            dtNotaItens.Columns.Add("nota", typeof(int));
            dtNotaItens.Columns.Add("codigo", typeof(string));
            dtNotaItens.Columns.Add("produto", typeof(string));
            dtNotaItens.Columns.Add("saldo", typeof(double));
            dtNotaItens.Columns.Add("record_id", typeof(long));
            bsNotaItem.DataSource = dtNotaItens;
            gridItens.DataSource = bsNotaItem;

            // Only this constructor sets the flag that makes Shown and FormClosing toggle the
            // Et_19_00 instance.
            chamado_ = chamado;
        }

        System.Data.DataTable dtNotaItens = new System.Data.DataTable();
        BindingSource bsNotaItem = new BindingSource();
        /// <summary>
        /// Read once per form instance, so a settings change while the form is open does not affect
        /// its queries.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        bool chamado_ = false;

        /// <summary>
        /// Wired to rbPorNota.Click and to rbPorProduto.CheckedChanged, so it also runs for
        /// rbPorProduto losing its check; then the switch value is "" and both text boxes stay
        /// disabled.
        /// </summary>
        private void rbPorProduto_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;

            txtProduto.Enabled = false;
            txtNota.Enabled = false;

            // Any listed rows are dropped on every mode change so the grid never shows results
            // from the other filter.
            dtNotaItens.Rows.Clear();

            switch (rb.Checked ? rb.Name : "")
            {
                case "rbPorProduto":
                    txtProduto.Enabled = true;

                    // A new dialog with new handlers is built on each switch to product mode, and
                    // ShowDialog blocks until gridbusca_DoubleClick closes it or the user does.
                    re_05_00 = new padrao.Re_05_00(this.Name);
                    re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
                    re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
                    re_05_00.ShowDialog();

                    break;

                case "rbPorNota":
                    txtNota.Enabled = true;
                    txtNota.Clear();
                    txtNota.Focus();

                    break;
            }
        }

        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            Meus_Controles.Grid3 grid = sender as Meus_Controles.Grid3;
            // The dialog is reached through the grid's Parent, so the grid must sit directly on
            // the Re_05_00 form for the cast to work.
            re_05_00 = (padrao.Re_05_00)grid.Parent;

            try
            {
                // Any error here, such as no current row, is swallowed, leaving the dialog open
                // and txtProduto unchanged.
                txtProduto.Text = grid.Rows[grid.CurrentRow.Index].Cells["codigo"].Value.ToString() + " - " +
                    grid.Rows[grid.CurrentRow.Index].Cells["nome"].Value.ToString();
                re_05_00.Close();
            }
            catch
            { }
        }
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter reuses the double-click path with the dialog's grid as sender.
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }
        }

        /// <summary>
        /// Checks only the text box of the checked mode; on failure it shows the message and
        /// returns false instead of throwing.
        /// </summary>
        public bool Validar()
        {
            try
            {
                if (rbPorNota.Checked)
                {
                    if (string.IsNullOrEmpty(txtNota.Text.Trim()))
                        throw new Exception("Digite o número da nota!");
                }
                if (rbPorProduto.Checked)
                {
                    if (string.IsNullOrEmpty(txtProduto.Text.Trim()))
                        throw new Exception("Escolha o código do produto!");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                string filtro = "";

                if (rbPorNota.Checked)
                {
                    long numeroNota;
                    // A failed parse leaves 0, giving the filter " AND nota = 0"; "123" gives "
                    // AND nota = 123".
                    long.TryParse(txtNota.Text.Trim(), out numeroNota);
                    filtro = " AND nota = " + numeroNota.ToString();
                }

                else if (rbPorProduto.Checked)
                {
                    // For "ABC - Bolt" the code is "ABC"; text without a dash adds no product
                    // filter, so every row for the company is listed.
                    string[] tmp = txtProduto.Text.Split('-');
                    if (tmp.Length > 1)
                        filtro = " AND ni.codigo = '" + tmp[0].Trim().Replace("'", "''") + "'";
                }

                string sql = "SELECT ni.record_id, ni.nota, ni.codigo, ni.produto, ni.quantidade, ni.saldo, e.nome " +
                                "  FROM nota_item ni, estoque e " +
                                " WHERE e.codigo = ni.codigo AND e.empresa_id = ni.empresa_id AND ni.empresa_id = " + Empresa.ToString() +
                                " and ni.uso = 7 " + filtro +
                                " ORDER BY ni.nota";

                dtNotaItens.Rows.Clear();
                // MissingSchemaAction.Add brings in query columns absent from dtNotaItens, such as
                // nome and quantidade.
                dtNotaItens.Merge(ConsultaSQL.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
            }
        }

        private void gridItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                List<int> colunas = new List<int>();
                colunas.AddRange(new int[] { 3 });

                if (colunas.Contains(gridItens.CurrentCell.ColumnIndex))
                {
                    if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != (char)44)
                        e.Handled = true;

                    int virgula = 0;
                    if (gridItens.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        virgula = gridItens.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                    if (e.KeyChar == ',' & virgula > -1)
                        e.Handled = true;
                }
            }
            catch
            { }
        }

        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
                e.Control.KeyPress += new KeyPressEventHandler(gridItens_KeyPress);
        }

        private void gridItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // This event fires whenever a saldo cell (index 3) is left, edited or not, so an
            // UPDATE is sent each time.
            if (e.ColumnIndex == 3)
            {
                // The typed text is taken from the validating arguments, since the edit is not
                // yet committed to the cell value at this point.
                gridItens.EndEdit();
                // Pushes the pending edit into the bound row as well as the grid.
                bsNotaItem.EndEdit();

                // An empty balance is sent as the text "0,00" so the update below always has a
                // number to send.
                string saldo = string.IsNullOrEmpty(Convert.ToString(e.FormattedValue).Trim()) ? "0,00" : Convert.ToString(e.FormattedValue).Trim();

                if (saldo != null)
                {
                    if (!string.IsNullOrEmpty(saldo))
                    {
                        // Thousands dots are dropped and the decimal comma becomes a dot:
                        // "1.234,56" becomes 1234.56; the row is found by the hidden colID value.
                        string sql = "UPDATE nota_item SET saldo = " + saldo.Replace(".", "").Replace(",", ".") +
                                " WHERE record_id = " + gridItens.CurrentRow.Cells["colID"].Value.ToString();
                        // A result of 0 is reported as a failed update, but e.Cancel is never set,
                        // so the edited value stays in the grid.
                        if (ConsultaSQL.RetornaUpdate(sql) == 0)
                            MessageBox.Show("Erro ao atualizar o saldo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        private void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Enter or Tab in the note box runs the same path as the Filtrar button.
                btnRelatorio_Click(new object(), new EventArgs());
            }
        }

        private void Et_20_00_Shown(object sender, EventArgs e)
        {
            if (chamado_)
            {
                Et_19_00.et_19_00.Visible = false;
            }
        }

        private void Et_20_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chamado_)
            {
                Et_19_00.et_19_00.Visible = true;
                // Checking this radio button on the Et_19_00 instance returns it to its balance
                // adjustment mode as the form closes.
                Et_19_00.et_19_00.rb_acerto_estoque.Checked = true;
            }
        }
    }
}
