/*
 * Fills two lists of bank-collection return codes. Each item is a two-digit code followed by its
 * description, so a code can be matched against an item's first two characters. The constructor
 * chooses the lists: tipo 2 gets the CNAB 400 movement codes and a single set of rejection
 * reasons. Any other tipo gets the CNAB 240 movement codes and a reason list chosen by the
 * occurrence code. The lists are filled once, in the constructor, and each instance has its own.
 */
using System.Collections.Generic;

namespace Mestre.classes
{
    /// <summary>
    /// Tabelas dos códigos do arquivo de retorno da cobrança (padrão FEBRABAN), para mostrar o
    /// significado de cada código. Cada item é o código de 2 dígitos seguido da descrição.
    /// tipo 1 = CNAB 240 (segmento T), tipo 2 = CNAB 400.
    /// arr_cod_movimento: códigos de movimento/ocorrência do título; arr_ocorrencia: motivos da
    /// ocorrência informada (liquidação e baixa têm motivos próprios; as demais, os de rejeição).
    /// </summary>
    public class ocorrencia_sispag
    {
        /// <summary>
        /// Movement codes for the chosen layout; what it holds depends only on tipo.
        /// </summary>
        public List<string> arr_cod_movimento = new List<string>();
        /// <summary>
        /// Reasons that explain the occurrence; for the CNAB 240 layout, what it holds depends on
        /// ocorrencia_codigo.
        /// </summary>
        public List<string> arr_ocorrencia = new List<string>();

