/*
 * Replaces one component with another across every structure of the company. Both products are
 * chosen through the Re_05_00 search, and the current one's number of uses is shown.
 * btnTrocar_Click then updates all produtos_receita rows that list the current product.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Product swap in the structures (opened from Ge_86_00 after a manager's release): every structure of the
    /// company that uses the current component gets the new one instead (produtos_receita.componente).
    /// </summary>
    public partial class Ge_86_20 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public Ge_86_20()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the search and, after it closes, copies the code and name of its current row into
        /// the given box and label. A double click on the grid closes the search, and whatever row
        /// is current when it closes is taken. With no current row, the previous choice stays.
        /// </summary>
        private void Escolhe(TextBox codigo, Label nome)
        {
            Re_05_00 busca = new Re_05_00(this.Name);
            busca.grid31.DoubleClick += (s, a) => busca.Close();
            busca.ShowDialog();
            DataRowView produto = busca.estoqueBindingSource.Current as DataRowView;
            if (produto != null)
            {
                codigo.Text = produto["codigo"].ToString().Trim();
                nome.Text = produto["nome"].ToString().Trim();
            }
            busca.Dispose();
        }

        private void btnAtual_Click(object sender, EventArgs e)
        {
            Escolhe(txtAtual, lblAtual);
            if (txtAtual.Text != "")
            {
                // Counts this company's produtos_receita rows whose componente is the chosen code.
                long usos = sql_.RetornaScalar(comandos_sql.ComParametros(
                    "SELECT COUNT(*) FROM produtos_receita WHERE empresa_id = @empresa AND componente = @codigo",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", txtAtual.Text)));
                lblUsos.Text = "Usado em " + usos + " estrutura(s)";
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Escolhe(txtNovo, lblNovo);
        }

        private void btnTrocar_Click(object sender, EventArgs e)
        {
            // Both codes must be set and must differ; swapping a product for itself would change
            // nothing.
            if (txtAtual.Text == "" || txtNovo.Text == "" || txtAtual.Text == txtNovo.Text)
            {
                MessageBox.Show("Escolha o produto atual e um novo produto diferente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Trocar " + txtAtual.Text + " por " + txtNovo.Text + " em todas as estruturas?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // One statement changes every matching row, and resultado is the row count that
            // RetornaUpdate reports.
            long resultado = sql_.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE produtos_receita SET componente = @novo WHERE empresa_id = @empresa AND componente = @atual",
                new NpgsqlParameter("novo", txtNovo.Text),
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("atual", txtAtual.Text)));
            MessageBox.Show(resultado > 0 ? "Produto trocado em " + resultado + " estrutura(s)!" : "Nenhuma estrutura alterada.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The form stays open when no row changed, so another choice can be made.
            if (resultado > 0)
                Close();
        }
    }
}
