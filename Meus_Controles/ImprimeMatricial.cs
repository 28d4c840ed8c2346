using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Meus_Controles
{
    /// <summary>
    /// Impressão em impressora matricial: o texto é montado num arquivo (Incio), posicionado por coluna
    /// (ImpCol) e linha (Pula), e no fim (Fim) o arquivo é mandado para a impressora dada.
    /// </summary>
    public class ImprimeMatricial
    {
        /// <summary>Caractere que liga a impressão comprimida (SI).</summary>
        public string Comprimido = "\x0F";

        private StreamWriter arquivo;
        private int coluna;

        private static string NomeArquivo(string caminho)
        {
            return Path.HasExtension(caminho) ? caminho : caminho + ".txt";
        }

        /// <summary>Começa um novo arquivo de impressão em caminho (sem extensão recebe .txt).</summary>
        public void Incio(string caminho)
        {
            Fecha();
            arquivo = new StreamWriter(NomeArquivo(caminho), false, Encoding.GetEncoding(850));
            coluna = 0;
        }

        /// <summary>Grava o texto como está (comandos da impressora), sem mexer na coluna.</summary>
        public void Imp(string texto)
        {
            arquivo.Write(texto);
        }

        /// <summary>Grava o texto a partir da coluna col (0 = primeira) da linha atual.</summary>
        public void ImpCol(int col, string texto)
        {
            if (col > coluna)
            {
                arquivo.Write(new string(' ', col - coluna));
                coluna = col;
            }
            arquivo.Write(texto);
            foreach (char c in texto ?? "")
                if (c >= ' ') coluna++;
        }

        /// <summary>Avança linhas linhas e volta à primeira coluna.</summary>
        public void Pula(int linhas)
        {
            for (int i = 0; i < linhas; i++) arquivo.Write("\r\n");
            coluna = 0;
        }

        /// <summary>Fecha o arquivo de caminho e o envia para impressora (porta, compartilhamento ou nome da fila).</summary>
        public void Fim(string caminho, string impressora)
        {
            Fecha();
            string nome = NomeArquivo(caminho);
            if (string.IsNullOrEmpty(impressora)) return;
            ProcessStartInfo envio;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                envio = new ProcessStartInfo("cmd.exe", "/c copy /b \"" + nome + "\" \"" + impressora + "\"");
            else
                envio = new ProcessStartInfo("lpr", "-P \"" + impressora + "\" \"" + nome + "\"");
            envio.UseShellExecute = false;
            envio.CreateNoWindow = true;
            using (Process p = Process.Start(envio))
                p.WaitForExit();
        }

        private void Fecha()
        {
            if (arquivo != null)
            {
                arquivo.Flush();
                arquivo.Dispose();
                arquivo = null;
            }
        }
    }
}
