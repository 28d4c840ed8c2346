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
    /// Opens screens from the main window's menu as the program does. A modal dialog that a screen shows
    /// (a message, a picker) is closed by a watcher and its text kept, so that a test never waits on it.
    /// </summary>
    public static class Janelas
    {
        private static Mestre.Ge_00_00 principal;

        /// <summary>A new main window, as at the program's start (the previous one, with its screens, is closed first).</summary>
        public static Mestre.Ge_00_00 Principal()
        {
            if (principal != null && !principal.IsDisposed)
            {
                principal.Fechar = true;
                FechandoDialogos(() => principal.Dispose());
            }
            Mestre.Program.ConfigurarCultura();
            principal = new Mestre.Ge_00_00 { WindowState = FormWindowState.Normal };
            principal.Show();
            Application.DoEvents();
            return principal;
        }

        /// <summary>Runs the action while closing every modal dialog it opens; returns the dialogs' texts.</summary>
        public static List<string> FechandoDialogos(Action acao)
        {
            List<string> dialogos = new List<string>();
            Timer vigia = new Timer { Interval = 200 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogos.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            };
            vigia.Start();
            try { acao(); Application.DoEvents(); }
            finally { vigia.Stop(); vigia.Dispose(); }
            return dialogos;
        }

        public static Type Tela(string programa)
        {
            return typeof(Mestre.Ge_00_00).Assembly.GetTypes().FirstOrDefault(t => typeof(Form).IsAssignableFrom(t)
                && (string.Equals(t.Name, programa, StringComparison.OrdinalIgnoreCase) || t.FullName == programa));
        }
    }
}
