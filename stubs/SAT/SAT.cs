// Stand-in for the SAT library (namespaces SAT and SAT.Retornos: the link to the SAT-CF-e fiscal device,
// whose model picks the maker's driver), which no registry here serves and which needs Windows and the
// device on USB. It answers as a device that is present, activated and idle. Every function called is
// kept in Chamadas and appended to SAT.txt in the temp folder; ExtrairLogs hands back that record as the
// device's log.
namespace SAT
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using SAT.Retornos;

    /// <summary>One SAT device, of the given model (the number kept in the model list).</summary>
    public class AparelhoSAT
    {
        /// <summary>The functions called on any SAT device, in order.</summary>
        public static readonly List<string> Chamadas = new List<string>();

        public AparelhoSAT(int modelo)
        {
            Modelo = modelo;
        }

        public int Modelo { get; private set; }

        /// <summary>The file in the temp folder where the calls are also written.</summary>
        public static string ArquivoRegistro
        {
            get { return Path.Combine(Path.GetTempPath(), "SAT.txt"); }
        }

        /// <summary>
        /// Reads the device's log. The answer is numeroSessao|15000|message|code|SEFAZ message|log,
        /// the log (the calls this device was sent) in Base64.
        /// </summary>
        public RetornoSAT ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            Registrar(numeroSessao, "ExtrairLogs");
            string log;
            lock (Chamadas)
                log = string.Join(Environment.NewLine, Chamadas.ToArray());
            return new RetornoSAT(numeroSessao, "15000", "Transferência completa", "", "",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(log)));
        }

        private void Registrar(int numeroSessao, string funcao)
        {
            string linha = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " modelo " + Modelo + " sessão " + numeroSessao + " " + funcao;
            lock (Chamadas)
            {
                Chamadas.Add(linha);
                try { File.AppendAllText(ArquivoRegistro, linha + Environment.NewLine); }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}

namespace SAT.Retornos
{
    using System.Collections.Generic;

    /// <summary>A SAT device's answer: its fields, which the device sends separated by '|'.</summary>
    public class RetornoSAT
    {
        private readonly List<string> campos = new List<string>();

        public RetornoSAT(int numeroSessao, string codigoRetorno, string mensagem, string codigoMensagem, string mensagemSEFAZ, params string[] dados)
        {
            NumeroSessao = numeroSessao;
            CodigoRetorno = codigoRetorno;
            Mensagem = mensagem;
            campos.Add(numeroSessao.ToString());
            campos.Add(codigoRetorno);
            campos.Add(mensagem);
            campos.Add(codigoMensagem);
            campos.Add(mensagemSEFAZ);
            campos.AddRange(dados);
        }

        public int NumeroSessao { get; private set; }

        public string CodigoRetorno { get; private set; }

        public string Mensagem { get; private set; }

        /// <summary>The answer as the device sends it: the fields separated by '|'.</summary>
        public override string ToString()
        {
            return string.Join("|", campos.ToArray());
        }
    }
}
