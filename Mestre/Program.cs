using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Mestre
{
    public static class Program
    {
        /// <summary>
        /// The program's start: the main window for the company and user in the settings.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ConfigurarCultura();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Ge_00_00());
        }

        /// <summary>The screens format and read values in Brazilian Portuguese (dates dd/MM/yyyy, 1.234,56).</summary>
        public static void ConfigurarCultura()
        {
            CultureInfo cultura = new CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentCulture = cultura;
            Thread.CurrentThread.CurrentUICulture = cultura;
            CultureInfo.DefaultThreadCurrentCulture = cultura;
            CultureInfo.DefaultThreadCurrentUICulture = cultura;
        }
    }
}
