/*
 * Holds nine parameter values, seven strings and two integers, in private fields exposed through
 * read-write properties with no validation. The constructor fills seven of them; the remaining two
 * can only be given values afterwards through their properties.
 */
namespace compras
{
  public  class DadosParametros
    {
        private string auxiliar_baixa_caixa;
        private string auxiliar_fornecedor;
        private string nome_fornecedor;
        private string auxiliar_deb_compra;
        private string nome_deb_compra;
        /// <summary>
        /// Not assigned by the constructor, so this field and the next stay null until their
        /// properties are set.
        /// </summary>
        private string autorizador_padrao;
        private string aprovador_padrao;
        /// <summary>
        /// Both integers are stored exactly as given: nothing here limits their range, so zero or
        /// negative values pass through.
        /// </summary>
        private int casas_qtd;
        private int casas_unit;
        public string Auxiliar_baixa_caixa { get => auxiliar_baixa_caixa; set => auxiliar_baixa_caixa = value; }
        public string Auxiliar_fornecedor { get => auxiliar_fornecedor; set => auxiliar_fornecedor = value; }
        public string Nome_fornecedor { get => nome_fornecedor; set => nome_fornecedor = value; }
        public string Auxiliar_deb_compra { get => auxiliar_deb_compra; set => auxiliar_deb_compra = value; }
        public string Nome_deb_compra { get => nome_deb_compra; set => nome_deb_compra = value; }
        public string Autorizador_padrao { get => autorizador_padrao; set => autorizador_padrao = value; }
        public string Aprovador_padrao { get => aprovador_padrao; set => aprovador_padrao = value; }
        public int Casas_qtd { get => casas_qtd; set => casas_qtd = value; }
        public int Casas_unit { get => casas_unit; set => casas_unit = value; }

        /// <summary>
        /// Arguments are copied in order into the matching fields without null or range checks.
        /// </summary>
        public DadosParametros(string auxbc, string _af, string _nf, string _adb, string _ndc, int casas_quantidade, int casas_unitario)
        {
            auxiliar_baixa_caixa = auxbc;
            auxiliar_fornecedor = _af;
            nome_fornecedor = _nf;
            auxiliar_deb_compra = _adb;
            nome_deb_compra = _ndc;
            casas_qtd = casas_quantidade;
            casas_unit = casas_unitario;
        }
    }
}
