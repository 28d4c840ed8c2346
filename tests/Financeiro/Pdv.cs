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
    /// <summary>The PDV (Fn_19_00) as the cashier works it from the main window: sale after sale, each with its receipt.</summary>
    [Collection("Banco")]
    public class Pdv
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>The PDV's buttons and totals that lie outside the main window's client area (none is expected).</summary>
        private static List<string> ForaDaJanela(Form tela)
        {
            MdiClient area = Mestre.Ge_00_00.mestre.Controls.OfType<MdiClient>().Single();
            return Campo<Panel>(tela, "pnRight").Controls.OfType<Button>().Cast<Control>()
                .Concat(new[] { "lbl_total_vendas", "lbl_total_recebido", "lbl_troco", "lbl_diferenca" }.Select(n => Campo<Control>(tela, n)))
                .Where(c => !area.ClientRectangle.Contains(area.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))))
                .Select(c => c.Name).ToList();
        }

        /// <summary>The PDV from the menu of a new main window as wide as the screen, CAIXA 1 open today.</summary>
        private static Form AbrePdv(out Mestre.Ge_00_00 principal)
        {
            Sefaz.Prepara();
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, '' " +
                "WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            // the program maximizes its main window; here (no window manager) it is given the screen
            Mestre.Ge_00_00 janela = principal = Janelas.Principal();
            principal.Bounds = Screen.PrimaryScreen.WorkingArea;
            Form tela = null;
            Janelas.FechandoDialogos(() => tela = janela.AbrirPrograma("Fn_19_00", 0));
            Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "CAIXA 1|" + DateTime.Today;
            return tela;
        }

        /// <summary>
        /// From the menu, in a main window as wide as the screen: two sales in a row, each paid in cash and ended with "Emitir
        /// cupom"; each NFC-e is authorized and shown, and the PDV stays in the main window, maximized, every button and total
        /// on screen.
        /// </summary>
        [Fact]
        public void DuasVendasSeguidasCadaUmaComSeuCupomSemSairDoPdv()
        {
            Form tela = AbrePdv(out Mestre.Ge_00_00 principal);
            try
            {
                Assert.Empty(ForaDaJanela(tela));
                for (int venda = 1; venda <= 2; venda++)
                {
                    List<string> avisos = new List<string>();
                    Campo<ComboBox>(tela, "CB_tabela").Text = "1";
                    Campo<Control>(tela, "txt_codigo").Text = "0001";
                    Campo<Control>(tela, "txt_qtd").Text = "2,00";
                    avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "txt_qtd_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return))));
                    Campo<Control>(tela, "txt_CNPJ_cliente").Text = "99999";
                    Chama(tela, "txt_CNPJ_cliente_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return));
                    int pedido = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 5", new NpgsqlParameter("e", Empresa)).Rows[0][0]) + 1;
                    avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>> { { "Fi_26_00", pagamento => Chama(pagamento, "btnSalvar_Click", pagamento, EventArgs.Empty) } },
                        () => Chama(tela, "SelecionaFormas", 1)));
                    avisos.AddRange(Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_emitir_cupom").PerformClick()));

                    Assert.True(avisos.Count == 0, "venda " + venda + ": " + string.Join(" / ", avisos));
                    Assert.Contains("danfe_nfce", Financeiro2.RelatorioAberto(avisos));
                    Assert.Equal(1, Consulta("SELECT nota FROM nota WHERE empresa_id = @e AND pedido = @p AND uso = 22 AND modelo_nota = 65 AND protocolo_nfe <> ''",
                        new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido)).Rows.Count);
                    Assert.True(tela.MdiParent == principal && tela.WindowState == FormWindowState.Maximized, "venda " + venda + ": " + tela.Bounds);
                    Assert.Empty(ForaDaJanela(tela));
                }
            }
            finally
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
                Fecha(tela);
            }
        }

        /// <summary>From the menu, 0003 (22,90) typed and Enter: its unit price shows its cents.</summary>
        [Fact]
        public void PrecoUnitarioComCentavos()
        {
            Form tela = AbrePdv(out _);
            try
            {
                Campo<ComboBox>(tela, "CB_tabela").Text = "1";
                Campo<Control>(tela, "txt_codigo").Focus();
                List<string> avisos = Respondendo(DialogResult.OK, () => Janelas.Digita("0003{ENTER}"));
                DataGridViewRow item = Campo<DataGridView>(tela, "gridItens").Rows.Cast<DataGridViewRow>().Single();
                Assert.True("22,90".Equals(item.Cells["colUnitario"].FormattedValue), item.Cells["colUnitario"].FormattedValue + " " + string.Join(" / ", avisos));
            }
            finally
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
                Fecha(tela);
            }
        }
    }
}
