/*
 * Lets a user write and store rich-text document templates in the clausuras_contratuais table,
 * grouped by document type and name and filtered to one company. When the form is shown it loads
 * the company's registration data, the empresa_parametro row with item 48 and the list of distinct
 * document types, all at once. It then fills the type combo, and choosing a type reloads the bound
 * grid. Clicking a grid row loads its RTF into the editor, and toolbar actions save, create,
 * delete, import files or Word documents, and preview through a report. The public field tipo
 * switches the form to two other uses: 1 writes the text into drItem, and 2 writes a justification
 * of more than 15 characters into a grid cell of the form named by Chamado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using dataset;
using Meus_Controles;
using Mestre.classes;
using Word = Microsoft.Office.Interop.Word;

namespace padrao
{
    /// <summary>
    /// The label_Controles and painelGradiente_Controles members that this class uses without
    /// declaring them come from Form_pai2. The caller sets the public fields tipo, drItem and
    /// Chamado after construction and before the user saves.
    /// </summary>
    public class Pa_15_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Holds the distinct tipo_documento values for the company. It stays null until
        /// RecarregarTipos first runs, and each later call replaces it with a new table.
        /// </summary>
        private DataTable dtTiposDoc = null;

        #region Propriedades
        /// <summary>
        /// Read once when the form is created and concatenated into every query, so every load and
        /// every duplicate check is limited to this company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Width of the primary screen's working area, taken again in the constructor and on every
        /// Resize in mode 0.
        /// </summary>
        int largura = 0;
        /// <summary>
        /// Replaced by CarregaDadosEmpresa. While it is still the empty table set here, the Select
        /// in tbrVisualizar_Click finds nothing, and every company parameter becomes an empty
        /// string.
        /// </summary>
        private DataTable dtDiversos = new DataTable();
        /// <summary>
        /// Mode switch read by the double-click, save, resize and type-change handlers. 0 edits
        /// stored templates, 1 edits the Mensagem of drItem, 2 collects a justification for the
        /// form named in Chamado. Any other value makes those handlers do nothing.
        /// </summary>
        public int tipo = 0;
        /// <summary>
        /// Row that receives the uppercased, trimmed text in mode 1. It must be assigned before
        /// Salvar is clicked in that mode.
        /// </summary>
        public DataRow drItem = null;
        /// <summary>
        /// Compared with three fixed form names in mode 2. Any other value means a long enough
        /// justification is neither written anywhere nor closes the form.
        /// </summary>
        public string Chamado = "";
        /// <summary>
        /// Shared by the save and grid handlers and by Carregarlogotipo. Several methods declare a
        /// local sql_ that hides this field.
        /// </summary>
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        #endregion

        #region Componentes da Tela
        private System.Windows.Forms.Panel pnCampos;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound through bs to dts1.clausuras_contratuais. The hidden colId column carries
        /// record_id, which the handlers use to find the DataRow behind the current grid row.
        /// </summary>
        public Meus_Controles.Grid3 gridTopicos;
        /// <summary>
        /// Its Current item is the row deleted from the grid, and its Position is moved with Find
        /// after a document is created.
        /// </summary>
        private System.Windows.Forms.BindingSource bs;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtTopicos;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its mensagens and empresa_parametro tables are the data source handed to the preview
        /// report.
        /// </summary>
        private dataset.dts3 dts3;
        private Panel panel3;
        private ToolStrip toolStrip2;
        public ToolStripButton tbrFonte;
        public ToolStripButton tbrSalvar;
        /// <summary>
        /// Floating panel with the name, type and logo fields for a new document. It starts hidden
        /// and is shown by tbrNovo_Click.
        /// </summary>
        public Panel pnDocumento;
        private dataset.dts1 dts1;
        public TextBox_global txtTipoDoc;
        private Label label1;
        private Label label3;
        private Button_2 btnCriaDoc;
        public ToolStripButton tbrNovo;
        private Panel panel7;
        private PictureBox btnFechar;
        private Label label50;
        public TextBox_global txtNome;
        public ToolStripButton tbrFecharPnCampos;
        public ToolStripButton tbrFecharPnDocs;
        /// <summary>
        /// Each leaf node's Tag holds a placeholder token beginning with '#'. A double-click
        /// inserts that token into txt.
        /// </summary>
        public TreeView tv;
        private Splitter splitter1;
        private Splitter splitter2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        public Panel pnDocs;
        public Panel panel2;
        public ToolStripButton tbrVisualizar;
        public ToolStripButton tbrAbrir;
        /// <summary>
        /// The template editor. It starts disabled and is enabled only once a stored document has
        /// been loaded from the grid.
        /// </summary>
        public RichTextBox txt;
        private CheckBox ckLogo;
        public ToolStripDropDownButton tbrAlinhar;
        private ToolStripMenuItem tbrLeftAling;
        private ToolStripMenuItem tbrCenterAling;
        private ToolStripMenuItem tbrRightAling;
        private DataGridViewImageColumn colDel;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn tipodocumentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewCheckBoxColumn logotipo;
        private ContextMenuStrip mnMenu;
        private ToolStripMenuItem mnCopiar;
        private ToolStripMenuItem mnColar;
        private ToolStripSeparator sep1;
        private ToolStripMenuItem mnFonte;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnVisualizar;
        #endregion

        /// <summary>
        /// Sizes the client area to the working-area width minus 25. For example, a 1920-pixel
        /// working area gives a 1895-pixel-wide form.
        /// </summary>
        public Pa_15_00()
        {
            InitializeComponent();
            #region Limitar Caracteres
            largura = Screen.PrimaryScreen.WorkingArea.Width;
            this.ClientSize = new Size(largura - 25, 0);
            // Expands every placeholder group so that all tokens are visible from the start.
            tv.ExpandAll();

            // DataColumn.MaxLength is enforced when a value is assigned. Raising it lets
            // tbrVisualizar_Click store a whole RTF string in campo_string without an
            // ArgumentException.
            dts3.empresa_parametro.Columns["campo_string"].MaxLength = 500000;
            #endregion
        }

        /// <summary>
        /// Builds the text of a SQL string literal by doubling each single quote, so O'NEIL becomes
        /// O''NEIL. A null value gives "", and DBNull also yields "" through ToString. Callers add
        /// the surrounding quotes themselves.
        /// </summary>
        private static string TextoSql(object valor)
        {
            return valor == null ? "" : valor.ToString().Replace("'", "''");
        }

        private void Pa_15_00_Shown(object sender, EventArgs e)
        {
            // Runs the three loads at the same time, each writing its own field or table.
            // Parallel.Invoke returns only after all three finish, so dtTiposDoc is filled before
            // the loop below reads it.
            Parallel.Invoke(
                    () => CarregaDadosEmpresa(),
                    () => Carregarlogotipo(),
                    () => RecarregarTipos());


            // Rebuilds the combo items and adds each type to the autocomplete list of the
            // new-document type box.
            cbTipo.Items.Clear();
            for (int i = 0; i < dtTiposDoc.Rows.Count; i++)
            {
                cbTipo.Items.Add(dtTiposDoc.Rows[i]["tipo_documento"]);
                txtTipoDoc.AutoCompleteCustomSource.Add(dtTiposDoc.Rows[i]["tipo_documento"].ToString());
            }
            // Selecting index 0 raises SelectedIndexChanged, which loads the documents of the
            // first type. With no types at all nothing is selected and the grid stays empty.
            if (cbTipo.Items.Count > 0) cbTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// In mode 0 the form is pinned to the top edge, 15 pixels from the left, with a height of
        /// working-area height minus 130. For example, a 1040-pixel working area gives 910. The
        /// other modes keep whatever size the caller gives.
        /// </summary>
        private void Pa_15_00_Resize(object sender, EventArgs e)
        {
            if (tipo == 0)
            {
                this.Top = 0;
                largura = Screen.PrimaryScreen.WorkingArea.Width;
                this.ClientSize = new Size(largura - 25, Screen.PrimaryScreen.WorkingArea.Height - 130);

                this.Left = 15;
            }

        }

        /// <summary>
        /// In mode 0 the node's Tag token replaces the current selection at the caret. Group nodes
        /// have no Tag, so Tag.ToString throws, and the empty catch makes double-clicking a group
        /// only expand or collapse it. In mode 1 the node's Text, not its Tag, is appended, and
        /// only when that Text contains '#'.
        /// </summary>
        private void tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (tipo == 0)
            {
                try
                {
                    if (!string.IsNullOrEmpty(e.Node.Tag.ToString()))
                    {
                        txt.SelectedText = e.Node.Tag.ToString();
                        txt.Focus();
                    }
                }
                catch
                {
                }
            }
            else if (tipo == 1)
            {
                if (e.Node.Text.Contains("#"))
                {
                    txt.AppendText(e.Node.Text);
                    txt.Focus();
                }
            }
        }

        /// <summary>
        /// The dialog opens with the selection's font and color. The dialog result is not checked,
        /// and on Cancel the dialog keeps those starting values, so the same font and color are
        /// written back. Also wired to the header panel click and to the context menu item Fonte.
        /// </summary>
        private void tbrFonte_Click(object sender, EventArgs e)
        {
            FontDialog mFd = new FontDialog();
            mFd.ShowColor = true;
            mFd.Font = txt.SelectionFont;
            mFd.Color = txt.SelectionColor;
            mFd.ShowDialog();
            txt.SelectionFont = mFd.Font;
            txt.SelectionColor = mFd.Color;

        }

        /// <summary>
        /// In mode 0, copies the editor's RTF into the DataRow of the current grid row and then
        /// writes all pending row changes to the database. Mode 1 returns the text through drItem.
        /// Mode 2 validates and returns a justification.
        /// </summary>
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            if (tipo == 0)
            {
                try
                {
                    if (gridTopicos.Rows.Count > 0)
                    {
                        // The filter becomes "record_id = 12" for id 12. If the cell is empty the
                        // expression ends after '=', Select throws, and the catch below shows the
                        // message.
                        DataRow[] dr = dts1.clausuras_contratuais.Select("record_id = " + gridTopicos.CurrentRow.Cells["colId"].Value?.ToString());

                        if (dr.Length > 0)
                        {
                            // Assigning the RTF marks the row Modified, which is what makes the
                            // loop below send an UPDATE for it.
                            dr[0]["descricao"] = txt.Rtf;

                            for (int i = 0; i < dts1.clausuras_contratuais.Rows.Count; i++)
                            {
                                // A deleted row can only be read through its Original version. A
                                // positive original id means the row exists in the database and is
                                // deleted there. A row added and deleted before any save is
                                // skipped.
                                if (dts1.clausuras_contratuais.Rows[i].RowState == DataRowState.Deleted)
                                {
                                    if (int.Parse(dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                                    {
                                        string CommandText_ = "DELETE FROM clausuras_contratuais WHERE record_id=" + dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original];
                                        sql_.RetornaUpdate(CommandText_);
                                    }
                                    continue;
                                }
                                // Unlike the other save loops in this class, this one skips
                                // Unchanged rows, so only rows with pending changes produce
                                // statements.
                                if (dts1.clausuras_contratuais.Rows[i].RowState == DataRowState.Unchanged)
                                {
                                    continue;
                                }
                                // A negative record_id marks a row that is not yet in the
                                // database. It is inserted without record_id, so the database
                                // assigns the key.
                                if ((int)dts1.clausuras_contratuais.Rows[i]["record_id"] < 0)
                                {
                                    // descricao goes in as the @descricao parameter because RTF
                                    // can be long and full of quotes. The names are quoted with
                                    // TextoSql. An empty empresa_id becomes 0 and an empty
                                    // logotipo becomes FALSE. A bool prints as True or False,
                                    // which PostgreSQL accepts as a boolean literal.
                                    string CommandText_ = " INSERT INTO clausuras_contratuais (descricao, nome_documento, tipo_documento, empresa_id, logotipo) " +
                                                                     " VALUES (" + (string.Join(",",
                                                 "@descricao",
                                                 string.IsNullOrEmpty(dts1.clausuras_contratuais.Rows[i]["nome_documento"].ToString()) ? "''" : "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'",
                                                 string.IsNullOrEmpty(dts1.clausuras_contratuais.Rows[i]["tipo_documento"].ToString()) ? "''" : "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'",
                                                 string.IsNullOrEmpty(dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString()) ? "0" : dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString(),
                                                 string.IsNullOrEmpty(dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()) ? "FALSE" : dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()

                                                 ))
                                                 +
                                                 ")";

                                    sql_.RetornaUpdate(comandos_sql.ComParametros(CommandText_, new Npgsql.NpgsqlParameter("descricao", dts1.clausuras_contratuais.Rows[i]["descricao"].ToString())));


                                }
                                else
                                {
                                    // The three text columns are bound as parameters. empresa_id
                                    // and logotipo are inlined with the same empty-value defaults
                                    // as the INSERT, and the row is matched by its current
                                    // record_id.
                                    string CommandText_ = "UPDATE clausuras_contratuais SET descricao = @descricao" +
                                                                            ", nome_documento = @nome_documento" +
                                                                            ", tipo_documento = @tipo_documento" +
                                                                            ", empresa_id = " + (string.IsNullOrEmpty(dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString()) ? "0" : dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString()) +
                                                                            ", logotipo = " + (string.IsNullOrEmpty(dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()) ? "FALSE" : dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()) +
                                                                            " WHERE record_id = " + dts1.clausuras_contratuais.Rows[i]["record_id"].ToString();
                                    sql_.RetornaUpdate(comandos_sql.ComParametros(CommandText_, new Npgsql.NpgsqlParameter("descricao", dts1.clausuras_contratuais.Rows[i]["descricao"].ToString()),
                                        new Npgsql.NpgsqlParameter("nome_documento", dts1.clausuras_contratuais.Rows[i]["nome_documento"].ToString()), new Npgsql.NpgsqlParameter("tipo_documento", dts1.clausuras_contratuais.Rows[i]["tipo_documento"].ToString())));


                                }
                            }
                        }
                    }

                }
                catch (Exception error)
                {
                    // Any failure in the lookup or in a statement is reported here and the form
                    // stays open. Statements already sent before the failure are not rolled back
                    // by this method.
                    MessageBox.Show(error.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (tipo == 1)
            {
                // Mode 1 hands back the uppercased, trimmed plain text, dropping all formatting,
                // and closes the form.
                drItem["Mensagem"] = txt.Text.ToUpper().Trim();
                this.Close();
            }
            else if (tipo == 2)
            {
                // The trimmed text must be longer than 15 characters. Fifteen characters are
                // rejected and sixteen are accepted. The length is measured before accents and
                // special characters are removed.
                if (txt.Text.Trim().Length > 15)
                {
                    if (Chamado == "Nt_04_00")
                    {
                        // Writes into the justificativa cell of the current row of a grid on
                        // another form, reached through a static member. Accents are removed first
                        // and special characters after that. The form closes only when one of the
                        // three names matched.
                        nota.Nt_04_00.nt_04_00.gridArquivos.CurrentRow.Cells["justificativa"].Value = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(txt.Text.ToUpper().Trim()));
                        this.Close();

                    }
                    else if (Chamado == "Md_02_00")
                    {
                        nota.Md_02_00.md_02_00.gridArquivos.CurrentRow.Cells["justificativa"].Value = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(txt.Text.ToUpper().Trim()));
                        this.Close();

                    }
                    else if (Chamado == "Cp_02_00")
                    {
                        nota.Cp_02_00.cp_02_00.gridArquivos.CurrentRow.Cells["justificativa"].Value = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(txt.Text.ToUpper().Trim()));
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("A justificativa deve ter no mínimo 15 caracteres!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

        /// <summary>
        /// Loads the clicked document's name, type and RTF into the editor and enables the editing
        /// tools. If the click was on the colDel image column, it also deletes the document after
        /// the user confirms.
        /// </summary>
        private void gridTopicos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataRow[] dr = dts1.clausuras_contratuais.Select("record_id = " + gridTopicos.CurrentRow.Cells["colId"].Value?.ToString());

            if (dr.Length > 0)
            {
                txtNome.Text = dr[0]["nome_documento"].ToString();
                txtTipoDoc.Text = dr[0]["tipo_documento"].ToString();
                txt.Rtf = dr[0]["descricao"].ToString();
                // The form's title label shows which document is being edited.
                label_Controles.Text = "CRIAR DOCUMENTOS - EDITANDO " + dr[0]["nome_documento"].ToString();

                tbrSalvar.Enabled = true;
                tbrVisualizar.Enabled = true;
                txt.Enabled = true;
                tbrFonte.Enabled = true;
                tbrSalvar.Enabled = true;
                tbrAlinhar.Enabled = true;
                tbrAbrir.Enabled = true;
            }

            // Column 0 is colDel. The simulated click in btnSalvaConfig_Click uses column 1, so it
            // never reaches this branch.
            if (e.ColumnIndex >= 0 && gridTopicos.Columns[e.ColumnIndex].Name == "colDel")
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja excluir este documento?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {

                    ((DataRowView)bs.Current).Delete();

                    // Deleting the current view marks a stored row Deleted, or removes a row that
                    // was never saved. This loop then sends a DELETE for it and an INSERT or
                    // UPDATE for every other row, Unchanged ones included. Here descricao is
                    // inlined through TextoSql instead of being a parameter.
                    for (int i = 0; i < dts1.clausuras_contratuais.Rows.Count; i++)
                    {
                        if (dts1.clausuras_contratuais.Rows[i].RowState == DataRowState.Deleted)
                        {
                            if (int.Parse(dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                            {
                                string CommandText_ = "DELETE FROM clausuras_contratuais WHERE record_id=" + dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original];
                                sql_.RetornaUpdate(CommandText_);
                            }
                            continue;
                        }
                        if ((int)dts1.clausuras_contratuais.Rows[i]["record_id"] < 0)
                        {
                            string CommandText_ = " INSERT INTO clausuras_contratuais (descricao, nome_documento, tipo_documento, empresa_id, logotipo) " +
                                                            " VALUES (" + (string.Join(",",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'",
                                        dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString(),
                                        dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()

                                        ))
                                        +
                                        ")";

                            sql_.RetornaUpdate(CommandText_);


                        }
                        else
                        {
                            string CommandText_ = "UPDATE clausuras_contratuais SET descricao = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'" +
                                                                    ", nome_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'" +
                                                                    ", tipo_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'" +
                                                                    ", empresa_id = " + dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString() +
                                                                    ", logotipo = " + dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString() +
                                                                    " WHERE record_id = " + dts1.clausuras_contratuais.Rows[i]["record_id"].ToString();
                            sql_.RetornaUpdate(CommandText_);

                        }
                    }
                    // After the delete the editor is cleared and the type list is reloaded,
                    // because the last document of a type may be gone. Only dtTiposDoc is
                    // refreshed; cbTipo's items are not rebuilt here.
                    txt.Clear();
                    RecarregarTipos();
                    // Calling the handler directly reloads the grid for cbTipo.Text even though
                    // the selection did not change.
                    cbTipo_SelectedIndexChanged(new object(), new EventArgs());

                    // With no documents left for this type there is nothing to edit, so the
                    // editing tools return to their disabled start state.
                    if (dts1.clausuras_contratuais.Rows.Count == 0)
                    {
                        tbrSalvar.Enabled = false;
                        tbrVisualizar.Enabled = false;
                        txt.Enabled = false;
                        tbrFonte.Enabled = false;
                        tbrSalvar.Enabled = false;
                        tbrAlinhar.Enabled = false;
                        tbrAbrir.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user leaves a cell. For the name column and the logo checkbox, a value
        /// that differs from the stored one is committed and every row is written back. A checkbox
        /// toggle is therefore saved only once focus leaves the cell.
        /// </summary>
        private void gridTopicos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int indice = cbTipo.SelectedIndex;

            if (gridTopicos.Columns[e.ColumnIndex].Name == "colNome")
            {
                // Value is still the stored value, while EditedFormattedValue is what the user
                // typed or ticked. Equal values mean no edit, and nothing is written.
                if (!Equals(gridTopicos.Rows[gridTopicos.CurrentRow.Index].Cells["colNome"].Value, gridTopicos.Rows[gridTopicos.CurrentRow.Index].Cells["colNome"].EditedFormattedValue))
                {
                    // Committing pushes the edited value into the bound row, so the statements
                    // built below carry the new name or flag.
                    gridTopicos.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    for (int i = 0; i < dts1.clausuras_contratuais.Rows.Count; i++)
                    {
                        if (dts1.clausuras_contratuais.Rows[i].RowState == DataRowState.Deleted)
                        {
                            if (int.Parse(dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                            {
                                string CommandText_ = "DELETE FROM clausuras_contratuais WHERE record_id=" + dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original];
                                sql_.RetornaUpdate(CommandText_);
                            }
                            continue;
                        }
                        if ((int)dts1.clausuras_contratuais.Rows[i]["record_id"] < 0)
                        {
                            string CommandText_ = " INSERT INTO clausuras_contratuais (descricao, nome_documento, tipo_documento, empresa_id, logotipo) " +
                                                            " VALUES (" + (string.Join(",",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'",
                                        dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString(),
                                        dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()

                                        ))
                                        +
                                        ")";

                            sql_.RetornaUpdate(CommandText_);


                        }
                        else
                        {
                            string CommandText_ = "UPDATE clausuras_contratuais SET descricao = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'" +
                                                                    ", nome_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'" +
                                                                    ", tipo_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'" +
                                                                    ", empresa_id = " + dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString() +
                                                                    ", logotipo = " + dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString() +
                                                                    " WHERE record_id = " + dts1.clausuras_contratuais.Rows[i]["record_id"].ToString();
                            sql_.RetornaUpdate(CommandText_);

                        }
                    }
                    cbTipo.SelectedIndex = indice;
                }
            }
            else if (gridTopicos.Columns[e.ColumnIndex].Name == "logotipo")
            {
                // The same commit and full write-back as for the name column, applied to the logo
                // flag.
                if (!Equals(gridTopicos.Rows[gridTopicos.CurrentRow.Index].Cells["logotipo"].Value, gridTopicos.Rows[gridTopicos.CurrentRow.Index].Cells["logotipo"].EditedFormattedValue))
                {
                    gridTopicos.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    for (int i = 0; i < dts1.clausuras_contratuais.Rows.Count; i++)
                    {
                        if (dts1.clausuras_contratuais.Rows[i].RowState == DataRowState.Deleted)
                        {
                            if (int.Parse(dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                            {
                                string CommandText_ = "DELETE FROM clausuras_contratuais WHERE record_id=" + dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original];
                                sql_.RetornaUpdate(CommandText_);
                            }
                            continue;
                        }
                        if ((int)dts1.clausuras_contratuais.Rows[i]["record_id"] < 0)
                        {
                            string CommandText_ = " INSERT INTO clausuras_contratuais (descricao, nome_documento, tipo_documento, empresa_id, logotipo) " +
                                                            " VALUES (" + (string.Join(",",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'",
                                        dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString(),
                                        dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()

                                        ))
                                        +
                                        ")";

                            sql_.RetornaUpdate(CommandText_);


                        }
                        else
                        {
                            string CommandText_ = "UPDATE clausuras_contratuais SET descricao = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'" +
                                                                    ", nome_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'" +
                                                                    ", tipo_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'" +
                                                                    ", empresa_id = " + dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString() +
                                                                    ", logotipo = " + dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString() +
                                                                    " WHERE record_id = " + dts1.clausuras_contratuais.Rows[i]["record_id"].ToString();
                            sql_.RetornaUpdate(CommandText_);

                        }
                    }
                    cbTipo.SelectedIndex = indice;
                }
            }
        }

        /// <summary>
        /// In mode 0, replaces the grid's rows with the company's documents of the selected type
        /// and clears the editor. Rows.Clear drops rows without marking them Deleted, so a pending
        /// deletion in the table is discarded and is not sent.
        /// </summary>
        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tipo == 0)
            {
                Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
                dts1.clausuras_contratuais.Rows.Clear();
                // Merge with preserveChanges true and MissingSchemaAction.Add brings in the query
                // rows, and adds to the typed table any result column it lacks.
                dts1.clausuras_contratuais.Merge(sql_.RetornaDataSet("SELECT * FROM clausuras_contratuais WHERE empresa_id = " + Empresa.ToString() + " AND tipo_documento = '" +
                                                        TextoSql(cbTipo.Text) + "'").Tables[0], true, MissingSchemaAction.Add);

                txt.Clear();
            }
        }

        /// <summary>
        /// Handler of the Criar button. It validates the name and type, refuses a name already used
        /// for the same type in this company, and adds the document with an empty body. It then
        /// refreshes the lists and selects the new document so its body can be typed and saved with
        /// Salvar.
        /// </summary>
        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            {
                //o documento deve ser gravado primeiro
                //depois disponibilizados o Rich Text e as seleções de campos, para não dar erro no salvar


                #region Limitar Caracteres

                if (string.IsNullOrEmpty(txtNome.Text.Trim())) throw new Exception("Digite um nome para o documento!");
                // These validation exceptions are not caught in this method, so they leave the
                // click handler as unhandled exceptions.
                if (string.IsNullOrEmpty(txtTipoDoc.Text)) throw new Exception("Selecione um modelo de contrato!");

                #endregion


                Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

                // Duplicates are checked on company, name and type together. For example, CONTRATO
                // A may exist under two different types, but not twice under one type.
                DataTable dtSelecao = sql_.RetornaDataSet("SELECT * FROM clausuras_contratuais WHERE empresa_id = " + Empresa.ToString() + " AND nome_documento = '" +
                                                            TextoSql(txtNome.Text.Trim()) + "' and tipo_documento = '" + TextoSql(txtTipoDoc.Text.Trim()) + "'").Tables[0];

                if (dtSelecao.Rows.Count == 0)
                {
                    #region Gravação do Documento
                    // The loop below inserts rows whose record_id is negative and updates the
                    // others.
                    dataset.dts1.clausuras_contratuaisRow drRow = dts1.clausuras_contratuais.Newclausuras_contratuaisRow();

                    // The body starts empty. The user fills it in and saves it later through
                    // tbrSalvar_Click.
                    drRow["descricao"] = "";
                    drRow["nome_documento"] = txtNome.Text.Trim();
                    drRow["tipo_documento"] = txtTipoDoc.Text.Trim();
                    drRow["empresa_id"] = Empresa;
                    drRow["logotipo"] = ckLogo.Checked;

                    dts1.clausuras_contratuais.Rows.Add(drRow);

                    for (int i = 0; i < dts1.clausuras_contratuais.Rows.Count; i++)
                    {
                        if (dts1.clausuras_contratuais.Rows[i].RowState == DataRowState.Deleted)
                        {
                            if (int.Parse(dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                            {
                                string CommandText_ = "DELETE FROM clausuras_contratuais WHERE record_id=" + dts1.clausuras_contratuais.Rows[i]["record_id", DataRowVersion.Original];
                                sql_.RetornaUpdate(CommandText_);
                            }
                            continue;
                        }
                        if ((int)dts1.clausuras_contratuais.Rows[i]["record_id"] < 0)
                        {
                            string CommandText_ = " INSERT INTO clausuras_contratuais (descricao, nome_documento, tipo_documento, empresa_id, logotipo) " +
                                                            " VALUES (" + (string.Join(",",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'",
                                        "'" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'",
                                        dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString(),
                                        dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString()

                                        ))
                                        +
                                        ")";

                            sql_.RetornaUpdate(CommandText_);


                        }
                        else
                        {
                            string CommandText_ = "UPDATE clausuras_contratuais SET descricao = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["descricao"]) + "'" +
                                                                    ", nome_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["nome_documento"]) + "'" +
                                                                    ", tipo_documento = '" + TextoSql(dts1.clausuras_contratuais.Rows[i]["tipo_documento"]) + "'" +
                                                                    ", empresa_id = " + dts1.clausuras_contratuais.Rows[i]["empresa_id"].ToString() +
                                                                    ", logotipo = " + dts1.clausuras_contratuais.Rows[i]["logotipo"].ToString() +
                                                                    " WHERE record_id = " + dts1.clausuras_contratuais.Rows[i]["record_id"].ToString();
                            sql_.RetornaUpdate(CommandText_);

                        }
                    }
                    #endregion
                    // Hides the creation panel and rebuilds the type combo, because the new
                    // document may have introduced a new type.
                    pnDocumento.Visible = false;
                    RecarregarTipos();
                    cbTipo.Items.Clear();
                    for (int i = 0; i < dtTiposDoc.Rows.Count; i++)
                    {
                        cbTipo.Items.Add(dtTiposDoc.Rows[i]["tipo_documento"]);
                        txtTipoDoc.AutoCompleteCustomSource.Add(dtTiposDoc.Rows[i]["tipo_documento"].ToString());
                    }

                    // Setting Text on a DropDownList combo selects the matching item. The direct
                    // call below then reloads the grid even if the index did not change.
                    cbTipo.Text = txtTipoDoc.Text;

                    cbTipo_SelectedIndexChanged(new object(), new EventArgs());

                    // Moves the binding to the new row by name, so the grid's current row is the
                    // document just created.
                    bs.Position = bs.Find("nome_documento", txtNome.Text.Trim());

                    try
                    {
                        // A simulated click on column 1 of the current row loads the new document
                        // into the editor and enables the tools without entering the delete
                        // branch. If there is no current row, the exception is ignored.
                        gridTopicos_CellClick(gridTopicos, new DataGridViewCellEventArgs(1, gridTopicos.CurrentRow.Index));
                    }
                    catch
                    {

                    }
                    MessageBox.Show("Documento criado com sucesso! Digite o conteúdo, depois clique em Salvar Documento.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt.Focus();
                }
                else
                {
                    // A duplicate keeps the panel open with the name selected so it can be
                    // retyped.
                    txtNome.Focus();
                    txtNome.SelectAll();
                    MessageBox.Show("Ja Existe um documento com o mesmo nome inserido! Verifique!.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the creation panel and disables the editor and its tools until a document has been
        /// created and loaded.
        /// </summary>
        private void tbrNovo_Click(object sender, EventArgs e)
        {
            pnDocumento.Visible = true;

            tbrSalvar.Enabled = false;
            tbrVisualizar.Enabled = false;
            txt.Enabled = false;
            tbrFonte.Enabled = false;
            tbrSalvar.Enabled = false;
            tbrAlinhar.Enabled = false;
            tbrAbrir.Enabled = false;

            txtNome.Text = "";
            txtTipoDoc.Text = "";
            txtNome.Focus();
            txt.Clear();
            label_Controles.Text = "CRIAR DOCUMENTOS";
        }

        /// <summary>
        /// Only hides the creation panel. The fields keep what was typed.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            pnDocumento.Visible = false;
        }

        /// <summary>
        /// Previews the editor's current RTF through the report object. The data source is dts3
        /// with the text put in empresa_parametro.campo_string, and the company's registration data
        /// is passed as report parameters.
        /// </summary>
        private void tbrVisualizar_Click(object sender, EventArgs e)
        {
            Pa_15_10 chamada = new Pa_15_10();

            dts3.mensagens.Rows.Clear();

            // Carregarlogotipo may have found no row, so a blank row is added to make sure row 0
            // exists. Its campo_string is then overwritten in memory with the RTF; nothing is
            // written to the database.
            if (dts3.empresa_parametro.Rows.Count == 0) dts3.empresa_parametro.Rows.Add(dts3.empresa_parametro.Newempresa_parametroRow());
            dts3.empresa_parametro.Rows[0]["campo_string"] = txt.Rtf;

            chamada.SetDataSource(dts3);

            // dtDiversos is filtered to this company. With no match every parameter below falls
            // back to an empty string.
            DataRow[] drDiversos = dtDiversos.Select("record_id =" + Empresa.ToString());

            chamada.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));

            // CPF/CNPJ and CEP are formatted with utilitarios masks. The street parameter joins
            // endereco and numero_imovel with ", ".
            chamada.DataDefinition.ParameterFields["cnpj_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? utilitarios.RetornaMascaraCPFCNPJ(drDiversos[0]["cgc_cic"].ToString()) : ""));
            chamada.DataDefinition.ParameterFields["ie_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["inscricao_municipal"].ToString() : ""));
            chamada.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["endereco"].ToString() + ", " + drDiversos[0]["numero_imovel"].ToString() : ""));
            chamada.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["bairro"] : ""));
            chamada.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["cidade"] : ""));
            chamada.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["estado"] : ""));
            chamada.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? utilitarios.RetornaMascaraCep(drDiversos[0]["cep"].ToString()) : ""));
            chamada.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["fone"] : ""));
            chamada.DataDefinition.ParameterFields["e-mail empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros((drDiversos.Length > 0) ? drDiversos[0]["email"] : ""));
            // The report's suppress flag is the inverse of the logo checkbox of the current grid
            // row.
            chamada.DataDefinition.ParameterFields["suprimir_logo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Convert.ToBoolean(gridTopicos.CurrentRow.Cells["logotipo"].Value)));

            relatorios_crystal.AbreTela(chamada);
        }

        /// <summary>
        /// Only replaces dtTiposDoc and touches no control. That is what lets it run on a worker
        /// thread inside Parallel.Invoke, and be called again after a create or a delete.
        /// </summary>
        private void RecarregarTipos()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            dtTiposDoc = sql_.RetornaDataSet("SELECT DISTINCT tipo_documento FROM clausuras_contratuais WHERE empresa_id = " + Empresa.ToString()).Tables[0];
        }

        /// <summary>
        /// CheckOnClick makes the button toggle, and a checked button hides the documents panel.
        /// </summary>
        private void tbrFecharPnDocs_Click(object sender, EventArgs e)
        {
            pnDocs.Visible = !tbrFecharPnDocs.Checked;
        }

        /// <summary>
        /// Same toggle for the placeholder panel on the right.
        /// </summary>
        private void tbrFecharPnCampos_Click(object sender, EventArgs e)
        {
            panel2.Visible = !tbrFecharPnCampos.Checked;
        }

        /// <summary>
        /// Replaces the editor content with a chosen file. Word files are read through Word
        /// automation, RTF is loaded with its formatting, and TXT as plain text.
        /// </summary>
        private void tbrAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Rich Text Format(*.rtf)|*.rtf|Documentos de Texto(*.txt)|*.txt|Documentos Microsoft Word 97-2003(*.doc)|*.doc|Microsoft Word(*.docx)|*.docx";

            if (DialogResult.OK == openFile.ShowDialog())
            {
                // Contains(".doc") matches both .doc and .docx. All the extension checks are
                // case-sensitive, so a file ending in .RTF matches no branch and nothing is
                // loaded.
                if (Path.GetExtension(openFile.FileName).Contains(".doc"))
                    RetornaWord(openFile.FileName);
                else if (Path.GetExtension(openFile.FileName) == ".rtf")
                    txt.LoadFile(openFile.FileName);
                else if (Path.GetExtension(openFile.FileName) == ".txt")
                {
                    // StreamReader detects the encoding from a byte-order mark and otherwise reads
                    // UTF-8. The text replaces the whole content as unformatted text.
                    StreamReader digitalizar = new StreamReader(openFile.FileName);
                    txt.Text = digitalizar.ReadToEnd();
                    digitalizar.Close();
                    digitalizar.Dispose();
                }
            }
        }

        /// <summary>
        /// The three alignment items set the alignment of the paragraphs in the current selection.
        /// </summary>
        private void tbrLeftAling_Click(object sender, EventArgs e)
        {
            txt.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void tbrCenterAling_Click(object sender, EventArgs e)
        {
            txt.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tbrRightAling_Click(object sender, EventArgs e)
        {
            txt.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Starts Word through COM, opens the file, and copies its whole content to the clipboard.
        /// Pasting that into txt keeps Word's formatting. Whatever the user had on the clipboard is
        /// replaced and then cleared at the end.
        /// </summary>
        public void RetornaWord(string fileName)
        {
            txt.Clear();
            Word.Application WordApp = new Word.Application();
            Word.Document aDoc = null;
            object filename = fileName;
            // Documents.Open takes the file name followed by fifteen optional arguments, each
            // passed as Missing.Value to use Word's defaults.
            aDoc = WordApp.Documents.Open(ref filename, Missing.Value, Missing.Value,
                                           Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                           Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            aDoc.Content.Select();
            aDoc.Content.Copy();
            txt.Paste();

            if (WordApp != null)
            {
                // When this Word instance holds only the opened document, Word is quitted.
                // Otherwise only that document is closed, matched by FullName, with Word prompting
                // to save changes.
                if (WordApp.Documents.Count < 2)
                {
                    object SaveChanges = Missing.Value;
                    object OriginalFormat = Missing.Value;
                    object RoutedDocument = Missing.Value;

                    WordApp.Quit(ref SaveChanges, ref OriginalFormat, ref RoutedDocument);
                    WordApp = null;
                }
                else
                {
                    foreach (Word.Document item in WordApp.Documents)
                    {
                        if (item.FullName.Equals(aDoc.FullName))
                        {
                            object SaveChanges = Word.WdSaveOptions.wdPromptToSaveChanges;
                            object OriginalFormat = Missing.Value;
                            object RoutedDocument = Missing.Value;
                            aDoc.Close(ref SaveChanges, ref OriginalFormat, ref RoutedDocument);
                            break;
                        }
                    }
                }
            }
            // Clearing the clipboard can fail while another process holds it, and that failure is
            // ignored.
            try { Clipboard.Clear(); }
            catch { }
        }

        /// <summary>
        /// Loads one row of company data for Empresa. Person and company details come through LEFT
        /// JOINs. The address with tipo_endereco 1 and the two contact rows returned as fone and
        /// email are inner conditions, so a company lacking any of them yields no row.
        /// </summary>
        private void CarregaDadosEmpresa()
        {
            comandos_sql sql_ = new comandos_sql();
            dtDiversos = sql_.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone, dc2.descricao as email, df.rg, df.carteira_profissional " +
                " ,dj.inscricao_estadual, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa " +
                              " FROM diversos d " +
                              " LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id " +
                              "  LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id " +
                              " , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2 " +
                              " WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 " +
                              " AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1" +
                              " AND dc2.empresa_id = d.record_id and dc2.local = 1 AND dc2.tipo = 3 " +
                              " AND d.record_id in (" + Empresa.ToString() + ") " +
                              " ORDER BY d.nome").Tables[0];
        }

        /// <summary>
        /// Loads the empresa_parametro rows with item 48 for the company into dts3. That table is
        /// the data source for the preview, whose campo_string tbrVisualizar_Click overwrites with
        /// the editor text.
        /// </summary>
        private void Carregarlogotipo()
        {
            dts3.empresa_parametro.Clear();
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT * " +
                                                     " FROM " +
                                                     " empresa_parametro " +
                                                     " WHERE empresa_id=" + Empresa + "  " +
                                                     " AND  item=48").Tables[0]);
        }


        /// <summary>
        /// Copies only the selected plain text. With nothing selected, SetText receives an empty
        /// string, which it rejects with an exception.
        /// </summary>
        private void mnCopiar_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(txt.SelectedText);

        }

        /// <summary>
        /// Pastes the clipboard's plain text over the selection, so formatting copied from
        /// elsewhere is not carried in. An empty clipboard pastes nothing.
        /// </summary>
        private void mnColar_Click(object sender, EventArgs e)
        {
            txt.SelectedText = Clipboard.GetText();
            txt.Focus();
        }


        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the image list, binding source and
            // context menu created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the placeholder tree whose leaf Tags are the '#' tokens, and the grid bound
        /// through bs to dts1.clausuras_contratuais. It also builds the toolbar, with Salvar,
        /// Fonte, Visualizar, Abrir and Alinhar disabled at start. It wires the Criar button to
        /// btnSalvaConfig_Click, and the header panel and menu item Fonte to tbrFonte_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Data Resumida(dia/mês/ano)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Data Completa");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Hora");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Ano Atual");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Mês Atual");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Mês/Ano Atual");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Campos Comuns", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Nome");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Nome Fantasia");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("CNPJ");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Inscrição Estadual");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Inscrição Municipal");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Dados da Empresa", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Nome da Rua");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Número do Imóvel");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("CEP");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Bairro");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Cidade");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Estado");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("País");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Endereço", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Telefone");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("E-Mail");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Contatos", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Empresa", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode21,
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Nome");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("CPF/CNPJ");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("RG");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Carteira Profissional");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Dados Gerais", new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29});
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Nome da Rua");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Número Imóvel");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("CEP");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Bairro");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Cidade");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Estado");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("País");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Endereço", new System.Windows.Forms.TreeNode[] {
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37});
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Telefone");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("E-Mail");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Contatos", new System.Windows.Forms.TreeNode[] {
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Cliente/Fornecedor", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode30,
            treeNode38,
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Número Contrato");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Descrição");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Data Início");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Data Fim");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Tempo do Contrato");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Tempo(Por Extenso)");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Pedido");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Valor do Contrato");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Valor (Por Extenso)");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Contratos", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51});
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Número");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Vencimento");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Valor");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Títulos", new System.Windows.Forms.TreeNode[] {
            treeNode53,
            treeNode54,
            treeNode55});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_15_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnCampos = new System.Windows.Forms.Panel();
            this.tv = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnDocs = new System.Windows.Forms.Panel();
            this.gridTopicos = new Meus_Controles.Grid3();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipodocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logotipo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ds = new System.Data.DataSet();
            this.dtTopicos = new System.Data.DataTable();
            this.dts3 = new dataset.dts3();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbrFecharPnCampos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrFecharPnDocs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrNovo = new System.Windows.Forms.ToolStripButton();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrFonte = new System.Windows.Forms.ToolStripButton();
            this.tbrVisualizar = new System.Windows.Forms.ToolStripButton();
            this.tbrAbrir = new System.Windows.Forms.ToolStripButton();
            this.tbrAlinhar = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbrLeftAling = new System.Windows.Forms.ToolStripMenuItem();
            this.tbrCenterAling = new System.Windows.Forms.ToolStripMenuItem();
            this.tbrRightAling = new System.Windows.Forms.ToolStripMenuItem();
            this.pnDocumento = new System.Windows.Forms.Panel();
            this.txtTipoDoc = new Meus_Controles.TextBox_global();
            this.ckLogo = new System.Windows.Forms.CheckBox();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.btnCriaDoc = new Meus_Controles.Button_2();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.txt = new System.Windows.Forms.RichTextBox();
            this.mnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnCopiar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnColar = new System.Windows.Forms.ToolStripMenuItem();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnFonte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnVisualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.pnCampos.SuspendLayout();
            this.pnDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTopicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTopicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.panel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.pnDocumento.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.mnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1162, 38);
            this.painelGradiente_Controles.Click += new System.EventHandler(this.tbrFonte_Click);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1125, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(145, 18);
            this.label_Controles.Text = "CRIAR DOCUMENTOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1070, 10);
            this.checkBox_controles.Visible = false;
            // 
            // pnCampos
            // 
            this.pnCampos.Controls.Add(this.tv);
            this.pnCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCampos.Location = new System.Drawing.Point(0, 0);
            this.pnCampos.Name = "pnCampos";
            this.pnCampos.Size = new System.Drawing.Size(200, 516);
            this.pnCampos.TabIndex = 2;
            // 
            // tv
            // 
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tv.ForeColor = System.Drawing.Color.Navy;
            this.tv.ImageIndex = 0;
            this.tv.ImageList = this.imageList1;
            this.tv.Location = new System.Drawing.Point(0, 0);
            this.tv.Name = "tv";
            treeNode1.Name = "Node16";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Tag = "#data_resumida";
            treeNode1.Text = "Data Resumida(dia/mês/ano)";
            treeNode2.Name = "Node17";
            treeNode2.Tag = "#data_completa";
            treeNode2.Text = "Data Completa";
            treeNode3.Name = "Node6";
            treeNode3.Tag = "#hora";
            treeNode3.Text = "Hora";
            treeNode4.Name = "Node0";
            treeNode4.Tag = "#ano_atual";
            treeNode4.Text = "Ano Atual";
            treeNode5.Name = "Node1";
            treeNode5.Tag = "#mes_atual";
            treeNode5.Text = "Mês Atual";
            treeNode6.Name = "Node2";
            treeNode6.Tag = "#mes_ano_atual";
            treeNode6.Text = "Mês/Ano Atual";
            treeNode7.ForeColor = System.Drawing.Color.Red;
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "Node15";
            treeNode7.NodeFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "Campos Comuns";
            treeNode8.Name = "Node1";
            treeNode8.Tag = "#nome_empresa";
            treeNode8.Text = "Nome";
            treeNode9.Name = "Node6";
            treeNode9.Tag = "#nome_fantasia_empresa";
            treeNode9.Text = "Nome Fantasia";
            treeNode10.Name = "Node3";
            treeNode10.Tag = "#cnpj_empresa";
            treeNode10.Text = "CNPJ";
            treeNode11.Name = "Node4";
            treeNode11.Tag = "#inscricao_estadual_empresa";
            treeNode11.Text = "Inscrição Estadual";
            treeNode12.Name = "Node5";
            treeNode12.Tag = "#inscricao_municipal_empresa";
            treeNode12.Text = "Inscrição Municipal";
            treeNode13.Name = "Node18";
            treeNode13.Text = "Dados da Empresa";
            treeNode14.Name = "Node19";
            treeNode14.Tag = "#nome_rua_empresa";
            treeNode14.Text = "Nome da Rua";
            treeNode15.Name = "Node20";
            treeNode15.Tag = "#numero_imovel_empresa";
            treeNode15.Text = "Número do Imóvel";
            treeNode16.Name = "Node5";
            treeNode16.Tag = "#cep_empresa";
            treeNode16.Text = "CEP";
            treeNode17.Name = "Node21";
            treeNode17.Tag = "#bairro_empresa";
            treeNode17.Text = "Bairro";
            treeNode18.Name = "Node22";
            treeNode18.Tag = "#cidade_empresa";
            treeNode18.Text = "Cidade";
            treeNode19.Name = "Node23";
            treeNode19.Tag = "#estado_empresa";
            treeNode19.Text = "Estado";
            treeNode20.Name = "Node24";
            treeNode20.Tag = "#pais_empresa";
            treeNode20.Text = "País";
            treeNode21.Name = "Node14";
            treeNode21.Text = "Endereço";
            treeNode22.Name = "Node15";
            treeNode22.Tag = "#telefone_empresa";
            treeNode22.Text = "Telefone";
            treeNode23.Name = "Node16";
            treeNode23.Tag = "#email_empresa";
            treeNode23.Text = "E-Mail";
            treeNode24.Name = "Node14";
            treeNode24.Text = "Contatos";
            treeNode25.ForeColor = System.Drawing.Color.MediumBlue;
            treeNode25.ImageIndex = 1;
            treeNode25.Name = "Node0";
            treeNode25.NodeFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode25.SelectedImageIndex = 1;
            treeNode25.Text = "Empresa";
            treeNode26.Name = "Node8";
            treeNode26.Tag = "#nome_cliente_fornecedor";
            treeNode26.Text = "Nome";
            treeNode27.Name = "Node9";
            treeNode27.Tag = "#cpf_cnpj_cliente_fornecedor";
            treeNode27.Text = "CPF/CNPJ";
            treeNode28.Name = "Node10";
            treeNode28.Tag = "#rg_cliente_fornecedor";
            treeNode28.Text = "RG";
            treeNode29.Name = "Node11";
            treeNode29.Tag = "#cart_prof_cli_fornecedor";
            treeNode29.Text = "Carteira Profissional";
            treeNode30.Name = "Node12";
            treeNode30.Text = "Dados Gerais";
            treeNode31.Name = "Node25";
            treeNode31.Tag = "#nome_rua_cliente_fornecedor";
            treeNode31.Text = "Nome da Rua";
            treeNode32.Name = "Node26";
            treeNode32.Tag = "#numero_imovel_cliente_fornecedor";
            treeNode32.Text = "Número Imóvel";
            treeNode33.Name = "Node4";
            treeNode33.Tag = "#cep_cliente_fornecedor";
            treeNode33.Text = "CEP";
            treeNode34.Name = "Node1";
            treeNode34.Tag = "#bairro_cliente_fornecedor";
            treeNode34.Text = "Bairro";
            treeNode35.Name = "Node0";
            treeNode35.Tag = "#cidade_cliente_fornecedor";
            treeNode35.Text = "Cidade";
            treeNode36.Name = "Node2";
            treeNode36.Tag = "#estado_rua_cliente_fornecedor";
            treeNode36.Text = "Estado";
            treeNode37.Name = "Node3";
            treeNode37.Tag = "#pais_cliente_fornecedor";
            treeNode37.Text = "País";
            treeNode38.Name = "Node13";
            treeNode38.Text = "Endereço";
            treeNode39.Name = "Node18";
            treeNode39.Tag = "#telefone_cliente_fornecedor";
            treeNode39.Text = "Telefone";
            treeNode40.Name = "Node19";
            treeNode40.Tag = "#email_cliente_fornecedor";
            treeNode40.Text = "E-Mail";
            treeNode41.Name = "Node17";
            treeNode41.Text = "Contatos";
            treeNode42.ForeColor = System.Drawing.Color.Green;
            treeNode42.ImageIndex = 1;
            treeNode42.Name = "Node7";
            treeNode42.NodeFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode42.SelectedImageIndex = 1;
            treeNode42.Text = "Cliente/Fornecedor";
            treeNode43.Name = "Node8";
            treeNode43.Tag = "#numero_contrato";
            treeNode43.Text = "Número Contrato";
            treeNode44.Name = "Node12";
            treeNode44.Tag = "#descricao_contrato";
            treeNode44.Text = "Descrição";
            treeNode45.Name = "Node9";
            treeNode45.Tag = "#data_inicio_contrato";
            treeNode45.Text = "Data Início";
            treeNode46.Name = "Node10";
            treeNode46.Tag = "#data_fim_contrato";
            treeNode46.Text = "Data Fim";
            treeNode47.Name = "Node20";
            treeNode47.Tag = "#tempo_contrato";
            treeNode47.Text = "Tempo do Contrato";
            treeNode48.Name = "Node0";
            treeNode48.Tag = "#tempo_extenso";
            treeNode48.Text = "Tempo(Por Extenso)";
            treeNode49.Name = "Node11";
            treeNode49.Tag = "#pedido_contrato";
            treeNode49.Text = "Pedido";
            treeNode50.Name = "Node21";
            treeNode50.Tag = "#valor_contrato";
            treeNode50.Text = "Valor do Contrato";
            treeNode51.Name = "Node1";
            treeNode51.Tag = "#valor_extenso";
            treeNode51.Text = "Valor (Por Extenso)";
            treeNode52.ForeColor = System.Drawing.Color.Olive;
            treeNode52.ImageIndex = 2;
            treeNode52.Name = "Node7";
            treeNode52.NodeFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode52.SelectedImageIndex = 2;
            treeNode52.Text = "Contratos";
            treeNode53.Name = "Node3";
            treeNode53.Tag = "#numero_titulo";
            treeNode53.Text = "Número";
            treeNode54.Name = "Node4";
            treeNode54.Tag = "#vencimento_titulo";
            treeNode54.Text = "Vencimento";
            treeNode55.Name = "Node5";
            treeNode55.Tag = "#valor_titulo";
            treeNode55.Text = "Valor";
            treeNode56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            treeNode56.Name = "Node0";
            treeNode56.NodeFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode56.Text = "Títulos";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode25,
            treeNode42,
            treeNode52,
            treeNode56});
            this.tv.SelectedImageIndex = 0;
            this.tv.Size = new System.Drawing.Size(200, 516);
            this.tv.TabIndex = 0;
            this.tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "agrupar.png");
            this.imageList1.Images.SetKeyName(1, "Users.png");
            this.imageList1.Images.SetKeyName(2, "DOCUMENT 2.png");
            // 
            // pnDocs
            // 
            this.pnDocs.Controls.Add(this.gridTopicos);
            this.pnDocs.Controls.Add(this.cbTipo);
            this.pnDocs.Controls.Add(this.label2);
            this.pnDocs.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnDocs.Location = new System.Drawing.Point(0, 38);
            this.pnDocs.Name = "pnDocs";
            this.pnDocs.Size = new System.Drawing.Size(200, 516);
            this.pnDocs.TabIndex = 4;
            // 
            // gridTopicos
            // 
            this.gridTopicos.AllowUserToAddRows = false;
            this.gridTopicos.AllowUserToDeleteRows = false;
            this.gridTopicos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridTopicos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTopicos.AutoGenerateColumns = false;
            this.gridTopicos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTopicos.BackgroundColor = System.Drawing.Color.White;
            this.gridTopicos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTopicos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridTopicos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridTopicos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTopicos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridTopicos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTopicos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDel,
            this.colNome,
            this.tipodocumentoDataGridViewTextBoxColumn,
            this.empresaidDataGridViewTextBoxColumn,
            this.colId,
            this.logotipo});
            this.gridTopicos.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTopicos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridTopicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTopicos.EnableHeadersVisualStyles = false;
            this.gridTopicos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridTopicos.Location = new System.Drawing.Point(0, 43);
            this.gridTopicos.Name = "gridTopicos";
            this.gridTopicos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridTopicos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTopicos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridTopicos.RowHeadersWidth = 23;
            this.gridTopicos.Size = new System.Drawing.Size(200, 473);
            this.gridTopicos.TabIndex = 133;
            this.gridTopicos.texto_maiusculo = true;
            this.gridTopicos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTopicos_CellClick);
            this.gridTopicos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridTopicos_CellValidating);
            // 
            // colDel
            // 
            this.colDel.FillWeight = 25F;
            this.colDel.HeaderText = "";
            this.colDel.Image = ((System.Drawing.Image)(resources.GetObject("colDel.Image")));
            this.colDel.Name = "colDel";
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome_documento";
            this.colNome.FillWeight = 179.6954F;
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            // 
            // tipodocumentoDataGridViewTextBoxColumn
            // 
            this.tipodocumentoDataGridViewTextBoxColumn.DataPropertyName = "tipo_documento";
            this.tipodocumentoDataGridViewTextBoxColumn.HeaderText = "tipo_documento";
            this.tipodocumentoDataGridViewTextBoxColumn.Name = "tipodocumentoDataGridViewTextBoxColumn";
            this.tipodocumentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // empresaidDataGridViewTextBoxColumn
            // 
            this.empresaidDataGridViewTextBoxColumn.DataPropertyName = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.HeaderText = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.Name = "empresaidDataGridViewTextBoxColumn";
            this.empresaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "record_id";
            this.colId.HeaderText = "record_id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // logotipo
            // 
            this.logotipo.DataPropertyName = "logotipo";
            this.logotipo.FillWeight = 25F;
            this.logotipo.HeaderText = "L";
            this.logotipo.Name = "logotipo";
            // 
            // bs
            // 
            this.bs.DataSource = this.dts1;
            this.bs.DataMember = "clausuras_contratuais";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbTipo
            // 
            this.cbTipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipo.ForeColor = System.Drawing.Color.Navy;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Location = new System.Drawing.Point(0, 22);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(200, 21);
            this.cbTipo.TabIndex = 4;
            this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.RoyalBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Selecione Tipo de Documento";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnCampos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(962, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 516);
            this.panel2.TabIndex = 5;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTopicos});
            // 
            // dtTopicos
            // 
            this.dtTopicos.TableName = "dtTopicos";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(200, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(762, 26);
            this.panel3.TabIndex = 8;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrFecharPnCampos,
            this.toolStripSeparator2,
            this.tbrFecharPnDocs,
            this.toolStripSeparator1,
            this.tbrNovo,
            this.tbrSalvar,
            this.toolStripSeparator3,
            this.tbrFonte,
            this.tbrVisualizar,
            this.tbrAbrir,
            this.tbrAlinhar});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(762, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tbrFecharPnCampos
            // 
            this.tbrFecharPnCampos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrFecharPnCampos.BackColor = System.Drawing.Color.Transparent;
            this.tbrFecharPnCampos.CheckOnClick = true;
            this.tbrFecharPnCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrFecharPnCampos.Image = ((System.Drawing.Image)(resources.GetObject("tbrFecharPnCampos.Image")));
            this.tbrFecharPnCampos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrFecharPnCampos.Name = "tbrFecharPnCampos";
            this.tbrFecharPnCampos.Size = new System.Drawing.Size(23, 22);
            this.tbrFecharPnCampos.Text = "toolStripButton2";
            this.tbrFecharPnCampos.Click += new System.EventHandler(this.tbrFecharPnCampos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrFecharPnDocs
            // 
            this.tbrFecharPnDocs.BackColor = System.Drawing.Color.Transparent;
            this.tbrFecharPnDocs.CheckOnClick = true;
            this.tbrFecharPnDocs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrFecharPnDocs.Image = ((System.Drawing.Image)(resources.GetObject("tbrFecharPnDocs.Image")));
            this.tbrFecharPnDocs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrFecharPnDocs.Name = "tbrFecharPnDocs";
            this.tbrFecharPnDocs.Size = new System.Drawing.Size(23, 22);
            this.tbrFecharPnDocs.Text = "toolStripButton1";
            this.tbrFecharPnDocs.Click += new System.EventHandler(this.tbrFecharPnDocs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrNovo
            // 
            this.tbrNovo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrNovo.ForeColor = System.Drawing.Color.Navy;
            this.tbrNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovo.Image")));
            this.tbrNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNovo.Name = "tbrNovo";
            this.tbrNovo.Size = new System.Drawing.Size(125, 22);
            this.tbrNovo.Text = "Novo Documento";
            this.tbrNovo.Click += new System.EventHandler(this.tbrNovo_Click);
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Enabled = false;
            this.tbrSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(133, 22);
            this.tbrSalvar.Text = "Salvar Documento";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrFonte
            // 
            this.tbrFonte.Enabled = false;
            this.tbrFonte.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrFonte.ForeColor = System.Drawing.Color.Navy;
            this.tbrFonte.Image = ((System.Drawing.Image)(resources.GetObject("tbrFonte.Image")));
            this.tbrFonte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrFonte.Name = "tbrFonte";
            this.tbrFonte.Size = new System.Drawing.Size(58, 22);
            this.tbrFonte.Text = "Fonte";
            this.tbrFonte.Click += new System.EventHandler(this.tbrFonte_Click);
            // 
            // tbrVisualizar
            // 
            this.tbrVisualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrVisualizar.Enabled = false;
            this.tbrVisualizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrVisualizar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tbrVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("tbrVisualizar.Image")));
            this.tbrVisualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrVisualizar.Name = "tbrVisualizar";
            this.tbrVisualizar.Size = new System.Drawing.Size(82, 22);
            this.tbrVisualizar.Text = "Visualizar";
            this.tbrVisualizar.Click += new System.EventHandler(this.tbrVisualizar_Click);
            // 
            // tbrAbrir
            // 
            this.tbrAbrir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrAbrir.Enabled = false;
            this.tbrAbrir.ForeColor = System.Drawing.Color.Navy;
            this.tbrAbrir.Image = ((System.Drawing.Image)(resources.GetObject("tbrAbrir.Image")));
            this.tbrAbrir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAbrir.Name = "tbrAbrir";
            this.tbrAbrir.Size = new System.Drawing.Size(53, 22);
            this.tbrAbrir.Text = "Abrir";
            this.tbrAbrir.Click += new System.EventHandler(this.tbrAbrir_Click);
            // 
            // tbrAlinhar
            // 
            this.tbrAlinhar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrAlinhar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrLeftAling,
            this.tbrCenterAling,
            this.tbrRightAling});
            this.tbrAlinhar.Enabled = false;
            this.tbrAlinhar.Image = ((System.Drawing.Image)(resources.GetObject("tbrAlinhar.Image")));
            this.tbrAlinhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAlinhar.Name = "tbrAlinhar";
            this.tbrAlinhar.Size = new System.Drawing.Size(29, 22);
            this.tbrAlinhar.Text = "toolStripButton1";
            // 
            // tbrLeftAling
            // 
            this.tbrLeftAling.ForeColor = System.Drawing.Color.Navy;
            this.tbrLeftAling.Image = ((System.Drawing.Image)(resources.GetObject("tbrLeftAling.Image")));
            this.tbrLeftAling.Name = "tbrLeftAling";
            this.tbrLeftAling.Size = new System.Drawing.Size(210, 22);
            this.tbrLeftAling.Text = "Alinhamento à esquerda";
            this.tbrLeftAling.Click += new System.EventHandler(this.tbrLeftAling_Click);
            // 
            // tbrCenterAling
            // 
            this.tbrCenterAling.ForeColor = System.Drawing.Color.Navy;
            this.tbrCenterAling.Image = ((System.Drawing.Image)(resources.GetObject("tbrCenterAling.Image")));
            this.tbrCenterAling.Name = "tbrCenterAling";
            this.tbrCenterAling.Size = new System.Drawing.Size(210, 22);
            this.tbrCenterAling.Text = "Alinhamento centralizado";
            this.tbrCenterAling.Click += new System.EventHandler(this.tbrCenterAling_Click);
            // 
            // tbrRightAling
            // 
            this.tbrRightAling.ForeColor = System.Drawing.Color.Navy;
            this.tbrRightAling.Image = ((System.Drawing.Image)(resources.GetObject("tbrRightAling.Image")));
            this.tbrRightAling.Name = "tbrRightAling";
            this.tbrRightAling.Size = new System.Drawing.Size(210, 22);
            this.tbrRightAling.Text = "Alinhamento à direita";
            this.tbrRightAling.Click += new System.EventHandler(this.tbrRightAling_Click);
            // 
            // pnDocumento
            // 
            this.pnDocumento.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.pnDocumento.Controls.Add(this.txtTipoDoc);
            this.pnDocumento.Controls.Add(this.ckLogo);
            this.pnDocumento.Controls.Add(this.txtNome);
            this.pnDocumento.Controls.Add(this.panel7);
            this.pnDocumento.Controls.Add(this.btnCriaDoc);
            this.pnDocumento.Controls.Add(this.label3);
            this.pnDocumento.Controls.Add(this.label1);
            this.pnDocumento.Location = new System.Drawing.Point(448, 181);
            this.pnDocumento.Name = "pnDocumento";
            this.pnDocumento.Size = new System.Drawing.Size(266, 193);
            this.pnDocumento.TabIndex = 11;
            this.pnDocumento.Visible = false;
            // 
            // txtTipoDoc
            // 
            this.txtTipoDoc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTipoDoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTipoDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoDoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDoc.ForeColor = System.Drawing.Color.Navy;
            this.txtTipoDoc.Location = new System.Drawing.Point(20, 98);
            this.txtTipoDoc.Name = "txtTipoDoc";
            this.txtTipoDoc.Size = new System.Drawing.Size(224, 21);
            this.txtTipoDoc.TabIndex = 1;
            // 
            // ckLogo
            // 
            this.ckLogo.AutoSize = true;
            this.ckLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLogo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ckLogo.Location = new System.Drawing.Point(69, 126);
            this.ckLogo.Name = "ckLogo";
            this.ckLogo.Size = new System.Drawing.Size(128, 17);
            this.ckLogo.TabIndex = 1029;
            this.ckLogo.Text = "Imprimir Logotipo";
            this.ckLogo.UseVisualStyleBackColor = true;
            // 
            // txtNome
            // 
            this.txtNome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtNome.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(20, 47);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(224, 21);
            this.txtNome.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.btnFechar);
            this.panel7.Controls.Add(this.label50);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(266, 21);
            this.panel7.TabIndex = 1028;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(249, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 200;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(3, 4);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(117, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "Novo Documento";
            // 
            // btnCriaDoc
            // 
            this.btnCriaDoc.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCriaDoc.BackColor = System.Drawing.Color.Transparent;
            this.btnCriaDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCriaDoc.ForeColor = System.Drawing.Color.Navy;
            this.btnCriaDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaDoc.Image")));
            this.btnCriaDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCriaDoc.Location = new System.Drawing.Point(87, 154);
            this.btnCriaDoc.Name = "btnCriaDoc";
            this.btnCriaDoc.PressedButton = false;
            this.btnCriaDoc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCriaDoc.Size = new System.Drawing.Size(92, 29);
            this.btnCriaDoc.TabIndex = 2;
            this.btnCriaDoc.Text = "Criar";
            this.btnCriaDoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCriaDoc.Click += new System.EventHandler(this.btnSalvaConfig_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(17, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 13);
            this.label3.TabIndex = 1025;
            this.label3.Text = "Tipo de Documento";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(17, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nome do Documento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(200, 64);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(10, 490);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(952, 64);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(10, 490);
            this.splitter2.TabIndex = 13;
            this.splitter2.TabStop = false;
            // 
            // txt
            // 
            this.txt.AcceptsTab = true;
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.ContextMenuStrip = this.mnMenu;
            this.txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt.Enabled = false;
            this.txt.Location = new System.Drawing.Point(210, 64);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(742, 490);
            this.txt.TabIndex = 14;
            this.txt.TabStop = false;
            this.txt.Text = "";
            // 
            // mnMenu
            // 
            this.mnMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCopiar,
            this.mnColar,
            this.sep1,
            this.mnFonte,
            this.toolStripSeparator4,
            this.mnVisualizar});
            this.mnMenu.Name = "mnMenu";
            this.mnMenu.Size = new System.Drawing.Size(124, 104);
            this.mnMenu.Text = "Menu";
            // 
            // mnCopiar
            // 
            this.mnCopiar.Image = ((System.Drawing.Image)(resources.GetObject("mnCopiar.Image")));
            this.mnCopiar.Name = "mnCopiar";
            this.mnCopiar.Size = new System.Drawing.Size(123, 22);
            this.mnCopiar.Text = "Copiar";
            this.mnCopiar.Click += new System.EventHandler(this.mnCopiar_Click);
            // 
            // mnColar
            // 
            this.mnColar.Image = ((System.Drawing.Image)(resources.GetObject("mnColar.Image")));
            this.mnColar.Name = "mnColar";
            this.mnColar.Size = new System.Drawing.Size(123, 22);
            this.mnColar.Text = "Colar";
            this.mnColar.Click += new System.EventHandler(this.mnColar_Click);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(120, 6);
            // 
            // mnFonte
            // 
            this.mnFonte.Image = ((System.Drawing.Image)(resources.GetObject("mnFonte.Image")));
            this.mnFonte.Name = "mnFonte";
            this.mnFonte.Size = new System.Drawing.Size(123, 22);
            this.mnFonte.Text = "Fonte";
            this.mnFonte.Click += new System.EventHandler(this.tbrFonte_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(120, 6);
            // 
            // mnVisualizar
            // 
            this.mnVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("mnVisualizar.Image")));
            this.mnVisualizar.Name = "mnVisualizar";
            this.mnVisualizar.Size = new System.Drawing.Size(123, 22);
            this.mnVisualizar.Text = "Visualizar";
            this.mnVisualizar.Click += new System.EventHandler(this.tbrVisualizar_Click);
            // 
            // Pa_15_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 554);
            this.Controls.Add(this.pnDocumento);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnDocs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Pa_15_00";
            this.Shown += new System.EventHandler(this.Pa_15_00_Shown);
            this.Resize += new System.EventHandler(this.Pa_15_00_Resize);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.pnDocs, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.splitter2, 0);
            this.Controls.SetChildIndex(this.txt, 0);
            this.Controls.SetChildIndex(this.pnDocumento, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.pnCampos.ResumeLayout(false);
            this.pnDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTopicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTopicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnDocumento.ResumeLayout(false);
            this.pnDocumento.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.mnMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
