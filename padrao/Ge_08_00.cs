/*
 * Lets an operator pick a company by CNPJ/CPF (typed or chosen in a lookup dialog) and then list,
 * add, edit, delete and promote that company's user logins in the grid. The chosen company's
 * record_id is kept in txtCgcCic.Tag, and every query that reads or writes empresa_senhas,
 * empresa_menu_item or empresa_menu_mestre takes its empresa_id from there. CarregaUsuarios
 * refills dtUsuarios, which reaches the grid through bsUsuarios. gridPedidos_CellClick runs one
 * action per icon column: delete, save, or make administrator. Rows that exist only in memory
 * carry a negative record_id, so save and delete can tell new rows from stored ones.
 */
using Meus_Controles;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace padrao
{
    public partial class Ge_08_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company number read from the application settings; any value other than 1 locks the form
        /// to the company in SettingCnpj (see the Shown handler).
        /// </summary>
        int Empresa;
        /// <summary>
        /// Points to the most recently constructed instance, set in the constructor.
        /// </summary>
        public static Ge_08_00 UsuarioEmpresa;
        Pa_31_00 pa_31_00;
        private bool Fechar = false;
        private string cnpj_empresa = Mestre.Properties.Settings.Default.SettingCnpj;
        
        /// <summary>
        /// ConsultaSQL and sql_ are both comandos_sql objects and are used the same way, for reads
        /// and for single or batched updates.
        /// </summary>
        comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        comandos_sql sql_ = new comandos_sql();
        public Ge_08_00()
        {
            // Read before InitializeComponent so the value is ready by the time the Shown handler
            // runs.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            InitializeComponent();
            UsuarioEmpresa = this;
            // A starting Tag of 0 means Convert.ToInt32(txtCgcCic.Tag) gives 0, not an exception,
            // before any company is chosen.
            txtCgcCic.Tag = 0;
            
            
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example
        /// D'Ávila becomes D''Ávila. Null is returned as null.
        /// </summary>
        private static string Escapa(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        private void Ge_08_00_Shown(object sender, EventArgs e)
        {
            // Refreshes the form before the two lookup queries run.
            this.Refresh();
            // Loads the combo sources for the Tipo Senha and Tipo Usuário columns.
            // MissingSchemaAction.Ignore keeps only the item and descricao columns already defined
            // on these tables.
            TipoSenha.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 7").Tables[0], true, MissingSchemaAction.Ignore);
            TipoUsuario.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 8").Tables[0], true, MissingSchemaAction.Ignore);
            btnTitular.Focus();
            txtCgcCic.Focus();
            
            //Definindo filtro de empresa
            if (this.Empresa != 1)
            {
                txtCgcCic.Enabled = false;
                btnTitular.Visible = false;
                txtCgcCic.Text = Mestre.Properties.Settings.Default.SettingCnpj.ToString();
                // Keys.Return has the same value as Keys.Enter, so this fake key press takes the
                // handler's lookup path and loads the fixed company's users.
                txtCgcCic_PreviewKeyDown(txtCgcCic, new PreviewKeyDownEventArgs(Keys.Return));
            }
        }

        private void txtUsuario_Validating(object sender, CancelEventArgs e)
        {
          
        }

        private void btnTitular_Click(object sender, EventArgs e)
        {
            // The modal search dialog receives this form's Name; drRetorno stays null when nothing
            // is chosen, and then the dialog is just closed.
            Ge_63_00 ge_63_00 = new Ge_63_00(this.Name.Trim());
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {

                //Validar usuario acessando a empresa welnozo
                if (ge_63_00.drRetorno["cgc_cic"].ToString() == "02153546000108" && Mestre.Properties.Settings.Default.SettingUsuario != "SUPERVISOR")
                  
                    MessageBox.Show("Não é possível alterar os usuários da Welnozo!!!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                    // Tag gets the record_id as a string here but as a raw object in
                    // txtCgcCic_PreviewKeyDown; Convert.ToInt32 accepts both.
                    txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
                    txtNomeEmpresa.Text = ge_63_00.drRetorno["nome"].ToString();
                    CarregaUsuarios();
                }
            }
            ge_63_00.Close();
        }

        /// <summary>
        /// Attaching a handler stops the DataGridView from showing its default error dialog, for
        /// example when a combo cell holds a value that is not in its lookup table.
        /// </summary>
        private void gridPedidos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            DataRow dr = dtUsuarios.NewRow();
            // Negative ids mark rows that are not yet stored. With 3 rows already loaded, the new
            // row gets -4. The save branch INSERTs such rows, and the delete branch only drops
            // them from memory.
            dr["record_id"] = (dtUsuarios.Rows.Count+1) * -1;
            dr["usuario"] = "";
            dr["senha"] = "";
            // The strings are converted to the int column types, so a new row starts with item 1
            // for password type and item 2 for user type.
            dr["tipo_senha"] = "1";
            dr["tipo_usuario"] = "2";
            dtUsuarios.Rows.Add(dr);
        }

        private void gridPedidos_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            //Excluir
            if (e.ColumnIndex == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja excluir o usuário do banco de dados! A exclusão irá eliminar todos os menus relacionados a ele!", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {

                    // Column 0 is colDelete. A negative id means the row was never saved, so only
                    // the in-memory row is removed.
                    if (Convert.ToInt32(gridPedidos.CurrentRow.Cells["record_id"].Value) < 0)
                        ((DataRowView)bsUsuarios.Current).Delete();
                    else
                    {
                        int record_id = Convert.ToInt32(gridPedidos.CurrentRow.Cells["record_id"].Value);
                        int empresa_id = Convert.ToInt32(txtCgcCic.Tag);
                        try
                        {
                            List<string> comandos = new List<string>();
                            // The user name is captured before the row is deleted from the table,
                            // because the notification email needs it afterwards.
                            string usuario_remover = gridPedidos.CurrentRow.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString().Trim();
                            // One batch removes the login and the menu rows tied to it. The menu
                            // tables are keyed by company and user name, not by record_id.
                            comandos.Add("DELETE FROM empresa_senhas WHERE record_id =" + record_id);
                            comandos.Add("DELETE FROM empresa_menu_item WHERE empresa_id =" + empresa_id.ToString() + " AND usuario = '" + Escapa(gridPedidos.CurrentRow.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString().Trim()) + "'");
                            comandos.Add("DELETE FROM empresa_menu_mestre WHERE empresa_id =" + empresa_id.ToString() + " AND usuario = '" + Escapa(gridPedidos.CurrentRow.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString().Trim()) + "'");

                            (bsUsuarios.Current as DataRowView).Delete();

                            // Treated as success only when the batch reports more than 0 affected
                            // rows.
                            long retorno_update = sql_.RetornaUpdate(comandos);

                            if (retorno_update > 0)
                            {
                                MessageBox.Show("Usuário excluído com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                //Enviar email
                                utilitarios.EnviarEmail("Remoção de usuário", "Usuário removido: " + usuario_remover, true);

                            }
                            else
                                MessageBox.Show("Erro ao excluir itens!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            // Logs the failure through sql_padrao_ with this form's name and the
                            // method name, then shows the message to the user.
                            sql_padrao_.relata_erros(this.Name, ex.Message, "gridPedidos_CellClick()", ex.StackTrace);
                            MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

            }

            //Salvar
            if (e.ColumnIndex == 1)
            {

                try
                {
                    // Commits any cell still being edited so that the values read below are the
                    // ones shown on screen.
                    gridPedidos.EndEdit();

                    // Any thrown message lands in the outer catch, which shows it, so a blank user
                    // or password stops the save before any SQL runs.
                    if (String.IsNullOrEmpty(gridPedidos.CurrentRow.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString())) throw new Exception("Digite o usuário!");

                    if (String.IsNullOrEmpty(gridPedidos.CurrentRow.Cells["senhaDataGridViewTextBoxColumn"].Value.ToString())) throw new Exception("Digite a senha!");

                    long retorno_update = 0;

                    string usuario = gridPedidos.CurrentRow.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    // usuario_anterior holds the name as it was at load time, filled by
                    // CarregaUsuarios through "usuario as usuario_anterior". It is used to find
                    // menu rows when a user is renamed.
                    string usuario_anterior = gridPedidos.CurrentRow.Cells["usuario_anterior"].Value.ToString().Trim();
                    string senha = gridPedidos.CurrentRow.Cells["senhaDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    int tipo_usuario = Convert.ToInt32(gridPedidos.CurrentRow.Cells["tipo_usuario"].Value), tipo_senha = Convert.ToInt32(gridPedidos.CurrentRow.Cells["colTipoSenha"].Value);
                    int empresa_id = Convert.ToInt32(txtCgcCic.Tag);

                    if (Convert.ToInt32(gridPedidos.CurrentRow.Cells["record_id"].Value) < 0)
                    {
                        // New logins are inserted with today's date as a dd/MM/yyyy text literal.
                        retorno_update = ConsultaSQL.RetornaUpdate("INSERT INTO empresa_senhas(empresa_id,usuario,senha,tipo_usuario,data,tipo_senha) VALUES ("
                            + empresa_id.ToString() + ", '" + Escapa(usuario) + "','" + Escapa(senha) + "', " + tipo_usuario.ToString() + ", '" + DateTime.Now.ToString("dd/MM/yyyy") + "'," + tipo_senha.ToString() + ")");

                        if (retorno_update > 0)
                        {
                            MessageBox.Show("Salvo com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            //Enviar email
                            utilitarios.EnviarEmail("Inclusão de usuário", "Inclusão do usuario: " + usuario, true);
                            
                        }
                    }
                    else
                    {
                        try
                        {
                            List<string> comandos = new List<string>();
                            // The login update and the two menu renames go as one batch, so the
                            // menu rows follow the user to the new name. If the name did not
                            // change, they are rewritten with the same value.
                            comandos.Add("UPDATE empresa_senhas SET usuario = '" + Escapa(usuario) + "', senha = '" + Escapa(senha) + "', tipo_usuario = " + tipo_usuario.ToString() + ", tipo_senha = " + tipo_senha.ToString() + " WHERE record_id = " + gridPedidos.CurrentRow.Cells["record_id"].Value);
                            comandos.Add("UPDATE empresa_menu_item SET usuario = '" + Escapa(usuario) + "' WHERE empresa_id =" + empresa_id.ToString() + " AND usuario = '" + Escapa(usuario_anterior) + "'");
                            comandos.Add("UPDATE empresa_menu_mestre SET usuario = '" + Escapa(usuario) + "' WHERE empresa_id =" + empresa_id.ToString() + " AND usuario = '" + Escapa(usuario_anterior) + "'");

                            retorno_update = ConsultaSQL.RetornaUpdate(comandos);

                            if (retorno_update > 0)
                            {
                                MessageBox.Show("Salvo com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                //Enviar email
                                utilitarios.EnviarEmail("Alteracao de senha do usuário", "Senha alterada para o usuário " + usuario, true);
                            }
                            else
                                MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Não foi possivel salvar! " + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Reloading gives newly inserted rows their real record_id and refreshes
                    // usuario_anterior. It runs even when the update reported 0 rows.
                    CarregaUsuarios();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Se Click no admprow
            if (e.ColumnIndex == 2)
            {
                // This local sql_ hides the field of the same name within this branch.
                comandos_sql sql_ = new comandos_sql();
                // Only one user per company may have menu_inicial = 1, not counting tipo_usuario
                // 6. If any such user exists, the first one found is named in the refusal.
                string sql = "SELECT usuario FROM empresa_senhas WHERE  menu_inicial = 1 AND tipo_usuario <> 6 AND empresa_id=" + txtCgcCic.Tag?.ToString();
                DataTable dtuser = sql_.RetornaDataSet(sql).Tables[0];
                if(dtuser.Rows.Count > 0)
                {
                    MessageBox.Show("Não é possível ativar esse usuário como Administrador" + "\n\nUsuário: " + dtuser.Rows[0]["usuario"].ToString().Trim() +" já esta definido como Administrador !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    long retorno_admpro = 0;
                    string usuario = gridPedidos.CurrentRow.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    int resultado;
                    using (RandomNumberGenerator randomNumber = RandomNumberGenerator.Create())
                    {
                        byte[] bytes = new byte[4];
                        randomNumber.GetBytes(bytes);
                        // The remainder of a random 32-bit value by 999999 gives 0 to 999998.
                        // Format "000000" pads it to six digits, so 42 is written as 000042.
                        resultado = (int)(BitConverter.ToUInt32(bytes, 0) % 999999);
                    }
                    // The row is matched by company and trimmed user name, not by record_id, and
                    // this password replaces whatever the grid holds.
                    sql = "UPDATE empresa_senhas SET menu_inicial=1,senha='" + resultado.ToString("000000") + "' WHERE empresa_id=" + txtCgcCic.Tag?.ToString() + " AND usuario ='" + Escapa(usuario.Trim()) + "'";

                    retorno_admpro = sql_.RetornaUpdate(sql);

                    if (retorno_admpro == 0)
                        MessageBox.Show("Problemas ao atualizar dados !!!");

                    else
                    {
                        MessageBox.Show("Usuário definido como Administrador com sucesso !!!", "Sucesso !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
               
            }

        }

  
        public void CarregaUsuarios()
        {
            // Rows are cleared first so that Merge does not mix the previous company's users with
            // the new ones.
            dtUsuarios.Rows.Clear();

            // tipo_usuario 6 is left out, the same filter the administrator check uses. The
            // default Merge adds any empresa_senhas columns that dtUsuarios lacks.
            dtUsuarios.Merge(ConsultaSQL.RetornaDataSet("SELECT *, usuario as usuario_anterior FROM empresa_senhas WHERE  tipo_usuario <> 6 AND empresa_id = " + txtCgcCic.Tag?.ToString()).Tables[0]);
        }

        private void gridPedidos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void txtCgcCic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // A fixed CNPJ is refused unless the current user setting is SUPERVISOR. The same
                // check appears in btnTitular_Click.
                if (txtCgcCic.Text == "02153546000108" && Mestre.Properties.Settings.Default.SettingUsuario != "SUPERVISOR")
                    MessageBox.Show("Não é possível alterar os usuários da Welnozo!!!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    // The lookup runs only for 14 characters (CNPJ) or 11 characters (CPF); any
                    // other length is ignored without a message.
                    if (txtCgcCic.Text.Trim().Length == 14 || txtCgcCic.Text.Length == 11)
                    {
                        DataTable dt = ConsultaSQL.RetornaDataSet("SELECT * FROM diversos WHERE cgc_cic = '" + Escapa(txtCgcCic.Text) + "'").Tables[0];

                        if (dt.Rows.Count == 0)
                            MessageBox.Show("CPF/CNPJ não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                        {
                            // Tag now holds the company's record_id from diversos, which
                            // CarregaUsuarios uses as empresa_id.
                            txtCgcCic.Tag = dt.Rows[0]["record_id"];
                            txtNomeEmpresa.Text = dt.Rows[0]["nome"].ToString();
                            CarregaUsuarios();
                        }
                    }
                }
            }
        }

        private void btnHierarquia_Click(object sender, EventArgs e)
        {
            // Verifica_Aberto also stores an already open instance in pa_31_00, which the else
            // branch depends on.
            if (!Verifica_Aberto("Pa_31_00"))
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                // Creates the form from its full type name through reflection and attaches it to
                // the main MDI window.
                pa_31_00 = (Pa_31_00)a.CreateInstance("padrao" + "." + "Pa_31_00");
                pa_31_00.MdiParent = Mestre.Ge_00_00.mestre;
                pa_31_00.Show();
            }
            else
            {
                pa_31_00.Activate();
                pa_31_00.WindowState = FormWindowState.Normal;
                // Brings the existing window back from minimized and keeps it above other windows.
                pa_31_00.TopMost = true;
            }
        }

        /// <summary>
        /// Looks for an MDI child of the main window by form Name and returns on the first match.
        /// Only for Pa_31_00 does it also cache the instance.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {
            for (int i = 0; i < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    if (nome_form == "Pa_31_00")
                    {
                        pa_31_00 = (Pa_31_00)Mestre.Ge_00_00.mestre.MdiChildren[i];
                    }
                    return true;
                }
            }
            return false;
        }

        private void btnBancos_Click(object sender, EventArgs e)
        {
            // Opens Ge_08_10 as a modal dialog; this form's data is not passed to it or reloaded
            // afterwards.
            Ge_08_10 _ge_08_10 = new Ge_08_10();
            _ge_08_10.ShowDialog();
        }
    }
}
