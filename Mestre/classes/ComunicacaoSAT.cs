namespace Mestre.classes
{
    /// <summary>Comunicação com o aparelho SAT (CF-e) do modelo (número do equipamento) e código de ativação dados.</summary>
    public class ComunicacaoSAT
    {
        private readonly int modelo;
        private readonly string codigo_ativacao;
        private static readonly System.Random sessoes = new System.Random();

        public ComunicacaoSAT(int modelo, string codigo_ativacao)
        {
            this.modelo = modelo;
            this.codigo_ativacao = codigo_ativacao;
        }

        /// <summary>
        /// Pede ao aparelho os seus registros (ExtrairLogs). A resposta vem no formato do SAT,
        /// separada por '|': sessão|código|mensagem|código SEFAZ|mensagem SEFAZ|log em Base64.
        /// </summary>
        public string ExtrairLogs()
        {
            int sessao = sessoes.Next(1, 999999);
            return new SAT.AparelhoSAT(modelo).ExtrairLogs(sessao, codigo_ativacao).ToString();
        }
    }
}
