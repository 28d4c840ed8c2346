/*
 * Checks that every screen listed in the main window's menu opens as an MDI child. It runs the
 * screens in child test processes so that one failure cannot stop the rest. The parent test builds
 * the screen list and starts the xUnit console under mono on this same assembly, limited to
 * TelasFilho.AbreAsTelasAPartirDe, passing a start index in TELAS_DE and a result file in
 * TELAS_SAIDA. The child opens screens from that index, appends one "index|program|result" line
 * per screen and returns at the first failure; the parent resumes after the last line read. Both
 * sides call Telas.Programas, so both must get the same list in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in the "Banco" collection are never run in parallel by xUnit, so these screens do not
    /// share the database with another running test of that collection.
    /// </summary>
    [Collection("Banco")]
    public class Telas
    {
        /// <summary>Screens that read the screen that opens them (its static instance): they open from it, not alone.</summary>
        public static readonly Dictionary<string, string> AbertasPorOutraTela = new Dictionary<string, string>
        {
            { "Fa_35_10", "Fa_35_00" }, { "Fa_36_10", "Fa_36_00" }, { "Fa_37_10", "Fa_37_00" }, { "Fi_27_10", "Fi_27_00" },
            { "Ge_56_10", "Ge_56_00" }, { "Pa_16_00", "the report screens (print and e-mail of a report)" },
            { "Op_06_01", "Op_06_00" }, { "Fa_06_20", "Fa_06_00" }, { "Fa_07_10", "Fa_07_00" }, { "Fa_09_20", "Fa_09_00" },
            { "Pa_09_10", "Pa_09_00" }, { "Et_04_10", "Et_04_00" }, { "Ge_53_10", "Ge_53_00" }, { "Ns_03_10", "Ns_03_00" },
            { "Cp_01_30", "Cp_01_00" }, { "Ge_79_60", "Ge_79_00" }, { "Nt_08_20", "Nt_08_00" }, { "Ns_01_20", "Ns_01_00" },
            { "Ns_04_50", "Ns_04_00" }, { "Ge_76_10", "Ge_76_00" }, { "Ge_76_20", "Ge_79_00" }, { "Ge_79_20", "Ge_23_23" },
            { "Df_01_30", "Df_01_20" }, { "Ge_79_10", "the note being issued (its DANFE)" },
            { "Fa_17_00", "Ge_23_23" }, { "Ge_23_02", "Ge_23_01" }, { "Ge_23_05", "Ge_23_23" }, { "Ge_23_10", "Ge_23_23" },
            { "Ge_23_24", "Ge_23_23" }, { "Fi_02_01", "Fi_02_00" }, { "Fi_02_04", "Fi_02_00" }, { "Fi_11_14", "Fi_02_10" },
            { "Fi_11_17", "Fi_11_14" }, { "Fn_19_20", "Fn_19_00" }, { "Fa_12_00", "Ge_23_23 (open: its menu row is chosen while an order is)" }, { "Nt_02_10", "Nt_03_00 / Nt_02_30 / Nt_02_00 (the tab to show and its row)" }, { "Nt_02_30", "Nt_02_00 (its export/import tab)" },
            { "Co_05_00", "Ge_14_00" }, { "Co_05_06", "Co_05_00" }, { "Co_07_10", "Co_07_00" }, { "Co_07_17", "Co_07_00" }, { "Co_07_18", "Co_07_00" }, { "Oc_01_00", "Oc_02_00" },
            { "Ge_04_10", "Ge_04_00" }, { "Et_05_10", "Et_05_00" }, { "Fi_03_30", "Fi_03_02" }, { "Nt_07_01", "Nt_07_00" }, { "Nt_07_10", "Nt_07_00" },
        };

        /// <summary>The menu's screens that are in the build and open alone.</summary>
        public static List<string> Programas()
        {
            // Reads the trimmed "programa" column of every menu row and keeps the names for which
            // Janelas.Tela returns a screen and that are not keys of AbertasPorOutraTela. Repeats
            // are dropped in first-seen order. Parent and child both index into this list, so its
            // order must match in both processes.
            return Janelas.Principal().dt_menus_itens.Rows.Cast<DataRow>().Select(r => r["programa"].ToString().Trim())
                .Where(p => Janelas.Tela(p) != null && !AbertasPorOutraTela.ContainsKey(p)).Distinct().ToList();
        }

        /// <summary>
        /// Every menu item whose screen is in the build opens as a child of the main window. Each runs in a process
        /// of its own from the last failure on (TelasFilho), since Mono's windowing does not recover from a screen
        /// that fails while it is shown. XUNIT_CONSOLE names the runner (tests/run.sh sets it).
        /// </summary>
        [Fact]
        public void EveryScreenInTheBuildOpensFromTheMenu()
        {
            List<string> programas = Programas();
            List<string> falhas = new List<string>();
            string saida = System.IO.Path.GetTempFileName();
            int de = 0;
            while (de < programas.Count)
            {
                // The file is emptied before each child, so only that child's lines are read back.
                System.IO.File.WriteAllText(saida, "");
                var filho = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Environment.GetEnvironmentVariable("XUNIT_CONSOLE") + "\" \"" +
                    new Uri(typeof(Telas).Assembly.CodeBase).LocalPath + "\" -method Tests.TelasFilho.AbreAsTelasAPartirDe") { UseShellExecute = false, RedirectStandardOutput = true };
                filho.EnvironmentVariables["TELAS_DE"] = de.ToString();
                filho.EnvironmentVariables["TELAS_SAIDA"] = saida;
                using (var processo = System.Diagnostics.Process.Start(filho))
                {
                    // Standard output is redirected, so it is drained in the background; otherwise
                    // a child that writes more than the pipe holds could block and never exit.
                    processo.StandardOutput.ReadToEndAsync();
                    // A child still running after 300000 ms (five minutes) is killed; the lines it
                    // already wrote still count.
                    if (!processo.WaitForExit(300000))
                        processo.Kill();
                }
                string[] linhas = System.IO.File.ReadAllLines(saida);
                // ultima starts one before de, so it stays below de when the child wrote no line
                // at all.
                int ultima = de - 1;
                foreach (string linha in linhas)
                {
                    // The line is split into at most three fields, so a result that contains '|'
                    // stays whole. For "7|Fa_01_00|ok", ultima becomes 7 and nothing is recorded.
                    string[] campos = linha.Split(new[] { '|' }, 3);
                    ultima = int.Parse(campos[0]);
                    if (campos[2] != "ok")
                        falhas.Add(campos[1] + ": " + campos[2]);
                }
                // When the child wrote no result, the screen at de is recorded as failed and
                // treated as done, so the next child starts at de + 1 rather than at the same
                // index again.
                if (ultima < de || (linhas.Length > 0 && linhas.Last().Split('|')[2] == "ok" && ultima < programas.Count - 1 && linhas.Length == 0))
                {
                    falhas.Add(programas[de] + ": o processo terminou sem abrir a tela");
                    ultima = de;
                }
                de = ultima + 1;
            }
            Assert.True(falhas.Count == 0, string.Join("\n", falhas));
        }
    }

    /// <summary>Opens the menu's screens from TELAS_DE on, writing each result to TELAS_SAIDA, and stops at the first failure.</summary>
    public class TelasFilho
    {
        /// <summary>
        /// The child's entry point is skipped whenever TELAS_DE is unset, so an ordinary test run
        /// does not open every screen twice.
        /// </summary>
        public sealed class SoNoProcessoFilho : FactAttribute
        {
            public SoNoProcessoFilho()
            {
                if (Environment.GetEnvironmentVariable("TELAS_DE") == null)
                    Skip = "runs in the process that Telas starts";
            }
        }

        [SoNoProcessoFilho]
        public void AbreAsTelasAPartirDe()
        {
            List<string> programas = Telas.Programas();
            string saida = Environment.GetEnvironmentVariable("TELAS_SAIDA");
            // the fiscal printer's monitor (its stand-in) answers the screens that talk to it by files (Ge_70_02, Ge_71_01)
            ACBrMonitor.MonitorArquivos monitor = ACBrMonitor.MonitorArquivos.Iniciar();
            try
            {
                // Starts at the index the parent passed; the i written below indexes the same
                // Programas list the parent uses.
                for (int i = int.Parse(Environment.GetEnvironmentVariable("TELAS_DE")); i < programas.Count; i++)
                {
                    string programa = programas[i], resultado = "ok";
                    try
                    {
                        Mestre.Ge_00_00 principal = Janelas.Principal();
                        Form tela = null;
                        // The opened screen is captured inside the lambda so it can be checked
                        // after Janelas.FechandoDialogos returns.
                        Janelas.FechandoDialogos(() => tela = principal.AbrirPrograma(programa, 0));
                        // A null result, or a form that is not among the main window's MDI
                        // children, counts as a failure.
                        if (tela == null || !principal.MdiChildren.Contains(tela))
                            resultado = "não abriu como janela filha";
                    }
                    catch (Exception ex)
                    {
                        // A TargetInvocationException that has an inner exception is reported
                        // through that inner exception.
                        Exception causa = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                        // The result holds the type, the message on one line and up to three stack
                        // frames, skipping System and wrapper frames, joined with " < ".
                        resultado = causa.GetType().Name + ": " + causa.Message.Replace("\n", " ") + " em " + string.Join(" < ",
                            (causa.StackTrace ?? "").Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("at ") && !l.StartsWith("at System.") && !l.StartsWith("at (wrapper")).Take(3));
                    }
                    // Line breaks are removed so each result is exactly one line of the file the
                    // parent reads.
                    System.IO.File.AppendAllText(saida, i + "|" + programa + "|" + resultado.Replace("\n", " ").Replace("\r", "") + "\n");
                    // Returning at the first failure ends this process; the parent starts a new
                    // one from the next index.
                    if (resultado != "ok")
                        return;
                }
            }
            finally
            {
                // Runs even after a failure or an exception, so the monitor is always stopped.
                monitor.Parar();
                // Deletes every file, and every directory with its contents, in the current
                // directory whose name begins with "C:".
                foreach (System.IO.FileSystemInfo f in new System.IO.DirectoryInfo(".").GetFileSystemInfos("C:*"))
                    if (f is System.IO.DirectoryInfo) ((System.IO.DirectoryInfo)f).Delete(true); else f.Delete();
            }
        }
    }
}
