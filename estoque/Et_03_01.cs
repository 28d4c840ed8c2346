/*
 * Opened for one product, the form takes a sales period and a number of days of cover. Calcular
 * fills the minimum and maximum boxes, and Aplicar copies whatever those boxes then hold into
 * Et_03_00.EstoqueMM's estoque table before closing. Aplicar reads only the boxes, so it writes
 * computed values only after Calcular has run or the user has typed them. Fechar closes without
 * writing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace estoque
{
    /// <summary>
    /// Suggested minimum and maximum stock of one product (Et_03_00, "ESTOQUE MÁXIMO E MÍNIMO"): the average daily
    /// sale (pedido_item uso 1 and 3) over the chosen period gives minimum = daily sale × lead time and
    /// maximum = minimum + daily sale × days of cover. Aplicar writes both into the open Et_03_00's row of the
    /// product, which that screen saves.
    /// </summary>
    public partial class Et_03_01 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private string Codigo;
        /// <summary>
        /// Kept only for reference. The calculation reads txtLeadTime instead, so a lead time the
        /// user edits on screen is the one used.
        /// </summary>
        private double LeadTime;

        public Et_03_01(string codigo, string nome, double lead_time, int tipo)
        {
            InitializeComponent();
            Codigo = codigo;
            LeadTime = lead_time;
            lblProduto.Text = codigo.Trim() + " - " + nome.Trim() + "   (curva " + tipo + ")";
            txtLeadTime.Text = lead_time.ToString("n2");
            // The default period covers 91 days, because btnCalcular_Click counts both ends.
            dtInicial.Value = DateTime.Today.AddDays(-90);
            dtFinal.Value = DateTime.Today;
        }

        /// <summary>
        /// Blank or unparsable text counts as 0, which gives a zero minimum or zero extra cover
        /// rather than an error.
        /// </summary>
        private static double Numero(string texto)
        {
            double v;
            return double.TryParse(texto, out v) ? v : 0;
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // Both dates are counted, so 01/03 to 10/03 gives 10 days. A final date one day before
            // the initial one gives 0 and is rejected below.
            double dias = (dtFinal.Value.Date - dtInicial.Value.Date).TotalDays + 1;
            if (dias <= 0)
            {
                MessageBox.Show("Período inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable vendas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT COALESCE(SUM(pi.quantidade), 0) AS quantidade FROM pedido_item pi, pedido p " +
                "WHERE p.empresa_id = pi.empresa_id AND p.uso = pi.uso AND p.pedido = pi.pedido AND pi.empresa_id = @empresa " +
                "AND pi.uso in (1, 3) AND pi.codigo = @codigo AND p.emissao BETWEEN @inicio AND @fim",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", Codigo),
                new NpgsqlParameter("inicio", dtInicial.Value.Date), new NpgsqlParameter("fim", dtFinal.Value.Date))).Tables[0];
            // COALESCE makes the sum 0 when the product has no sales in the period, so both
            // suggestions come out as 0.
            double vendido = Convert.ToDouble(vendas.Rows[0]["quantidade"]);
            double diario = vendido / dias;
            // Both results are rounded up. For example, 182 sold over 91 days gives 2 per day, and
            // a lead time of 7.5 gives a minimum of 15. A cover of 10 days then gives a maximum of
            // 15 + 20 = 35.
            double minimo = Math.Ceiling(diario * Numero(txtLeadTime.Text));
            double maximo = Math.Ceiling(minimo + diario * Numero(txtCobertura.Text));
            lblVendido.Text = "Vendido no período: " + vendido.ToString("n2") + "   Média diária: " + diario.ToString("n4");
            // The "n0" text may include group separators, which Numero parses back because
            // double.TryParse accepts thousands separators by default.
            txtMinimo.Text = minimo.ToString("n0");
            txtMaximo.Text = maximo.ToString("n0");
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // If the list screen is closed or disposed, nothing is written, but this form still
            // closes.
            if (Et_03_00.EstoqueMM != null && !Et_03_00.EstoqueMM.IsDisposed)
            {
                // Quotes in the code are doubled for the DataTable filter syntax. Every row with
                // this code is updated.
                foreach (DataRow linha in Et_03_00.EstoqueMM.dts3.estoque.Select("codigo = '" + Codigo.Replace("'", "''") + "'"))
                {
                    linha["minimo"] = Numero(txtMinimo.Text);
                    linha["maximo"] = Numero(txtMaximo.Text);
                }
            }
            Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
