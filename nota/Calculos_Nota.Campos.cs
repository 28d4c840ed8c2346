using System;
using System.Collections.Generic;
using System.Data;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Estado de trabalho dos cálculos da nota (Calculos_Nota): a linha de item e o cabeçalho em
    /// cálculo, as bases e valores do item e os totais do cabeçalho, as opções lidas da
    /// configuração da NF-e (Configuracoes) e listas fixas de CFOP/UF usadas pelas regras.
    /// </summary>
    public partial class Calculos_Nota
    {
        private comandos_sql sql_ = new comandos_sql();

        /// <summary>Configuração da NF-e; carregada uma vez (CarregouConfigCompleto) no primeiro cálculo.</summary>
        public ConfiguracoesNFe Configuracoes = new ConfiguracoesNFe();

        /// <summary>Formulário que pediu o cálculo ("Ge_76_00" ou "Ge_79_00").</summary>
        private string formulario = string.Empty;
        /// <summary>Tela que usa o cálculo por item fora da emissão da nota (ex.: OS_01_00).</summary>
        public string chamando = string.Empty;

        /// <summary>Item da nota em cálculo e o cabeçalho (nota) que recebe os totais.</summary>
        public DataRow dr;
        private DataRow drCabeca;
        /// <summary>Itens calculados; cópia do esquema de nota_item do formulário.</summary>
        public DataTable NotaItem3 = new DataTable();

        // valores do item
        private double Base = 0;
        private double reducao_base = 0;
        private double b_icms = 0;
        private double v_icms = 0;
        private double b_icms_s = 0;
        private double v_icms_s = 0;

        // totais do cabeçalho
        private double total_mercadoria = 0;
        private double total_servico = 0;
        private double total_itens_especificos = 0;
        private double B_Icms_cabeca = 0;
        public double V_Icms_cabeca = 0;
        public double B_Icms_s_cabeca = 0;
        public double V_Icms_s_cabeca = 0;
        private double V_Icms_cabeca_complementar = 0;
        private double V_Icms_s_cabeca_complementar = 0;
        public double total_ipi_cabeca = 0;
        private double total_pis_cabeca = 0;
        private double total_cofins_cabeca = 0;
        private double total_ii_cabeca = 0;
        private double frete_cabeca = 0;
        private double total_permissao_credito = 0;
        private string valor_especifico1 = string.Empty;
        private string valor_especifico2 = string.Empty;
        private int cont = 0;

        // PIS / COFINS
        private int cod_pis = 0;
        private int cod_cofins = 0;
        private string cst_pis = string.Empty;
        private string cst_cofins = string.Empty;
        private bool calcula_vpis = false;
        private bool calcula_vcofins = false;
        private bool subDescontoPIS = false;
        private bool subDescontoCofins = false;
        private bool subICMSBasePIS = false;
        private bool subICMSBaseCOFINS = false;
        private bool soma_despesas_bases_PIS = false;
        private bool soma_despesas_bases_COFINS = false;

        /// <summary>Quando verdadeiro, os específicos por empresa (especificos) só tratam o cabeçalho.</summary>
        private bool cabeca = false;
        private bool entra_especificos = false;
        private string cfo_item = string.Empty;
        private string mensagem_outras_regras = string.Empty;
        private string serie_nota_definida = string.Empty;

        /// <summary>CFOPs bloqueados pela configuração (dtCFOPBloqueados).</summary>
        private List<string> cfop_bloqueados = new List<string>();

        /// <summary>
        /// CFOPs de devolução (venda e venda com ST), já entre aspas para entrar num "cfo not in (…)"
        /// do DataTable.Select.
        /// </summary>
        private readonly List<string> cfops_devolucao = new List<string>() { "'5201'", "'5202'", "'5410'", "'5411'", "'6201'", "'6202'", "'6410'", "'6411'" };

        /// <summary>UFs da Zona Franca de Manaus e das áreas de livre comércio (SUFRAMA).</summary>
        private readonly List<string> zona_franca_manus = new List<string>() { "AM", "RR", "RO", "AC", "AP" };

        /// <summary>
        /// Segunda forma do parâmetro 48 (cálculo dos itens). Não há regra própria para ela: o item
        /// é calculado pelas regras de cada empresa, como na forma 0.
        /// </summary>
        public void calculos_empresa_corpo2(int empresa_id, int modelo_nota)
        {
            calculos_empresa_corpo(empresa_id, modelo_nota);
        }
    }
}
