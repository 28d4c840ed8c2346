using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Mestre.classes
{
    /// <summary>Funções de texto, datas, máscaras e avisos por e-mail usadas pelas telas.</summary>
    public class utilitarios
    {
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");

        /// <summary>Mensagens padrão mostradas pelas telas.</summary>
        public static class MensagensErro
        {
            public const string DadosAtalizados = "Dados atualizados com sucesso!";
            public const string ErroConexao = "Erro de conexão com o banco de dados!";
        }

        /// <summary>Intervalos de dateDiff.</summary>
        public enum dateInterval { Year, Month, Day, Hour, Minute, Second }

        #region Texto

        /// <summary>Tira acentos e cedilha (ex.: "Ação" → "Acao").</summary>
        public static string RemoverAcentos(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto ?? "";
            string decomposto = texto.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder(decomposto.Length);
            foreach (char c in decomposto)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Tira os caracteres que quebram SQL, XML e nomes de arquivo (' " &amp; &lt; &gt; \ | ? * e
        /// controles); ficam letras, números, espaço e a pontuação comum.
        /// </summary>
        public static string RemoverCaracteresEspeciais(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto ?? "";
            return Regex.Replace(texto, @"[^\p{L}\p{N}\s\.,\-/\(\):;@_\+#%ºª=]", "").Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
        }

        /// <summary>Só letras, números e espaço.</summary>
        public static string RemoverCaracteresEspeciais2(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto ?? "";
            return Regex.Replace(texto, @"[^\p{L}\p{N} ]", "");
        }

        /// <summary>Só os dígitos do texto.</summary>
        public static string RetornaNumeros(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return "";
            return Regex.Replace(texto, @"\D", "");
        }

        /// <summary>CPF (11 dígitos) como 000.000.000-00 e CNPJ (14) como 00.000.000/0000-00; outro tamanho volta como veio.</summary>
        public static string RetornaMascaraCPFCNPJ(string documento)
        {
            string n = RetornaNumeros(documento);
            if (n.Length == 11)
                return n.Substring(0, 3) + "." + n.Substring(3, 3) + "." + n.Substring(6, 3) + "-" + n.Substring(9, 2);
            if (n.Length == 14)
                return n.Substring(0, 2) + "." + n.Substring(2, 3) + "." + n.Substring(5, 3) + "/" + n.Substring(8, 4) + "-" + n.Substring(12, 2);
            return documento ?? "";
        }

        /// <summary>CEP de 8 dígitos como 00000-000; outro tamanho volta como veio.</summary>
        public static string RetornaMascaraCep(string cep)
        {
            string n = RetornaNumeros(cep);
            if (n.Length == 8)
                return n.Substring(0, 5) + "-" + n.Substring(5, 3);
            return cep ?? "";
        }

        /// <summary>Cada palavra com a inicial maiúscula (ex.: "JOÃO DA SILVA" → "João Da Silva").</summary>
        public static string ConverteParaProperCase(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto ?? "";
            return ptBR.TextInfo.ToTitleCase(texto.ToLower(ptBR));
        }

        /// <summary>Se o texto é um número (na cultura atual ou invariante).</summary>
        public static bool IsNumeric(string texto)
        {
            double d;
            if (string.IsNullOrWhiteSpace(texto))
                return false;
            return double.TryParse(texto, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || double.TryParse(texto, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>Se o texto tem a forma de um endereço de e-mail.</summary>
        public static bool ValidaEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            return Regex.IsMatch(email.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");
        }

        /// <summary>Texto pronto para ir entre aspas simples num comando SQL (aspas dobradas).</summary>
        public static string verifica_sql_injection(string texto)
        {
            return (texto ?? "").Replace("'", "''");
        }

        #endregion

        #region Datas

        /// <summary>Nome do mês (1 a 12) em português, em maiúsculas ou como nome próprio ("Janeiro").</summary>
        /// <summary>
        /// O texto RTF com cada caractere fora do ASCII escrito como \uN? (o RichTextBox do Mono não lê acentos crus
        /// num RTF: "mês" sai "m?s"; o do .NET os lê pela página de código).
        /// </summary>
        public static string TextoRtf(string rtf)
        {
            StringBuilder texto = new StringBuilder(rtf.Length);
            foreach (char c in rtf)
                if (c > 127) texto.Append("\\u").Append((int)(short)c).Append('?');
                else texto.Append(c);
            return texto.ToString();
        }

        public static string PegaNomeMes(int mes, bool maiusculas = true, CultureInfo cultura = null)
        {
            CultureInfo ci = cultura ?? ptBR;
            string nome = ci.DateTimeFormat.GetMonthName(mes);
            return maiusculas ? nome.ToUpper(ci) : ci.TextInfo.ToTitleCase(nome);
        }

        /// <summary>
        /// Diferença entre as datas: 'y' anos completos, 'm' meses completos, 'd' dias, 'h' horas,
        /// 'n' minutos, 's' segundos. Positiva quando data_final é depois de data_inicial.
        /// </summary>
        public static int dateDiff(char intervalo, DateTime data_inicial, DateTime data_final)
        {
            switch (char.ToLower(intervalo))
            {
                case 'y': return dateDiff(dateInterval.Year, data_inicial, data_final);
                case 'm': return dateDiff(dateInterval.Month, data_inicial, data_final);
                case 'h': return dateDiff(dateInterval.Hour, data_inicial, data_final);
                case 'n': return dateDiff(dateInterval.Minute, data_inicial, data_final);
                case 's': return dateDiff(dateInterval.Second, data_inicial, data_final);
                default: return dateDiff(dateInterval.Day, data_inicial, data_final);
            }
        }

        public static int dateDiff(dateInterval intervalo, DateTime data_inicial, DateTime data_final)
        {
            switch (intervalo)
            {
                case dateInterval.Year:
                    {
                        int anos = data_final.Year - data_inicial.Year;
                        if (data_final < data_inicial.AddYears(anos))
                            anos--;
                        return anos;
                    }
                case dateInterval.Month:
                    {
                        int meses = (data_final.Year - data_inicial.Year) * 12 + data_final.Month - data_inicial.Month;
                        if (data_final < data_inicial.AddMonths(meses))
                            meses--;
                        return meses;
                    }
                case dateInterval.Hour: return (int)(data_final - data_inicial).TotalHours;
                case dateInterval.Minute: return (int)(data_final - data_inicial).TotalMinutes;
                case dateInterval.Second: return (int)(data_final - data_inicial).TotalSeconds;
                default: return (int)(data_final.Date - data_inicial.Date).TotalDays;
            }
        }

        #endregion

        #region Telas

        /// <summary>Liga ou desliga o desenho em buffer duplo da grade (rolagem sem piscar).</summary>
        public static void DoubleBufferedGrid(DataGridView grade, bool ligado)
        {
            if (grade == null)
                return;
            PropertyInfo pi = typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(grade, ligado, null);
        }

        /// <summary>Nome do método que chamou, como "btnSalvar_Click()".</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethod()
        {
            StackFrame sf = new StackTrace().GetFrame(1);
            return sf == null || sf.GetMethod() == null ? "" : sf.GetMethod().Name + "()";
        }

        #endregion

        #region E-mail

        /// <summary>
        /// Manda um aviso por e-mail aos endereços de aviso da configuração (SettingEmailAvisos), pelo
        /// servidor SMTP da configuração. O envio corre em segundo plano: uma falha é registrada e não
        /// interrompe a tela que avisou.
        /// </summary>
        public static void EnviarEmail(string assunto, string mensagem, bool html)
        {
            string remetente = Configuracao("SettingEmailRemetente", "mestre@localhost");
            string destinos = Configuracao("SettingEmailAvisos", "");
            if (string.IsNullOrWhiteSpace(destinos))
                return;

            MailMessage email = new MailMessage();
            email.From = new MailAddress(remetente);
            foreach (string d in destinos.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                email.To.Add(d.Trim());
            email.Subject = assunto + " - " + Mestre.Properties.Settings.Default.SettingUsuario;
            email.Body = mensagem;
            email.IsBodyHtml = html;
            email.BodyEncoding = Encoding.UTF8;
            email.SubjectEncoding = Encoding.UTF8;

            Task.Run(() =>
            {
                try
                {
                    using (SmtpClient smtp = ClienteSmtp())
                        smtp.Send(email);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("EnviarEmail (" + assunto + "): " + ex.Message);
                }
                finally
                {
                    email.Dispose();
                }
            });
        }

        /// <summary>Cliente SMTP do servidor da configuração (host, porta, SSL e usuário/senha).</summary>
        public static SmtpClient ClienteSmtp()
        {
            SmtpClient smtp = new SmtpClient(Configuracao("SettingSmtpHost", "localhost"), Convert.ToInt32(Configuracao("SettingSmtpPorta", "25")));
            smtp.EnableSsl = Convert.ToBoolean(Configuracao("SettingSmtpSsl", "False"));
            string usuario = Configuracao("SettingSmtpUsuario", "");
            if (!string.IsNullOrEmpty(usuario))
                smtp.Credentials = new NetworkCredential(usuario, Configuracao("SettingSmtpSenha", ""));
            return smtp;
        }

        private static string Configuracao(string nome, string padrao)
        {
            try
            {
                object v = Mestre.Properties.Settings.Default[nome];
                return v == null ? padrao : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            catch (System.Configuration.SettingsPropertyNotFoundException)
            {
                return padrao;
            }
        }

        /// <summary>
        /// Valor da chave em appSettings, lido do próprio arquivo de configuração: no Mono, um cliente SOAP criado
        /// antes troca o sistema do ConfigurationManager por um sem os appSettings do programa.
        /// </summary>
        public static string ValorConfiguracao(string chave)
        {
            System.Configuration.KeyValueConfigurationElement valor = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(
                new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile },
                System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings[chave];
            return valor == null ? null : valor.Value;
        }

        #endregion
    }
}
