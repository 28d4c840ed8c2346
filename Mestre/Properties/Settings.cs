using System.Configuration;

namespace Mestre.Properties
{
    // The program's settings, read from app.config (Mestre.exe.config); Save() persists the user-scoped ones.
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int SettingEmpresa { get { return (int)this["SettingEmpresa"]; } set { this["SettingEmpresa"] = value; } }

        [UserScopedSetting, DefaultSettingValue("ADMIN")]
        public string SettingUsuario { get { return (string)this["SettingUsuario"]; } set { this["SettingUsuario"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SettingCnpj { get { return (string)this["SettingCnpj"]; } set { this["SettingCnpj"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int SettingTipo { get { return (int)this["SettingTipo"]; } set { this["SettingTipo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string certificado_nfe { get { return (string)this["certificado_nfe"]; } set { this["certificado_nfe"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://localhost:8089/PefService")]
        public string nota_wsEFretePFServico_PefService { get { return (string)this["nota_wsEFretePFServico_PefService"]; } set { this["nota_wsEFretePFServico_PefService"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://localhost:8089/sefaz/")]
        public string SettingUrlSefaz { get { return (string)this["SettingUrlSefaz"]; } set { this["SettingUrlSefaz"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://localhost:8090/imagens")]
        public string SettingServidorImagens { get { return (string)this["SettingServidorImagens"]; } set { this["SettingServidorImagens"] = value; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Host=localhost;Port=5432;Database=mestre;Username=mestre;Password=mestre")]
        public string Conexao { get { return (string)this["Conexao"]; } }
    }
}
