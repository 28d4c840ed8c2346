/*
 * Holds a set of settings as plain mutable state: five boolean switches and two integer values.
 * Each value has a property that reads and writes its backing field directly, with no checks. The
 * two integers come from the constructor, while the switches start false and must be set
 * afterwards through their properties.
 */
namespace estoque
{
    public class DadosParametros
    {
        /// <summary>
        /// None of the five considerar_ fields is assigned in the constructor, so each stays false
        /// until its setter is called.
        /// </summary>
        private bool considerar_estoque_atual;
        private bool considerar_estoque_minimo;
        private bool considerar_ponto_reposicao;
        private bool considerar_estoque_maximo;
        private bool considerar_qtde_real;

        /// <summary>
        /// Any int is accepted here, including zero or negative values.
        /// </summary>
        private int casas_qtd;
        private int casas_unit;

        public bool Considerar_estoque_atual
        {
            get
            {
                return considerar_estoque_atual;
            }

            set
            {
                this.considerar_estoque_atual = value;
            }
        }
        public bool Considerar_estoque_minimo
        {
            get
            {
                return considerar_estoque_minimo;
            }

            set
            {
                this.considerar_estoque_minimo = value;
            }
        }
        public bool Considerar_ponto_reposicao
        {
            get
            {
                return considerar_ponto_reposicao;
            }

            set
            {
                this.considerar_ponto_reposicao = value;
            }
        }
        public bool Considerar_estoque_maximo
        {
            get
            {
                return considerar_estoque_maximo;
            }

            set
            {
                this.considerar_estoque_maximo = value;
            }
        }
        public bool Considerar_qtde_real
        {
            get
            {
                return considerar_qtde_real;
            }

            set
            {
                this.considerar_qtde_real = value;
            }
        }
        public int Casas_qtd
        {
            get
            {
                return casas_qtd;
            }

            set
            {
                this.casas_qtd = value;
            }
        }
        public int Casas_unit
        {
            get
            {
                return casas_unit;
            }

            set
            {
                this.casas_unit = value;
            }
        }

        /// <summary>
        /// This is the only constructor, so both integers must be supplied; for example, new
        /// DadosParametros(2, 4) gives Casas_qtd 2 and Casas_unit 4 with every flag false.
        /// </summary>
        public DadosParametros(int casas_quantidade, int casas_unitario)
        {
            casas_qtd = casas_quantidade;
            casas_unit = casas_unitario;
        }
    }
}
