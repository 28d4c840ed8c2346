namespace Mestre.classes
{
    /// <summary>Configuração de uma conta de e-mail: endereço, servidor SMTP, porta, usuário, senha e SSL.</summary>
    public class csEmail
    {
        public string Email = "";
        public string Smtp = "";
        public int Porta = 25;
        public string Usuario = "";
        public string Senha = "";
        public bool Ssl;

        public csEmail()
        {
        }

        public csEmail(string email, string smtp, int porta, string usuario, string senha, bool ssl)
        {
            Email = email;
            Smtp = smtp;
            Porta = porta;
            Usuario = usuario;
            Senha = senha;
            Ssl = ssl;
        }
    }
}
