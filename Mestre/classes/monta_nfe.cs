/*
 * Reads a company's tax-calculation setup from the nota_calculos table, parses its XML into a
 * ConfiguracoesNFe object and its DataTables, and evaluates the user-defined formulas against the
 * invoice totals. CarregarConfiguracoes must run before MontaFormulas, because the formulas come
 * from the configuracoes field that the last load left behind. Every read goes through the nested
 * Leitor. When a field is missing or a list value will not convert, Leitor falls back to a default
 * and appends a message to erros_configuracoes, so a load can succeed while still reporting gaps.
 * CarregaUFAliquota is a separate lookup of the internal ICMS rate for each state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Montagem das notas (NF-e 21, NFC-e 22, CF-e SAT 10): leitura das configurações gravadas em
    /// nota_calculos, fórmulas das mensagens, DANFEs e relatório do pedido, e-mail da nota, envio e
    /// cancelamento junto à SEFAZ (pelas classes nota_eletronica/nota_eletronica_nfce do módulo de
    /// notas, que falam com os web services).
    /// </summary>
    public partial class monta_nfe
    {
        /// <summary>Totais da nota que as fórmulas e mensagens podem usar.</summary>
        public static List<string> campos_formula = new List<string>
        {
            "#TOTAL_PRODUTOS", "#TOTAL_SERVICO", "#TOTAL_NOTA", "#VALOR_IPI", "#BASE_ICMS_V", "#VALOR_ICMS_V",
            "#BASE_ICMS_ST", "#VALOR_ICMS_ST", "#VALOR_ISS", "#PERCENTUAL_ISS", "#VALOR_PIS", "#VALOR_COFINS"
        };

        /// <summary>O que faltou na última leitura de configuração.</summary>
        public List<string> erros_configuracoes = new List<string>();

        /// <summary>Número e chave de acesso da nota que está sendo gerada/enviada.</summary>
        public int nota_gerando;
        public string chave_acesso = "";

        /// <summary>
        /// Holds the last configuration built by CarregarConfiguracoes, including the empty one
        /// from the not-found case. MontaFormulas reads its dtFormula table, so no formulas run
        /// until a load has found some.
        /// </summary>
        private ConfiguracoesNFe configuracoes = new ConfiguracoesNFe();
        private readonly comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Company id from the application settings; every nota_calculos query is filtered by it.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        #region Configurações

        /// <summary>
        /// Lê a configuração (nota_calculos: numero, tipo_nota e, se informado, o nome) da empresa.
        /// CarregouConfigCompleto só fica verdadeiro quando ela existe e o XML pôde ser lido.
        /// </summary>
        public ConfiguracoesNFe CarregarConfiguracoes(string cnpj, int numero, int tipo_nota, string nome_configuracao)
        {
            // A new list is created on each call, so the messages describe only this load, and a
            // caller still holding the previous list reference will not see the new entries.
            erros_configuracoes = new List<string>();
            ConfiguracoesNFe c = new ConfiguracoesNFe();
            // A null name is stored as empty, which also lets the row's own nome_calculo be filled
            // in below.
            c.nome_configuracao = nome_configuracao ?? "";

            List<NpgsqlParameter> p = new List<NpgsqlParameter>
            {
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero), new NpgsqlParameter("tipo", tipo_nota)
            };
            // The name filter is added only when a name is given; otherwise any configuration with
            // this number and type qualifies.
            string sql = "SELECT nome_calculo, descricao FROM nota_calculos WHERE empresa_id = @empresa AND numero = @numero AND tipo_nota = @tipo";
            if (!string.IsNullOrEmpty(nome_configuracao))
            {
                sql += " AND nome_calculo = @nome";
                p.Add(new NpgsqlParameter("nome", nome_configuracao));
            }
            // Rows come newest first, so when several match, only the one with the highest
            // record_id is used.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(sql + " ORDER BY record_id DESC", p.ToArray())).Tables[0];
            // A missing row and a blank XML are treated alike: one error is logged, the empty
            // configuration becomes current and CarregouConfigCompleto stays false.
            if (dt.Rows.Count == 0 || string.IsNullOrWhiteSpace(dt.Rows[0]["descricao"].ToString()))
            {
                erros_configuracoes.Add("Configuração não encontrada (número " + numero + ", tipo " + tipo_nota + ").");
                configuracoes = c;
                return c;
            }
            if (string.IsNullOrEmpty(c.nome_configuracao))
                c.nome_configuracao = dt.Rows[0]["nome_calculo"].ToString();

            XmlDocument xml = new XmlDocument();
            // With no resolver, the XML's external references are not fetched while it loads.
            xml.XmlResolver = null;
            // Malformed XML throws here and leaves the configuracoes field as it was, although
            // erros_configuracoes has already been reset.
            xml.LoadXml(dt.Rows[0]["descricao"].ToString().Trim());
            Leitor l = new Leitor(xml, erros_configuracoes);

            // Each setting is read on its own; a missing element logs one error and uses the given
            // default, and loading carries on.
            c.VersaoXML = l.Texto("parametros", "versao", "1");
            c.Tipo_regime = l.Inteiro("parametros", "regimeTribut", 0);
            c.Serie_nota = l.Texto("parametros", "serieNFe", "1");
            c.Serie_nfce = l.Texto("parametros", "serieNFCe", "1");
            c.Cfop_padrao = l.Texto("parametros", "cfop", "");
            c.Orientacao = l.Inteiro("parametros", "orientacao", 0);
            c.Monitoracao = l.Logico("parametros", "transmiteMonit");
            c.Gera_financeiro = l.Logico("parametros", "geraFinanceiro");
            c.Imprimir_vencimentos = l.Logico("parametros", "imprimeVenc");
            c.Enviar_xml_pdf = l.Logico("parametros", "enviarPDF");
            c.Espelhar_CFOP = l.Logico("parametros", "DesabEspCFOP");
            c.ModeloNota = l.Inteiro("parametros", "tipoNotaPadrao", 0);
            c.Imprimir_data_saida = l.Logico("parametros", "imprimeDtSaida");
            c.Endereco_retirada_xml = l.Logico("parametros", "xmlEnderecoRetirada");
            c.Endereco_entrega_xml = l.Logico("parametros", "xmlEnderecoEntrega");
            c.Tipo_endereco_padrao = l.Texto("parametros", "endPadrao", "0");
            c.Email_contador = l.Texto("parametros", "emailContador", "");
            c.CodigoSegurancaConsumidor = l.Texto("parametros", "cscNFCe", "");
            c.Imprime_enderecos_dadosAdicionais = l.Logico("parametros", "endDadosAdic");
            // Only the exact text "1" gives 1; anything else, including a missing field, gives 2,
            // following the NF-e tpAmb values for production and homologation.
            c.Ambiente_nota = l.Texto("parametros", "ambiente", "2") == "1" ? 1 : 2;

            c.Possui_permissao = l.Inteiro("permissaoCredito", "destacaMsg", 1);
            c.Aliquota_icms_permissao = l.Decimal("permissaoCredito", "aliqICMS");
            l.Lista("permissaoCredito", "cfopsPerm", c.DsConfig.dtCFOPPerm, ';', "cfop", "percentual");

            c.Calcula_IPI = l.Inteiro("ipi", "opcIpi", 0);
            l.Lista("ipi", "cfopIpi", c.DsConfig.dtCFOPIPI, '@', "cfop", "ncm", "estado", "valor", "regime", "pessoa", "produto", "item", "tipo_cfop");
            l.Lista("ipi", "cfopPermIpi", c.DsConfig.dtCFOPPermIPI, '@', "cfop");
            c.SomaDespIPI = l.Logico("ipi", "somaIPIDesp");
            c.SubDescIPI = l.Logico("ipi", "subIPIDESC");

            c.Calcula_ICMS = l.Inteiro("icms", "opcICMS", 0);
            c.DefinirICMSPessoaFisica = l.Logico("icms", "icmsPessoaFisica");
            c.PercICMSPessoaFisica = l.Decimal("icms", "percICMSPessoaFisica");
            c.AdicionarBaseICMSIPI = l.Logico("icms", "somaICMSIPI");
            c.SomaDespICMS = l.Logico("icms", "somaICMSDesp");
            c.SubDescICMS = l.Logico("icms", "subICMSDESC");
            l.Lista("icms", "cfopICMS", c.DsConfig.dtCFOPICMS, '@', "cfop");
            l.Lista("icms", "cfopPernICMS", c.DsConfig.dtICMSporCFO, '@', "cfo", "ncm", "estado", "reducao", "valor", "regime", "perSobRed",
                "cod_produto", "pessoa", "contribuinte", "item", "tipo_cfop", "regime", "contribuinteICMS", "origem");

            c.Calcula_ISSQN = l.Inteiro("issqn", "calcISSQN", 0);
            c.Percentual_issqn = l.Decimal("issqn", "aliqISSQN");
            c.Exigibilidade_ISSQN1 = l.Inteiro("issqn", "exigINSS", 0);
            c.ISS_Retido = l.Inteiro("issqn", "issRet", 0);
            c.Incentivo_fiscal_ISSQN = l.Inteiro("issqn", "incFiscal", 0);
            // The stored code is one-based and becomes zero-based, floored at zero: "3" gives 2,
            // while "1", "0" or a missing field give 0.
            c.CRegTribISSQN = Math.Max(0, l.Inteiro("issqn", "CodRegTribISSQN", 1) - 1);
            // These flags are true only for the exact text "1", unlike the Logico fields, which
            // expect True or False.
            c.CalculaINSS = l.Texto("issqn", "calINSS", "0") == "1";
            c.PercentualINSS = l.Decimal("issqn", "aliqINSS");
            c.CalculaIRRF = l.Texto("issqn", "calIRRF", "0") == "1";
            c.PercentualIRRF = l.Decimal("issqn", "aliqIRRF");
            c.CalculaCSLL = l.Texto("issqn", "calCSLL", "0") == "1";
            c.PercentualCSLL = l.Decimal("issqn", "aliqCSLL");
            c.NatOpISSQN = l.Texto("issqn", "natOp", "");

            c.Calcula_substituicao = l.Inteiro("subTrib", "opcSubTrib", 0);
            c.UtilizarCNAE_MT = l.Logico("subTrib", "cnaeMT");
            l.Lista("subTrib", "cfopPermSubst", c.DsConfig.dtSubstituicao, '@', "Estado", "perc_subst", "MVA", "NCM", "CFOP", "Reducao", "contribuinte",
                "icms_venda", "red_base_icms_venda", "regime", "pessoa", "produto", "item", "tipo_cfop", "cliente", "contribuinteICMS", "red_sob_base");
            l.Lista("subTrib", "cfopSubst", c.DsConfig.dtCFOPSubst, '@', "CFOP");
            c.SomaDespSubst = l.Logico("subTrib", "somaSubstDesp");
            c.SubDescSubst = l.Logico("subTrib", "subSubtDESC");

            c.Msg_padrao = l.Texto("mensagens", "msgPadrao", "");
            c.Msg_fisco = l.Texto("mensagens", "msgFisco", "");
            c.Imprime_msg_cliente = l.Logico("mensagens", "imprimeMsgCliente");
            c.Nao_imprime_msg_cfop = l.Logico("mensagens", "msgCFOP");
            c.Imprime_endereco_entrega = l.Logico("mensagens", "impEndEntrega");
            c.Imprimir_fci_dados_adicionais = l.Logico("mensagens", "impFCI");
            c.Imprime_pedidos_Agrupapados = l.Logico("mensagens", "impPedAgrup");
            l.Lista("mensagens", "mensagensCFOP", c.DsConfig.dtMensagens, '@', "cfop", "ncm", "mensagem", "regime", "item", "pessoa", "cnpj",
                "tipo_cfop", "uf", "origem", "cst_icms");

            c.Config_financ = l.Inteiro("financeiro", "opcParc", 0);
            c.TipoMontaParcela = l.Inteiro("financeiro", "preMont", 0);
            c.FormaPagto = l.Inteiro("financeiro", "formaPagto", 1);
            l.Lista("financeiro", "cfoSemFinanceiro", c.DsConfig.dtCFOPFinanceiro, '@', "cfop");

            l.Lista("restrCST", "cstPerm", c.DsConfig.dtCST, '@', "CFOP", "NCM", "Estado", "cst_icms", "cst_ipi", "cst_pis", "perc_pis", "cst_cofins",
                "perc_cofins", "origem_CstICMS", "nacional", "tipo_cfop", "produto", "cenq", "pessoa", "regime", "contribuinteICMS");
            l.Lista("cnpjAut", "cstPerm", c.DsConfig.dtCNPJAut, '@', "cnpj");
            l.Lista("somatorias", "cfopSoma", c.DsConfig.dtSomatoria, '@', "nome", "cfops", "ncm", "estado", "regime", "item");
            l.Lista("formulas", "cfopFormula", c.DsConfig.dtFormula, '@', "nome", "descricao", "item", "condicao");
            // Blocked CFOPs and default options are split twice, first on ';' here and then on '|'
            // inside Linhas, so either character starts a new row.
            foreach (string bloco in l.Texto("cfopBloqueados", "cfopBloq", "").Split(';'))
                l.Linhas(bloco, c.DsConfig.dtCFOPBloqueados, '@', "cfop");
            foreach (string bloco in l.Texto("opcoesNota", "opcoesPadrao", "").Split(';'))
                l.Linhas(bloco, c.DsConfig.dtOpcoes, '@', "cfop", "estado", "consumidor", "calc_ipi", "calc_icms", "calc_subst", "calc_issqn", "cnpj");

            c.CalculaPIS = l.Inteiro("pis", "opcPIS", 0);
            c.SomaDespPIS = l.Logico("pis", "somaDespPIS");
            c.SubDescPIS = l.Logico("pis", "subDescPIS");
            c.subICMSBasePIS = l.Logico("pis", "subICMSBasePIS");
            c.CalculaCOFINS = l.Inteiro("cofins", "opcCofins", 0);
            c.SomaDespCOFINS = l.Logico("cofins", "somaDespCOFINS");
            c.SubDescCOFINS = l.Logico("cofins", "subDescCOFINS");
            c.subICMSBaseCOFINS = l.Logico("cofins", "subICMSBaseCOFINS");

            // Set even when fields were missing, so it means only that the XML was found and
            // parsed; check erros_configuracoes for gaps.
            c.CarregouConfigCompleto = true;
            configuracoes = c;
            return c;
        }

        /// <summary>Leitura dos elementos configuracoes/&lt;secao&gt;/&lt;campo&gt; do XML de configuração.</summary>
        private class Leitor
        {
            private readonly XmlDocument xml;
            private readonly List<string> erros;

            public Leitor(XmlDocument xml, List<string> erros)
            {
                this.xml = xml;
                this.erros = erros;
            }

            public string Texto(string secao, string campo, string padrao)
            {
                // The path runs from the document root as configuracoes/section/field; the first
                // match is used and its surrounding whitespace is trimmed.
                XmlNode n = xml.SelectSingleNode("/configuracoes/" + secao + "/" + campo);
                if (n == null)
                {
                    erros.Add("Campo " + secao + "/" + campo + " não encontrado na configuração.");
                    return padrao;
                }
                return n.InnerText.Trim();
            }

            public int Inteiro(string secao, string campo, int padrao)
            {
                int v;
                // A missing field parses the default's own text back. A value that is present but
                // not numeric also falls back to the default, and that case logs no error.
                return int.TryParse(Texto(secao, campo, padrao.ToString()), out v) ? v : padrao;
            }

            public bool Logico(string secao, string campo)
            {
                bool v;
                // bool.TryParse accepts True or False in any letter case; "1", "sim" or a missing
                // field all give false.
                return bool.TryParse(Texto(secao, campo, "False"), out v) && v;
            }

            public decimal Decimal(string secao, string campo)
            {
                decimal v;
                string t = Texto(secao, campo, "0");
                // Parsed with Brazilian separators, so "17,5" reads as 17.5; text that cannot be
                // parsed gives 0 and logs no error.
                return decimal.TryParse(t, NumberStyles.Number, new CultureInfo("pt-BR"), out v) ? v : 0m;
            }

            /// <summary>Lista "a@b@c|d@e@f" (linhas por '|', colunas por separador) nas colunas da tabela.</summary>
            public void Lista(string secao, string campo, DataTable tabela, char separador, params string[] colunas)
            {
                Linhas(Texto(secao, campo, ""), tabela, separador, colunas);
            }

            public void Linhas(string texto, DataTable tabela, char separador, params string[] colunas)
            {
                // Empty or whitespace text adds no rows, so an absent list field leaves the table
                // empty.
                if (string.IsNullOrWhiteSpace(texto))
                    return;
                // Example with separator '@' and columns cfop, ncm: "5102@8471|6102" adds two
                // rows, and the second has only cfop set; blank segments between pipes are
                // skipped.
                foreach (string linha in texto.Split('|'))
                {
                    if (string.IsNullOrWhiteSpace(linha))
                        continue;
                    string[] valores = linha.Split(separador);
                    DataRow row = tabela.NewRow();
                    // Values beyond the listed column names are ignored, and columns with no value
                    // left over stay unset.
                    for (int i = 0; i < colunas.Length && i < valores.Length; i++)
                    {
                        // Column names the table lacks and empty values are skipped, so the cell
                        // keeps the column's default.
                        if (!tabela.Columns.Contains(colunas[i]) || string.IsNullOrEmpty(valores[i]))
                            continue;
                        DataColumn col = tabela.Columns[colunas[i]];
                        try
                        {
                            // Non-string columns are converted with Brazilian culture. A
                            // FormatException is logged and leaves that cell unset, but the row is
                            // still added.
                            row[col] = col.DataType == typeof(string) ? valores[i]
                                : Convert.ChangeType(valores[i], col.DataType, new CultureInfo("pt-BR"));
                        }
                        catch (FormatException)
                        {
                            erros.Add("Valor '" + valores[i] + "' inválido em " + tabela.TableName + "." + col.ColumnName + ".");
                        }
                    }
                    // The row is added even when none of its cells were set.
                    tabela.Rows.Add(row);
                }
            }
        }

        /// <summary>Estados com a alíquota interna de ICMS (uf, nome_estado, icms).</summary>
        public DataTable CarregaUFAliquota()
        {
            // Returns the first table of the result, one row per state, ordered by uf.
            return sql_.RetornaDataSet("SELECT uf, nome_estado, icms FROM estados ORDER BY uf").Tables[0];
        }

        #endregion

        #region Fórmulas

        /// <summary>
        /// Os totais da nota por chave (#TOTAL_PRODUTOS…) e as fórmulas da última configuração lida
        /// (nome → valor calculado). Uma fórmula que não pode ser calculada entra como "#ERRO9999".
        /// </summary>
        public Dictionary<string, string> MontaFormulas(string total_produtos, string total_servico, string total_nota,
            string base_icms, string valor_icms, string valor_iss, string base_icms_st, string valor_icms_st, string valor_ipi,
            string percentual_iss, string valor_pis, string valor_cofins)
        {
            Dictionary<string, string> valores = new Dictionary<string, string>
            {
                { "#TOTAL_PRODUTOS", total_produtos }, { "#TOTAL_SERVICO", total_servico }, { "#TOTAL_NOTA", total_nota },
                { "#BASE_ICMS_V", base_icms }, { "#VALOR_ICMS_V", valor_icms }, { "#VALOR_ISS", valor_iss },
                { "#BASE_ICMS_ST", base_icms_st }, { "#VALOR_ICMS_ST", valor_icms_st }, { "#VALOR_IPI", valor_ipi },
                { "#PERCENTUAL_ISS", percentual_iss }, { "#VALOR_PIS", valor_pis }, { "#VALOR_COFINS", valor_cofins }
            };

            // Formulas run in table order, and each result is added to valores before the next
            // formula. A formula can therefore use the name of one defined above it, but not of
            // one defined below.
            foreach (DataRow f in configuracoes.DsConfig.dtFormula.Rows)
            {
                // The stored name gets a '#' prefix so later formulas reference it the same way as
                // the built-in totals.
                string nome = "#" + f["nome"].ToString().Trim();
                string expressao = f["descricao"].ToString();
                // chaves mais longas primeiro, para #VALOR_ICMS_V não ser trocado dentro de #VALOR_ICMS_VX
                List<string> chaves = new List<string>(valores.Keys);
                chaves.Sort((a, b) => b.Length.CompareTo(a.Length));
                foreach (string chave in chaves)
                    expressao = expressao.Replace(chave, NumeroInvariante(valores[chave]));
                try
                {
                    // DataTable.Compute evaluates the substituted text as a DataColumn expression;
                    // an unknown token, a key left unreplaced or a syntax error throws and is
                    // caught below.
                    object r = new DataTable().Compute(expressao, "");
                    // The result is stored in the current culture, so under pt-BR 123.45 becomes
                    // "123,45". That form is ready for display, and NumeroInvariante converts it
                    // back when a later formula reuses it.
                    valores[nome] = Convert.ToDouble(r, CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    // The failing formula's value becomes the error marker.
                    valores[nome] = "#ERRO9999";
                    // The marker key maps back to the failing formula's name; when several
                    // formulas fail, only the last name is kept.
                    valores["#ERRO9999"] = nome;
                }
            }
            return valores;
        }

        private static string NumeroInvariante(string valor)
        {
            double d;
            // Parsed in the current culture with any number style, then written with a '.' decimal
            // point and no grouping so that Compute can read it.
            if (double.TryParse(valor, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            // Null, empty or non-numeric totals count as zero in the expression.
            return "0";
        }

        #endregion

    }
}
