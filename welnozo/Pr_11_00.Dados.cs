/*
 * Declares plain data-holder classes with auto-properties and no behaviour: one holds a few
 * integer and string settings, and two others each pair a set of string values with a set of
 * boolean flags. An empty partial declaration of the form class sits alongside them. Nothing in
 * these types validates, converts or links values. Whatever fills them decides what the values
 * mean.
 */
using System.Windows.Forms;
using Npgsql;
using Microsoft.Office.Interop.Excel;
using Microsoft.CSharp.RuntimeBinder;

namespace welnozo {
    public partial class Pr_11_00 : Meus_Controles.Form_pai2 {
    }
    public class DadosForm
    {
        public int Empresa_imp { get; set; }
        /// <summary>
        /// Nothing here ties Inicio to Fim, so a caller may store Inicio greater than Fim, or
        /// negative values.
        /// </summary>
        public int Inicio { get; set; }
        public int Fim { get; set; }
        public string CNPJ { get; set; }
        public string Nome_planilha { get; set; }
        public int tipo_imp { get; set; }
    }
    public class DadosProdutos
    {
        /// <summary>
        /// Every value is a string, even numeric-looking ones such as PrecoVenda or NCM. No parsing
        /// happens here, so any format check is left to the code that reads them, and unset
        /// properties are null.
        /// </summary>
        public string codigo { get; set; }
        public string codigo_barras { get; set; }
        public string descricao { get; set; }
        public string referencia { get; set; }
        public string marca { get; set; }
        public string aliquotaICMS { get; set; }
        public string CST_ICMS { get; set; }
        public string CSOSN_ICMS { get; set; }
        public string CFOP_saida { get; set; }
        public string CFOP_entrada { get; set; }
        public string med_estocagem { get; set; }
        public string medida_saida { get; set; }
        public string medida_entrada { get; set; }
        public string aliquotaIPI { get; set; }
        public string CST_IPI { get; set; }
        public string aliquotaPIS { get; set; }
        public string CST_PIS { get; set; }
        public string aliquotaCOFINS { get; set; }
        public string CST_COFINS { get; set; }
        public string NCM { get; set; }
        public string PrecoVenda { get; set; }
        public string PrecoCusto { get; set; }
        public string Local { get; set; }

        /// <summary>
        /// There are twenty flags and twenty-three strings, and there is no flag for codigo,
        /// descricao or NCM. Unset flags read as false.
        /// </summary>
        public bool ck_codigo_barra_p { get; set; }

        public bool ck_referencia { get; set; }
        public bool ck_marca { get; set; }

        public bool ck_al_icms { get; set; }
        public bool ck_cst_icms { get; set; }
        public bool ck_csosn { get; set; }
        public bool ck_cfop_s { get; set; }
        public bool ck_cfop_e { get; set; }
        public bool ck_unidade_es { get; set; }
        public bool ck_unidade_sa { get; set; }
        public bool ck_unidade_en { get; set; }
        public bool ck_al_ipi { get; set; }
        public bool ck_cst_ipi { get; set; }
        public bool ck_al_pis { get; set; }
        public bool ck_cst_pis { get; set; }
        public bool ck_al_cofins { get; set; }
        public bool ck_cst_cofins { get; set; }
        public bool ck_preco_venda { get; set; }
        public bool ck_preco_custo { get; set; }
        public bool ckLocal { get; set; }
    }
    public class DadosClientes
    {
        public string txt_cnpj_cpf { get; set; }
        public string txt_nome { get; set; }
        public string txt_ie { get; set; }
        public string txt_cep { get; set; }
        public string txt_endereco { get; set; }
        public string txt_numero { get; set; }
        public string txt_complemento { get; set; }
        public string txt_bairro { get; set; }
        public string txt_uf { get; set; }
        public string txt_cidade { get; set; }
        public string txt_ddd { get; set; }
        public string txt_telefone { get; set; }
        public string txt_email { get; set; }

        /// <summary>
        /// These five flags default to false, and the strings above default to null.
        /// </summary>
        public bool ck_ie { get; set; }
        public bool ck_complemento { get; set; }
        public bool ck_ddd { get; set; }
        public bool ck_fone { get; set; }
        public bool ck_email { get; set; }
    }

}
