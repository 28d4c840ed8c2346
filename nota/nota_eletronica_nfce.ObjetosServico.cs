/*
 * Identifies which kind of NF-e XML a file holds and builds the web-service client objects for the
 * status, batch-authorisation and batch-result services. TipoArquivoXML returns nothing. It
 * reports through the fields nRetornoTipoArq, cRetornoTipoArq and cArquivoSchema, so callers read
 * those fields after the call. The three DefObj methods follow one pattern. Each branches on
 * vAmbiente, then TpEmis, then cVersaoDados and vUF. For older clients it fills a header with cUF
 * and versaoDados and attaches it. It adds oCertificado and sets the client's Url, either to a
 * fixed address or from RetornaWebService or RetornaWebServiceScan. vAmbiente, TpEmis,
 * cVersaoDados, vUF and oCertificado must already hold their values, because every branch reads
 * them directly and none checks them.
 */
using System.IO;
using System.Reflection;  // biblioteca para usar variavel
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Ionic.Zip;
using System.Xml;

namespace nota
{
    public partial class nota_eletronica_nfce 
    {
        /* cRotaArqXML = Parâmetro 01  --> Xml tipo nfe, evento, inutilização
           retorno - nRetornoTipoArq = 0 --> Arquivo de outro tipo que não seja XML da nota fiscal eletronica ou seus eventos ou inutilização
           retorno - nRetornoTipoArq = 1 --> XML da nota fiscal eletronica
           retorno - nRetornoTipoArq = 2 --> XML de envio do lote de nota fiscal eletronica 
           retorno - nRetornoTipoArq = 3 --> XML de cancelamento de nota fiscal eletronica
           retorno - nRetornoTipoArq = 4 --> XML de inutilizacao de numeração de notas fiscais eletronicas
           retorno - nRetornoTipoArq = 5 --> XML de consulta da situação da nota fiscal eletronica na Sefaz
           retorno - nRetornoTipoArq = 6 --> XML de consulta do retorno do envio do lote de nota fiscal eletronica
           retorno - nRetornoTipoArq = 7 --> XML de consulta da situação do serviço de recepção de notas fiscais eletronicas na Sefaz
           retorno - nRetornoTipoArq = 100 --> Arquivo XML não encontrado
           retorno - nRetornoTipoArq = 101 --> Arquivo XML está fora do padrão de XMLs de NF-e */

