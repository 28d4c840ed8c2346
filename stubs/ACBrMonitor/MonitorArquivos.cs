// Stand-in for ACBrMonitor, the fiscal-printer monitor program that Ge_70_02, Ge_71_01 and the till's receipt (Fa_10_10) talk to by files:
// a command (one or more lines, e.g. "ECF.Ativar") is written to ENT.txt in its folder, C:\ACBrMonitor, and the
// monitor answers in SAI.txt, one "OK: ..." or "ERRO: ..." line per command. The files are named as the screens
// name them (C:\ACBrMonitor\\ENT.txt): on Windows that is the folder. Under Mono on Linux they are names relative
// to the working directory, read as they are by some calls (Directory.Exists, File.Exists) and with "/" for "\"
// by others when MONO_IOMAP=all (StreamWriter, File.OpenText); the monitor keeps both forms (the folder and
// the two files), so it runs in the program's working directory. No such program or printer can be had here. This one watches the folder and
// answers as an idle printer that is on: no receipt open, receipts numbered one after the other, the payment
// forms DINHEIRO, CHEQUE and CARTAO. Every command it was sent is kept (Recebidos, and ACBrMonitor.log in the
// folder).
//   Start it beside the program, from the program's working directory:
//     mcs -out:/tmp/ACBrMonitor.exe stubs/ACBrMonitor/MonitorArquivos.cs && mono /tmp/ACBrMonitor.exe [folder]
//   or in the same process:       ACBrMonitor.MonitorArquivos.Iniciar(folder)   (stop with Parar())
namespace ACBrMonitor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;

    public class MonitorArquivos
    {
        /// <summary>The monitor's folder where the program looks for it.</summary>
        public const string PastaPadrao = @"C:\ACBrMonitor";

        public readonly string Pasta;

        /// <summary>The command lines received, in order.</summary>
        public readonly List<string> Recebidos = new List<string>();

        private volatile bool parado;
        private Thread vigia;
        private bool cupomAberto;
        private int ultimoCupom;

        private MonitorArquivos(string pasta)
        {
            Pasta = pasta;
        }

        /// <summary>Creates the folder and starts answering the commands written to ENT.txt in it.</summary>
        public static MonitorArquivos Iniciar(string pasta = null)
        {
            MonitorArquivos monitor = new MonitorArquivos(pasta ?? PastaPadrao);
            Directory.CreateDirectory(monitor.Pasta);
            Directory.CreateDirectory(monitor.Pasta.Replace('\\', '/'));
            monitor.vigia = new Thread(monitor.Vigiar) { IsBackground = true, Name = "ACBrMonitor" };
            monitor.vigia.Start();
            return monitor;
        }

        public void Parar()
        {
            parado = true;
            vigia.Join(2000);
        }

        public static void Main(string[] args)
        {
            MonitorArquivos monitor = Iniciar(args.Length > 0 ? args[0] : null);
            Console.WriteLine("ACBrMonitor (stand-in) watching " + monitor.Pasta + "; Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Vigiar()
        {
            string[] entradas = { Pasta + @"\\ENT.txt", (Pasta + @"\\ENT.txt").Replace('\\', '/') };
            while (!parado)
            {
                Thread.Sleep(100);
                string entrada = Array.Find(entradas, File.Exists);
                if (entrada == null) continue;
                string[] comandos;
                try
                {
                    // the program may still be writing it: the file is read only once it can be opened alone
                    using (FileStream f = new FileStream(entrada, FileMode.Open, FileAccess.Read, FileShare.None))
                    using (StreamReader r = new StreamReader(f))
                        comandos = r.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    File.Delete(entrada);
                }
                catch (IOException)
                {
                    continue;
                }

                List<string> respostas = new List<string>();
                foreach (string comando in comandos)
                {
                    lock (Recebidos) Recebidos.Add(comando.Trim());
                    respostas.Add(Responder(comando.Trim()));
                }
                File.AppendAllText(Path.Combine(Pasta, "ACBrMonitor.log"), string.Join(Environment.NewLine, comandos) + Environment.NewLine);
                string resposta = string.Join(Environment.NewLine, respostas) + Environment.NewLine;
                string saida = Pasta + @"\\SAI.txt";
                foreach (string nome in new[] { saida.Replace('\\', '/'), saida })
                    using (StreamWriter w = new StreamWriter(nome))
                        w.Write(resposta);
            }
        }

        private string Responder(string comando)
        {
            string nome = comando.Split('(')[0].Trim().ToUpperInvariant();
            switch (nome)
            {
                case "ECF.ATIVAR":
                case "ECF.DESATIVAR":
                case "ECF.LEITURAX":
                case "ECF.REDUCAOZ":
                case "ECF.VENDEITEM":
                case "ECF.SUBTOTALIZACUPOM":
                case "ECF.EFETUAPAGAMENTO":
                    return "OK:";
                case "ECF.TESTAPODEABRIRCUPOM":
                    return cupomAberto ? "ERRO: Cupom fiscal aberto" : "OK:";
                case "ECF.ESTADO":
                    return cupomAberto ? "OK: estVenda" : "OK: estLivre";
                case "ECF.NUMCUPOM":
                    return "OK: " + ultimoCupom.ToString("000000");
                case "ECF.ABRECUPOM":
                    cupomAberto = true;
                    ultimoCupom++;
                    return "OK:";
                case "ECF.FECHACUPOM":
                case "ECF.CANCELACUPOM":
                    cupomAberto = false;
                    return "OK:";
                case "ECF.FORMASPAGAMENTO":
                    return "OK: 01   DINHEIRO|02   CHEQUE|03   CARTAO";
                default:
                    return "ERRO: Comando não reconhecido: " + comando;
            }
        }
    }
}
