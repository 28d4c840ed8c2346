/*
 * Carries the data of one CT-e from ImportarXML to the DACTE builder. It holds public string
 * fields, all starting empty, plus five named DataTables for the repeating groups. MontaDanfe
 * turns every public string field into one column of the report's header row by reflection, so
 * adding a string field here adds a report column.
 */
using System.Data;

namespace Mestre.classes
{
    /// <summary>Os dados de um CT-e para o DACTE: partes, valores, impostos, carga e veículos.</summary>
    public class DadosCTe
    {
        /// <summary>Se ImportarXML leu o arquivo.</summary>
        public bool importou_sucesso;

        /// <summary>
        /// These tables are created with names but no columns. ImportarXML adds columns and rows
        /// only to dtNotas and dtQtdCarga; the motorist, insurance and vehicle tables stay empty
        /// unless the caller fills them.
        /// </summary>
        public DataTable dtMotorista = new DataTable("motorista");
        public DataTable dtNotas = new DataTable("notas");
        public DataTable dtQtdCarga = new DataTable("qtd_carga");
        public DataTable dtSeguro = new DataTable("seguro");
        public DataTable dtVeicPrincipal = new DataTable("veiculo");

        /// <summary>
        /// The identifier fields hold a CNPJ or a CPF exactly as read from the XML. They start
        /// empty, so MontaDanfe never copies a null into a column unless a caller assigns one.
        /// </summary>
        public string id_remetente = "";
        public string id_expedidor = "";
        public string id_recebedor = "";
        public string id_emitente = "";
        public string id_tomador = "";
        public string id_destinatario = "";
        public string tomador = "";
        public string finalidade = "";
        public string tipo_servico = "";
        public string nome_tomador = "";
        public string versaoXML = "";
        public string forma_pagto = "";
        public string cfop = "";
        public string cidade_inicio = "";
        public string cidade_fim = "";
        public string produto_predominante = "";
        public string valor_mercadoria = "";
        public string status = "";
        public string valor_prest_servico = "";
        public string valor_receber = "";
        public string cod_situacao_trib = "";
        public string valorBase = "";
        public string aliquota_icms = "";
        public string valor_icms = "";
        public string valor_red_base = "";
        public string observacao = "";
        public string impostos_aproximado = "";
        public string rntrc = "";
        public string ciot = "";
        public string previsao_entrega = "";
        public string numero_cte = "";
        public string data_emissao = "";
        public string chave_acesso = "";
        public string protocolo_nfe = "";
        public string serie = "";
        public string situacao = "";
    }
}