        public void TipoArquivoXML(string cRotaArqXML)
        {
            // Every result field is reset first, so nothing from an earlier call survives. The
            // final code is always 1 to 7, 100 or 101, because a 0 still present after reading is
            // replaced at the end of the method.
            nRetornoTipoArq = 0; //0=Arquivo de outro tipo que não seja XML da nota fiscal eletronica ou seus eventos ou inutilização, 100=Arquivo XML não encontrado 101=Arquivo XML está fora do padrão de XML de NF-e
            cRetornoTipoArq = "";
            // cArquivoSchema stays empty for codes 100 and 101. It also stays empty when
            // cVersaoDados is neither "3.10" nor "4.00", even after an element has been recognised
            // and given a code.
            cArquivoSchema = "";

            // Only existence is checked here. A file that exists but cannot be read makes the
            // reader throw, and no catch in this method turns that into one of the codes.
            if (System.IO.File.Exists(cRotaArqXML))
            {
                // XmlTextReader reads forward only, one node at a time. Classification therefore
                // stops at the first matching element and never loads the whole document.
                System.Xml.XmlTextReader objReaderXML = new System.Xml.XmlTextReader(cRotaArqXML);

                // Read visits nodes in document order. Malformed content raises an XmlException
                // out of this method, and the result fields stay at their reset values (code 0,
                // empty strings).
                while (objReaderXML.Read())
                {
                    // Only element nodes are tested, so the XML declaration, comments, whitespace
                    // and text are skipped. Any element qualifies, not just the root, so a file
                    // with an unknown root can still be classified by a recognised element nested
                    // inside it.
                    if (objReaderXML.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Name is the qualified name and the comparison is case-sensitive. A
                        // prefixed tag or a tag in different case is not recognised and is read
                        // past like any other element.
                        if (objReaderXML.Name == "NFe")
                        {
                            // A batch file has enviNFe as its root and NFe elements inside it. The
                            // root is read first and the loop breaks there, so such a file reports
                            // 2, not 1. Code 1 comes only from a file whose first recognised
                            // element is NFe.
                            nRetornoTipoArq = 1;
                            cRetornoTipoArq = "XML de Nota Fiscal Eletrônica";
                            // The schema name follows the shared cVersaoDados, not any version
                            // written in the file. A file built for 4.00 read while cVersaoDados
                            // is "3.10" is paired with the 3.10 schema.
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "nfe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "nfe_v4.00.xsd";
                        }
                        else if (objReaderXML.Name == "enviNFe")
                        {
                            // Same pattern as above: set the code, a description, and a schema
                            // name picked from cVersaoDados.
                            nRetornoTipoArq = 2;
                            cRetornoTipoArq = "XML de Envio de Lote de Notas Fiscais Eletrônicas";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "enviNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "enviNFe_v4.00.xsd";
                        }
                        else if (objReaderXML.Name == "cancNFe")
                        {
                            // The cancellation request is recognised by its own root name. An
                            // event or other wrapper around it is not among the seven names, so it
                            // does not match.
                            nRetornoTipoArq = 3;
                            cRetornoTipoArq = "XML de Cancelamento de Nota Fiscal Eletrônica";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "cancNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "cancNFe_v4.00.xsd";
                        }
                        else if (objReaderXML.Name == "inutNFe")
                        {
                            // The number-range cancellation request gets code 4. Its schema name
                            // again depends only on cVersaoDados.
                            nRetornoTipoArq = 4;
                            cRetornoTipoArq = "XML de Inutilização de Numerações de Notas Fiscais Eletrônicas";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "inutNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "inutNFe_v4.00.xsd";
                        }
                        else if (objReaderXML.Name == "consSitNFe")
                        {
                            // A single-note status query gets code 5. Its schema follows the same
                            // two-version rule.
                            nRetornoTipoArq = 5;
                            cRetornoTipoArq = "XML de Consulta da Situação da Nota Fiscal Eletrônica";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "consSitNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "consSitNFe_v4.00.xsd";
                        }
                        else if (objReaderXML.Name == "consReciNFe")
                        {
                            // The batch-receipt query gets code 6. The two schema names here
                            // differ in letter case, and they are used exactly as written.
                            nRetornoTipoArq = 6;
                            cRetornoTipoArq = "XML de Consulta do Recibo do Lote de Notas Fiscais Eletrônicas";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "consReciNfe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "consReciNFe_v4.00.xsd";
                        }
                        else if (objReaderXML.Name == "consStatServ")
                        {
                            // The service-status query gets code 7, the last of the seven names
                            // tested. Any other element leaves the code at 0 and reading
                            // continues.
                            nRetornoTipoArq = 7;
                            cRetornoTipoArq = "XML de Consulta da Situação do Serviço da Nota Fiscal Eletrônica";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "consStatServ_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "consStatServ_v4.00.xsd";
                        }

                        // The break stops at the first match, so later elements cannot overwrite
                        // the code. Without it, the last recognised element in the file would
                        // decide the result.
                        if (nRetornoTipoArq != 0)
                        { break; }
                    }
                }

                // Closing releases the file handle, after either the break or the end of the file.
                objReaderXML.Close();
            }
            else
            {
                // File.Exists returns false for a missing file, and also for a null or empty path
                // and for a path the process is not allowed to query. All of these report 100.
                nRetornoTipoArq = 100;
                cRetornoTipoArq = "Arquivo XML não foi encontrado";
            }

            if (nRetornoTipoArq == 0)
            {
                // Reached when the file exists and reads to the end without any of the seven
                // element names, for example an XML file of another kind. Code 0 is promoted to
                // 101 so callers never see 0.
                nRetornoTipoArq = 101;
                cRetornoTipoArq = "Não foi possível identificar o arquivo XML";
            }
        }

