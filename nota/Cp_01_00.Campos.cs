using System;
using System.Data;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Estado do conhecimento de transporte (CT-e) em edição na tela Cp_01_00: o XML lido (dsCTe),
    /// a nota do CT-e (uso 11) e os dados que vêm do XML ou do banco.
    /// </summary>
    public partial class Cp_01_00
    {
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql ConsultaSQL = new comandos_sql();
        public conhecimento_eletronico cte_funcoes = new conhecimento_eletronico();

        private System.Data.DataSet dsCTe = new System.Data.DataSet();
        // tipo_calculo (the recipient's address) is read back by name by CarregarCTe; nota has no such column yet.
        public DataTable dtCTe = new DataTable { Columns = { { "tipo_calculo", typeof(string) } } };
        private DataTable dtCTeXML = new DataTable();
        private DataTable dtCaixaSalvo = new DataTable();

        private int numero_cte = 0;
        private string chave_cte = string.Empty;
        private string protocolo_cte = string.Empty;
        private bool cte_cancelado = false;
        private bool cte_existente = false;
        private string cidade_emissao = string.Empty;
        private string codigo_municipio_emissao = string.Empty;
        private string codigo_municipio_inicio = string.Empty;
        private string codigo_municipio_fim = string.Empty;
    }
}
