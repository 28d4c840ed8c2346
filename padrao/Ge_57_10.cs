/*
 * Edits one centro_custo row picked by record_id. The constructor parses the id into Id and shows
 * the row's auxiliar. Each button then runs one parameterized statement through comandos_sql,
 * refreshes the Ge_57_00 tree if that form is still open, and closes this form. Id is the only
 * state the handlers share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// One cost center of the tree of Ge_57_00 (centro_custo, by record_id): renames it, adds a cost center under
    /// it (next auxiliar of the company, last in sequence) or removes it when it has no children and no entries.
    /// The tree of the open Ge_57_00 is rebuilt after each change.
    /// </summary>
    public partial class Ge_57_10 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read once when the form is built; it becomes empresa_id on inserted rows and scopes both
        /// MAX lookups.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private int Id;

        public Ge_57_10(string record_id, string descricao)
        {
            InitializeComponent();
            // A non-numeric record_id leaves Id at 0, so every later statement targets record_id
            // 0.
            int.TryParse(record_id, out Id);
            // descricao must not be null, since Trim is called on it directly.
            txtDescricao.Text = descricao.Trim();
            DataTable centro = sql_.RetornaDataSet(comandos_sql.ComParametros("SELECT auxiliar FROM centro_custo WHERE record_id = @id",
                new NpgsqlParameter("id", Id))).Tables[0];
            // Shows an empty label when no row matches Id.
            lblAuxiliar.Text = centro.Rows.Count > 0 ? "Auxiliar: " + centro.Rows[0]["auxiliar"] : "";
        }

        private void AtualizaArvore()
        {
            // Skips the rebuild when the tree form was never opened or is already disposed.
            if (Ge_57_00.form_ge57_00 != null && !Ge_57_00.form_ge57_00.IsDisposed)
                Ge_57_00.form_ge57_00.monta_treeview();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A blank description is ignored silently, with no message and without closing.
            if (txtDescricao.Text.Trim() == "")
                return;
            sql_.RetornaUpdate(comandos_sql.ComParametros("UPDATE centro_custo SET descricao = @descricao WHERE record_id = @id",
                new NpgsqlParameter("descricao", txtDescricao.Text.Trim()), new NpgsqlParameter("id", Id)));
            AtualizaArvore();
            Close();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (txtNovo.Text.Trim() == "")
            {
                MessageBox.Show("Informe a descrição do novo centro de custo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both numbers are computed inside the INSERT. If the company's highest auxiliar is 7,
            // the new row gets 8. If no row has filho = Id yet, COALESCE makes sequencia 0 + 1 =
            // 1.
            long resultado = sql_.RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO centro_custo (empresa_id, auxiliar, descricao, filho, grupo, sequencia) VALUES (@empresa, " +
                "(SELECT COALESCE(MAX(auxiliar), 0) + 1 FROM centro_custo WHERE empresa_id = @empresa), @descricao, @filho, 0, " +
                "(SELECT COALESCE(MAX(sequencia), 0) + 1 FROM centro_custo WHERE empresa_id = @empresa AND filho = @filho))",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("descricao", txtNovo.Text.Trim()), new NpgsqlParameter("filho", Id)));
            // Only a positive result counts as success; any other value keeps the form open and
            // shows an error.
            if (resultado > 0)
            {
                AtualizaArvore();
                Close();
            }
            else
                MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Children are rows whose filho is this Id; entries are centro_custo_m rows with this
            // center's empresa_id and auxiliar.
            long filhos = sql_.RetornaScalar(comandos_sql.ComParametros("SELECT COUNT(*) FROM centro_custo WHERE filho = @id", new NpgsqlParameter("id", Id)));
            long lancamentos = sql_.RetornaScalar(comandos_sql.ComParametros(
                "SELECT COUNT(*) FROM centro_custo_m m, centro_custo c WHERE c.record_id = @id AND m.empresa_id = c.empresa_id AND m.auxiliar = c.auxiliar",
                new NpgsqlParameter("id", Id)));
            if (filhos > 0 || lancamentos > 0)
            {
                MessageBox.Show("Este centro de custo possui subcentros ou lançamentos e não pode ser excluído!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The confirmation is asked only after both counts are zero.
            if (MessageBox.Show("Excluir o centro de custo " + txtDescricao.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            sql_.RetornaUpdate(comandos_sql.ComParametros("DELETE FROM centro_custo WHERE record_id = @id", new NpgsqlParameter("id", Id)));
            AtualizaArvore();
            Close();
        }
    }
}
