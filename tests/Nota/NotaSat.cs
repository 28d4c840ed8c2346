using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The SAT fiscal settings (Nt_03_00 from its menu row) and the NFC-e's payment plan (Nt_08_00 → Nt_08_20).</summary>
    [Collection("Banco")]
    public class NotaSat
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Types into a box as the user does: its pages are chosen, it must be shown there (not hidden, its page not removed),
        /// it takes the focus, gets the text and the focus goes on to the next control.
        /// </summary>
        private static void Digita(Form tela, string campo, string texto)
        {
            Control caixa = Campo<Control>(tela, campo);
            for (Control c = caixa; c != tela; c = c.Parent)
            {
                Assert.True(c != null && !(c is TabPage && c.Parent == null), campo + ": fora do alcance do usuário (a página foi retirada)");
                if (c is TabPage pagina) ((TabControl)pagina.Parent).SelectedTab = pagina;
            }
            Application.DoEvents();
            Assert.True(caixa.Visible && caixa.Enabled, campo + ": escondido");
            caixa.Focus();
            caixa.Text = texto;
            tela.SelectNextControl(caixa, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// SAT fiscal settings (Nt_03_00 from its menu row, tipo 0) on a fresh database: the main CFOP and the rate boxes the
        /// user can reach typed, Salvar writes the configuration (nota_calculos tipo 10, number 50) and the screen opened again
        /// from the menu shows it.
        /// </summary>
        [Fact]
        public void ConfiguracaoFiscalSATEGravadaPeloUsuario()
        {
            Executa("DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 10 AND numero = 50", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Nt_03_00");
            try
            {
                Digita(tela, "txtCFOP", "5102");
                Digita(tela, "txtAliquotaICMS", "0,00");
                Digita(tela, "txtPercICMSPF", "0,00");
                Digita(tela, "txtEmailContador", "contador@empresa.com.br");
                Button salvar = Campo<Button>(tela, "btnSalvaConfig");
                ((TabControl)Campo<Control>(tela, "tabControl1")).SelectedTab = (TabPage)Campo<Control>(tela, "tabNFe");
                Application.DoEvents();
                var avisos = Respondendo(DialogResult.OK, () => salvar.PerformClick());
                Assert.True(avisos.Any(a => a.Contains("salvas com sucesso")), string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
            }
            Assert.Single(Consulta("SELECT 1 FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 10 AND numero = 50", new NpgsqlParameter("e", Empresa)).Rows);
            tela = Abre("Nt_03_00");
            try
            {
                Assert.Equal("5102", Campo<TextBox>(tela, "txtCFOP").Text);
                Assert.Equal("contador@empresa.com.br", Campo<TextBox>(tela, "txtEmailContador").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }

        private static void Executa(string sql, params NpgsqlParameter[] p)
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(sql, p));
        }
    }
}
