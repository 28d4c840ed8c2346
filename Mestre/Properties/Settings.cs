/*
 * Defines the program's typed settings on top of the .NET settings system. Every setting here
 * except Conexao is user-scoped, with a getter and a setter that read and write the base class's
 * indexer under the property's own name. Callers reach all of them through the one shared instance
 * returned by Default. Conexao is application-scoped and read-only, and it looks up the config
 * file's connectionStrings section itself, caching the result for the rest of the process.
 */
using System.Configuration;

namespace Mestre.Properties
{
    // The program's settings, read from app.config (Mestre.exe.config); Save() persists the user-scoped ones.
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes through the indexer take a
        /// lock, which lets several threads share this single object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Code in the document always reads settings through this property, for example
        /// Settings.Default.SettingEmpresa, so everything sees the same values and the same unsaved
        /// changes.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Used as the empresa_id parameter in the nota, diversos_enderecos and empresa_parametro
        /// queries, so all database work is limited to this company.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int SettingEmpresa { get { return (int)this["SettingEmpresa"]; } set { this["SettingEmpresa"] = value; } }

        [UserScopedSetting, DefaultSettingValue("ADMIN")]
        public string SettingUsuario { get { return (string)this["SettingUsuario"]; } set { this["SettingUsuario"] = value; } }

        /// <summary>
        /// Sent as the Integrador in e-Frete requests and as the event CNPJ after its digits are
        /// extracted. Inutilização pads its digits to 14, and it names the per-company folder under
        /// cte\enviados.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("11222333000181")]
        public string SettingCnpj { get { return (string)this["SettingCnpj"]; } set { this["SettingCnpj"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int SettingTipo { get { return (int)this["SettingTipo"]; } set { this["SettingTipo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("CN=EMPRESA MODELO LTDA:11222333000181")]
        public string certificado_nfe { get { return (string)this["certificado_nfe"]; } set { this["certificado_nfe"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://localhost:8089/PefService")]
        public string nota_wsEFretePFServico_PefService { get { return (string)this["nota_wsEFretePFServico_PefService"]; } set { this["nota_wsEFretePFServico_PefService"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://localhost:8089/sefaz/")]
        public string SettingUrlSefaz { get { return (string)this["SettingUrlSefaz"]; } set { this["SettingUrlSefaz"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://localhost:8090/imagens")]
        public string SettingServidorImagens { get { return (string)this["SettingServidorImagens"]; } set { this["SettingServidorImagens"] = value; } }

        [UserScopedSetting, DefaultSettingValue("localhost")]
        public string SettingSmtpHost { get { return (string)this["SettingSmtpHost"]; } set { this["SettingSmtpHost"] = value; } }

        [UserScopedSetting, DefaultSettingValue("25")]
        public int SettingSmtpPorta { get { return (int)this["SettingSmtpPorta"]; } set { this["SettingSmtpPorta"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SettingSmtpSsl { get { return (bool)this["SettingSmtpSsl"]; } set { this["SettingSmtpSsl"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SettingSmtpUsuario { get { return (string)this["SettingSmtpUsuario"]; } set { this["SettingSmtpUsuario"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SettingSmtpSenha { get { return (string)this["SettingSmtpSenha"]; } set { this["SettingSmtpSenha"] = value; } }

        [UserScopedSetting, DefaultSettingValue("mestre@localhost")]
        public string SettingEmailRemetente { get { return (string)this["SettingEmailRemetente"]; } set { this["SettingEmailRemetente"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SettingEmailAvisos { get { return (string)this["SettingEmailAvisos"]; } set { this["SettingEmailAvisos"] = value; } }

        // the accounting database that receives each authorized NF-e (nota_eletronica.InsereNotaContabilidade)
        [UserScopedSetting, DefaultSettingValue("Host=localhost;Port=5432;Database=prosolnfe;Username=mestre;Password=mestre")]
        public string SettingConexaoContabilidade { get { return (string)this["SettingConexaoContabilidade"]; } set { this["SettingConexaoContabilidade"] = value; } }

        /// <summary>
        /// Shared by all instances because it is static. A null value means the connection string
        /// has not been read yet; once it is set, it never changes for the life of the process.
        /// </summary>
        private static string conexao_lida;

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Host=localhost;Port=5432;Database=mestre;Username=mestre;Password=mestre")]
        public string Conexao
        {
            get
            {
                // Mono's settings provider leaves connectionStrings unread: take it from the config file first, once (a SOAP
                // client made later swaps Mono's configuration system for one without the program's connectionStrings).
                if (conexao_lida != null) return conexao_lida;
                ConnectionStringSettings conexao = ConfigurationManager.ConnectionStrings["Mestre.Properties.Settings.Conexao"];
                // When no connectionStrings entry has this exact name, the value comes from the
                // setting (its default, if the file has none). Either result is cached, so later
                // edits to the config file take effect only after a restart.
                return conexao_lida = conexao != null ? conexao.ConnectionString : (string)this["Conexao"];
            }
        }
    }
}
