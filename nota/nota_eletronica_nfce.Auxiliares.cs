/*
 * Keeps two in-memory tables of SEFAZ web-service addresses, keyed by state, environment, layout
 * version, service type and, for the contingency table, contingency type, and resolves a single
 * address from them. It also builds the NFC-e batch file, looks up fixed numeric codes, loads a
 * certificate from the current user's store, and calls a web-service proxy by reflection, saving
 * either its reply or an error file. State moves between methods through instance fields.
 * GerarLote records the batch path in vXmlNfeDadosMsg, which InvocarObjeto, GravarXmlRetorno and
 * GravarArqErroServico later read. retorna_data_validade_certificado stores the found certificate
 * in oCertificado, which RelacionarCertObj attaches to a proxy, so it has to run first.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace nota
{
    public partial class nota_eletronica_nfce
    {
        /// <summary>
        /// Appends one address row to dtEnderecoWebService, which must already have the uf,
        /// ambiente, versao, endereco and tipo columns. Adding the same key twice creates a
        /// duplicate row, and RetornaWebService will only ever use the first one.
        /// </summary>
        private void CriaLinhaWebService(string uf, string endereco, string tipo, string ambiente, string versao)
        {
            DataRow dr = dtEnderecoWebService.NewRow();
            dr["uf"] = uf;
            dr["ambiente"] = ambiente;
            dr["versao"] = versao;
            dr["endereco"] = endereco;
            dr["tipo"] = tipo;
            dtEnderecoWebService.Rows.Add(dr);
        }
        public string RetornaWebService(string uf, string ambiente, string versao, string tipo)
        {
            // The filter is built by joining the values into quoted literals, so all four must
            // match exactly. Only the first matching row is used, and its address is passed
            // through nota_eletronica.EnderecoSefaz. If nothing matches, the result is an empty
            // string, not null.
            DataRow[] linhas = dtEnderecoWebService.Select("uf = '" + uf + "' and ambiente = '" + ambiente + "' and versao = '" + versao + "' AND tipo = '" + tipo + "'");
            if (linhas.Length > 0)
                return nota_eletronica.EnderecoSefaz(linhas[0]["endereco"].ToString());
            else
                return "";
        }
        private void CriaColunasWebServiceScan()
        {
            //Cria as colunas para o DataTable dtEnderecoWebServiceScan
            dtEnderecoWebServiceScan.Columns.Add("uf", typeof(string));
            // The ambiente column is typed int, unlike the other columns. The "1" and "2" strings
            // passed by CriaLinhaWebServiceScan are converted to int when the row is filled, and
            // the quoted value in the Select filter is compared against that int column.
            dtEnderecoWebServiceScan.Columns.Add("ambiente", typeof(int));
            dtEnderecoWebServiceScan.Columns.Add("versao", typeof(string));
            dtEnderecoWebServiceScan.Columns.Add("endereco", typeof(string));
            dtEnderecoWebServiceScan.Columns.Add("tipo", typeof(string));
            dtEnderecoWebServiceScan.Columns.Add("tipo_cont", typeof(string));

            // Each state in estados_amb_nacional gets eight rows with contingency type "1": four
            // services for homologation (ambiente "2") and the same four for production (ambiente
            // "1"). Service type 4 is paired with NfeStatusServico2, 0 with NfeConsulta2, 1 with
            // NfeAutorizacao and 2 with NfeRetAutorizacao.
            foreach (string s in estados_amb_nacional)
            {
                //WEBSERVICES AMBIENTE NORMAL - NACIONAL
                //HOMOLOGACAO
                CriaLinhaWebServiceScan(s, "https://hom.svc.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", "4", "2", "3.10", "1");
                CriaLinhaWebServiceScan(s, "https://hom.svc.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", "0", "2", "3.10", "1");
                CriaLinhaWebServiceScan(s, "https://hom.svc.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx", "1", "2", "3.10", "1");
                CriaLinhaWebServiceScan(s, "https://hom.svc.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", "2", "2", "3.10", "1");
                //PRODUCAO
                CriaLinhaWebServiceScan(s, "https://www.svc.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", "4", "1", "3.10", "1");
                CriaLinhaWebServiceScan(s, "https://www.svc.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", "0", "1", "3.10", "1");
                CriaLinhaWebServiceScan(s, "https://www.svc.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx", "1", "1", "3.10", "1");
                CriaLinhaWebServiceScan(s, "https://www.svc.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", "2", "1", "3.10", "1");
            }
            // States in estados_amb_RS get the same eight combinations, but tagged with
            // contingency type "2" and the RS virtual addresses. If a state appears in both lists,
            // it ends up with rows under both contingency types, and the tipo_cont filter keeps
            // them apart.
            foreach (string s in estados_amb_RS)
            {
                //WEBSERVICES AMBIENTE SEFAZ RS
                //HOMOLOGACAO
                CriaLinhaWebServiceScan(s, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", "0", "2", "3.10", "2");
                CriaLinhaWebServiceScan(s, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", "1", "2", "3.10", "2");
                CriaLinhaWebServiceScan(s, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", "2", "2", "3.10", "2");
                CriaLinhaWebServiceScan(s, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "4", "2", "3.10", "2");
                //PRODUCAO
                CriaLinhaWebServiceScan(s, "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", "0", "1", "3.10", "2");
                CriaLinhaWebServiceScan(s, "https://nfe.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", "1", "1", "3.10", "2");
                CriaLinhaWebServiceScan(s, "https://nfe.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", "2", "1", "3.10", "2");
                CriaLinhaWebServiceScan(s, "https://nfe.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "4", "1", "3.10", "2");
            }
        }
        /// <summary>
        /// The parameter order here is uf, endereco, tipo, ambiente, versao, contingency type,
        /// which differs from the lookup order in RetornaWebServiceScan. Swapping tipo and ambiente
        /// in a call still compiles, but it files the row under the wrong key.
        /// </summary>
        private void CriaLinhaWebServiceScan(string uf, string endereco, string tipo, string ambiente, string versao, string tipo_contingencia)
        {
            DataRow dr = dtEnderecoWebServiceScan.NewRow();
            dr["uf"] = uf;
            dr["ambiente"] = ambiente;
            dr["versao"] = versao;
            dr["endereco"] = endereco;
            dr["tipo"] = tipo;
            dr["tipo_cont"] = tipo_contingencia;
            dtEnderecoWebServiceScan.Rows.Add(dr);
        }
        private string RetornaWebServiceScan(string uf, string ambiente, string versao, string tipo, string tipo_contingencia)
        {
            DataRow[] linhas = dtEnderecoWebServiceScan.Select("uf = '" + uf + "' and ambiente = '" + ambiente + "' and versao = '" + versao + "' AND tipo = '" + tipo + "' AND tipo_cont ='" + tipo_contingencia + "'");
            if (linhas.Length > 0)
                return nota_eletronica.EnderecoSefaz(linhas[0]["endereco"].ToString());
            else
                return "";
        }
        /// <summary>
        /// Reads the whole file as text; File.OpenText decodes it as UTF-8. A missing file throws
        /// before anything is returned, and XmlToString has no catch of its own.
        /// </summary>
        public string XmlToString(string arquivoXML)
        {
            StreamReader loStream = System.IO.File.OpenText(arquivoXML);
            string xmlToString = loStream.ReadToEnd();
            loStream.Close();
            return xmlToString;
        }

        ///<summary>
        ///Método que gera o arquivo de lote	
        ///</summary>
        public void GerarLote(string string_xml, int numero_lote)
        {
            // Everything before the first "<NFe" is dropped, such as an XML declaration, so that
            // the NFe element can be nested inside enviNFe. If the text has no "<NFe", IndexOf
            // returns -1 and Substring throws ArgumentOutOfRangeException.
            int indexNFe = string_xml.IndexOf("<NFe");
            int tamanhoNFe = string_xml.Length - indexNFe;
            string xml =  string_xml.Substring(indexNFe, tamanhoNFe);

            string strNovoArquivoXML = string.Empty;

            strNovoArquivoXML = strNovoArquivoXML + "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            strNovoArquivoXML = strNovoArquivoXML + "<enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados + "\">";
            // The batch number is zero-padded to 15 digits; for example, lote 42 becomes
            // 000000000000042. The same padded number names the file, and DeletarArqXMLErro's LOTE
            // case matches on those first 15 characters. indSinc is fixed at 0.
            strNovoArquivoXML = strNovoArquivoXML + "<idLote>" + numero_lote.ToString().PadLeft(15,'0') + "</idLote>";
            strNovoArquivoXML = strNovoArquivoXML + "<indSinc>0</indSinc>";
            strNovoArquivoXML = strNovoArquivoXML + xml;
            strNovoArquivoXML = strNovoArquivoXML + "</enviNFe>";

            //Grava o arquivo no HD para ser enviado

            string nArquivoLoteSai = path_ + "nfce\\lotes\\" + numero_lote.ToString().PadLeft(15, '0') +"-env-lot.xml";
            // File.CreateText overwrites any existing batch file with the same number and throws
            // if the nfce\lotes folder does not exist. After writing, the method stores a path
            // built from vPastaXMLLotes in vXmlNfeDadosMsg, which is the file InvocarObjeto will
            // read and send.
            StreamWriter sw = File.CreateText(nArquivoLoteSai);
            sw.Write(strNovoArquivoXML);
            sw.Close();
            //
            this.vXmlNfeDadosMsg = vPastaXMLLotes + "\\" + numero_lote.ToString().PadLeft(15, '0') + "-env-lot.xml";
        }
        ///<summary>
        ///Método que retorna o código do município conforme o IBGE
        ///</summary>
        public int codigo_municipio(string uf_)
        {
            // The match is case-sensitive and exact, with one fixed code for each of the 27 listed
            // abbreviations. Any other input, including a lowercase "sp", an empty string or null,
            // falls through the switch and returns 0.
            int code = 0;
            switch (uf_)
            {
                case "AC":
                    {
                        code = 1200401;
                        break;
                    }
                case "AL":
                    {
                        code = 2704302;
                        break;
                    }
                case "AP":
                    {
                        code = 1600303;
                        break;
                    }
                case "AM":
                    {
                        code = 1302603;
                        break;
                    }
                case "BA":
                    {
                        code = 2927408;
                        break;
                    }
                case "CE":
                    {
                        code = 2304400;
                        break;
                    }
                case "DF":
                    {
                        code = 5300108;
                        break;
                    }
                case "GO":
                    {
                        code = 5208707;
                        break;
                    }
                case "ES":
                    {
                        code = 3205309;
                        break;
                    }
                case "MA":
                    {
                        code = 2111300;
                        break;
                    }
                case "MT":
                    {
                        code = 5103403;
                        break;
                    }
                case "MS":
                    {
                        code = 5002704;
                        break;
                    }
                case "MG":
                    {
                        code = 3106200;
                        break;
                    }
                case "PA":
                    {
                        code = 1501402;
                        break;
                    }
                case "PB":
                    {
                        code = 2507507;
                        break;
                    }
                case "PR":
                    {
                        code = 4106902;
                        break;
                    }
                case "PE":
                    {
                        code = 2611606;
                        break;
                    }
                case "PI":
                    {
                        code = 2211001;
                        break;
                    }
                case "RJ":
                    {
                        code = 3304557;
                        break;
                    }
                case "RN":
                    {
                        code = 2408102;
                        break;
                    }
                case "RS":
                    {
                        code = 4314902;
                        break;
                    }
                case "RO":
                    {
                        code = 1100205;
                        break;
                    }
                case "RR":
                    {
                        code = 1400100;
                        break;
                    }
                case "SC":
                    {
                        code = 4205407;
                        break;
                    }
                case "SP":
                    {
                        code = 3550308;
                        break;
                    }
                case "SE":
                    {
                        code = 2800308;
                        break;
                    }
                case "TO":
                    {
                        code = 1721000;
                        break;
                    }

            }//fim do switch
            return code;
        }//fim do método
        ///<summary>Método que retorna o código do país conforme o IBGE
        ///</summary>
        public int codigo_pais(string nome_pais)
        {
            // Names must be uppercase and unaccented, written exactly as in the cases. FORMOSA and
            // TAIWAN both return 1619, and any unlisted name returns 0 through the default branch.
            int code;
            switch (nome_pais)
            {
                case "BRASIL":

                    {
                        code = 1058;
                        break;
                    }
                case "COLOMBIA":

                    {
                        code = 1694;
                        break;
                    }
                case "ARGENTINA":

                    {
                        code = 639;
                        break;
                    }
                case "CHILE":

                    {
                        code = 1589;
                        break;
                    }
                case "PARAGUAI":

                    {
                        code = 5860;
                        break;
                    }
                case "URUGUAI":

                    {
                        code = 8451;
                        break;
                    }
                case "ESPANHA":

                    {
                        code = 2453;
                        break;
                    }
                case "FRANCA":

                    {
                        code = 2755;
                        break;
                    }
                case "ITALIA":

                    {
                        code = 3867;
                        break;
                    }
                case "PORTUGAL":

                    {
                        code = 6076;
                        break;
                    }
                case "REINO UNIDO":

                    {
                        code = 6289;
                        break;
                    }
                case "ESTADOS UNIDOS DA AMERICA":

                    {
                        code = 2496;
                        break;
                    }
                case "CHINA":

                    {
                        code = 1600;
                        break;
                    }
                case "FORMOSA":

                    {
                        code = 1619;
                        break;
                    }
                case "JAPAO":

                    {
                        code = 3999;
                        break;
                    }
                case "ROMENIA":

                    {
                        code = 6700;
                        break;
                    }
                case "SUICA":

                    {
                        code = 7676;
                        break;
                    }
                case "SUECIA":

                    {
                        code = 7641;
                        break;
                    }
                case "MEXICO":

                    {
                        code = 4936;
                        break;
                    }
                case "EQUADOR":

                    {
                        code = 2399;
                        break;
                    }
                case "TAIWAN":

                    {
                        code = 1619;
                        break;
                    }
                case "PERU":

                    {
                        code = 5894;
                        break;
                    }
                case "AUSTRIA":

                    {
                        code = 728;
                        break;
                    }
                case "DINAMARCA":

                    {
                        code = 2321;
                        break;
                    }
                case "ALEMANHA":

                    {
                        code = 230;
                        break;
                    }
                case "ARABIA SAUDITA":

                    {
                        code = 531;
                        break;
                    }
                case "HUNGRIA":

                    {
                        code = 3557;
                        break;
                    }
                case "CANADA":

                    {
                        code = 1490;
                        break;
                    }
                case "NORUEGA":

                    {
                        code = 5380;
                        break;
                    }
                default:
                    code = 0;
                    break;
            }
            return code;
        }

        ///<summary>
        ///Método que retorna a data de expiração do certificado	
        ///</summary>
        ///<returns>data de expiração do certificado
        ///</returns>
        public string retorna_data_validade_certificado(string certificado_SubjectName)
        {
            // Opens the current user's "MY" store. OpenExistingOnly makes Open throw if that store
            // does not exist, rather than creating it.
            string dt = null;
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);

            //abre o repositório de certificados do windows
            store.Open(OpenFlags.OpenExistingOnly);

            //obtem a lista de certificados
            X509Certificate2Collection collection = store.Certificates;

            //filtra a lista de certificados, se a lista estiver vazia
            //não existem certificados para o usuário atual
            X509Certificate2Collection collection1 = collection.Find(X509FindType.FindBySubjectDistinguishedName, certificado_SubjectName, false);
            // Find is called with validOnly set to false, so expired or untrusted certificates
            // still match. When none match, the method returns null and oCertificado is left as it
            // was.
            if (collection1.Count == 0)
            {
            }
            else
            {
                // Besides returning the expiry text, this keeps the first match in oCertificado,
                // which is the certificate RelacionarCertObj later attaches.
                // GetExpirationDateString formats the date in local time using the current
                // culture.
                oCertificado = collection1[0];
                dt = oCertificado.GetExpirationDateString();
            }
            return dt;
        }
        ///<summary>
        ///Extrair o nome do arquivo sem a pasta e sem o final informado
        ///</summary>
        ///<param name="pPastaArq">Pasta e arquivo a serem considerados</param>
        ///<param name="pFinalArq">Final da string a ser descartada na extração do nome do arquivo</param>
        ///<returns>Nome do arquivo extraído</returns>
        public string ExtrairNomeArq(string pPastaArq, string pFinalArq)
        {
            // nIni ends up just past the last backslash, and nFin is the first case-insensitive
            // position of the suffix. Example: "C:\x\lotes\000000000000042-env-lot.xml" with
            // "-env-lot.xml" gives "000000000000042". If the suffix is missing, or first appears
            // before the last backslash, the length is negative and Substring throws.
            int n = 0;
            int nIni = 0;
            for (int i = 0; i < pPastaArq.Length; i++)
            {
                n = pPastaArq.IndexOf("\\", i);
                if (n > 0)
                {
                    // Setting i to the backslash position lets the loop's i++ start the next
                    // search just after it, so each backslash is visited once.
                    i = n;
                    nIni = n + 1;
                }
                else
                {
                    break;
                }
            }
            int nFin = pPastaArq.ToUpper().IndexOf(pFinalArq.ToUpper());
            string extraido = pPastaArq.Substring(nIni, nFin - nIni);

            return extraido;
        }//fim do método

        /// <summary>
        /// Cria o cabeçalho do XML para o serviço
        /// Retorna o cabeçalho do serviço montado em uma string
        /// </summary>
        /// <param name="pVersaoDados">Versão dos dados</param>
        /// <returns>Cabeçalho em string</returns>
        private string GerarXMLCabecMsg(string pVersaoDados)
        {
            // The wrapper namespace is always the status-service one; only versaoDados changes.
            // InvocarObjeto sends this same header for every method it calls.
            string cabec = "<nfeCabecMsg xmlns=\"http://www.portalfiscal.inf.br/sce/wsdl/nfeStatusServicoNF2\"><versaoDados>" + pVersaoDados + "</versaoDados></nfeCabecMsg>";
            return cabec;
        }

        /// <summary>
        /// Preenche o objeto com o certificado digital do tipo X509Certificate2
        /// </summary>
        /// <param name="pObjeto">Objeto a ser colocado o certificado digital</param>
        private void RelacionarCertObj(object pObjeto)
        {
            try
            {
                
                // Reflection lets this accept any proxy object that has a ClientCertificates
                // property whose collection has an Add method. A null object or a missing member
                // ends up in the catch below, which only shows a message box, so the caller
                // carries on without knowing the certificate was not attached.
                Type t = pObjeto.GetType();
                //ClientCertificates
                object oClientCertificates = t.InvokeMember("ClientCertificates", BindingFlags.GetProperty, null, pObjeto, null);
                Type tcolection = oClientCertificates.GetType();
                tcolection.InvokeMember("Add", BindingFlags.InvokeMethod, null, oClientCertificates, new object[] { oCertificado });
            }
            catch (Exception e)
            {
                MessageBox.Show("PROBLEMAS NO CERTIFICADO !!!\n\n" + e.Message, "ERRO NO CERTIFICADO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//fim RelacionarCertObj

        /// <summary>
        /// Apaga os arquivos XMl com erro nos varios caminhos informados
        /// </summary>
        /// <param name="caminho_"></param>
        /// <param name="nome_arq"></param>
        public void DeletarArqXMLErro(string caminho_, string nome_arq, string tipo_erro)
        {
            // Checks every file in caminho_ against nome_arq, comparing fixed character positions
            // of the file name according to tipo_erro. An unknown tipo_erro deletes nothing. This
            // outer catch silently absorbs any exception, including Substring on a name that is
            // too short, which ends the scan for all remaining files.
            try
            {
                DirectoryInfo d = new DirectoryInfo(caminho_);
                FileInfo[] Arquivos = d.GetFiles();
                if (Arquivos.Length > 0)
                {
                    foreach (FileInfo ArqExc in Arquivos)
                    {
                        switch (tipo_erro)
                        {
                            case "ENVIO":
                                // Only file names exactly 52 characters long are considered.
                                // Characters 25 to 33 must equal nome_arq, so nome_arq must itself
                                // be nine characters to ever match.
                                if (ArqExc.Name.Length == 52)
                                {
                                    if (nome_arq == ArqExc.Name.Substring(25, 9).PadLeft(9, '0'))
                                    {
                                        if (ArqExc.Exists)
                                            ArqExc.Delete();
                                    }

                                }
                                break;

                            case "LOTE":
                                // The first 15 characters of the name are compared. Example:
                                // nome_arq "000000000000042" removes "000000000000042-env-lot.xml"
                                // as written by GerarLote. A file name shorter than 15 characters
                                // throws and stops the scan.
                                if (nome_arq == ArqExc.Name.Substring(0, 15).PadLeft(15, '0'))
                                {
                                    if (ArqExc.Exists)
                                        ArqExc.Delete();
                                }
                                break;


                            case "STATUS":
                                // A file matches if the first 4 characters of nome_arq equal name
                                // characters 15 to 18, or if nome_arq characters 5 to 12 equal
                                // name characters 15 to 22. nome_arq must be at least 13
                                // characters long, or the second Substring throws.
                                if (nome_arq.Substring(0, 4) == ArqExc.Name.Substring(15, 4)
                                   || nome_arq.Substring(5, 8) == ArqExc.Name.Substring(15, 8))
                                {
                                    if (ArqExc.Exists)
                                        ArqExc.Delete();
                                }
                                break;

                            case "RECIBO_PEDIDO":
                                // The same pattern uses 8-character windows: nome_arq characters 0
                                // to 7 or 9 to 16 are compared with file-name characters 15 to 22,
                                // so nome_arq needs at least 17 characters.
                                if (nome_arq.Substring(0, 8) == ArqExc.Name.Substring(15, 8)
                                   || nome_arq.Substring(9, 8) == ArqExc.Name.Substring(15, 8))
                                {
                                    if (ArqExc.Exists)
                                        ArqExc.Delete();
                                }
                                break;

                            case "RECIBO":
                                // Requires an exact match of the first 19 characters of the file
                                // name. Names shorter than 19 characters throw and end the scan.
                                if (nome_arq == ArqExc.Name.Substring(0, 19))
                                {
                                    if (ArqExc.Exists)
                                        ArqExc.Delete();
                                }
                                break;

                            case "CANCELAMENTO":
                                // The length guard protects the nome_arq substrings, but file
                                // names are still cut at offset 44. A file name shorter than 48 or
                                // 52 characters therefore throws into the outer catch.
                                if (nome_arq.Length > 43)
                                {
                                    if (nome_arq.Substring(0, 4) == ArqExc.Name.Substring(44, 4)
                                        || nome_arq.Substring(5, 8) == ArqExc.Name.Substring(44, 8))
                                    {
                                        if (ArqExc.Exists)
                                            ArqExc.Delete();
                                    }
                                }

                                break;

                            case "INUTILIZACAO":
                                // Uses the same two comparisons as STATUS, but read from file-name
                                // offset 39 instead of 15.
                                if (nome_arq.Substring(0, 4) == ArqExc.Name.Substring(39, 4)
                                   || nome_arq.Substring(5, 8) == ArqExc.Name.Substring(39, 8))
                                {
                                    if (ArqExc.Exists)
                                        ArqExc.Delete();
                                }
                                break;

                            case "CONSULTA":
                                // Unlike the other cases, this one has its own try/catch, so a
                                // file name too short for offset 44 skips only that file and the
                                // scan goes on.
                                try
                                {
                                    if (nome_arq.Substring(0, 4) == ArqExc.Name.Substring(44, 4)
                                            || nome_arq.Substring(5, 8) == ArqExc.Name.Substring(44, 8))
                                    {
                                        if (ArqExc.Exists)
                                            ArqExc.Delete();
                                    }
                                }
                                catch { }
                                break;
                        }


                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Salva o xml de retorno para distribuição
        /// </summary>
        /// <param name="pFinalArqEnvio"></param>
        /// <param name="pFinalArqRetorno"></param>
        private void GravarXmlRetorno(string pFinalArqEnvio, string pFinalArqRetorno)
        {
            // When Tipo_Cancelamento is 1, the return file goes into vPastaXMLRetorno, named after
            // the sent file with its send suffix swapped for the return suffix. Otherwise, the
            // name is arquivoXML_saida with its folder and extension removed, so File.CreateText
            // resolves that bare name against the process's current directory.
            if (Tipo_Cancelamento == 1)
                vArqXMLRetorno = vPastaXMLRetorno + "\\" + ExtrairNomeArq(this.vXmlNfeDadosMsg, pFinalArqEnvio) + pFinalArqRetorno;
            else
                vArqXMLRetorno = Path.GetFileNameWithoutExtension(arquivoXML_saida);


            // Overwrites any existing file with vStrXmlRetorno, which InvocarObjeto has just
            // filled.
            StreamWriter sw = File.CreateText(vArqXMLRetorno);
            sw.Write(vStrXmlRetorno);
            sw.Close();
        }//fim do método

        /// <summary>
        /// Quando der erro de comunicação com o servidor 
        /// é criado um arquivo *.ERR com o retorno do erro
        /// </summary>
        /// <param name="pFinalArqEnvio"></param>
        /// <param name="pFinalArqErro"></param>
        public void GravarArqErroServico(string pFinalArqEnvio, string pFinalArqErro, string cErro)
        {
            // The sent XML is moved or deleted first. This does not affect the name below, because
            // ExtrairNomeArq works only on the path string. File.CreateText throws if the
            // nfce\erros folder does not exist.
            MoveArqErro(this.vXmlNfeDadosMsg);
            string arqErroServ = path_ + "nfce\\erros\\" + ExtrairNomeArq(this.vXmlNfeDadosMsg, pFinalArqEnvio) + pFinalArqErro;
            StreamWriter sw = File.CreateText(arqErroServ);
            sw.Write(cErro);
            sw.Close();
        }
        /// <summary>
        /// Cria o caminho da pasta caso a mesma não exista
        /// </summary>
        /// <param name="pasta">Diretório a ser criado</param>
        private void CaminhoExiste(string pasta)
        {
            // Directory.CreateDirectory also creates any missing parent folders in the path.
            if (!Directory.Exists(pasta))
                Directory.CreateDirectory(pasta);
        }
        /// <summary>
        /// Move o Arquivo XMl de erro para a pasta erros
        /// </summary>
        /// <param name="cArquivo">Arquivo a ser movido</param>
        private void MoveArqErro(string cArquivo)
        {
            // If the erros folder exists, any file there with the same name is deleted so that
            // MoveTo can place the sent file. A failed move is ignored and the file stays where it
            // was. If the folder is missing, the sent file is simply deleted.
            FileInfo fi = new FileInfo(cArquivo);
            if (Directory.Exists(path_ + "nfce\\erros"))
            {
                // The name is kept as it is. Example: "...\000000000000042-env-lot.xml" becomes
                // erros\000000000000042-env-lot.xml.
                string cArqDestino = path_ + "nfce\\erros" + "\\" + ExtrairNomeArq(cArquivo, ".xml") + ".xml";
                if (File.Exists(cArqDestino))
                {
                    FileInfo fi2 = new FileInfo(cArqDestino);
                    if (fi2.Exists)
                        fi2.Delete(); //apaga o arquivo .xml do envio se existir
                }
                try
                {
                    fi.MoveTo(cArqDestino);
                }
                catch { }
            }
            else
            {
                if (fi.Exists)
                    fi.Delete(); //apaga o arquivo .xml do envio da NFe
            }

        }

        /// <summary>
        /// Método que Invoca a DLL passando os parâmetros de envio, certificados e outros
        /// </summary>
        public bool InvocarObjeto(string cVersaoDados, object oServico, string cMetodo, string cFinalArqEnvio, string cFinalArqRetorno)
        {
            //Variável que recebe a resposta das conexões ( Retry(5))
            bool blnAux = false;
            //Gerar o cabeçalho com a versão dos dados
            string vCabec = GerarXMLCabecMsg(cVersaoDados);

            //Ler o arquivo XML
            string vDados = XmlToString(this.vXmlNfeDadosMsg);

            //Inicializa a variável que receberá o XML de retorno com vazio
            vStrXmlRetorno = String.Empty;
            //Obtem o tipo do serviço para realizar a comunicação
            Type t = oServico.GetType();
            //Loop para enviar os dados até 5 vezes, se a comunicação anterior retornou falso
            for (int i = 1; i <= 5; i++)
            {
                // Makes up to five attempts. The header and file content are read once before the
                // loop, so a missing batch file throws to the caller without any retry. An
                // exception thrown by GravarXmlRetorno after a successful call is also caught here
                // and causes the service to be called again.
                try
                {
                    // Runs only before the second attempt, but the value stays on the proxy for
                    // attempts 3 to 5. On a SoapHttpClientProtocol proxy, 300000 means
                    // milliseconds, which is five minutes.
                    if (i == 2)
                    {
                        //aumenta o timeout para Sefaz lento idependente do erro anterior
                        t.InvokeMember("Timeout", BindingFlags.SetProperty, null, oServico, new object[] { 300000 });
                    }
                    // Obtem o retorno da chamada do serviço
                    vStrXmlRetorno = (string)t.InvokeMember(cMetodo, BindingFlags.InvokeMethod, null, oServico, new object[] { vCabec, vDados });
                    // Callers pass suffixes without an extension, and ".xml" is added here. For
                    // example, "-env-lot" becomes "-env-lot.xml", the part ExtrairNomeArq strips
                    // from the sent file name.
                    GravarXmlRetorno(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".xml");
                    blnAux = true;
                    break;
                }
                catch (Exception e)
                {
                    // Each failed attempt shows a modal message box, so the next retry waits until
                    // the user closes it.
                    MessageBox.Show(e.Message);
                    if (i == 5)
                    {
                        // After the fifth failure, the full exception text goes into a file with
                        // the return suffix and a ".err" extension, and the sent XML is moved to
                        // the erros folder.
                        GravarArqErroServico(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".err", e.ToString());
                        blnAux = false;
                    }
                }
            }
            // Returns true only when a call succeeded and its reply was saved. Otherwise it
            // returns false after five failures.
            return blnAux;
        }
    }
}
