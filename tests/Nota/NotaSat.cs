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
                // the SAT printer type left blank (its text erased) doesn't stop the save
                Digita(tela, "cbTipoImpressoraSAT", "");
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

        /// <summary>Raises a control's event as the user's key or click does (its protected On... method).</summary>
        private static void Evento(Control controle, string metodo, EventArgs argumentos)
        {
            controle.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { argumentos.GetType() }, null)
                .Invoke(controle, new object[] { argumentos });
        }

        /// <summary>
        /// NFC-e payment plan (Nt_08_00 → Nt_08_20): a note typed + Enter, Financeiro, BOLETO's value cell opens Fi_26_00, two
        /// instalments of 30 days are made there, and "Salvar financeiro" hands them to the note (its dtFinanceiro and grid).
        /// </summary>
        [Fact]
        public void NFCeRecebeAsParcelasDoPlanoDePagamento()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nota = 77066; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 77066", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada) VALUES (@e, 77066, 22, 65, @hoje, 3, 45.8, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, item, codigo, produto, quantidade, unitario, total, cfo) VALUES (@e, 77066, 22, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 2, 22.9, 45.8, '5102')",
                new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Nt_08_00");
            try
            {
                TextBox numero = Campo<TextBox>(tela, "txtNota");
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    numero.Focus();
                    numero.Text = "77066";
                    Evento(numero, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Enter));
                });
                Assert.True(Campo<TextBox>(tela, "txtRazaoDestinatario").Text == "JOÃO DA SILVA", string.Join("\n", avisos));
                avisos = NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Nt_08_20", plano =>
                        {
                            DataGridView formas = Campo<DataGridView>(plano, "gridFormas");
                            DataGridViewRow boleto = formas.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colTipo"].Value) == 5);
                            formas.CurrentCell = boleto.Cells[1];
                            Evento(formas, "OnCellContentClick", new DataGridViewCellEventArgs(1, boleto.Index));
                            Campo<Button>(plano, "btnSalvaFinanceiro").PerformClick();
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Campo<RadioButton>(pagamento, "radioParcelas").PerformClick();
                            Campo<Control>(pagamento, "txtCondicao").Text = "2";
                            Campo<Control>(pagamento, "txtIntervalo").Text = "30";
                            Campo<Button>(pagamento, "btnGerar").PerformClick();
                            Campo<Button>(pagamento, "btnSalvar").PerformClick();
                        } },
                }, () => Campo<Button>(tela, "btnFinanceiro").PerformClick());
                DataTable parcelas = ((nota.Nt_08_00)tela).dtFinanceiro;
                Assert.True(parcelas.Rows.Count == 2, string.Join("\n", avisos));
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(5, Convert.ToInt32(r["tipo"])));
                Assert.Equal(45.8, parcelas.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
                Assert.Equal(DateTime.Today.AddDays(60), Convert.ToDateTime(parcelas.Rows[1]["vencimento"]).Date);
                Assert.Equal(2, Campo<DataGridView>(tela, "gridFaturamento").Rows.Count);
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