        /// <summary>
        /// Occurrence codes are compared as exact two-character strings, so "6" or " 06" does not
        /// match "06" and gets the rejection reasons.
        /// </summary>
        public ocorrencia_sispag(string codigo_banco, string ocorrencia_codigo, int tipo)
        {
            // Only tipo 2 takes this branch; 0, 1 or any other value falls through to the CNAB 240
            // tables.
            if (tipo == 2)
            {
                // The CNAB 400 movement codes have gaps (no 01, 04, 05, 07, 08, 25, 26, 29 or 31),
                // so those codes find no description.
                arr_cod_movimento.AddRange(new[]
                {
                    "02Entrada Confirmada", "03Entrada Rejeitada", "06Liquidação Normal", "09Baixado Automaticamente via Arquivo",
                    "10Baixado conforme Instruções da Agência", "11Em Ser - Arquivo de Títulos Pendentes", "12Abatimento Concedido",
                    "13Abatimento Cancelado", "14Vencimento Alterado", "15Liquidação em Cartório", "16Título Pago em Cheque - Vinculado",
                    "17Liquidação após Baixa ou Título não Registrado", "18Acerto de Depositária", "19Confirmação Recebimento Instrução de Protesto",
                    "20Confirmação Recebimento Instrução Sustação de Protesto", "21Acerto do Controle do Participante",
                    "22Título com Pagamento Cancelado", "23Entrada do Título em Cartório", "24Entrada Rejeitada por CEP Irregular",
                    "27Baixa Rejeitada", "28Débito de Tarifas/Custas", "30Alteração de Outros Dados Rejeitados", "32Instrução Rejeitada",
                    "33Confirmação Pedido Alteração Outros Dados", "34Retirado de Cartório e Manutenção Carteira",
                    "35Desagendamento do Débito Automático"
                });
                // For CNAB 400 the reasons are always this rejection list, whatever
                // ocorrencia_codigo holds.
                arr_ocorrencia.AddRange(new[]
                {
                    "02Código do registro detalhe inválido", "03Código da ocorrência inválida", "04Código de ocorrência não permitida para a carteira",
                    "05Código de ocorrência não numérico", "07Agência/conta/dígito inválido", "08Nosso número inválido", "09Nosso número duplicado",
                    "10Carteira inválida", "13Identificação da emissão do bloqueto inválida", "16Data de vencimento inválida",
                    "18Vencimento fora do prazo de operação", "20Valor do título inválido", "21Espécie do título inválida",
                    "22Espécie não permitida para a carteira", "24Data de emissão inválida", "28Código do desconto inválido",
                    "38Prazo para protesto inválido", "44Agência cedente não prevista", "45Nome do sacado não informado",
                    "46Tipo/número de inscrição do sacado inválidos", "47Endereço do sacado não informado", "48CEP inválido",
                    "50CEP irregular - banco correspondente", "63Entrada para título já cadastrado", "65Limite excedido",
                    "66Número de autorização inexistente", "68Débito não agendado - erro nos dados de remessa",
                    "69Débito não agendado - sacado não consta no cadastro de autorizante",
                    "70Débito não agendado - cedente não autorizado pelo sacado",
                    "71Débito não agendado - cedente não participa do débito automático",
                    "72Débito não agendado - código de moeda diferente de R$", "73Débito não agendado - data de vencimento inválida"
                });
                // Returning here keeps the CNAB 240 lists from being appended after the CNAB 400
                // ones.
                return;
            }

            // The CNAB 240 movement codes are added for every occurrence code.
            arr_cod_movimento.AddRange(new[]
            {
                "02Entrada Confirmada", "03Entrada Rejeitada", "04Transferência de Carteira/Entrada", "05Transferência de Carteira/Baixa",
                "06Liquidação", "07Confirmação do Recebimento da Instrução de Desconto", "08Confirmação do Recebimento do Cancelamento do Desconto",
                "09Baixa", "11Títulos em Carteira (Em Ser)", "12Confirmação Recebimento Instrução de Abatimento",
                "13Confirmação Recebimento Instrução de Cancelamento Abatimento", "14Confirmação Recebimento Instrução Alteração de Vencimento",
                "15Franco de Pagamento", "17Liquidação Após Baixa ou Liquidação Título Não Registrado",
                "19Confirmação Recebimento Instrução de Protesto", "20Confirmação Recebimento Instrução de Sustação/Cancelamento de Protesto",
                "23Remessa a Cartório (Aponte em Cartório)", "24Retirada de Cartório e Manutenção em Carteira",
                "25Protestado e Baixado (Baixa por Ter Sido Protestado)", "26Instrução Rejeitada",
                "27Confirmação do Pedido de Alteração de Outros Dados", "28Débito de Tarifas/Custas", "29Ocorrências do Sacado",
                "30Alteração de Dados Rejeitada"
            });

            // Liquidation (06) and liquidation after write-off (17) share the payment-channel
            // reasons.
            if (ocorrencia_codigo == "06" || ocorrencia_codigo == "17")
            {
                // The codes jump from 08 to 30, so a value such as 15 finds no description here.
                arr_ocorrencia.AddRange(new[]
                {
                    "01Por Saldo", "02Por Conta", "03Liquidação no Guichê de Caixa em Dinheiro", "04Compensação Eletrônica",
                    "05Compensação Convencional", "06Por Meio Eletrônico", "07Após Feriado Local", "08Em Cartório",
                    "30Liquidação no Guichê de Caixa em Cheque", "31Liquidação em Banco Correspondente",
                    "32Liquidação Terminal de Auto-Atendimento", "33Liquidação na Internet (Home Banking)", "34Liquidado Office Banking",
                    "35Liquidado Correspondente em Dinheiro", "36Liquidado Correspondente em Cheque",
                    "37Liquidado por meio de Central de Atendimento (Telefone)"
                });
            }
            else if (ocorrencia_codigo == "09")
            {
                // Write-off (09) reasons run from 09 to 15 and reuse numbers that mean something
                // else in the rejection list, so a reason can only be read together with its
                // occurrence code.
                arr_ocorrencia.AddRange(new[]
                {
                    "09Comandada Banco", "10Comandada Cliente Arquivo", "11Comandada Cliente On-line", "12Decurso Prazo - Cliente",
                    "13Decurso Prazo - Banco", "14Protestado", "15Título Excluído"
                });
            }
            else
            {
                // Every other occurrence code, including rejections such as 03, 26 and 30, gets
                // the rejection reasons from 01 to 64, with no 19.
                arr_ocorrencia.AddRange(new[]
                {
                    "01Código do Banco Inválido", "02Código do Registro Detalhe Inválido", "03Código do Segmento Inválido",
                    "04Código de Movimento Não Permitido para Carteira", "05Código de Movimento Inválido",
                    "06Tipo/Número de Inscrição do Cedente Inválidos", "07Agência/Conta/DV Inválido", "08Nosso Número Inválido",
                    "09Nosso Número Duplicado", "10Carteira Inválida", "11Forma de Cadastramento do Título Inválido",
                    "12Tipo de Documento Inválido", "13Identificação da Emissão do Bloqueto Inválida",
                    "14Identificação da Distribuição do Bloqueto Inválida", "15Características da Cobrança Incompatíveis",
                    "16Data de Vencimento Inválida", "17Data de Vencimento Anterior a Data de Emissão", "18Vencimento Fora do Prazo de Operação",
                    "20Valor do Título Inválido", "21Espécie do Título Inválida", "22Espécie do Título Não Permitida para a Carteira",
                    "23Aceite Inválido", "24Data da Emissão Inválida", "25Data da Emissão Posterior a Data de Entrada",
                    "26Código de Juros de Mora Inválido", "27Valor/Taxa de Juros de Mora Inválido", "28Código do Desconto Inválido",
                    "29Valor do Desconto Maior ou Igual ao Valor do Título", "30Desconto a Conceder Não Confere",
                    "31Concessão de Desconto - Já Existe Desconto Anterior", "32Valor do IOF Inválido", "33Valor do Abatimento Inválido",
                    "34Valor do Abatimento Maior ou Igual ao Valor do Título", "35Valor a Conceder Não Confere",
                    "36Concessão de Abatimento - Já Existe Abatimento Anterior", "37Código para Protesto Inválido",
                    "38Prazo para Protesto Inválido", "39Pedido de Protesto Não Permitido para o Título",
                    "40Título com Ordem de Protesto Emitida", "41Pedido de Cancelamento/Sustação para Títulos sem Instrução de Protesto",
                    "42Código para Baixa/Devolução Inválido", "43Prazo para Baixa/Devolução Inválido", "44Código da Moeda Inválido",
                    "45Nome do Sacado Não Informado", "46Tipo/Número de Inscrição do Sacado Inválidos", "47Endereço do Sacado Não Informado",
                    "48CEP Inválido", "49CEP Sem Praça de Cobrança (Não Localizado)", "50CEP Referente a um Banco Correspondente",
                    "51CEP incompatível com a Unidade da Federação", "52Unidade da Federação Inválida",
                    "53Tipo/Número de Inscrição do Sacador/Avalista Inválidos", "54Sacador/Avalista Não Informado",
                    "55Nosso número no Banco Correspondente Não Informado", "56Código do Banco Correspondente Não Informado",
                    "57Código da Multa Inválido", "58Data da Multa Inválida", "59Valor/Percentual da Multa Inválido",
                    "60Movimento para Título Não Cadastrado", "61Alteração da Agência Cobradora/DV Inválida", "62Tipo de Impressão Inválido",
                    "63Entrada para Título já Cadastrado", "64Número da Linha Inválido"
                });
            }
        }
    }
}
