/*
 * Loads one company's bank accounts into an editable grid and saves the changes. The company id is
 * fixed in the constructor and used by the Load query and as the default for new rows. Salvar
 * turns the table's pending changes into commands through UpdateEmpresaBancos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Bank accounts of the company chosen on the users screen (Ge_08_00, its txtCgcCic.Tag; the program's company
    /// otherwise): empresa_bancos listed and edited in a grid, rows added or removed, saved on Salvar.
    /// </summary>
    public partial class Ge_08_10 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        /// <summary>
        /// Default company from settings; the constructor may replace it before Load runs.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable dtBancos = new DataTable();

        public Ge_08_10()
        {
            InitializeComponent();
            int empresa;
            // The Tag must parse to a positive int; otherwise the settings company is kept.
            if (Ge_08_00.UsuarioEmpresa != null && Ge_08_00.UsuarioEmpresa.txtCgcCic.Tag != null
                && int.TryParse(Ge_08_00.UsuarioEmpresa.txtCgcCic.Tag.ToString(), out empresa) && empresa > 0)
                Empresa = empresa;
        }

        private void Ge_08_10_Load(object sender, EventArgs e)
        {
            dtBancos = sql_.RetornaDataSet(comandos_sql.ComParametros("SELECT * FROM empresa_bancos WHERE empresa_id = @empresa ORDER BY record_id",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // New rows added in the grid get the company id even though that column is hidden.
            dtBancos.Columns["empresa_id"].DefaultValue = Empresa;
            gridBancos.DataSource = dtBancos;
            gridBancos.Columns["record_id"].Visible = false;
            gridBancos.Columns["empresa_id"].Visible = false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being typed in so the change is included in the commands.
            gridBancos.EndEdit();
            var comandos = sql_padrao_.UpdateEmpresaBancos(dtBancos);
            // No pending changes means no commands, and the form closes without a message.
            if (comandos.Count == 0)
            {
                Close();
                return;
            }
            // Success means at least one row was affected; otherwise the form stays open with the
            // edits kept.
            if (sql_.RetornaUpdate(comandos) > 0)
            {
                MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
                MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
