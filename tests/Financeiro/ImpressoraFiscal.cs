/*
 * Drives the fiscal-printer screens while a monitor started in each test records every command it
 * receives, in order, in Recebidos. Each test starts the monitor, opens a screen through the
 * Compras helpers and calls its private handlers by name. It then checks the database rows the
 * screen wrote and the exact command sequence the monitor saw. Every finally block closes the
 * screen before Para stops the monitor and deletes its working entries. The payment-link tests
 * also delete the company's tipo 3 rows in contatitulos, so later tests in the Banco collection
 * start without them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The fiscal-printer screens that talk to ACBrMonitor by files (Ge_70_02, Ge_71_01), with its stand-in answering.</summary>
    [Collection("Banco")]
    public class ImpressoraFiscal
    {
        /// <summary>Stops the stand-in and removes its folder and files (under Mono, names in the working directory starting "C:").</summary>
        private static void Para(ACBrMonitor.MonitorArquivos monitor)
        {
            // Stopping comes first, so the monitor is no longer running when the entries it left
            // behind are deleted by the loop below.
            monitor.Parar();
            // The "C:*" pattern matches entries in the working directory whose names begin with C
            // and a colon. Directories are deleted with recursive true, because
            // DirectoryInfo.Delete without it throws on a folder that still has contents.
            foreach (System.IO.FileSystemInfo f in new System.IO.DirectoryInfo(".").GetFileSystemInfos("C:*"))
            {
                if (f is System.IO.DirectoryInfo) ((System.IO.DirectoryInfo)f).Delete(true);
                else f.Delete();
            }
        }

        /// <summary>
        /// Company id read from the program's saved settings. Every query and insert in these tests
        /// filters or stamps rows with it, so assertions see only the configured company's rows.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Printer × payment form (Ge_71_01): on opening, the printer is activated and its payment forms are read
        /// (ECF.FormasPagamento); the form linked to a payment type of the program is saved in contatitulos (tipo 3).
        /// </summary>
        [Fact]
        public void VinculoDaFormaDaImpressoraAoTipoDePagamentoEGravado()
        {
            // Started before the screen opens, because opening Ge_71_01 already sends commands and
            // the final assertion expects the list to begin with the very first of them.
            ACBrMonitor.MonitorArquivos monitor = ACBrMonitor.MonitorArquivos.Iniciar();
            // Declared outside try and checked for null in finally, so a failure while opening the
            // screen still reaches Para and the cleanup delete.
            Form tela = null;
            try
            {
                // Opening runs inside Respondendo, so boxes raised while the screen loads get OK
                // and their texts are collected for the assertion messages. The lambda assigns
                // tela, so finally can still close the form if a later step fails.
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Ge_71_01"));
                // dsPagtoImp is read straight from the screen's member; item holds the form's name
                // and valor its code on the printer.
                DataTable formas = Compras.Campo<DataTable>(tela, "dsPagtoImp");
                // The collected messages are the assertion text, so a grid with the wrong row
                // count shows what the screen reported while loading.
                Assert.True(formas.Rows.Count == 3, string.Join("\n", avisos));
                // Single throws if DINHEIRO is missing or appears twice, so the link below always
                // targets exactly one printer form.
                DataRow dinheiro = formas.Rows.Cast<DataRow>().Single(r => r["item"].ToString() == "DINHEIRO");
                Assert.Equal("01", dinheiro["valor"].ToString());
                DataTable tipos = Compras.Campo<DataTable>(tela, "dsFormas");
                // dsFormas holds the program's own payment types; the item of the row described
                // DINHEIRO is the id that must come back as conta after saving.
                int tipo = Convert.ToInt32(tipos.Select("descricao = 'DINHEIRO'")[0]["item"]);
                // Writing forma into the row stands for choosing it in the grid; the save is then
                // expected to persist this value.
                dinheiro["forma"] = tipo;
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty));

                // Link rows of this screen are identified by company, tipo 3 and titulos 1, and
                // conta carries the program's payment type id.
                DataTable vinculo = Compras.Consulta("SELECT conta FROM contatitulos WHERE empresa = @e AND tipo = 3 AND titulos = 1", new NpgsqlParameter("e", Empresa));
                Assert.True(vinculo.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(tipo, Convert.ToInt32(vinculo.Rows[0]["conta"]));
                // The exact array also proves that saving sends nothing to the printer: only
                // Ativar, NumCupom and FormasPagamento, all issued on opening, may be present.
                Assert.Equal(new[] { "ECF.Ativar", "ECF.NumCupom", "ECF.FormasPagamento" }, monitor.Recebidos.ToArray());
            }
            finally
            {
                // Closed before the monitor stops, so nothing the screen does on closing runs
                // against a stopped monitor.
                if (tela != null) Compras.Fecha(tela);
                Para(monitor);
                // Removes every tipo 3 link of the company, not only the one created here, so the
                // next test's count starts from zero.
                Compras.Consulta("DELETE FROM contatitulos WHERE empresa = @e AND tipo = 3 RETURNING conta", new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// The order's receipt from the till (Fa_10_10's "cupom", no consumer data) through ACBrMonitor: the receipt is opened,
        /// the item sold, paid and closed on the printer, and the order closes through the till with the receipt's number.
        /// </summary>
        [Fact]
        public void CupomDoCaixaPeloMonitorFechaOPedidoComONumero()
        {
            // Started before the order exists, so every command sent during the till's receipt is
            // recorded.
            ACBrMonitor.MonitorArquivos monitor = ACBrMonitor.MonitorArquivos.Iniciar();
            Form busca;
            // Besides the new order, AbrePedidoNovo hands back the product search form through
            // busca; items are added through that form.
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form financeiro = null;
            try
            {
                // Adds product 0003 to the order; the VendeItem assertion later looks for this
                // same code inside the printer command.
                Venda.InsereProduto(busca, "0003", "2");
                // Closing the order asks a question answered Yes; the order number is only read
                // from txtPedido after this step.
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                // An open till for today labelled CAIXA 1 is needed, because the till screen is
                // driven by clicking the button with that text.
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    // Opened through the master form's AbrirPrograma inside the same Respondendo
                    // block, so boxes raised while the till screen loads are answered too.
                    financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                    Control caixas = Compras.Campo<Control>(financeiro, "group_caixas");
                    // The chosen till button itself is passed as sender, as a real click would
                    // pass it. First throws if no button reads CAIXA 1.
                    Compras.Chama(financeiro, "btn_caixa_Click", caixas.Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    // The order number is typed before pesquisa_pedido runs, because the search
                    // reads it from txt_pedido.
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                    // btn_cupom_Click starts the receipt on the printer. btnNaoEnvia_Click then
                    // goes on without sending consumer data.
                    Compras.Chama(financeiro, "btn_cupom_Click", financeiro, EventArgs.Empty);
                    Compras.Chama(financeiro, "btnNaoEnvia_Click", financeiro, EventArgs.Empty);
                });
                // Messages and recorded commands are joined into one text, so a failed assertion
                // shows both what the screens said and what reached the printer.
                string tudo = string.Join("\n", avisos.Concat(monitor.Recebidos));
                // Only prefixes are checked, since these commands carry arguments. VendeItem must
                // also contain the product code.
                Assert.Contains(monitor.Recebidos, c => c.StartsWith("ECF.AbreCupom"));
                Assert.Contains(monitor.Recebidos, c => c.StartsWith("ECF.VendeItem(") && c.Contains("0003"));
                Assert.Contains(monitor.Recebidos, c => c.StartsWith("ECF.FechaCupom"));
                // Joins the order to its till movement on company, order number and uso 1. The
                // test needs exactly one row, a true caixa flag on the order and a positive cupom
                // on the movement.
                DataTable fechado = Compras.Consulta("SELECT p.caixa, m.cupom FROM pedido p JOIN caixa_movimento m ON m.empresa_id = p.empresa_id AND m.pedido = p.pedido AND m.uso = 1 " +
                    "WHERE p.empresa_id = @e AND p.pedido = @p AND p.uso = 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(fechado.Rows.Count == 1 && Convert.ToBoolean(fechado.Rows[0]["caixa"]), tudo);
                Assert.True(Convert.ToInt32(fechado.Rows[0]["cupom"]) > 0, tudo);
            }
            finally
            {
                // Screens close in reverse order of opening, and the monitor stops last so
                // commands sent while closing are still answered.
                if (financeiro != null) Compras.Fecha(financeiro);
                Compras.Fecha(pedido);
                Para(monitor);
            }
        }

        /// <summary>Fiscal printer (Ge_70_02): the X reading activates the printer, checks it answers, then sends ECF.LeituraX, with no warning.</summary>
        [Fact]
        public void LeituraXAtivaAImpressoraEEnviaOComando()
        {
            ACBrMonitor.MonitorArquivos monitor = ACBrMonitor.MonitorArquivos.Iniciar();
            Form tela = null;
            try
            {
                // Opened without Respondendo; the only boxes collected are those raised by the
                // button, and there must be none.
                tela = Compras.Abre("Ge_70_02");
                // Any box raised during the X reading is answered OK and collected, so the count
                // check below catches warnings the screen shows.
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLeitura_x_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Count == 0, string.Join("\n", avisos));
                // Activation and the NumCupom query must come before LeituraX; any extra or
                // reordered command fails the exact comparison.
                Assert.Equal(new[] { "ECF.Ativar", "ECF.NumCupom", "ECF.LeituraX" }, monitor.Recebidos.ToArray());
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Para(monitor);
            }
        }

        /// <summary>
        /// Printer × payment form (Ge_71_01): a link saved twice stays one contatitulos row; cleared with its "Limpar" cell,
        /// the company's last link is gone from the database and from the screen.
        /// </summary>
        [Fact]
        public void VinculoSalvoDuasVezesNaoDuplicaELimpoSaiDaTela()
        {
            ACBrMonitor.MonitorArquivos monitor = ACBrMonitor.MonitorArquivos.Iniciar();
            Form tela = null;
            // A function rather than a table, so each call runs the query again and sees the
            // current database state.
            Func<DataTable> vinculos = () => Compras.Consulta("SELECT conta FROM contatitulos WHERE empresa = @e AND tipo = 3 AND titulos = 1", new NpgsqlParameter("e", Empresa));
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Ge_71_01"));
                DataTable formas = Compras.Campo<DataTable>(tela, "dsPagtoImp");
                DataRow dinheiro = formas.Rows.Cast<DataRow>().Single(r => r["item"].ToString() == "DINHEIRO");
                // Links DINHEIRO to the program's DINHEIRO payment type, the same pair as the
                // first test. Without that first test's cleanup, the count below would start above
                // zero.
                dinheiro["forma"] = Convert.ToInt32(Compras.Campo<DataTable>(tela, "dsFormas").Select("descricao = 'DINHEIRO'")[0]["item"]);
                // The two saves run with no change in between. Messages from both are appended to
                // one list, so the count assertion shows everything either save reported.
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty)));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty)));
                // One row after two saves shows that the second save leaves the existing link in
                // place instead of inserting a second one.
                Assert.True(vinculos().Rows.Count == 1, string.Join("\n", avisos));

                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid31");
                // The grid row is found through the DataRow's index in dsPagtoImp, so grid and
                // table must list rows in the same order; column 3 is the clear cell.
                grade.CurrentCell = grade.Rows[formas.Rows.IndexOf(dinheiro)].Cells[3];
                // CurrentCell is set before the content click is raised with the same column and
                // row, so the handler finds the cell whichever of the two it reads.
                Compras.Chama(tela, "grid31_CellContentClick", grade, new DataGridViewCellEventArgs(3, grade.CurrentCell.RowIndex));
                // After clearing, the company has no tipo 3 link left, and the screen's row shows
                // 0 in forma.
                Assert.Equal(0, vinculos().Rows.Count);
                Assert.Equal(0, Convert.ToInt32(dinheiro["forma"]));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Para(monitor);
                // Runs even after a failed assertion, so a link left by either save does not reach
                // the next test.
                Compras.Consulta("DELETE FROM contatitulos WHERE empresa = @e AND tipo = 3 RETURNING conta", new NpgsqlParameter("e", Empresa));
            }
        }
    }
}
