using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's drawing library (libgdiplus with fontconfig) is not safe from two threads at once: a collection making controls
// beside another (Controles beside the screens) crashes the run now and then (SIGSEGV in FcPatternDuplicate, a double free
// in GdipDeleteFont). The tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
            // the closed screens' fonts are let go here, between tests, not while the next one draws (libgdiplus)
            GC.Collect();
            GC.WaitForPendingFinalizers();
            NaThreadDoTeste();
            Mestre.Program.ConfigurarCultura();
            principal = new Mestre.Ge_00_00 { WindowState = FormWindowState.Normal };
            principal.Show();
            Application.DoEvents();
            return principal;
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts every callback (a BackgroundWorker's progress and end, say) through one
        /// control made on the first thread that made any control. In the whole run that can be another collection's thread, whose
        /// queue nobody pumps: the screens' workers never report back (Fi_26_00 stays disabled and cannot be closed, Ge_95_00 never
        /// ends). That control is made again on the thread that runs the screens.
        /// </summary>
        private static void NaThreadDoTeste()
        {
            FieldInfo posta = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            if (posta == null || (posta.GetValue(null) is Control atual && !atual.InvokeRequired)) return;
            Control naThread = new Control();
            naThread.CreateControl();
            posta.SetValue(null, naThread);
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

        /// <summary>
        /// Runs the action answering its modal dialogs as the user would: each dialog named in "nos" is worked by its handler
        /// once (after the watcher's tick, in the dialog's own loop, so that the same watcher answers the dialogs the handler
        /// opens in turn) and closed if the handler left it open; any other dialog (a question, a notice) is closed with
        /// "resposta". Returns the texts of the dialogs so answered and the failures of the handlers.
        /// </summary>
        public static List<string> NosDialogos(Dictionary<string, Action<Form>> nos, DialogResult resposta, Action acao)
        {
            List<string> dialogos = new List<string>();
            HashSet<Form> feitos = new HashSet<Form>();
            Timer vigia = new Timer { Interval = 150 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !feitos.Contains(f)).ToList())
                {
                    if (nos.ContainsKey(f.Name))
                    {
                        // a dialog still loading (disabled, as Fi_26_00 until its workers end) is worked once it can be
                        if (!f.Enabled) continue;
                        Form dialogo = f;
                        feitos.Add(dialogo);
                        dialogo.BeginInvoke((Action)(() =>
                        {
                            // Mono drops what a BeginInvoke'd call throws: the failure is kept with the dialogs' texts
                            try { nos[dialogo.Name](dialogo); }
                            catch (Exception erro) { dialogos.Add(dialogo.Name + ": " + (erro.InnerException ?? erro)); }
                            finally
                            {
                                if (!dialogo.IsDisposed && dialogo.DialogResult == DialogResult.None) dialogo.Close();
                                // a dialog that refuses to close (its FormClosing cancels) would keep ShowDialog for ever: hidden, it
                                // ends it (under Mono), and the test is told
                                if (!dialogo.IsDisposed && dialogo.Visible && dialogo.DialogResult == DialogResult.None)
                                {
                                    dialogos.Add(dialogo.Name + ": ficou aberto");
                                    dialogo.Hide();
                                }
                            }
                        }));
                        continue;
                    }
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogos.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : ""));
                    f.DialogResult = resposta;
                    f.Close();
                }
            };
            vigia.Start();
            try { acao(); Application.DoEvents(); }
            finally { vigia.Stop(); vigia.Dispose(); }
            return dialogos;
        }

        /// <summary>
        /// Types the keys (SendKeys's notation: "3550001{ENTER}") into the control that has the focus, as the keyboard does:
        /// each key reaches the focused control through the message loop, first to its PreviewKeyDown and the form's key
        /// processing (the grid's Enter), then to the control. SendKeys itself sends only to the active window, and under
        /// Xvfb, with no window manager, no window is ever active; Application.DoEvents dispatches the keys without the
        /// processing that Application.Run gives them first, done here as Run does.
        /// </summary>
        public static void Digita(string teclas)
        {
            BindingFlags estatico = BindingFlags.NonPublic | BindingFlags.Static;
            Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            typeof(SendKeys).GetMethod("Parse", estatico).Invoke(null, new object[] { teclas });
            System.Collections.Queue fila = (System.Collections.Queue)typeof(SendKeys).GetField("keys", estatico).GetValue(null);
            LacoDasTeclas laco = new LacoDasTeclas();
            Application.AddMessageFilter(laco);
            try
            {
                // one key message at a time, each to the control focused then, as a typist's keys come
                foreach (object tecla in fila.ToArray())
                {
                    System.Collections.Queue uma = new System.Collections.Queue(new[] { tecla });
                    xplat.GetMethod("SendInput", estatico).Invoke(null, new object[] { xplat.GetMethod("GetFocus", estatico).Invoke(null, null), uma });
                    Application.DoEvents();
                }
            }
            finally { fila.Clear(); Application.RemoveMessageFilter(laco); }
        }

        /// <summary>A click (or double-click) of the mouse at the point of the control (in its client coordinates), as the mouse's messages reach it.</summary>
        public static void Clica(Control controle, System.Drawing.Point ponto, bool duplo)
        {
            MethodInfo wndProc = controle.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int mensagem in duplo ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 }) // button down, up, double-click, up
                wndProc.Invoke(controle, new object[] { Message.Create(controle.Handle, mensagem, (IntPtr)1, (IntPtr)(ponto.Y << 16 | ponto.X)) });
            Application.DoEvents();
        }

        private class LacoDasTeclas : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYDOWN, WM_KEYUP, WM_CHAR, WM_SYSKEYDOWN, WM_SYSKEYUP, WM_SYSCHAR
                if (m.Msg < 0x100 || m.Msg > 0x106 || m.Msg == 0x103) return false;
                Control c = Control.FromHandle(m.HWnd);
                return c != null && c.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed;
            }
        }

        public static Type Tela(string programa)
        {
            return typeof(Mestre.Ge_00_00).Assembly.GetTypes().FirstOrDefault(t => typeof(Form).IsAssignableFrom(t)
                && (string.Equals(t.Name, programa, StringComparison.OrdinalIgnoreCase) || t.FullName == programa));
        }
    }
}
