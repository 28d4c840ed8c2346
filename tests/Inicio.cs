using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The start: the main window opens on the seeded database with the user's menu, and an item opens its screen.</summary>
    [Collection("Banco")]
    public class Inicio
    {
        [Fact]
        public void MainWindowLoadsTheUsersMenuAndOpensAScreenAsItsChild()
        {
            Mestre.Program.ConfigurarCultura();
            using (var principal = new Mestre.Ge_00_00())
            {
                principal.WindowState = FormWindowState.Normal;
                principal.Show();
                Application.DoEvents();

                Assert.Same(principal, Mestre.Ge_00_00.mestre);
                Assert.NotEqual("", principal.nome_empresa);
                Assert.Equal(2, principal.TipoUsuario);
                Assert.True(principal.dt_menus_itens.Select("programa = 'Pa_14_00'").Length > 0);
                var itens = principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
                Assert.Equal(principal.dt_menus_itens.Rows.Count, itens.Count);

                var tela = principal.AbrirPrograma(Abrivel, 0);
                Assert.NotNull(tela);
                Assert.Contains(tela, principal.MdiChildren);
                principal.Fechar = true;
                tela.Close();
            }
        }

        /// <summary>A screen of the build that opens from the menu.</summary>
        private const string Abrivel = "Pa_14_00";
    }
}
