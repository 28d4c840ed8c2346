/*
 * Loads the company's grid-column rows for one grid type into a DataTable bound to an editable
 * grid, then writes back only the rows the user changed. The constructor resolves Tipo from the
 * screen name before Load runs. Load queries with Empresa and Tipo and sets up the columns. Salvar
 * builds one UPDATE per modified row, sends them together through RetornaUpdate, and accepts the
 * changes so the table matches what was written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Item-grid columns of a screen: lists the company's empresa_grade_itens rows of the screen's grid type and
    /// lets the user show/hide each column (ativo) and allow editing it (read_write). The calling screen applies
    /// them the next time it builds its grid.
    /// </summary>
    public partial class Ge_14_01 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private string Formulario;
        private int Tipo;
        private DataTable dtGrade = new DataTable();

        public Ge_14_01(string formulario)
        {
            InitializeComponent();
            Formulario = formulario;
            // Tipo is fixed here, before Load. For Ge_14_00 it takes Tipo_tela of the screen open
            // at this moment.
            Tipo = TipoGrade(formulario);
        }

        /// <summary>
        /// The empresa_grade_itens.tipo each screen reads its item grid with: Oc_01_00 2, Re_02_00 3, Re_08_00 18,
        /// Ge_23_24 20, and Ge_14_00 its own Tipo_tela.
        /// </summary>
        private static int TipoGrade(string formulario)
        {
            switch (formulario)
            {
                case "Oc_01_00": return 2;
                case "Re_02_00": return 3;
                case "Re_08_00": return 18;
                case "Ge_23_24": return 20;
                case "Ge_14_00": return Ge_14_00.Vendas != null ? Ge_14_00.Vendas.Tipo_tela : Mestre.Properties.Settings.Default.SettingTipo;
                // Any other name, including null, falls back to 1.
                default: return 1;
            }
        }

        private void Ge_14_01_Load(object sender, EventArgs e)
        {
            Text = "Colunas da Grade - " + Formulario;
            // Only rows with disponivel set and a non-empty campo are listed, in numero order.
            dtGrade = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, numero, campo, ativo, read_write FROM empresa_grade_itens " +
                "WHERE empresa_id = @empresa AND tipo = @tipo AND disponivel = true AND campo <> '' ORDER BY numero",
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("tipo", Tipo))).Tables[0];
            gridColunas.DataSource = dtGrade;
            // Columns are looked up by the SELECT's column names, so a renamed or dropped column
            // breaks these lines. record_id stays in the table, hidden, for the UPDATE. ativo and
            // read_write are the only columns left editable.
            gridColunas.Columns["record_id"].Visible = false;
            gridColunas.Columns["numero"].ReadOnly = true;
            gridColunas.Columns["numero"].HeaderText = "Nº";
            gridColunas.Columns["campo"].ReadOnly = true;
            gridColunas.Columns["campo"].HeaderText = "Coluna";
            gridColunas.Columns["ativo"].HeaderText = "Visível";
            gridColunas.Columns["read_write"].HeaderText = "Editável";
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Commits the cell still in edit, such as a checkbox just clicked, into its DataRow.
            // Without it that change would not be Modified yet and would be skipped.
            gridColunas.EndEdit();
            List<string> comandos = new List<string>();
            foreach (DataRow linha in dtGrade.Rows)
            {
                // A row toggled and then toggled back still counts as Modified, so it is written
                // again with its original values.
                if (linha.RowState != DataRowState.Modified)
                    continue;
                // A DBNull flag is saved as false.
                comandos.Add(comandos_sql.ComParametros(
                    "UPDATE empresa_grade_itens SET ativo = @ativo, read_write = @read_write WHERE record_id = @id",
                    new NpgsqlParameter("ativo", linha["ativo"] != DBNull.Value && Convert.ToBoolean(linha["ativo"])),
                    new NpgsqlParameter("read_write", linha["read_write"] != DBNull.Value && Convert.ToBoolean(linha["read_write"])),
                    new NpgsqlParameter("id", Convert.ToInt32(linha["record_id"]))));
            }
            if (comandos.Count > 0)
            {
                sql_.RetornaUpdate(comandos);
                // Resets every row to Unchanged, so a second Salvar would send nothing.
                dtGrade.AcceptChanges();
                // Shown only when at least one row was written. The form closes either way.
                MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados + "\nReabra a tela " + Formulario + " para aplicar.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
