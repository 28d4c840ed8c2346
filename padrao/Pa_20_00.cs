/*
 * Shows a modal dialog that checks a manager's user name and password against empresa_senhas for
 * the current company. Confirming runs a parameterised query: on a match it sets libera and
 * usuario and closes, and on a miss it keeps the form open for another try. Cancelling clears
 * libera and closes. Pressing Enter in the password box takes the same confirm path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Manager release: asks the user name and password of a manager (empresa_senhas.tipo_usuario = 2) of the
    /// company. After ShowDialog, libera says whether the password was accepted and usuario holds who released.
    /// </summary>
    public partial class Pa_20_00 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read from settings when the form is built; it is a public field, so a caller can set it
        /// before ShowDialog to check another company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Starts false, so closing the window any other way also leaves the release denied.
        /// </summary>
        public bool libera = false;
        public string usuario = "";

        public Pa_20_00()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Text of only spaces counts as empty, because both values are trimmed before the
            // length check.
            if (txtUsuario.Text.Trim().Length == 0 || txtSenha.Text.Trim().Length == 0)
            {
                MessageBox.Show("Informe o usuário e a senha do gerente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The trimmed text is sent as parameters, and only rows with tipo_usuario 2 can match,
            // so a valid non-manager login is refused too.
            DataTable gerente = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT usuario FROM empresa_senhas WHERE empresa_id = @empresa AND usuario = @usuario AND senha = @senha AND tipo_usuario = 2",
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("usuario", txtUsuario.Text.Trim()),
                new NpgsqlParameter("senha", txtSenha.Text.Trim()))).Tables[0];

            if (gerente.Rows.Count == 0)
            {
                MessageBox.Show("Usuário ou senha inválidos, ou o usuário não é gerente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The user name is kept and only the password is cleared, so the user can retype
                // it and try again without closing.
                txtSenha.Clear();
                txtSenha.Focus();
                libera = false;
                return;
            }

            libera = true;
            // Takes the name as stored in the row, trimmed, rather than the typed text.
            usuario = gerente.Rows[0]["usuario"].ToString().Trim();
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            libera = false;
            Close();
        }

        private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirmar_Click(sender, e);
            }
        }
    }
}