        /// <summary>
        /// Creates the status-query client for the current environment and emission type and leaves
        /// it in a field. A vAmbiente other than 1 or 2 creates nothing, and every client field
        /// keeps whatever it held before. Each state branch passes service code "4" to
        /// RetornaWebService, and both SVC branches pass the same code to RetornaWebServiceScan.
        /// </summary>
        public void DefObjStatusServico()
        {
            // The production and homologation trees are close but not identical. Production tests
            // "4.00" first, then Bahia, and sends any other version to the StatusP client.
            // Homologation builds a state client only for "3.10" or "4.00".
            if (vAmbiente == 1) //1-Produção
            {
                // The SCAN branch sets a fixed address rather than calling RetornaWebService or
                // RetornaWebServiceScan, so it ignores whatever those return. It runs for any
                // cVersaoDados.
                if (TpEmis == 3)  //Contingência SCAN-Produção
                {
                    //Cabeçalho
                    SCAN_StatusP_cabeca = new wsSCANPStatusServico2.nfeCabecMsg();

                    //Parâmetros
                    SCAN_StatusP = new wsSCANPStatusServico2.NfeStatusServico2();

                    //Cabeçalho
                    SCAN_StatusP_cabeca.cUF = vUF.ToString();
                    // cUF and versaoDados are read from the shared fields at this moment. If vUF
                    // or cVersaoDados changes afterwards, this method must run again for the
                    // header to match.
                    SCAN_StatusP_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SCAN_StatusP.ClientCertificates.Add(oCertificado);
                    // The header is attached only after both of its fields are filled. The 4.00
                    // clients further down get no header, only a certificate and a URL.
                    SCAN_StatusP.nfeCabecMsgValue = SCAN_StatusP_cabeca;
                    // This production address is fixed in code and has no homologation counterpart
                    // in this branch; homologation has its own fixed SCAN address below.
                    SCAN_StatusP.Url = "https://www.scan.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx";
                }
                else if (TpEmis == 6) //Contingência SVC-AN-Produção
                {
                    //Cabeçalho
                    SVCR_AN_StatusP_cabeca = new wsSVCANPStatus.nfeCabecMsg();

                    //Parâmetros
                    SVCR_AN_StatusP = new wsSVCANPStatus.NfeStatusServico2();

                    //Cabeçalho
                    SVCR_AN_StatusP_cabeca.cUF = vUF.ToString();
                    // SVC-AN uses its own generated types, but its header gets the same two values
                    // as every other older client in this file.
                    SVCR_AN_StatusP_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SVCR_AN_StatusP.ClientCertificates.Add(oCertificado);
                    SVCR_AN_StatusP.nfeCabecMsgValue = SVCR_AN_StatusP_cabeca;
                    // In this file the fifth argument "1" always goes with TpEmis 6 and "2" with
                    // TpEmis 7, and the service code stays the one this method uses.
                    SVCR_AN_StatusP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4", "1");
                }
                else if (TpEmis == 7) //Contingência SVC-RS-Produção
                {
                    //Cabeçalho
                    SVCR_StatusP_cabeca = new wsSVCRSPStatus.nfeCabecMsg();

                    //Parâmetros
                    SVCR_StatusP = new wsSVCRSPStatus.NfeStatusServico2();

                    //Cabeçalho
                    SVCR_StatusP_cabeca.cUF = vUF.ToString();
                    // SVC-RS keeps separate P and H fields, so building the production client here
                    // leaves the homologation SVC-RS client untouched.
                    SVCR_StatusP_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SVCR_StatusP.ClientCertificates.Add(oCertificado);
                    SVCR_StatusP.nfeCabecMsgValue = SVCR_StatusP_cabeca;
                    // Same call as the SVC-AN branch except for the fifth argument, which is "2"
                    // for TpEmis 7.
                    SVCR_StatusP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4", "2");
                }
                else  //Se não for SCAN e nem SVC, segue o fluxo normal de retornar o webservice do estado
                {
                    // Because the 4.00 test comes before the Bahia test, a Bahia emitter on "4.00"
                    // also gets the Status400 client rather than StatusBa.
                    if (cVersaoDados == "4.00")
                    {
                        //Parâmetros
                        Status400 = new wsNFCeStatus400.NFeStatusServico4();

                        //Parâmetros
                        Status400.ClientCertificates.Add(oCertificado);
                        // Status400 is one field for both environments, and the homologation 4.00
                        // branch assigns the same field. Whichever call ran last decides which
                        // environment's URL it holds.
                        Status400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4");
                    }
                    else if (vUF == 29) //29-Bahia
                    {
                        //Cabeçalho
                        StatusBa_cabeca = new wsStatusBa.nfeCabecMsg();

                        //Parâmetros
                        StatusBa = new wsStatusBa.NfeStatusServico();

                        //Cabeçalho
                        StatusBa_cabeca.cUF = vUF.ToString();
                        // Only the branch choice depends on vUF 29. The header still carries the
                        // code through vUF.ToString(), just as in the other state branches.
                        StatusBa_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        StatusBa.ClientCertificates.Add(oCertificado);
                        StatusBa.nfeCabecMsgValue = StatusBa_cabeca;
                        // StatusBa is also shared with the homologation Bahia branch, unlike
                        // StatusP and StatusH, which are separate fields per environment.
                        StatusBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4");
                    }
                    else
                    {
                        //Cabeçalho
                        StatusP_cabeca = new wsSPPStatusServico2.nfeCabecMsg();

                        //Parâmetros
                        StatusP = new wsSPPStatusServico2.NfeStatusServico2();

                        //Cabeçalho
                        StatusP_cabeca.cUF = vUF.ToString();
                        // This fallback takes every production version except "4.00", including
                        // values other than "3.10", so a state client is always built here in
                        // production.
                        StatusP_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        StatusP.ClientCertificates.Add(oCertificado);
                        StatusP.nfeCabecMsgValue = StatusP_cabeca;
                        // In production, below 4.00, the state path picks its client from vUF alone.
                        // cVersaoDados reaches the service only through the header and the URL
                        // lookup.
                        StatusP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4");
                    }
                }
            }
            else if (vAmbiente == 2) //2-Homologação
            {
                // Homologation repeats the SCAN, SVC-AN and SVC-RS branches with H-series types
                // and fields. Only the SCAN address is fixed; the SVC addresses come from
                // RetornaWebServiceScan as in production.
                if (TpEmis == 3) //Contingência SCAN-Homologação
                {
                    //Cabeçalho
                    SCAN_StatusH_cabeca = new wsSCANHStatusServico2.nfeCabecMsg();

                    //Parâmetros
                    SCAN_StatusH = new wsSCANHStatusServico2.NfeStatusServico2();

                    //Cabeçalho
                    SCAN_StatusH_cabeca.cUF = vUF.ToString();
                    // The SCAN branch, like the SVC branches, runs regardless of cVersaoDados,
                    // which differs from the batch methods later in this file.
                    SCAN_StatusH_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SCAN_StatusH.ClientCertificates.Add(oCertificado);
                    SCAN_StatusH.nfeCabecMsgValue = SCAN_StatusH_cabeca;
                    SCAN_StatusH.Url = "https://hom.nfe.fazenda.gov.br/SCAN/NfeStatusServico2/NfeStatusServico2.asmx ";
                }
                else if (TpEmis == 6) //Contingência SVC-AN-Homologação
                {
                    //Cabeçalho
                    SVCR_AN_StatusH_cabeca = new wsSVCANHStatus.nfeCabecMsg();

                    //Parâmetros
                    SVCR_AN_StatusH = new wsSVCANHStatus.NfeStatusServico2();

                    //Cabeçalho
                    SVCR_AN_StatusH_cabeca.cUF = vUF.ToString();
                    // Same header values as production. Only the generated type and the vAmbiente
                    // passed to the lookup separate the homologation SVC-AN client from the
                    // production one.
                    SVCR_AN_StatusH_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SVCR_AN_StatusH.ClientCertificates.Add(oCertificado);
                    SVCR_AN_StatusH.nfeCabecMsgValue = SVCR_AN_StatusH_cabeca;
                    SVCR_AN_StatusH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4", "1");
                }
                else if (TpEmis == 7) //Contingência SVC-RS-Homologação
                {
                    //Cabeçalho
                    SVCR_StatusH_cabeca = new wsSVCRSHStatus.nfeCabecMsg();

                    //Parâmetros
                    SVCR_StatusH = new wsSVCRSHStatus.NfeStatusServico2();

                    //Cabeçalho
                    SVCR_StatusH_cabeca.cUF = vUF.ToString();
                    // Kept in H fields, so it coexists with the production SVC-RS client rather
                    // than replacing it.
                    SVCR_StatusH_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SVCR_StatusH.ClientCertificates.Add(oCertificado);
                    SVCR_StatusH.nfeCabecMsgValue = SVCR_StatusH_cabeca;
                    SVCR_StatusH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4", "2");
                }
                else  //Se não for SCAN e nem SVC, segue o fluxo normal de retornar o webservice do estado
                {
                    // A version other than "3.10" or "4.00" matches neither branch here, so no
                    // homologation state client is created and the fields keep their earlier
                    // objects.
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29) //29-Bahia
                        {
                            //Cabeçalho
                            StatusBa_cabeca = new wsStatusBa.nfeCabecMsg();

                            //Parâmetros
                            StatusBa = new wsStatusBa.NfeStatusServico();

                            //Cabeçalho
                            StatusBa_cabeca.cUF = vUF.ToString();
                            // This assigns the same StatusBa and StatusBa_cabeca fields as the
                            // production Bahia branch, replacing whatever that branch built.
                            StatusBa_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            StatusBa.ClientCertificates.Add(oCertificado);
                            StatusBa.nfeCabecMsgValue = StatusBa_cabeca;
                            // For Bahia the URL comes from the same state lookup as other states.
                            // vAmbiente is what separates homologation from production.
                            StatusBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4");
                        }
                        else
                        {
                            //Cabeçalho
                            StatusH_cabeca = new wsSPHStatusServico2.nfeCabecMsg();

                            //Parâmetros
                            StatusH = new wsSPHStatusServico2.NfeStatusServico2();

                            //Cabeçalho
                            StatusH_cabeca.cUF = vUF.ToString();
                            // StatusH and StatusH_cabeca are homologation-only fields, so building
                            // them leaves the production StatusP client as it was.
                            StatusH_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            StatusH.ClientCertificates.Add(oCertificado);
                            StatusH.nfeCabecMsgValue = StatusH_cabeca;
                            StatusH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        //Parâmetros
                        Status400 = new wsNFCeStatus400.NFeStatusServico4();

                        //Parâmetros
                        Status400.ClientCertificates.Add(oCertificado);
                        // This overwrites the same Status400 field that the production 4.00 branch
                        // uses.
                        Status400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "4");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the batch-authorisation client, using the same environment, emission-type and
        /// version branching as the status method and passing service code "1" to the lookups.
        /// Unlike the status method, the SVC branches act only for "3.10", so "4.00" with TpEmis 6
        /// or 7 creates no client at all.
        /// </summary>
        private void DefObjRecepcao()
        {
            if (vAmbiente == 1) //1-Produção
            {
                // Production has no TpEmis 3 branch here. A SCAN emission type in production falls
                // through to the state service below, while homologation does build a SCAN
                // reception client.
                if (TpEmis == 6)  //Contingência SVC-AN-Produção
                {
                    // With any version other than "3.10" this branch does nothing, and the SVC-AN
                    // authorisation fields keep their earlier values.
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_AN_AutorizacaoP_cabeca = new wsSVCANPAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_AN_AutorizacaoP = new wsSVCANPAutorizacao.NfeAutorizacao();

                        //Cabeçalho
                        SVCR_AN_AutorizacaoP_cabeca.cUF = vUF.ToString();
                        SVCR_AN_AutorizacaoP_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_AN_AutorizacaoP.ClientCertificates.Add(oCertificado);
                        SVCR_AN_AutorizacaoP.nfeCabecMsgValue = SVCR_AN_AutorizacaoP_cabeca;
                        // Service code "1" and fifth argument "1" select the SVC-AN authorisation
                        // address from RetornaWebServiceScan.
                        SVCR_AN_AutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1", "1");
                    }
                }
                else if (TpEmis == 7) //Contingência SVC-RS-Produção
                {
                    // The same "3.10"-only rule applies to SVC-RS. Production SVC clients are
                    // never built for "4.00" in this method.
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_AutorizacaoP_cabeca = new WsSVCRSPAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_AutorizacaoP = new WsSVCRSPAutorizacao.NfeAutorizacao();

                        //Cabeçalho
                        SVCR_AutorizacaoP_cabeca.cUF = vUF.ToString();
                        SVCR_AutorizacaoP_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_AutorizacaoP.ClientCertificates.Add(oCertificado);
                        SVCR_AutorizacaoP.nfeCabecMsgValue = SVCR_AutorizacaoP_cabeca;
                        // Fifth argument "2" for SVC-RS, with the same service code as the SVC-AN
                        // branch above.
                        SVCR_AutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1", "2");
                    }
                }
                else  //Se não for SCAN e nem SVC, segue o fluxo normal de retornar o webservice do estado
                {
                    // The state branch accepts only "3.10" and "4.00". Any other version leaves
                    // every client field untouched, which differs from the production status
                    // method.
                    if (cVersaoDados == "3.10")
                    {
                        // The Bahia check sits inside the 3.10 branch, so on "4.00" a Bahia
                        // emitter uses the shared autorizacao400 like every other state.
                        if (vUF == 29) //29-Bahia
                        {
                            //Cabeçalho
                            AutorizacaoBa_cabeca = new wsAutBa.nfeCabecMsg();

                            //Parâmetros
                            AutorizacaoBa = new wsAutBa.NfeAutorizacao();

                            //Cabeçalho
                            AutorizacaoBa_cabeca.cUF = vUF.ToString();
                            AutorizacaoBa_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            AutorizacaoBa.ClientCertificates.Add(oCertificado);
                            AutorizacaoBa.nfeCabecMsgValue = AutorizacaoBa_cabeca;
                            // AutorizacaoBa is shared with the homologation Bahia branch, so the
                            // last call decides which environment it targets.
                            AutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1");
                        }
                        else
                        {
                            //Cabeçalho
                            AutorizacaoP_cabeca = new wsSPPAutorizacao.nfeCabecMsg();

                            //Parâmetros
                            AutorizacaoP = new wsSPPAutorizacao.NfeAutorizacao();

                            //Cabeçalho
                            AutorizacaoP_cabeca.cUF = vUF.ToString();
                            AutorizacaoP_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            AutorizacaoP.ClientCertificates.Add(oCertificado);
                            AutorizacaoP.nfeCabecMsgValue = AutorizacaoP_cabeca;
                            // AutorizacaoP is production-only; the homologation counterpart is
                            // AutorizacaoH.
                            AutorizacaoP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        //Parâmetros
                        autorizacao400 = new wsNFCeAutorizacao.NFeAutorizacao4();

                        //Parâmetros
                        autorizacao400.ClientCertificates.Add(oCertificado);
                        // autorizacao400 is shared with the homologation branch. Only the URL
                        // returned for vAmbiente tells the two environments apart.
                        autorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1");
                    }
                }
            }
            else if (vAmbiente == 2)
            {
                // In homologation, TpEmis 3 builds an NfeRecepcao2 client with a fixed address for
                // any cVersaoDados, since no version test wraps this branch.
                if (TpEmis == 3) //Contingência SCAN-Homologação   
                {
                    //Cabeçalho
                    SCAN_RecepcaoH_cabeca = new wsSCANHRecepcao2.nfeCabecMsg();

                    //Parâmetros
                    SCAN_RecepcaoH = new wsSCANHRecepcao2.NfeRecepcao2();

                    //Cabeçalho
                    SCAN_RecepcaoH_cabeca.cUF = vUF.ToString();
                    SCAN_RecepcaoH_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SCAN_RecepcaoH.ClientCertificates.Add(oCertificado);
                    SCAN_RecepcaoH.nfeCabecMsgValue = SCAN_RecepcaoH_cabeca;
                    // This is a fixed address and does not go through the lookup methods, so
                    // changes to their tables do not reach it.
                    SCAN_RecepcaoH.Url = "https://hom.nfe.fazenda.gov.br/SCAN/NfeRecepcao2/NfeRecepcao2.asmx";
                }
                else if (TpEmis == 6) //Contingência SVC-AN-Homologação
                {
                    // As in production, the homologation SVC-AN authorisation client exists only
                    // for "3.10".
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_AN_AutorizacaoH_cabeca = new wsSVCANHAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_AN_AutorizacaoH = new wsSVCANHAutorizacao.NfeAutorizacao();

                        //Cabeçalho
                        SVCR_AN_AutorizacaoH_cabeca.cUF = vUF.ToString();
                        SVCR_AN_AutorizacaoH_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_AN_AutorizacaoH.ClientCertificates.Add(oCertificado);
                        SVCR_AN_AutorizacaoH.nfeCabecMsgValue = SVCR_AN_AutorizacaoH_cabeca;
                        // Same service code and fifth argument as production SVC-AN; vAmbiente is
                        // the only input that differs.
                        SVCR_AN_AutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1", "1");
                    }
                }
                else if (TpEmis == 7) //Contingência SVC-RS-Homologação
                {
                    // SVC-RS homologation follows the same "3.10"-only rule.
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_AutorizacaoH_cabeca = new WsSVCRSHAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_AutorizacaoH = new WsSVCRSHAutorizacao.NfeAutorizacao();

                        //Cabeçalho
                        SVCR_AutorizacaoH_cabeca.cUF = vUF.ToString();
                        SVCR_AutorizacaoH_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_AutorizacaoH.ClientCertificates.Add(oCertificado);
                        SVCR_AutorizacaoH.nfeCabecMsgValue = SVCR_AutorizacaoH_cabeca;
                        // Fifth argument "2" pairs with TpEmis 7, as everywhere else in this file.
                        SVCR_AutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1", "2");
                    }
                }
                else  //Se não for SCAN e nem SVC, segue o fluxo normal de retornar o webservice do estado
                {
                    // A version other than "3.10" or "4.00" builds nothing in homologation either.
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29) //29-Bahia
                        {
                            //Cabeçalho
                            AutorizacaoBa_cabeca = new wsAutBa.nfeCabecMsg();

                            //Parâmetros
                            AutorizacaoBa = new wsAutBa.NfeAutorizacao();

                            //Cabeçalho
                            AutorizacaoBa_cabeca.cUF = vUF.ToString();
                            AutorizacaoBa_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            AutorizacaoBa.ClientCertificates.Add(oCertificado);
                            AutorizacaoBa.nfeCabecMsgValue = AutorizacaoBa_cabeca;
                            // This overwrites the shared AutorizacaoBa built by the production
                            // Bahia branch.
                            AutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1");
                        }
                        else
                        {
                            //Cabeçalho
                            AutorizacaoH_cabeca = new wsSPHAutorizacao.nfeCabecMsg();

                            //Parâmetros
                            AutorizacaoH = new wsSPHAutorizacao.NfeAutorizacao();

                            //Cabeçalho
                            AutorizacaoH_cabeca.cUF = vUF.ToString();
                            AutorizacaoH_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            AutorizacaoH.ClientCertificates.Add(oCertificado);
                            AutorizacaoH.nfeCabecMsgValue = AutorizacaoH_cabeca;
                            // AutorizacaoH is the homologation-only counterpart of AutorizacaoP.
                            AutorizacaoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        //Parâmetros
                        autorizacao400 = new wsNFCeAutorizacao.NFeAutorizacao4();

                        //Parâmetros
                        autorizacao400.ClientCertificates.Add(oCertificado);
                        // This assigns the same autorizacao400 field as the production 4.00
                        // branch.
                        autorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "1");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the client that fetches the result of a submitted batch. It mirrors
        /// DefObjRecepcao but passes service code "2" to the lookups. Unlike DefObjRecepcao, both
        /// environments here have a TpEmis 3 branch with a fixed SCAN address.
        /// </summary>
        private void DefObjRetRecepcao()
        {
            if (vAmbiente == 1)
            {
                // In production with TpEmis 3, this method builds a SCAN result client, while
                // DefObjRecepcao builds a state-path reception client. The two clients therefore
                // come from different branches.
                if (TpEmis == 3) //Contingência SCAN-Produção
                {
                    //Cabeçalho
                    SCAN_RetRecepcaoP_cabeca = new wsSCANPRetRecepcao2.nfeCabecMsg();

                    //Parâmetros
                    SCAN_RetRecepcaoP = new wsSCANPRetRecepcao2.NfeRetRecepcao2();

                    //Cabeçalho
                    SCAN_RetRecepcaoP_cabeca.cUF = vUF.ToString();
                    SCAN_RetRecepcaoP_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SCAN_RetRecepcaoP.ClientCertificates.Add(oCertificado);
                    SCAN_RetRecepcaoP.nfeCabecMsgValue = SCAN_RetRecepcaoP_cabeca;
                    // This production SCAN result address is fixed, like the SCAN status address
                    // earlier in this file.
                    SCAN_RetRecepcaoP.Url = "https://www.scan.fazenda.gov.br/NfeRetRecepcao2/NfeRetRecepcao2.asmx";
                }
                else if (TpEmis == 6) //Contingência SVC-AN-Produção
                {
                    // SVC result clients exist only for "3.10". "4.00" with TpEmis 6 leaves every
                    // field as it was.
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_AN_RetAutorizacaoP_cabeca = new wsSVCANPRetAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_AN_RetAutorizacaoP = new wsSVCANPRetAutorizacao.NfeRetAutorizacao();

                        //Cabeçalho
                        SVCR_AN_RetAutorizacaoP_cabeca.cUF = vUF.ToString();
                        SVCR_AN_RetAutorizacaoP_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_AN_RetAutorizacaoP.ClientCertificates.Add(oCertificado);
                        SVCR_AN_RetAutorizacaoP.nfeCabecMsgValue = SVCR_AN_RetAutorizacaoP_cabeca;
                        // Service code "2" with fifth argument "1" selects the SVC-AN result
                        // address.
                        SVCR_AN_RetAutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "1");
                    }
                }
                else if (TpEmis == 7) //Contingência SVC-RS-Produção
                {
                    // The SVC-RS production result client follows the same "3.10"-only rule.
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_RetAutorizacaoP_cabeca = new WsSVCRSPRetAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_RetAutorizacaoP = new WsSVCRSPRetAutorizacao.NfeRetAutorizacao();

                        //Cabeçalho
                        SVCR_RetAutorizacaoP_cabeca.cUF = vUF.ToString();
                        SVCR_RetAutorizacaoP_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_RetAutorizacaoP.ClientCertificates.Add(oCertificado);
                        SVCR_RetAutorizacaoP.nfeCabecMsgValue = SVCR_RetAutorizacaoP_cabeca;
                        // Fifth argument "2" for SVC-RS; the service code matches the rest of this
                        // method.
                        SVCR_RetAutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "2");
                    }
                }
                else  //Se não for SCAN e nem SVC, segue o fluxo normal de retornar o webservice do estado
                {
                    // Only "3.10" and "4.00" reach a production state result client. Other
                    // versions create nothing.
                    if (cVersaoDados == "3.10")
                    {
                        // Bahia is singled out only under "3.10"; on "4.00" it uses
                        // retAutorizacao400.
                        if (vUF == 29) //29-Bahia
                        {
                            //Cabeçalho
                            RetAutorizacaoBa_cabeca = new wsRetAutoBa.nfeCabecMsg();

                            //Parâmetros
                            RetAutorizacaoBa = new wsRetAutoBa.NfeRetAutorizacao();

                            //Cabeçalho
                            RetAutorizacaoBa_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoBa_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            RetAutorizacaoBa.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoBa.nfeCabecMsgValue = RetAutorizacaoBa_cabeca;
                            // RetAutorizacaoBa is one field for both environments and is replaced
                            // by whichever Bahia branch runs last.
                            RetAutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                        else
                        {
                            //Cabeçalho
                            RetAutorizacaoP_cabeca = new wsSPPRetAutorizacao.nfeCabecMsg();

                            //Parâmetros
                            RetAutorizacaoP = new wsSPPRetAutorizacao.NfeRetAutorizacao();

                            //Cabeçalho
                            RetAutorizacaoP_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoP_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            RetAutorizacaoP.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoP.nfeCabecMsgValue = RetAutorizacaoP_cabeca;
                            // RetAutorizacaoP is production-only; RetAutorizacaoH is its
                            // homologation counterpart.
                            RetAutorizacaoP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        //Parâmetros
                        retAutorizacao400 = new wsNFCeRetAut400.NFeRetAutorizacao4();

                        //Parâmetros
                        retAutorizacao400.ClientCertificates.Add(oCertificado);
                        // The service code passed here matches the one used in the
                        // homologation branch for the same client. The lookup returns whatever
                        // address is registered under that code.
                        retAutorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                    }
                }
            }
            else if (vAmbiente == 2)
            {
                // Homologation SCAN mirrors the production SCAN branch, using H-series types and
                // its own fixed address, for any cVersaoDados.
                if (TpEmis == 3) //Contingência SCAN-Homologação
                {
                    //Cabeçalho
                    SCAN_RetRecepcaoH_cabeca = new wsSCANHRetRecepcao2.nfeCabecMsg();

                    //Parâmetros
                    SCAN_RetRecepcaoH = new wsSCANHRetRecepcao2.NfeRetRecepcao2();

                    //Cabeçalho
                    SCAN_RetRecepcaoH_cabeca.cUF = vUF.ToString();
                    SCAN_RetRecepcaoH_cabeca.versaoDados = cVersaoDados;

                    //Parâmetros
                    SCAN_RetRecepcaoH.ClientCertificates.Add(oCertificado);
                    SCAN_RetRecepcaoH.nfeCabecMsgValue = SCAN_RetRecepcaoH_cabeca;
                    SCAN_RetRecepcaoH.Url = "https://hom.nfe.fazenda.gov.br/SCAN/NfeRetRecepcao2/NfeRetRecepcao2.asmx";
                }
                else if (TpEmis == 6) //Contingência SVC-AN-Homologação
                {
                    // The SVC-AN homologation result client is built only for "3.10".
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_AN_RetAutorizacaoH_cabeca = new wsSVCANHRetAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_AN_RetAutorizacaoH = new wsSVCANHRetAutorizacao.NfeRetAutorizacao();

                        //Cabeçalho
                        SVCR_AN_RetAutorizacaoH_cabeca.cUF = vUF.ToString();
                        SVCR_AN_RetAutorizacaoH_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_AN_RetAutorizacaoH.ClientCertificates.Add(oCertificado);
                        SVCR_AN_RetAutorizacaoH.nfeCabecMsgValue = SVCR_AN_RetAutorizacaoH_cabeca;
                        // Same arguments as production SVC-AN apart from vAmbiente.
                        SVCR_AN_RetAutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "1");
                    }
                }
                else if (TpEmis == 7) //Contingência SVC-RS-Homologação
                {
                    // The SVC-RS homologation result client is likewise built only for "3.10".
                    if (cVersaoDados == "3.10")
                    {
                        //Cabeçalho
                        SVCR_RetAutorizacaoH_cabeca = new wsSVCRSHRetAutorizacao.nfeCabecMsg();

                        //Parâmetros
                        SVCR_RetAutorizacaoH = new wsSVCRSHRetAutorizacao.NfeRetAutorizacao();

                        //Cabeçalho
                        SVCR_RetAutorizacaoH_cabeca.cUF = vUF.ToString();
                        SVCR_RetAutorizacaoH_cabeca.versaoDados = cVersaoDados;

                        //Parâmetros
                        SVCR_RetAutorizacaoH.ClientCertificates.Add(oCertificado);
                        SVCR_RetAutorizacaoH.nfeCabecMsgValue = SVCR_RetAutorizacaoH_cabeca;
                        // Fifth argument "2" again pairs with TpEmis 7.
                        SVCR_RetAutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "2");
                    }
                }
                else  //Se não for SCAN e nem SVC, segue o fluxo normal de retornar o webservice do estado
                {
                    // As in production, only "3.10" and "4.00" lead to a state result client here.
                    if (cVersaoDados == "3.10")
                    {
                        // The Bahia client built here assigns the same fields as the production
                        // Bahia branch.
                        if (vUF == 29) //29-Bahia
                        {
                            //Cabeçalho
                            RetAutorizacaoBa_cabeca = new wsRetAutoBa.nfeCabecMsg();

                            //Parâmetros
                            RetAutorizacaoBa = new wsRetAutoBa.NfeRetAutorizacao();

                            //Cabeçalho
                            RetAutorizacaoBa_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoBa_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            RetAutorizacaoBa.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoBa.nfeCabecMsgValue = RetAutorizacaoBa_cabeca;
                            RetAutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                        else
                        {
                            //Cabeçalho
                            RetAutorizacaoH_cabeca = new wsSPHRetAutorizacao.nfeCabecMsg();

                            //Parâmetros
                            RetAutorizacaoH = new wsSPHRetAutorizacao.NfeRetAutorizacao();

                            //Cabeçalho
                            RetAutorizacaoH_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoH_cabeca.versaoDados = cVersaoDados;

                            //Parâmetros
                            RetAutorizacaoH.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoH.nfeCabecMsgValue = RetAutorizacaoH_cabeca;
                            // RetAutorizacaoH is kept separate from the production
                            // RetAutorizacaoP.
                            RetAutorizacaoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        //Parâmetros
                        retAutorizacao400 = new wsNFCeRetAut400.NFeRetAutorizacao4();

                        //Parâmetros
                        retAutorizacao400.ClientCertificates.Add(oCertificado);
                        // This is the same retAutorizacao400 field as production's 4.00 branch.
                        // The vAmbiente passed to RetornaWebService is the only input that
                        // separates the two environments here.
                        retAutorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                    }
                }
            }
        }
    }
}
