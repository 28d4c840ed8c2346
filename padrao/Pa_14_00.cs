/*
 * Lets an operator pick a user of the current company, grant or revoke that user's access to menu
 * items, and change the user's password. Menu items appear in six grids, one per master menu. On
 * load, the form reads the users, the menu items enabled for anyone in the company (into
 * dts2.empresa_menu_item) and the master menus (into dts3.menu_mestre). Choosing a user loads that
 * user's item and master rows and sets each item's "ativar" flag. Checkbox clicks go through
 * AlterarMenus, which edits the in-memory rows and then calls updateEmpresaMenuItem or
 * updateEmpresaMenuMestre to write them as SQL. Item changes are logged to strRegistros and
 * emailed when the form closes.
 */
using dataset;
using Meus_Controles;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// The form's state lives in three places: dts2.empresa_menu_item (the shared menu list behind
    /// all six grids), dtMenuUsuario (the selected user's item rows) and dts2.empresa_menu_mestre
    /// (the selected user's master rows). Handlers must edit these tables before calling the update
    /// methods, because the update methods decide what to write from row states alone.
    /// </summary>
    public class Pa_14_00 : Form_pai2
    {

        public ComboBox cbUsuario;
        private Label label1;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button_2 btnAlterarSenha;
        private Grid3 gridCadastros;
        private Grid3 gridDiversos;
        private Grid3 gridMovimentos;
        private Grid3 gridPesquisa;
        private Grid3 gridNF;
        private Grid3 gridRelatorios;
        private PainelGradiente pnSenha;
        private Label label52;
        private Panel panel7;
        private PictureBox btnFechar;
        private Label label50;
        public TextBox_global txtConfirmaSenha;
        private Label label8;
        public TextBox_global txtSenha;
        private System.Windows.Forms.BindingSource bsCadastros;
        private dts3 dts3;
        private dts4 dts4;
        private dts2 dts2;
        private BindingSource bsDiversos;
        private BindingSource bsMovimentos;
        private BindingSource bsPesquisa;
        private BindingSource bsNF;
        private BindingSource bsRelatorios;
        private Button_2 btnOkAltera;
        private DataGridViewTextBoxColumn teclaatalhoDataGridViewTextBoxColumn3;
        private DataGridViewCheckBoxColumn colAtivarNF;
        private DataGridViewTextBoxColumn teclaatalhoDataGridViewTextBoxColumn4;
        private DataGridViewCheckBoxColumn colRelAtivar;
        private DataGridViewTextBoxColumn mestreidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewCheckBoxColumn colCadastrosAtivar;
        private DataGridViewTextBoxColumn colIDCadastros;
        private DataGridViewTextBoxColumn mestreidDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn colDiversosAtivar;
        private DataGridViewTextBoxColumn colIDDiversos;
        private DataGridViewTextBoxColumn mestreidDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn colMovimentosAtivar;
        private DataGridViewTextBoxColumn colIDMovimentos;
        private DataGridViewTextBoxColumn mestreidDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewCheckBoxColumn colPesquisaAtivar;
        private DataGridViewTextBoxColumn colIDPesquisa;
        private DataGridViewTextBoxColumn mestreidDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewCheckBoxColumn colNFAtivar;
        private DataGridViewTextBoxColumn colIDNF;
        private DataGridViewTextBoxColumn mestreidDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewCheckBoxColumn colRelatoriosAtivar;
        private DataGridViewTextBoxColumn colIDRelatorios;
        private CheckBox ckAllCadastros;
        private ProgressBar pb;
        private CheckBox ckSelAlDiversos;
        private CheckBox ckSellAllMovimentos;
        private CheckBox ckSelAllPesquisa;
        private CheckBox ckSelAllNF;
        private CheckBox ckSelAllRel;
        /// <summary>
        /// Company id read from the application settings when the form is built. Every query
        /// filters by it, and every new row is stamped with it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Replaced by CarregaUsuarios. Load uses its row count to decide whether to close the form
        /// or fill the user combo.
        /// </summary>
        private DataTable TableUsuarios = new DataTable();
        /// <summary>
        /// Holds the selected user's empresa_menu_item rows plus the joined master description
        /// ("descricao"), which Merge adds through MissingSchemaAction.Add. Rows with a negative
        /// record_id have not been stored yet and are inserted by updateEmpresaMenuItem.
        /// </summary>
        private dts2.empresa_menu_itemDataTable dtMenuUsuario = new dts2.empresa_menu_itemDataTable();

        /// <summary>
        /// Shared helper for the writes; CarregaUsuarios, CarregaTodosMenus and CarregaMenusMestres
        /// declare local helpers with the same name instead.
        /// </summary>
        private comandos_sql sql_ = new comandos_sql();
        public Label label2;
        /// <summary>
        /// Audit lines ("INSERIDO", "ATUALIZADO", "REMOVIDO") appended by updateEmpresaMenuItem.
        /// They are joined with &lt;br&gt; and emailed from Pa_14_00_FormClosing.
        /// </summary>
        private List<string> strRegistros = new List<string>();
        public Label label3;
        public Label label4;
        private System.ComponentModel.IContainer components = null;

        public Pa_14_00()
        {
            this.InitializeComponent();
            // Adds the unbound "ativar" column that every checkbox column binds to. It must exist
            // before Load triggers cbUsuario_SelectedIndexChanged, which writes it for every row.
            dts2.empresa_menu_item.Columns.Add("ativar", typeof(bool));
        }
        /// <summary>
        /// Turns the row states of the given table into SQL. Deleted rows with a positive original
        /// id get a DELETE, Added or Modified rows get an INSERT (negative id) or an UPDATE
        /// (positive id), and Unchanged rows are skipped. It does not accept changes itself;
        /// callers follow it with cbUsuario_SelectedIndexChanged, which clears and reloads the
        /// table.
        /// </summary>
        private void updateEmpresaMenuItem(dts2.empresa_menu_itemDataTable datasetEmpresaMenuItem)
        {
            List<string> _linhas = new List<string>();
            // Declared outside the loop, so both keep the values set by the last added or modified
            // row processed. The REMOVIDO line uses them as they stand.
            string menu_nome = "";
            string ativo = "";
            for (int row = 0; row < datasetEmpresaMenuItem.Rows.Count; row++)
            {
                   
                // Iterating by index over Rows reaches deleted rows too, which a Select call would
                // hide.
                if (datasetEmpresaMenuItem.Rows[row].RowState == DataRowState.Deleted)
                {
                    // A deleted row only exposes its Original version, so the id is read from it.
                    // An id of zero or less means the row never reached the database, so nothing
                    // is deleted.
                    if (int.Parse(datasetEmpresaMenuItem.Rows[row]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string sqlDELETE = "DELETE FROM empresa_menu_item WHERE record_id=" + datasetEmpresaMenuItem.Rows[row]["record_id", DataRowVersion.Original].ToString();
                        sql_.RetornaUpdate(sqlDELETE);
                        this.strRegistros.Add("REMOVIDO: " + datasetEmpresaMenuItem.Rows[row]["usuario", DataRowVersion.Original].ToString() + " Menu: " + menu_nome + ativo);
                    }
                }
                else if (datasetEmpresaMenuItem.Rows[row].RowState != DataRowState.Unchanged)
                {
                    // Looks up the item's display name for the log line. If no row matches,
                    // menu_nome keeps its previous value.
                    DataRow[] dr = dts2.empresa_menu_item.Select("menu_item = " + datasetEmpresaMenuItem.Rows[row]["menu_item"]?.ToString());
                    if (dr.Length > 0)
                        menu_nome = dr[0]["nome"].ToString();
                    // Records the new checkbox state for the log. status must hold a boolean here,
                    // since Convert.ToBoolean cannot parse an empty string.
                    ativo = " - Marcou: " + (Convert.ToBoolean(datasetEmpresaMenuItem.Rows[row]["status"].ToString()) ? "Sim" : "Não");
                    // The cast requires record_id to be an int column. Rows created by
                    // Newempresa_menu_itemRow carry negative ids until they are stored.
                    if ((int)datasetEmpresaMenuItem.Rows[row]["record_id"] < 0)
                    {
                        // Each value falls back to a default when empty: 0 for numbers, '' for
                        // text, TRUE for flags. Text is wrapped in single quotes with embedded
                        // quotes doubled, so A'B becomes 'A''B'. Boolean columns enter the SQL as
                        // the text "True" or "False".
                        string sql = "INSERT INTO empresa_menu_item "+
" (empresa_id, usuario, menu_item, status, mestre_id, disponivel, tecla_atalho) "+
" VALUES (" + (" " + string.Join(",", new string[] {string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["empresa_id"].ToString()) ? "0" : datasetEmpresaMenuItem.Rows[row]["empresa_id"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["usuario"].ToString()) ? "''" : "'" + datasetEmpresaMenuItem.Rows[row]["usuario"].ToString().Replace("'", "''") + "'",
string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["menu_item"].ToString()) ? "0" : datasetEmpresaMenuItem.Rows[row]["menu_item"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["status"].ToString()) ? "TRUE" : datasetEmpresaMenuItem.Rows[row]["status"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["mestre_id"].ToString()) ? "0" : datasetEmpresaMenuItem.Rows[row]["mestre_id"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["disponivel"].ToString()) ? "TRUE" : datasetEmpresaMenuItem.Rows[row]["disponivel"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["tecla_atalho"].ToString()) ? "''" : "'" + datasetEmpresaMenuItem.Rows[row]["tecla_atalho"].ToString().Replace("'", "''") + "'"})) + ")";
                        sql_.RetornaUpdate(sql);
                        this.strRegistros.Add("INSERIDO: " + datasetEmpresaMenuItem.Rows[row]["usuario"].ToString() + " Menu: " + menu_nome + ativo);
                    }
                    else
                    {
                        // Rewrites all seven columns of the stored row matched by its current
                        // record_id, using the same per-column defaults and quoting as the INSERT.
                        string sqlUPDATE = "UPDATE empresa_menu_item " +
                            " SET empresa_id = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["empresa_id"].ToString()) ? "0" : datasetEmpresaMenuItem.Rows[row]["empresa_id"].ToString()) +
                            ", usuario = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["usuario"].ToString()) ? "''" : "'" + datasetEmpresaMenuItem.Rows[row]["usuario"].ToString().Replace("'", "''") + "'") +
                            ", menu_item = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["menu_item"].ToString()) ? "0" : datasetEmpresaMenuItem.Rows[row]["menu_item"].ToString()) +
                            ", status = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["status"].ToString()) ? "TRUE" : datasetEmpresaMenuItem.Rows[row]["status"].ToString()) +
                            ", mestre_id = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["mestre_id"].ToString()) ? "0" : datasetEmpresaMenuItem.Rows[row]["mestre_id"].ToString()) +
                            ", disponivel = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["disponivel"].ToString()) ? "TRUE" : datasetEmpresaMenuItem.Rows[row]["disponivel"].ToString()) +
                            ", tecla_atalho = " + (string.IsNullOrEmpty(datasetEmpresaMenuItem.Rows[row]["tecla_atalho"].ToString()) ? "''" : "'" + datasetEmpresaMenuItem.Rows[row]["tecla_atalho"].ToString().Replace("'", "''") + "'") +
                            " WHERE record_id = " + datasetEmpresaMenuItem.Rows[row]["record_id"].ToString();
                        // The UPDATE is sent whether or not any column actually changed; the row
                        // only needs a non-Unchanged state.
                        sql_.RetornaUpdate(sqlUPDATE);
                        this.strRegistros.Add("ATUALIZADO: " + datasetEmpresaMenuItem.Rows[row]["usuario"].ToString() + " Menu: " + menu_nome + ativo);
                    }
                }
            }
        }
        /// <summary>
        /// Same state-driven write as updateEmpresaMenuItem, but for the user's master-menu rows
        /// with five columns, and it adds nothing to strRegistros.
        /// </summary>
        private void updateEmpresaMenuMestre(dts2.empresa_menu_mestreDataTable datasetEmpresaMenuMestre)
        {
            for (int row = 0; row < datasetEmpresaMenuMestre.Rows.Count; row++)
            {
                if (datasetEmpresaMenuMestre.Rows[row].RowState == DataRowState.Deleted)
                {
                    if (int.Parse(datasetEmpresaMenuMestre.Rows[row]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string sqlDELETE = "DELETE FROM empresa_menu_mestre WHERE record_id=" + datasetEmpresaMenuMestre.Rows[row]["record_id", DataRowVersion.Original].ToString();
                        sql_.RetornaUpdate(sqlDELETE);
                    }
                }
                else if (datasetEmpresaMenuMestre.Rows[row].RowState != DataRowState.Unchanged)
                {
                    if((int)datasetEmpresaMenuMestre.Rows[row]["record_id"] < 0) {
                        string sql = "INSERT INTO empresa_menu_mestre "+
" (empresa_id, usuario, menu_mestre, status, disponivel) "+
" VALUES (" + (" " + string.Join(",", new string[] {string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["empresa_id"].ToString()) ? "0": datasetEmpresaMenuMestre.Rows[row]["empresa_id"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["usuario"].ToString()) ? "''": "'" + datasetEmpresaMenuMestre.Rows[row]["usuario"].ToString().Replace("'", "''") + "'",
string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["menu_mestre"].ToString()) ? "0": datasetEmpresaMenuMestre.Rows[row]["menu_mestre"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["status"].ToString()) ? "TRUE": datasetEmpresaMenuMestre.Rows[row]["status"].ToString(),
string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["disponivel"].ToString()) ? "TRUE": datasetEmpresaMenuMestre.Rows[row]["disponivel"].ToString()})) + ")";
                        sql_.RetornaUpdate(sql);
                    } else {
                        string sqlUPDATE = "UPDATE empresa_menu_mestre "+
    " SET empresa_id = " + (string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["empresa_id"].ToString()) ? "0": datasetEmpresaMenuMestre.Rows[row]["empresa_id"].ToString())+
    ", usuario = " + (string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["usuario"].ToString()) ? "''": "'" + datasetEmpresaMenuMestre.Rows[row]["usuario"].ToString().Replace("'", "''") + "'")+
    ", menu_mestre = " + (string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["menu_mestre"].ToString()) ? "0": datasetEmpresaMenuMestre.Rows[row]["menu_mestre"].ToString())+
    ", status = " + (string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["status"].ToString()) ? "TRUE": datasetEmpresaMenuMestre.Rows[row]["status"].ToString())+
    ", disponivel = " + (string.IsNullOrEmpty(datasetEmpresaMenuMestre.Rows[row]["disponivel"].ToString()) ? "TRUE": datasetEmpresaMenuMestre.Rows[row]["disponivel"].ToString())+
    " WHERE record_id = " + datasetEmpresaMenuMestre.Rows[row]["record_id"].ToString();
                        sql_.RetornaUpdate(sqlUPDATE);
                    }
}
            }
        }
        /// <summary>
        /// The order matters. The menu list and master menus must be loaded before SelectedIndex is
        /// set, because that assignment runs cbUsuario_SelectedIndexChanged, which reads
        /// dts2.empresa_menu_item, and later clicks read dts3.menu_mestre.
        /// </summary>
        private void Pa_14_00_Load(object sender, EventArgs e)
        {
            CarregaUsuarios();
            CarregaTodosMenus(); // Preenche tabela dts2.empresa_menu_item com os menus da empresa
            CarregaMenusMestres(); // Menus mestres
            // Close does not end this method, so the filter and sizing lines below still run when
            // there are no users.
            if (TableUsuarios.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum usuário cadastrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                for (int i = 0; i < TableUsuarios.Rows.Count; i++)
                {
                    cbUsuario.Items.Add(TableUsuarios.Rows[i]["usuario"].ToString());
                }
                // Setting the index fires cbUsuario_SelectedIndexChanged synchronously, so the
                // grids open showing the first user's flags.
                cbUsuario.SelectedIndex = 0;
            }

            // All six BindingSources point at the same DataTable, and each keeps only the rows
            // whose "mestre" alias equals its group name. These literals, accent included, must
            // match menu_mestre.descricao and the names passed to AlterarMenus.
            bsCadastros.Filter = "mestre = 'CADASTROS'";
            bsDiversos.Filter = "mestre = 'DIVERSOS'";
            bsMovimentos.Filter = "mestre = 'MOVIMENTOS'";
            bsPesquisa.Filter = "mestre = 'PESQUISA'";
            bsRelatorios.Filter = "mestre = 'RELATÓRIOS'";
            bsNF.Filter = "mestre = 'NOTA FISCAL'";
            
            gridCadastros.Tamanho();
            gridDiversos.Tamanho();
            gridMovimentos.Tamanho();
            gridPesquisa.Tamanho();
            gridNF.Tamanho();
            gridRelatorios.Tamanho();
        }
        /// <summary>
        /// Reloads the selected user's rows and recomputes the checkboxes. Besides firing on
        /// selection, it is called directly with a dummy sender after every write, to refresh the
        /// view and replace rows that have negative ids with their stored versions.
        /// </summary>
        void cbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            comandos_sql comandos_ = new comandos_sql();
            dtMenuUsuario.Rows.Clear();
            // Joins the user's item rows to menu_item and menu_mestre, skipping system items. The
            // master description comes along as "descricao", which AlterarMenus uses to count the
            // active items in a group.
            dtMenuUsuario.Merge(comandos_.RetornaDataSet("SELECT  e.* , m.descricao   FROM  menu_item i, empresa_menu_item e, menu_mestre m  WHERE  (i.record_id = e.menu_item)  AND m.record_id = i.mestre_id  AND i.sistema = 0 AND e.empresa_id = " + Empresa + "  and e.usuario = '" + cbUsuario.Text.Trim().Replace("'", "''") + "' ORDER BY i.mestre_id, i.descricao").Tables[0], true, MissingSchemaAction.Add);
            dts2.empresa_menu_mestre.Rows.Clear();
            // Loads the user's master-menu rows so that VerificaMenuMestre and AlterarMenus can
            // find them by menu_mestre id.
            dts2.empresa_menu_mestre.Merge(comandos_.RetornaDataSet("SELECT * FROM empresa_menu_mestre WHERE empresa_id = " + Empresa + " and usuario = '" + cbUsuario.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);

            for (int i = 0; i < dts2.empresa_menu_item.Rows.Count; i++)
            { 
                // A checkbox is ticked only when the user has a row for the item with status true.
                // For example, item 12 shows ticked if the user's row for 12 has status true; it
                // shows unticked if that status is false or the user has no row for 12.
                DataRow[] dr = dtMenuUsuario.Select("menu_item = '" + dts2.empresa_menu_item.Rows[i]["menu_item"]?.ToString() + "' AND status = true ");
                if (dr.Length > 0)
                    dts2.empresa_menu_item.Rows[i]["ativar"] = true;
                else
                    dts2.empresa_menu_item.Rows[i]["ativar"] = false;
            }

        }

        /// <summary>
        /// The designer leaves the panel 47 pixels high. It is enlarged here to 163 so that both
        /// password boxes and the Ok button show.
        /// </summary>
        private void btnAlterarSenha_Click(object sender, EventArgs e)
        {
            pnSenha.Location = new Point(519, 88);
            pnSenha.Size = new Size(205, 163);
            pnSenha.Visible = true;
            txtSenha.Focus();
        }

        /// <summary>
        /// Validation failures are thrown as exceptions and shown by the catch below as warnings,
        /// which leaves the panel open for correction.
        /// </summary>
        private void btnOkAltera_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtSenha.Text.Trim()))
                    throw new Exception("Digite a senha!");

                if (string.IsNullOrEmpty(txtConfirmaSenha.Text.Trim()))
                    throw new Exception("Digite a senha de confirmação!");

                // The fields are compared after trimming, but the UPDATE stores txtSenha.Text
                // untrimmed. The boxes force upper case, so the stored text is uppercase.
                if (txtSenha.Text.Trim() != txtConfirmaSenha.Text.Trim())
                    throw new Exception("A senha digitada não confere com a senha de confirmação!");
                if (DialogResult.Yes == (MessageBox.Show("Deseja realmente alterar a senha do usuário " + cbUsuario.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                {
                    // Updates the password row keyed by company and user. The date is written with
                    // the current culture's DateTime format. Zero affected rows is reported as a
                    // failure.
                    long afetados = sql_.RetornaUpdate("UPDATE empresa_senhas SET senha = '" + txtSenha.Text.Replace("'", "''") + "', data = '" + DateTime.Now.Date.ToString() + "'  WHERE empresa_id = " + Empresa + " and usuario = '" + cbUsuario.Text.Replace("'", "''") + "'");
                    if (afetados == 0)
                        MessageBox.Show("Não foi possível trocar as senha pois ocorreu um erro, tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After a successful update, passes utilitarios.EnviarEmail a subject and
                        // an HTML body naming the user.
                        utilitarios.EnviarEmail("Senha Alterada!", "<b>Usuário: </b>" + cbUsuario.Text, true);
                    }
                    // Reached only after a Yes answer. Answering No keeps the panel open with the
                    // typed text.
                    pnSenha.Visible = false;
                    txtSenha.Clear();
                    txtConfirmaSenha.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void CarregaUsuarios()
        {
            comandos_sql sql_ = new comandos_sql();
            // Lists the company's users other than those with tipo_usuario 5, sorted by name. The
            // join needs a diversos row whose record_id equals Empresa.
            string sql = "SELECT usuario FROM empresa_senhas es, diversos d WHERE d.record_id = '" + Empresa + "' AND es.empresa_id = d.record_id AND es.tipo_usuario != 5 order by usuario";
            TableUsuarios = sql_.RetornaDataSet(sql).Tables[0];
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Hides the panel without clearing the typed text.
            pnSenha.Visible = false;
        }

        /// <summary>
        /// CellContentClick fires before the checkbox edit is committed. EndEdit commits it, so the
        /// Value read next is the new state. The hidden ID column holds the menu item's id, and
        /// false makes the change write at once.
        /// </summary>
        private void gridCadastros_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridCadastros.Columns[e.ColumnIndex].Name == "colCadastrosAtivar")
            {
                gridCadastros.EndEdit();
                AlterarMenus(Convert.ToBoolean(gridCadastros.CurrentRow.Cells["colCadastrosAtivar"].Value), Convert.ToInt32(gridCadastros.CurrentRow.Cells["colIDCadastros"].Value), "CADASTROS", false);
            }
        }

        /// <summary>
        /// Same handling for the DIVERSOS group.
        /// </summary>
        private void gridDiversos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridDiversos.Columns[e.ColumnIndex].Name == "colDiversosAtivar")
            {
                gridDiversos.EndEdit();
                AlterarMenus(Convert.ToBoolean(gridDiversos.CurrentRow.Cells["colDiversosAtivar"].Value), Convert.ToInt32(gridDiversos.CurrentRow.Cells["colIDDiversos"].Value),"DIVERSOS", false);
            }
        }

        /// <summary>
        /// Same handling for the MOVIMENTOS group.
        /// </summary>
        private void gridMovimentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridMovimentos.Columns[e.ColumnIndex].Name == "colMovimentosAtivar")
            {
                gridMovimentos.EndEdit();
                AlterarMenus(Convert.ToBoolean(gridMovimentos.CurrentRow.Cells["colMovimentosAtivar"].Value), Convert.ToInt32(gridMovimentos.CurrentRow.Cells["colIDMovimentos"].Value), "MOVIMENTOS", false);
            }
        }

        /// <summary>
        /// Same handling for the PESQUISA group.
        /// </summary>
        private void gridPesquisa_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridPesquisa.Columns[e.ColumnIndex].Name == "colPesquisaAtivar")
            {
                gridPesquisa.EndEdit();
                AlterarMenus(Convert.ToBoolean(gridPesquisa.CurrentRow.Cells["colPesquisaAtivar"].Value), Convert.ToInt32(gridPesquisa.CurrentRow.Cells["colIDPesquisa"].Value), "PESQUISA", false);
            }
        }

        /// <summary>
        /// Same handling for the NOTA FISCAL group.
        /// </summary>
        private void gridNF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridNF.Columns[e.ColumnIndex].Name == "colNFAtivar")
            {
                gridNF.EndEdit();
                AlterarMenus(Convert.ToBoolean(gridNF.CurrentRow.Cells["colNFAtivar"].Value), Convert.ToInt32(gridNF.CurrentRow.Cells["colIDNF"].Value), "NOTA FISCAL", false);
            }
        }

        /// <summary>
        /// Same handling for the RELATÓRIOS group.
        /// </summary>
        private void gridRelatorios_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridRelatorios.Columns[e.ColumnIndex].Name == "colRelatoriosAtivar")
            {
                gridRelatorios.EndEdit();
                AlterarMenus(Convert.ToBoolean(gridRelatorios.CurrentRow.Cells["colRelatoriosAtivar"].Value), Convert.ToInt32(gridRelatorios.CurrentRow.Cells["colIDRelatorios"].Value), "RELATÓRIOS", false);
            }
        }
        /// <summary>
        /// Applies one item change to the user's rows. When sellAll is true, granting defers the
        /// write and reload to SelecionaTodos. Revoking always writes the item at once and only
        /// defers the reload.
        /// </summary>
        public void AlterarMenus(bool ativar, int idmenu, string menu_mestre, bool sellAll)
        {
            if (ativar)
            {
                // Activates or creates the user's master row for this group before the item, so a
                // granted item is not left under a missing master.
                VerificaMenuMestre(menu_mestre);
                DataRow[] dr = dtMenuUsuario.Select("menu_item = " + idmenu);
                if (dr.Length > 0)
                {
                    // Reuses the user's existing row for the item, which becomes an UPDATE.
                    dr[0]["status"] = true;
                    if(!sellAll)
                    {
                        updateEmpresaMenuItem(dtMenuUsuario);
                        cbUsuario_SelectedIndexChanged(new object(), new EventArgs());
                    }
                }
                else
                {
                    // No stored row exists for this item, so a new one is built. Its negative
                    // record_id makes updateEmpresaMenuItem INSERT it.
                    dts2.empresa_menu_itemRow dr2 = dtMenuUsuario.Newempresa_menu_itemRow();
                    dr2["empresa_id"] = Empresa;
                    dr2["usuario"] = cbUsuario.Text;
                    dr2["menu_item"] = idmenu;
                    dr2["status"] = true;
                    dr2["mestre_id"] = "0";
                    dr2["disponivel"] = true;
                    dr2["tecla_atalho"] = "";
                    dtMenuUsuario.Rows.Add(dr2);
                    if (!sellAll)
                    {
                        updateEmpresaMenuItem(dtMenuUsuario);
                        cbUsuario_SelectedIndexChanged(new object(), new EventArgs());
                    }
                }

            }
            else
            {
                // Revoking an item the user has no row for changes nothing.
                DataRow[] dr = dtMenuUsuario.Select("menu_item = " + idmenu);


                if (dr.Length > 0)
                {
                    dr[0]["status"] = false;
                    updateEmpresaMenuItem(dtMenuUsuario);
                    // Counts the user's still-active items in this group. The count already sees
                    // the status just set to false, so unticking the last one empties the group.
                    DataRow[] menumestre = dtMenuUsuario.Select("DESCRICAO = '" + menu_mestre + "' AND status = true");


                    if (menumestre.Length == 0)
                    {
                        // Maps the group name to its master id and marks the user's master row
                        // inactive. Both lookups assume the rows exist; an empty result would
                        // throw on index 0.
                        DataRow[] drmenu = dts3.menu_mestre.Select("DESCRICAO = '" + menu_mestre + "'");
                        DataRow[] dr_2 = dts2.empresa_menu_mestre.Select("menu_mestre = " + drmenu[0]["record_id"]?.ToString());
                        dr_2[0]["status"] = false;
                        dr_2[0]["disponivel"] = false;
                        updateEmpresaMenuMestre(dts2.empresa_menu_mestre);
                    }
                    if(!sellAll)
                     cbUsuario_SelectedIndexChanged(new object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Fills the shared menu list with every non-system item that at least one user of the
        /// company has active, without duplicates. "nome" feeds the grid text and "mestre" feeds
        /// the BindingSource filters.
        /// </summary>
        private void CarregaTodosMenus()
        {
            comandos_sql sql_ = new comandos_sql();
            dts2.empresa_menu_item.Rows.Clear();
            dts2.empresa_menu_item.Merge(sql_.RetornaDataSet("SELECT  DISTINCT i.record_id, i.mestre_id, e.menu_item, i.descricao as nome, m.descricao as mestre  FROM  menu_item i, empresa_menu_item e, menu_mestre m  WHERE  (i.record_id = e.menu_item)  AND m.record_id = i.mestre_id  AND i.sistema = 0 AND e.empresa_id = " + Empresa + " AND (e.status = true)   ORDER BY i.mestre_id, i.descricao").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Loads the non-system master menus used to turn a group name into its id. It is called
        /// once, at Load, and the table is not cleared first.
        /// </summary>
        private void CarregaMenusMestres()
        {
            comandos_sql sql_ = new comandos_sql();
            dts3.menu_mestre.Merge(sql_.RetornaDataSet("SELECT * FROM menu_mestre WHERE sistema = 0").Tables[0] , true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Makes sure the selected user's master row for the named group is stored and active. The
        /// group must exist in dts3.menu_mestre, since DrPais[0] is read unconditionally.
        /// </summary>
        private void VerificaMenuMestre(string menu)
        {
            DataRow[] DrPais = dts3.menu_mestre.Select("DESCRICAO = '" + menu + "'"); // Seleciona qual id (menu mestre)
            DataRow[] DrMestre = dts2.empresa_menu_mestre.Select("menu_mestre = " + DrPais[0]["record_id"]?.ToString());
            if (DrMestre.Length == 0) // Se esse menu mestre não existir 
            {
                DataRow nova = dts2.empresa_menu_mestre.Newempresa_menu_mestreRow();
                nova["empresa_id"] = Empresa;
                nova["usuario"] = cbUsuario.Text;
                nova["menu_mestre"] = DrPais[0]["record_id"];
                nova["status"] = true;
                nova["disponivel"] = true;
                // A new master row gets a negative id and is INSERTed by updateEmpresaMenuMestre.
                // The reload then replaces it with the stored row, so a later update does not
                // insert it again.
                dts2.empresa_menu_mestre.Rows.Add(nova);
                updateEmpresaMenuMestre(dts2.empresa_menu_mestre);
                // In a select-all run this happens on the first item, before any item row is
                // pending, so the table clear inside the reload loses nothing.
                cbUsuario_SelectedIndexChanged(new object(), new EventArgs());
            }
            else
            {
                // An existing row is switched back on, and updateEmpresaMenuMestre sends it as an
                // UPDATE.
                DrMestre[0]["status"] = true;
                DrMestre[0]["disponivel"] = true;
                updateEmpresaMenuMestre(dts2.empresa_menu_mestre);
            }
        }

        /// <summary>
        /// Wired to Click, while the other group boxes use CheckedChanged. Answering No leaves the
        /// box in its new state with nothing applied.
        /// </summary>
        private void ckAllCadastros_Click(object sender, EventArgs e)
        {
            if (ckAllCadastros.Checked)
            {
                // BeginInvoke queues the bulk change to run on the UI thread after this handler
                // returns.
                if (DialogResult.Yes == (MessageBox.Show("Deseja selecionar todos os menus do menu Cadastro?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                {
                    SelecionaTodos(gridCadastros, label2, true, "colIDCadastros", "CADASTROS");
                }));
            }
            else
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja desmarcar todos os menus do menu Cadastro?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                    { 
                        SelecionaTodos(gridCadastros, label2, false, "colIDCadastros", "CADASTROS");
                    }));
            }
        }

        /// <summary>
        /// Applies marcar to every row the grid shows, which is only its filtered group. The
        /// progress bar is laid over the group's header label. For example, 8 rows give Maximum 8,
        /// the bar ends at 8 and then resets to 0.
        /// </summary>
        private void SelecionaTodos(Grid3 grid, Label label,bool marcar, string nome_coluna, string tipo)
        {
            pb.Maximum = grid.Rows.Count;
            pb.Value = 0;
            pb.Location = label.Location;
            pb.Size = label.Size;
            pb.Visible = true;
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // sellAll is true, so each call only edits rows or writes revocations. The single
                // write and reload happen after the loop.
                AlterarMenus(marcar, Convert.ToInt32(grid.Rows[i].Cells[nome_coluna].Value), tipo, true);
                pb.Value++;
            }

            // Stores all the granted items in one pass, then reloads so the ticks reflect the
            // stored state.
            updateEmpresaMenuItem(dtMenuUsuario);
            cbUsuario_SelectedIndexChanged(new object(), new EventArgs());
            pb.Value = 0;
            pb.Visible = false;
        }
        /// <summary>
        /// Same confirm-and-queue flow as ckAllCadastros_Click for the DIVERSOS grid.
        /// CheckedChanged fires for any change to Checked, not only clicks.
        /// </summary>
        private void ckSelAlDiversos_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSelAlDiversos.Checked)
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja selecionar todos os menus do menu Diversos?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                {
                    SelecionaTodos(gridDiversos, label3, true, "colIDDiversos", "DIVERSOS");
                }));
            }
            else
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja desmarcar todos os menus do menu Diversos?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SelecionaTodos(gridDiversos, label3, false, "colIDDiversos", "DIVERSOS");
                    }));
            }
        }

        /// <summary>
        /// Same flow for the MOVIMENTOS grid, with its progress bar over label4.
        /// </summary>
        private void ckSellAllMovimentos_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSellAllMovimentos.Checked)
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja selecionar todos os menus do menu Movimentos?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                {
                    SelecionaTodos(gridMovimentos, label4, true, "colIDMovimentos", "MOVIMENTOS");
                }));
            }
            else
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja desmarcar todos os menus do menu Movimentos?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SelecionaTodos(gridMovimentos, label4, false, "colIDMovimentos", "MOVIMENTOS");
                    }));
            }
        }

        /// <summary>
        /// Same flow for the PESQUISA grid, with its progress bar over label7.
        /// </summary>
        private void ckSelAllPesquisa_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSelAllPesquisa.Checked)
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja selecionar todos os menus do menu Pesquisa?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                {
                    SelecionaTodos(gridPesquisa, label7, true, "colIDPesquisa", "PESQUISA");
                }));
            }
            else
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja desmarcar todos os menus do menu Pesquisa?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SelecionaTodos(gridPesquisa, label7, false, "colIDPesquisa", "PESQUISA");
                    }));
            }
        }

        /// <summary>
        /// Same flow for the NOTA FISCAL grid, with its progress bar over label6.
        /// </summary>
        private void ckSelAllNF_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSelAllNF.Checked)
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja selecionar todos os menus do menu Nota Fiscal?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                {
                    SelecionaTodos(gridNF, label6,  true, "colIDNF", "NOTA FISCAL");
                }));
            }
            else
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja desmarcar todos os menus do menu Nota Fiscal?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SelecionaTodos(gridNF, label6, false, "colIDNF", "NOTA FISCAL");
                    }));
            }
        }

        /// <summary>
        /// Same flow for the RELATÓRIOS grid, with its progress bar over label5.
        /// </summary>
        private void ckSelAllRel_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSelAllRel.Checked)
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja selecionar todos os menus do menu Relatórios?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                {
                    SelecionaTodos(gridRelatorios, label5, true, "colIDRelatorios", "RELATÓRIOS");
                }));
            }
            else
            {
                if (DialogResult.Yes == (MessageBox.Show("Deseja desmarcar todos os menus do menu Relatórios?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)))
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SelecionaTodos(gridRelatorios, label5, false, "colIDRelatorios", "RELATÓRIOS");
                    }));
            }
        }

        private void pb_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Emails the accumulated item log on every close. When nothing changed, the body holds
        /// only the heading.
        /// </summary>
        private void Pa_14_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            utilitarios.EnviarEmail("Menus de Usuário ", "<b>Alterações em menus:</b><br><br> "+ string.Join("<br>", this.strRegistros), true);
        }
        #region Controles
     
        /// <summary>
        /// Disposes the designer container, which owns the BindingSources and the password panel,
        /// then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the layout. Each grid binds through its own BindingSource to
        /// dts2.empresa_menu_item, so each keeps its own filter and position. The checkbox columns
        /// bind "ativar", the hidden ID columns bind "record_id", and the handlers look columns up
        /// by name, so column order does not matter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_14_00));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            this.cbUsuario = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAlterarSenha = new Meus_Controles.Button_2();
            this.gridCadastros = new Meus_Controles.Grid3();
            this.mestreidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastrosAtivar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIDCadastros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCadastros = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.gridDiversos = new Meus_Controles.Grid3();
            this.mestreidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDDiversos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiversosAtivar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsDiversos = new System.Windows.Forms.BindingSource(this.components);
            this.gridMovimentos = new Meus_Controles.Grid3();
            this.mestreidDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMovimentosAtivar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIDMovimentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMovimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridPesquisa = new Meus_Controles.Grid3();
            this.mestreidDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPesquisaAtivar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIDPesquisa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPesquisa = new System.Windows.Forms.BindingSource(this.components);
            this.gridNF = new Meus_Controles.Grid3();
            this.mestreidDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNFAtivar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIDNF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsNF = new System.Windows.Forms.BindingSource(this.components);
            this.gridRelatorios = new Meus_Controles.Grid3();
            this.mestreidDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRelatoriosAtivar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIDRelatorios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsRelatorios = new System.Windows.Forms.BindingSource(this.components);
            this.pnSenha = new Meus_Controles.PainelGradiente(this.components);
            this.btnOkAltera = new Meus_Controles.Button_2();
            this.txtConfirmaSenha = new Meus_Controles.TextBox_global();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.label52 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.ckAllCadastros = new System.Windows.Forms.CheckBox();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.ckSelAlDiversos = new System.Windows.Forms.CheckBox();
            this.ckSellAllMovimentos = new System.Windows.Forms.CheckBox();
            this.ckSelAllPesquisa = new System.Windows.Forms.CheckBox();
            this.ckSelAllNF = new System.Windows.Forms.CheckBox();
            this.ckSelAllRel = new System.Windows.Forms.CheckBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCadastros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCadastros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiversos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiversos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).BeginInit();
            this.pnSenha.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(917, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(770, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(190, 18);
            this.label_Controles.Text = "LIBERA MENUS DE USUÁRIO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(715, 12);
            this.checkBox_controles.Visible = false;
            // 
            // cbUsuario
            // 
            this.cbUsuario.BackColor = System.Drawing.Color.Gainsboro;
            this.cbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUsuario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUsuario.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbUsuario.FormattingEnabled = true;
            this.cbUsuario.Location = new System.Drawing.Point(342, 58);
            this.cbUsuario.Name = "cbUsuario";
            this.cbUsuario.Size = new System.Drawing.Size(153, 21);
            this.cbUsuario.TabIndex = 33;
            this.cbUsuario.SelectedIndexChanged += new System.EventHandler(this.cbUsuario_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(91)))), ((int)(((byte)(215)))));
            this.label1.Location = new System.Drawing.Point(262, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Usuário:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Firebrick;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(29, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 23);
            this.label2.TabIndex = 34;
            this.label2.Text = "Cadastros";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Teal;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(324, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 23);
            this.label3.TabIndex = 35;
            this.label3.Text = "Diversos";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Olive;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(619, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(270, 23);
            this.label4.TabIndex = 36;
            this.label4.Text = "Movimentos";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.RoyalBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(619, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(270, 23);
            this.label5.TabIndex = 39;
            this.label5.Text = "Relatórios";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(324, 312);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(270, 23);
            this.label6.TabIndex = 38;
            this.label6.Text = "Nota Fiscal";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.MediumOrchid;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(29, 312);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(270, 23);
            this.label7.TabIndex = 37;
            this.label7.Text = "Pesquisa";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAlterarSenha
            // 
            this.btnAlterarSenha.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAlterarSenha.BackColor = System.Drawing.Color.Transparent;
            this.btnAlterarSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterarSenha.ForeColor = System.Drawing.Color.Navy;
            this.btnAlterarSenha.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarSenha.Image")));
            this.btnAlterarSenha.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAlterarSenha.Location = new System.Drawing.Point(516, 50);
            this.btnAlterarSenha.Name = "btnAlterarSenha";
            this.btnAlterarSenha.PressedButton = false;
            this.btnAlterarSenha.Size = new System.Drawing.Size(138, 35);
            this.btnAlterarSenha.TabIndex = 40;
            this.btnAlterarSenha.Text = "Alterar Senha";
            this.btnAlterarSenha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAlterarSenha.Click += new System.EventHandler(this.btnAlterarSenha_Click);
            // 
            // gridCadastros
            // 
            this.gridCadastros.AllowUserToAddRows = false;
            this.gridCadastros.AllowUserToDeleteRows = false;
            this.gridCadastros.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCadastros.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCadastros.AutoGenerateColumns = false;
            this.gridCadastros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCadastros.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridCadastros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCadastros.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCadastros.ColumnHeaderCor_Inicial = System.Drawing.Color.Firebrick;
            this.gridCadastros.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCadastros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCadastros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCadastros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mestreidDataGridViewTextBoxColumn,
            this.Column1,
            this.colCadastrosAtivar,
            this.colIDCadastros});
            this.gridCadastros.colunas_decimais = null;
            this.gridCadastros.colunas_numerico = null;
            this.gridCadastros.DataSource = this.bsCadastros;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCadastros.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridCadastros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridCadastros.EnableHeadersVisualStyles = false;
            this.gridCadastros.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCadastros.Location = new System.Drawing.Point(29, 132);
            this.gridCadastros.Max_de_linhas = 6;
            this.gridCadastros.Name = "gridCadastros";
            this.gridCadastros.RowHeaderCor_Final = System.Drawing.Color.Firebrick;
            this.gridCadastros.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCadastros.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCadastros.RowHeadersWidth = 23;
            this.gridCadastros.Size = new System.Drawing.Size(270, 153);
            this.gridCadastros.TabIndex = 145;
            this.gridCadastros.texto_maiusculo = true;
            this.gridCadastros.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCadastros_CellContentClick);
            // 
            // mestreidDataGridViewTextBoxColumn
            // 
            this.mestreidDataGridViewTextBoxColumn.DataPropertyName = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn.HeaderText = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn.Name = "mestreidDataGridViewTextBoxColumn";
            this.mestreidDataGridViewTextBoxColumn.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "nome";
            this.Column1.HeaderText = "Menu";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // colCadastrosAtivar
            // 
            this.colCadastrosAtivar.DataPropertyName = "ativar";
            this.colCadastrosAtivar.FillWeight = 20F;
            this.colCadastrosAtivar.HeaderText = "";
            this.colCadastrosAtivar.Name = "colCadastrosAtivar";
            // 
            // colIDCadastros
            // 
            this.colIDCadastros.DataPropertyName = "record_id";
            this.colIDCadastros.HeaderText = "id";
            this.colIDCadastros.Name = "colIDCadastros";
            this.colIDCadastros.Visible = false;
            // 
            // bsCadastros
            // 
            this.bsCadastros.DataSource = this.dts2;
            this.bsCadastros.DataMember = "empresa_menu_item";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridDiversos
            // 
            this.gridDiversos.AllowUserToAddRows = false;
            this.gridDiversos.AllowUserToDeleteRows = false;
            this.gridDiversos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridDiversos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridDiversos.AutoGenerateColumns = false;
            this.gridDiversos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDiversos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridDiversos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDiversos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridDiversos.ColumnHeaderCor_Inicial = System.Drawing.Color.Teal;
            this.gridDiversos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDiversos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDiversos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDiversos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mestreidDataGridViewTextBoxColumn1,
            this.colIDDiversos,
            this.Column3,
            this.colDiversosAtivar});
            this.gridDiversos.colunas_decimais = null;
            this.gridDiversos.colunas_numerico = null;
            this.gridDiversos.DataSource = this.bsDiversos;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDiversos.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridDiversos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridDiversos.EnableHeadersVisualStyles = false;
            this.gridDiversos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridDiversos.Location = new System.Drawing.Point(324, 132);
            this.gridDiversos.Max_de_linhas = 6;
            this.gridDiversos.Name = "gridDiversos";
            this.gridDiversos.RowHeaderCor_Final = System.Drawing.Color.Teal;
            this.gridDiversos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDiversos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridDiversos.RowHeadersWidth = 23;
            this.gridDiversos.Size = new System.Drawing.Size(270, 153);
            this.gridDiversos.TabIndex = 146;
            this.gridDiversos.texto_maiusculo = true;
            this.gridDiversos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDiversos_CellContentClick);
            // 
            // mestreidDataGridViewTextBoxColumn1
            // 
            this.mestreidDataGridViewTextBoxColumn1.DataPropertyName = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn1.HeaderText = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn1.Name = "mestreidDataGridViewTextBoxColumn1";
            this.mestreidDataGridViewTextBoxColumn1.Visible = false;
            // 
            // colIDDiversos
            // 
            this.colIDDiversos.DataPropertyName = "record_id";
            this.colIDDiversos.HeaderText = "record_id";
            this.colIDDiversos.Name = "colIDDiversos";
            this.colIDDiversos.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "nome";
            this.Column3.HeaderText = "Menu";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // colDiversosAtivar
            // 
            this.colDiversosAtivar.DataPropertyName = "ativar";
            this.colDiversosAtivar.FillWeight = 20F;
            this.colDiversosAtivar.HeaderText = "";
            this.colDiversosAtivar.Name = "colDiversosAtivar";
            this.colDiversosAtivar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDiversosAtivar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bsDiversos
            // 
            this.bsDiversos.DataSource = this.dts2;
            this.bsDiversos.DataMember = "empresa_menu_item";
            // 
            // gridMovimentos
            // 
            this.gridMovimentos.AllowUserToAddRows = false;
            this.gridMovimentos.AllowUserToDeleteRows = false;
            this.gridMovimentos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.gridMovimentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridMovimentos.AutoGenerateColumns = false;
            this.gridMovimentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMovimentos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridMovimentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMovimentos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridMovimentos.ColumnHeaderCor_Inicial = System.Drawing.Color.Olive;
            this.gridMovimentos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMovimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridMovimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMovimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mestreidDataGridViewTextBoxColumn2,
            this.Column4,
            this.colMovimentosAtivar,
            this.colIDMovimentos});
            this.gridMovimentos.colunas_decimais = null;
            this.gridMovimentos.colunas_numerico = null;
            this.gridMovimentos.DataSource = this.bsMovimentos;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMovimentos.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridMovimentos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridMovimentos.EnableHeadersVisualStyles = false;
            this.gridMovimentos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridMovimentos.Location = new System.Drawing.Point(619, 132);
            this.gridMovimentos.Max_de_linhas = 6;
            this.gridMovimentos.Name = "gridMovimentos";
            this.gridMovimentos.RowHeaderCor_Final = System.Drawing.Color.Olive;
            this.gridMovimentos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMovimentos.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridMovimentos.RowHeadersWidth = 23;
            this.gridMovimentos.Size = new System.Drawing.Size(270, 153);
            this.gridMovimentos.TabIndex = 147;
            this.gridMovimentos.texto_maiusculo = true;
            this.gridMovimentos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMovimentos_CellContentClick);
            // 
            // mestreidDataGridViewTextBoxColumn2
            // 
            this.mestreidDataGridViewTextBoxColumn2.DataPropertyName = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn2.HeaderText = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn2.Name = "mestreidDataGridViewTextBoxColumn2";
            this.mestreidDataGridViewTextBoxColumn2.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "nome";
            this.Column4.HeaderText = "Menu";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // colMovimentosAtivar
            // 
            this.colMovimentosAtivar.DataPropertyName = "ativar";
            this.colMovimentosAtivar.FillWeight = 20F;
            this.colMovimentosAtivar.HeaderText = "";
            this.colMovimentosAtivar.Name = "colMovimentosAtivar";
            // 
            // colIDMovimentos
            // 
            this.colIDMovimentos.DataPropertyName = "record_id";
            this.colIDMovimentos.HeaderText = "Column2";
            this.colIDMovimentos.Name = "colIDMovimentos";
            this.colIDMovimentos.Visible = false;
            // 
            // bsMovimentos
            // 
            this.bsMovimentos.DataSource = this.dts2;
            this.bsMovimentos.DataMember = "empresa_menu_item";
            // 
            // gridPesquisa
            // 
            this.gridPesquisa.AllowUserToAddRows = false;
            this.gridPesquisa.AllowUserToDeleteRows = false;
            this.gridPesquisa.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPesquisa.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.gridPesquisa.AutoGenerateColumns = false;
            this.gridPesquisa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPesquisa.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridPesquisa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPesquisa.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPesquisa.ColumnHeaderCor_Inicial = System.Drawing.Color.MediumOrchid;
            this.gridPesquisa.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPesquisa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridPesquisa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPesquisa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mestreidDataGridViewTextBoxColumn3,
            this.Column7,
            this.colPesquisaAtivar,
            this.colIDPesquisa});
            this.gridPesquisa.colunas_decimais = null;
            this.gridPesquisa.colunas_numerico = null;
            this.gridPesquisa.DataSource = this.bsPesquisa;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPesquisa.DefaultCellStyle = dataGridViewCellStyle15;
            this.gridPesquisa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridPesquisa.EnableHeadersVisualStyles = false;
            this.gridPesquisa.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPesquisa.Location = new System.Drawing.Point(29, 335);
            this.gridPesquisa.Max_de_linhas = 6;
            this.gridPesquisa.Name = "gridPesquisa";
            this.gridPesquisa.RowHeaderCor_Final = System.Drawing.Color.MediumOrchid;
            this.gridPesquisa.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPesquisa.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridPesquisa.RowHeadersWidth = 23;
            this.gridPesquisa.Size = new System.Drawing.Size(270, 153);
            this.gridPesquisa.TabIndex = 148;
            this.gridPesquisa.texto_maiusculo = true;
            this.gridPesquisa.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPesquisa_CellContentClick);
            // 
            // mestreidDataGridViewTextBoxColumn3
            // 
            this.mestreidDataGridViewTextBoxColumn3.DataPropertyName = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn3.HeaderText = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn3.Name = "mestreidDataGridViewTextBoxColumn3";
            this.mestreidDataGridViewTextBoxColumn3.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "nome";
            this.Column7.HeaderText = "Menu";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // colPesquisaAtivar
            // 
            this.colPesquisaAtivar.DataPropertyName = "ativar";
            this.colPesquisaAtivar.FillWeight = 20F;
            this.colPesquisaAtivar.HeaderText = "";
            this.colPesquisaAtivar.Name = "colPesquisaAtivar";
            // 
            // colIDPesquisa
            // 
            this.colIDPesquisa.DataPropertyName = "record_id";
            this.colIDPesquisa.HeaderText = "Column2";
            this.colIDPesquisa.Name = "colIDPesquisa";
            this.colIDPesquisa.Visible = false;
            // 
            // bsPesquisa
            // 
            this.bsPesquisa.DataSource = this.dts2;
            this.bsPesquisa.DataMember = "empresa_menu_item";
            // 
            // gridNF
            // 
            this.gridNF.AllowUserToAddRows = false;
            this.gridNF.AllowUserToDeleteRows = false;
            this.gridNF.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.AliceBlue;
            this.gridNF.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gridNF.AutoGenerateColumns = false;
            this.gridNF.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNF.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridNF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNF.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridNF.ColumnHeaderCor_Inicial = System.Drawing.Color.Navy;
            this.gridNF.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridNF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mestreidDataGridViewTextBoxColumn4,
            this.Column9,
            this.colNFAtivar,
            this.colIDNF});
            this.gridNF.colunas_decimais = null;
            this.gridNF.colunas_numerico = null;
            this.gridNF.DataSource = this.bsNF;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNF.DefaultCellStyle = dataGridViewCellStyle19;
            this.gridNF.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridNF.EnableHeadersVisualStyles = false;
            this.gridNF.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridNF.Location = new System.Drawing.Point(324, 335);
            this.gridNF.Max_de_linhas = 6;
            this.gridNF.Name = "gridNF";
            this.gridNF.RowHeaderCor_Final = System.Drawing.Color.Navy;
            this.gridNF.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNF.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.gridNF.RowHeadersWidth = 23;
            this.gridNF.Size = new System.Drawing.Size(270, 153);
            this.gridNF.TabIndex = 149;
            this.gridNF.texto_maiusculo = true;
            this.gridNF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNF_CellContentClick);
            // 
            // mestreidDataGridViewTextBoxColumn4
            // 
            this.mestreidDataGridViewTextBoxColumn4.DataPropertyName = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn4.HeaderText = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn4.Name = "mestreidDataGridViewTextBoxColumn4";
            this.mestreidDataGridViewTextBoxColumn4.Visible = false;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "nome";
            this.Column9.HeaderText = "Menu";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // colNFAtivar
            // 
            this.colNFAtivar.DataPropertyName = "ativar";
            this.colNFAtivar.FillWeight = 20F;
            this.colNFAtivar.HeaderText = "";
            this.colNFAtivar.Name = "colNFAtivar";
            // 
            // colIDNF
            // 
            this.colIDNF.DataPropertyName = "record_id";
            this.colIDNF.HeaderText = "Column2";
            this.colIDNF.Name = "colIDNF";
            this.colIDNF.Visible = false;
            // 
            // bsNF
            // 
            this.bsNF.DataSource = this.dts2;
            this.bsNF.DataMember = "empresa_menu_item";
            // 
            // gridRelatorios
            // 
            this.gridRelatorios.AllowUserToAddRows = false;
            this.gridRelatorios.AllowUserToDeleteRows = false;
            this.gridRelatorios.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
            this.gridRelatorios.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.gridRelatorios.AutoGenerateColumns = false;
            this.gridRelatorios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRelatorios.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridRelatorios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRelatorios.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridRelatorios.ColumnHeaderCor_Inicial = System.Drawing.Color.RoyalBlue;
            this.gridRelatorios.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRelatorios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.gridRelatorios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRelatorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mestreidDataGridViewTextBoxColumn5,
            this.Column11,
            this.colRelatoriosAtivar,
            this.colIDRelatorios});
            this.gridRelatorios.colunas_decimais = null;
            this.gridRelatorios.colunas_numerico = null;
            this.gridRelatorios.DataSource = this.bsRelatorios;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRelatorios.DefaultCellStyle = dataGridViewCellStyle23;
            this.gridRelatorios.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridRelatorios.EnableHeadersVisualStyles = false;
            this.gridRelatorios.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridRelatorios.Location = new System.Drawing.Point(619, 335);
            this.gridRelatorios.Max_de_linhas = 6;
            this.gridRelatorios.Name = "gridRelatorios";
            this.gridRelatorios.RowHeaderCor_Final = System.Drawing.Color.RoyalBlue;
            this.gridRelatorios.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRelatorios.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.gridRelatorios.RowHeadersWidth = 23;
            this.gridRelatorios.Size = new System.Drawing.Size(270, 153);
            this.gridRelatorios.TabIndex = 150;
            this.gridRelatorios.texto_maiusculo = true;
            this.gridRelatorios.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelatorios_CellContentClick);
            // 
            // mestreidDataGridViewTextBoxColumn5
            // 
            this.mestreidDataGridViewTextBoxColumn5.DataPropertyName = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn5.HeaderText = "mestre_id";
            this.mestreidDataGridViewTextBoxColumn5.Name = "mestreidDataGridViewTextBoxColumn5";
            this.mestreidDataGridViewTextBoxColumn5.Visible = false;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "nome";
            this.Column11.HeaderText = "Menu";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // colRelatoriosAtivar
            // 
            this.colRelatoriosAtivar.DataPropertyName = "ativar";
            this.colRelatoriosAtivar.FillWeight = 20F;
            this.colRelatoriosAtivar.HeaderText = "";
            this.colRelatoriosAtivar.Name = "colRelatoriosAtivar";
            // 
            // colIDRelatorios
            // 
            this.colIDRelatorios.DataPropertyName = "record_id";
            this.colIDRelatorios.HeaderText = "colIDRelatorios";
            this.colIDRelatorios.Name = "colIDRelatorios";
            this.colIDRelatorios.Visible = false;
            // 
            // bsRelatorios
            // 
            this.bsRelatorios.DataSource = this.dts2;
            this.bsRelatorios.DataMember = "empresa_menu_item";
            // 
            // pnSenha
            // 
            this.pnSenha.BackColor = System.Drawing.Color.White;
            this.pnSenha.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnSenha.BackgroundImage")));
            this.pnSenha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnSenha.Controls.Add(this.btnOkAltera);
            this.pnSenha.Controls.Add(this.txtConfirmaSenha);
            this.pnSenha.Controls.Add(this.label8);
            this.pnSenha.Controls.Add(this.txtSenha);
            this.pnSenha.Controls.Add(this.label52);
            this.pnSenha.Controls.Add(this.panel7);
            this.pnSenha.CorFim = System.Drawing.Color.Beige;
            this.pnSenha.CorInicio = System.Drawing.Color.Beige;
            this.pnSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnSenha.ForeColor = System.Drawing.Color.Navy;
            this.pnSenha.Location = new System.Drawing.Point(747, 50);
            this.pnSenha.Name = "pnSenha";
            this.pnSenha.Size = new System.Drawing.Size(205, 47);
            this.pnSenha.TabIndex = 1021;
            this.pnSenha.Visible = false;
            // 
            // btnOkAltera
            // 
            this.btnOkAltera.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOkAltera.BackColor = System.Drawing.Color.Transparent;
            this.btnOkAltera.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkAltera.ForeColor = System.Drawing.Color.Navy;
            this.btnOkAltera.Image = ((System.Drawing.Image)(resources.GetObject("btnOkAltera.Image")));
            this.btnOkAltera.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOkAltera.Location = new System.Drawing.Point(61, 125);
            this.btnOkAltera.Name = "btnOkAltera";
            this.btnOkAltera.PressedButton = false;
            this.btnOkAltera.Size = new System.Drawing.Size(80, 24);
            this.btnOkAltera.TabIndex = 1022;
            this.btnOkAltera.Text = "Ok";
            this.btnOkAltera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOkAltera.Click += new System.EventHandler(this.btnOkAltera_Click);
            // 
            // txtConfirmaSenha
            // 
            this.txtConfirmaSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfirmaSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConfirmaSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtConfirmaSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfirmaSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtConfirmaSenha.Location = new System.Drawing.Point(10, 96);
            this.txtConfirmaSenha.Name = "txtConfirmaSenha";
            this.txtConfirmaSenha.PasswordChar = '*';
            this.txtConfirmaSenha.Size = new System.Drawing.Size(187, 21);
            this.txtConfirmaSenha.TabIndex = 1002;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(11, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 12);
            this.label8.TabIndex = 1001;
            this.label8.Text = "Confirmar a Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(10, 48);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(187, 21);
            this.txtSenha.TabIndex = 1000;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Navy;
            this.label52.Location = new System.Drawing.Point(8, 33);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(77, 12);
            this.label52.TabIndex = 192;
            this.label52.Text = "Digite a Senha";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.btnFechar);
            this.panel7.Controls.Add(this.label50);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(203, 26);
            this.panel7.TabIndex = 190;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(183, 3);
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
            this.label50.Location = new System.Drawing.Point(10, 5);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(97, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "Alterar Senha";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ckAllCadastros
            // 
            this.ckAllCadastros.AutoSize = true;
            this.ckAllCadastros.BackColor = System.Drawing.Color.Transparent;
            this.ckAllCadastros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckAllCadastros.Location = new System.Drawing.Point(260, 114);
            this.ckAllCadastros.Name = "ckAllCadastros";
            this.ckAllCadastros.Size = new System.Drawing.Size(12, 11);
            this.ckAllCadastros.TabIndex = 1023;
            this.ckAllCadastros.UseVisualStyleBackColor = false;
            this.ckAllCadastros.Click += new System.EventHandler(this.ckAllCadastros_Click);
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(530, 492);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(100, 23);
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb.TabIndex = 1024;
            this.pb.Visible = false;
            this.pb.Click += new System.EventHandler(this.pb_Click);
            // 
            // ckSelAlDiversos
            // 
            this.ckSelAlDiversos.AutoSize = true;
            this.ckSelAlDiversos.BackColor = System.Drawing.Color.Transparent;
            this.ckSelAlDiversos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSelAlDiversos.Location = new System.Drawing.Point(554, 114);
            this.ckSelAlDiversos.Name = "ckSelAlDiversos";
            this.ckSelAlDiversos.Size = new System.Drawing.Size(12, 11);
            this.ckSelAlDiversos.TabIndex = 1025;
            this.ckSelAlDiversos.UseVisualStyleBackColor = false;
            this.ckSelAlDiversos.CheckedChanged += new System.EventHandler(this.ckSelAlDiversos_CheckedChanged);
            // 
            // ckSellAllMovimentos
            // 
            this.ckSellAllMovimentos.AutoSize = true;
            this.ckSellAllMovimentos.BackColor = System.Drawing.Color.Transparent;
            this.ckSellAllMovimentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSellAllMovimentos.Location = new System.Drawing.Point(854, 114);
            this.ckSellAllMovimentos.Name = "ckSellAllMovimentos";
            this.ckSellAllMovimentos.Size = new System.Drawing.Size(12, 11);
            this.ckSellAllMovimentos.TabIndex = 1026;
            this.ckSellAllMovimentos.UseVisualStyleBackColor = false;
            this.ckSellAllMovimentos.CheckedChanged += new System.EventHandler(this.ckSellAllMovimentos_CheckedChanged);
            // 
            // ckSelAllPesquisa
            // 
            this.ckSelAllPesquisa.AutoSize = true;
            this.ckSelAllPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.ckSelAllPesquisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSelAllPesquisa.Location = new System.Drawing.Point(258, 318);
            this.ckSelAllPesquisa.Name = "ckSelAllPesquisa";
            this.ckSelAllPesquisa.Size = new System.Drawing.Size(12, 11);
            this.ckSelAllPesquisa.TabIndex = 1027;
            this.ckSelAllPesquisa.UseVisualStyleBackColor = false;
            this.ckSelAllPesquisa.CheckedChanged += new System.EventHandler(this.ckSelAllPesquisa_CheckedChanged);
            // 
            // ckSelAllNF
            // 
            this.ckSelAllNF.AutoSize = true;
            this.ckSelAllNF.BackColor = System.Drawing.Color.Transparent;
            this.ckSelAllNF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSelAllNF.Location = new System.Drawing.Point(554, 318);
            this.ckSelAllNF.Name = "ckSelAllNF";
            this.ckSelAllNF.Size = new System.Drawing.Size(12, 11);
            this.ckSelAllNF.TabIndex = 1028;
            this.ckSelAllNF.UseVisualStyleBackColor = false;
            this.ckSelAllNF.CheckedChanged += new System.EventHandler(this.ckSelAllNF_CheckedChanged);
            // 
            // ckSelAllRel
            // 
            this.ckSelAllRel.AutoSize = true;
            this.ckSelAllRel.BackColor = System.Drawing.Color.Transparent;
            this.ckSelAllRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSelAllRel.Location = new System.Drawing.Point(854, 318);
            this.ckSelAllRel.Name = "ckSelAllRel";
            this.ckSelAllRel.Size = new System.Drawing.Size(12, 11);
            this.ckSelAllRel.TabIndex = 1029;
            this.ckSelAllRel.UseVisualStyleBackColor = false;
            this.ckSelAllRel.CheckedChanged += new System.EventHandler(this.ckSelAllRel_CheckedChanged);
            // 
            // Pa_14_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 515);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.pnSenha);
            this.Controls.Add(this.ckSelAllRel);
            this.Controls.Add(this.ckSelAllNF);
            this.Controls.Add(this.ckSelAllPesquisa);
            this.Controls.Add(this.ckSellAllMovimentos);
            this.Controls.Add(this.ckSelAlDiversos);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.ckAllCadastros);
            this.Controls.Add(this.gridRelatorios);
            this.Controls.Add(this.gridNF);
            this.Controls.Add(this.gridPesquisa);
            this.Controls.Add(this.gridMovimentos);
            this.Controls.Add(this.gridDiversos);
            this.Controls.Add(this.gridCadastros);
            this.Controls.Add(this.btnAlterarSenha);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbUsuario);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "Pa_14_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pa_14_00_FormClosing);
            this.Load += new System.EventHandler(this.Pa_14_00_Load);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cbUsuario, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.btnAlterarSenha, 0);
            this.Controls.SetChildIndex(this.gridCadastros, 0);
            this.Controls.SetChildIndex(this.gridDiversos, 0);
            this.Controls.SetChildIndex(this.gridMovimentos, 0);
            this.Controls.SetChildIndex(this.gridPesquisa, 0);
            this.Controls.SetChildIndex(this.gridNF, 0);
            this.Controls.SetChildIndex(this.gridRelatorios, 0);
            this.Controls.SetChildIndex(this.ckAllCadastros, 0);
            this.Controls.SetChildIndex(this.pb, 0);
            this.Controls.SetChildIndex(this.ckSelAlDiversos, 0);
            this.Controls.SetChildIndex(this.ckSellAllMovimentos, 0);
            this.Controls.SetChildIndex(this.ckSelAllPesquisa, 0);
            this.Controls.SetChildIndex(this.ckSelAllNF, 0);
            this.Controls.SetChildIndex(this.ckSelAllRel, 0);
            this.Controls.SetChildIndex(this.pnSenha, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCadastros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCadastros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiversos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiversos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).EndInit();
            this.pnSenha.ResumeLayout(false);
            this.pnSenha.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
