/*
 * Sends NF-e XML messages to SEFAZ web services and files what comes back. acessa_sefaz loads the
 * XML to send and picks one web service client from the operation name, TpEmis, vAmbiente,
 * cVersaoDados and vUF. It stores the response text in vStrXmlRetorno and writes it through
 * GravarXmlRetorno; on failure it writes an .err file and shows a message box instead.
 * StatusServico and Recepcao call it with tipo "N", so it reads vXmlNfeDadosMsg, then on success
 * they move or delete the request files with MoveDeleteArq. VerStatusServico chains
 * CriarArqXMLStatusServico, StatusServico and a read of the returned xMotivo element.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using dataset;
using Ionic.Zip;
using Npgsql;

namespace nota {
    public partial class nota_eletronica {
        /// <summary>
        /// Returns true when the service call and GravarXmlRetorno both finish without an
        /// exception, and false otherwise. tipo_acesso chooses the operation. cFinalArqEnvio and
        /// cFinalArqRetorno are suffixes that get ".xml", or ".err" on failure, appended before
        /// they reach the file helpers. If tipo_acesso matches no case, or no branch tests for the
        /// version in cVersaoDados, no service is called. vStrXmlRetorno then stays empty, and the
        /// return is still written and true reported.
        /// </summary>
        public bool acessa_sefaz(string tipo_acesso, string cFinalArqEnvio, string cFinalArqRetorno, string tipo) {
            // ServicePointManager.SecurityProtocol is static, so this forces TLS 1.2 for every
            // later connection in the process, not only this call; when utilizar_ssl is true the
            // current setting is left as it is.
            if(!utilizar_ssl)
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            bool retorno = false;
            // Cleared on each call, so a caller that checks ErroRetorno after a true result never
            // sees the message of an earlier failure.
            ErroRetorno = null;
            string vXml = "";
            // tipo "N" sends the content named by vXmlNfeDadosMsg; any other value sends
            // arquivoXML_saida; both go through XmlToString before parsing.
            if(tipo == "N")
                vXml = XmlToString(vXmlNfeDadosMsg);
            else
                vXml = XmlToString(arquivoXML_saida);
            // carrega o conteudo do xml em buffer de memoria
            XmlDocument docX1 = new XmlDocument();
            // Whitespace is kept so the element sent is the text as read, not a reformatted copy;
            // signed content whose whitespace changed would no longer match its signature.
            docX1.PreserveWhitespace = true;
            // LoadXml runs before the try block, so malformed or empty XML throws straight to the
            // caller: no .err file is written, ErroRetorno stays null and no message box appears.
            docX1.LoadXml(vXml);
            XmlNode nodeX1 = null;
            nodeX1 = docX1.DocumentElement;
            // Reset before the call, so after a failed call this holds an empty string rather than
            // the previous response.
            vStrXmlRetorno = string.Empty;
            // One proxy object, built with no address and an empty NetworkCredential, is shared by
            // whichever client the branches below use.
            System.Net.WebProxy myWebProxy = new System.Net.WebProxy();
            myWebProxy.Credentials = new System.Net.NetworkCredential();

            try {
                // ************************** STATUS SERVIÇO *********************************
                switch(tipo_acesso) {
                    // Every branch does the same thing: assign the shared proxy to the chosen
                    // client, call it with the document element and keep the OuterXml of the
                    // returned node. Selection goes by TpEmis first (3, 6, 7, then any other
                    // value), then vAmbiente (1 versus any other value), then cVersaoDados, then
                    // vUF 29 for the "3.10" clients only.
                    case "STATUS":
                        // With TpEmis 3 the version is not tested, so the same pair of clients is
                        // used whatever cVersaoDados holds.
                        if(TpEmis == 3) {
                            if(vAmbiente == 1) {
                                SCAN_StatusP.Proxy = myWebProxy;
                                vStrXmlRetorno = SCAN_StatusP.nfeStatusServicoNF2(nodeX1).OuterXml;
                            } else {
                                SCAN_StatusH.Proxy = myWebProxy;
                                vStrXmlRetorno = SCAN_StatusH.nfeStatusServicoNF2(nodeX1).OuterXml;
                            }
                        } else if(TpEmis == 6) {
                            if(vAmbiente == 1) {
                                // Only "3.10" is tested here, so any other version string reaches
                                // wsContStatus400; the other vAmbiente branch requires exactly
                                // "4.00".
                                if(cVersaoDados == "3.10") {
                                    SVCR_AN_StatusP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_AN_StatusP.nfeStatusServicoNF2(nodeX1).OuterXml;
                                } else {
                                    wsContStatus400.Proxy = myWebProxy;
                                    // This client takes the XML as a string, the OuterXml of the
                                    // element, rather than the node itself.
                                    vStrXmlRetorno = wsContStatus400.nfeStatusServicoNF(nodeX1.OuterXml).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SVCR_AN_StatusH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_AN_StatusH.nfeStatusServicoNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContStatus400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContStatus400.nfeStatusServicoNF(nodeX1.OuterXml).OuterXml;
                                }
                            }
                        } else if(TpEmis == 7) {
                            // For "4.00" one client serves both vAmbiente values; only the "3.10"
                            // clients differ by vAmbiente.
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    SVCR_StatusP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_StatusP.nfeStatusServicoNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContRSStatus400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContRSStatus400.nfeStatusServicoNF(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SVCR_StatusH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_StatusH.nfeStatusServicoNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContRSStatus400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContRSStatus400.nfeStatusServicoNF(nodeX1).OuterXml;
                                }
                            }
                        } else {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    // vUF 29 uses the same client in both vAmbiente branches, so
                                    // for that UF with "3.10" the vAmbiente test makes no
                                    // difference.
                                    if(vUF == 29) {
                                        StatusBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = StatusBa.nfeStatusServicoNF(nodeX1).OuterXml;
                                    } else {
                                        StatusP.Proxy = myWebProxy;
                                        vStrXmlRetorno = StatusP.nfeStatusServicoNF2(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    // The "4.00" client serves every vUF and both vAmbiente
                                    // values, and it gets a fresh empty NetworkCredential as well
                                    // as the proxy.
                                    NetworkCredential nc = new NetworkCredential();
                                    Status400.Proxy = myWebProxy;
                                    Status400.Credentials = nc;
                                    vStrXmlRetorno = Status400.nfeStatusServicoNF(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        StatusBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = StatusBa.nfeStatusServicoNF(nodeX1).OuterXml;
                                    } else {
                                        StatusH.Proxy = myWebProxy;
                                        vStrXmlRetorno = StatusH.nfeStatusServicoNF2(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    Status400.Proxy = myWebProxy;
                                    Status400.Credentials = nc;
                                    vStrXmlRetorno = Status400.nfeStatusServicoNF(nodeX1).OuterXml;
                                }
                            }
                        }
                        break;
                    // ************************** RECEPÇÃO DE EVENTOS *************************
                    case "RECEPCAO":
                        // tipo "E" is tested before TpEmis, so event messages go to the event
                        // reception clients whatever TpEmis holds; Recepcao passes "N" and so
                        // lands in the lot authorization branches below.
                        if(tipo == "E") {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        RecepcaoEventoBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(nodeX1).OuterXml;
                                    } else {
                                        RecepcaoEventoP.Proxy = myWebProxy;
                                        vStrXmlRetorno = RecepcaoEventoP.nfeRecepcaoEvento(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    Recepcao400.Proxy = myWebProxy;
                                    Recepcao400.Credentials = nc;
                                    vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        RecepcaoEventoBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(nodeX1).OuterXml;
                                    } else {
                                        RecepcaoEventoH.Proxy = myWebProxy;
                                        vStrXmlRetorno = RecepcaoEventoH.nfeRecepcaoEvento(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    Recepcao400.Proxy = myWebProxy;
                                    Recepcao400.Credentials = nc;
                                    vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(nodeX1).OuterXml;
                                }
                            }
                        } else {
                            // This path has no TpEmis 3 case, so that value falls to the last else
                            // and the ordinary clients. For TpEmis 6 and 7, anything other than
                            // "3.10" goes to wsContAut400 or wsContRSAutoriza with no "4.00"
                            // check.
                            if(TpEmis == 6) {
                                if(vAmbiente == 1) {
                                    if(cVersaoDados == "3.10") {
                                        SVCR_AN_AutorizacaoP.Proxy = myWebProxy;
                                        vStrXmlRetorno = SVCR_AN_AutorizacaoP.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    } else {
                                        wsContAut400.Proxy = myWebProxy;
                                        vStrXmlRetorno = wsContAut400.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                } else {
                                    if(cVersaoDados == "3.10") {
                                        SVCR_AN_AutorizacaoH.Proxy = myWebProxy;
                                        vStrXmlRetorno = SVCR_AN_AutorizacaoH.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    } else {
                                        wsContAut400.Proxy = myWebProxy;
                                        vStrXmlRetorno = wsContAut400.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                }
                            } else if(TpEmis == 7) {
                                if(vAmbiente == 1) {
                                    if(cVersaoDados == "3.10") {
                                        SVCR_AutorizacaoP.Proxy = myWebProxy;
                                        vStrXmlRetorno = SVCR_AutorizacaoP.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    } else {
                                        wsContRSAutoriza.Proxy = myWebProxy;
                                        vStrXmlRetorno = wsContRSAutoriza.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                } else {
                                    if(cVersaoDados == "3.10") {
                                        SVCR_AutorizacaoH.Proxy = myWebProxy;
                                        vStrXmlRetorno = SVCR_AutorizacaoH.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    } else {
                                        wsContRSAutoriza.Proxy = myWebProxy;
                                        vStrXmlRetorno = wsContRSAutoriza.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                }
                            } else {
                                if(vAmbiente == 1) {
                                    if(cVersaoDados == "3.10") {
                                        if(vUF == 29) {
                                            AutorizacaoBa.Proxy = myWebProxy;
                                            vStrXmlRetorno = AutorizacaoBa.nfeAutorizacaoLote(nodeX1).OuterXml;
                                        } else {
                                            AutorizacaoP.Proxy = myWebProxy;
                                            vStrXmlRetorno = AutorizacaoP.nfeAutorizacaoLote(nodeX1).OuterXml;
                                        }
                                    } else if(cVersaoDados == "4.00") {
                                        NetworkCredential nc = new NetworkCredential();
                                        autorizacao400.Proxy = myWebProxy;
                                        autorizacao400.Credentials = nc;
                                        vStrXmlRetorno = autorizacao400.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                } else {
                                    if(cVersaoDados == "3.10") {
                                        if(vUF == 29) {
                                            AutorizacaoBa.Proxy = myWebProxy;
                                            vStrXmlRetorno = AutorizacaoBa.nfeAutorizacaoLote(nodeX1).OuterXml;
                                        } else {
                                            AutorizacaoH.Proxy = myWebProxy;
                                            vStrXmlRetorno = AutorizacaoH.nfeAutorizacaoLote(nodeX1).OuterXml;
                                        }
                                    } else if(cVersaoDados == "4.00") {
                                        NetworkCredential nc = new NetworkCredential();
                                        autorizacao400.Proxy = myWebProxy;
                                        autorizacao400.Credentials = nc;
                                        vStrXmlRetorno = autorizacao400.nfeAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                }
                            }
                        }
                        break;
                    // ************************** AUTORIZAÇÃO ********************************
                    case "RET_RECEPCAO":
                        // TpEmis 3 has only a "3.10" branch here; with any other version no
                        // service is called.
                        if(TpEmis == 3) {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    SCAN_RetRecepcaoP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SCAN_RetRecepcaoP.nfeRetRecepcao2(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SCAN_RetRecepcaoH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SCAN_RetRecepcaoH.nfeRetRecepcao2(nodeX1).OuterXml;
                                }
                            }
                        } else if(TpEmis == 6) {
                            // Unlike the RECEPCAO path for TpEmis 6 and 7, the "4.00" retrieval
                            // clients here also receive an empty NetworkCredential.
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    SVCR_AN_RetAutorizacaoP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_AN_RetAutorizacaoP.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    wsContRetAut400.Proxy = myWebProxy;
                                    wsContRetAut400.Credentials = nc;
                                    vStrXmlRetorno = wsContRetAut400.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SVCR_AN_RetAutorizacaoH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_AN_RetAutorizacaoH.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    wsContRetAut400.Proxy = myWebProxy;
                                    wsContRetAut400.Credentials = nc;
                                    vStrXmlRetorno = wsContRetAut400.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                }
                            }
                        } else if(TpEmis == 7) {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    SVCR_RetRecepcaoP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_RetRecepcaoP.nfeRetRecepcao2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    wsContRSRetAutoriza400.Proxy = myWebProxy;
                                    wsContRSRetAutoriza400.Credentials = nc;
                                    vStrXmlRetorno = wsContRSRetAutoriza400.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SVCR_RetRecepcaoH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_RetRecepcaoH.nfeRetRecepcao2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    wsContRSRetAutoriza400.Proxy = myWebProxy;
                                    wsContRSRetAutoriza400.Credentials = nc;
                                    vStrXmlRetorno = wsContRSRetAutoriza400.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                }
                            }
                        } else {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        RetAutorizacaoBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = RetAutorizacaoBa.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                    } else {
                                        RetAutorizacaoP.Proxy = myWebProxy;
                                        vStrXmlRetorno = RetAutorizacaoP.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    retAutorizacao400.Proxy = myWebProxy;
                                    retAutorizacao400.Credentials = nc;
                                    vStrXmlRetorno = retAutorizacao400.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        RetAutorizacaoBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = RetAutorizacaoBa.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                    } else {
                                        RetAutorizacaoH.Proxy = myWebProxy;
                                        vStrXmlRetorno = RetAutorizacaoH.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    retAutorizacao400.Proxy = myWebProxy;
                                    retAutorizacao400.Credentials = nc;
                                    vStrXmlRetorno = retAutorizacao400.nfeRetAutorizacaoLote(nodeX1).OuterXml;
                                }
                            }
                        }
                        break;
                    // ********************* CANCELAMENTO DE EVENTO *************************
                    case "CANCELAMENTO_EVENTO":
                        // Cancellation ignores TpEmis and tipo, and uses the same clients and
                        // calls as the tipo "E" path of RECEPCAO.
                        if(vAmbiente == 1) {
                            if(cVersaoDados == "3.10") {
                                if(vUF == 29) {
                                    RecepcaoEventoBa.Proxy = myWebProxy;
                                    vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(nodeX1).OuterXml;
                                } else {
                                    RecepcaoEventoP.Proxy = myWebProxy;
                                    vStrXmlRetorno = RecepcaoEventoP.nfeRecepcaoEvento(nodeX1).OuterXml;
                                }
                            } else if(cVersaoDados == "4.00") {
                                NetworkCredential nc = new NetworkCredential();
                                Recepcao400.Proxy = myWebProxy;
                                Recepcao400.Credentials = nc;
                                vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(nodeX1).OuterXml;
                            }
                        } else {
                            if(cVersaoDados == "3.10") {
                                if(vUF == 29) {
                                    RecepcaoEventoBa.Proxy = myWebProxy;
                                    vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(nodeX1).OuterXml;
                                } else {
                                    RecepcaoEventoH.Proxy = myWebProxy;
                                    vStrXmlRetorno = RecepcaoEventoH.nfeRecepcaoEvento(nodeX1).OuterXml;
                                }
                            } else if(cVersaoDados == "4.00") {
                                NetworkCredential nc = new NetworkCredential();
                                Recepcao400.Proxy = myWebProxy;
                                Recepcao400.Credentials = nc;
                                vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(nodeX1).OuterXml;
                            }
                        }
                        break;
                    // ************************ INUTILIZAÇÃO ********************************
                    case "INUTILIZACAO":
                        // Only TpEmis 3 has its own clients here, chosen without a version test;
                        // TpEmis 6 and 7 use the same clients as any other value.
                        if(TpEmis == 3) {
                            if(vAmbiente == 1) {
                                SCAN_InutilizacaoP.Proxy = myWebProxy;
                                vStrXmlRetorno = SCAN_InutilizacaoP.nfeInutilizacaoNF2(nodeX1).OuterXml;
                            } else {
                                SCAN_InutilizacaoH.Proxy = myWebProxy;
                                vStrXmlRetorno = SCAN_InutilizacaoH.nfeInutilizacaoNF2(nodeX1).OuterXml;
                            }
                        } else {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        InutilizacaoBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = InutilizacaoBa.nfeInutilizacaoNF(nodeX1).OuterXml;
                                    } else {
                                        InutilizacaoP.Proxy = myWebProxy;
                                        vStrXmlRetorno = InutilizacaoP.nfeInutilizacaoNF2(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    inutilizacao400.Proxy = myWebProxy;
                                    inutilizacao400.Credentials = nc;
                                    vStrXmlRetorno = inutilizacao400.nfeInutilizacaoNF(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        InutilizacaoBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = InutilizacaoBa.nfeInutilizacaoNF(nodeX1).OuterXml;
                                    } else {
                                        InutilizacaoH.Proxy = myWebProxy;
                                        vStrXmlRetorno = InutilizacaoH.nfeInutilizacaoNF2(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    inutilizacao400.Proxy = myWebProxy;
                                    inutilizacao400.Credentials = nc;
                                    vStrXmlRetorno = inutilizacao400.nfeInutilizacaoNF(nodeX1).OuterXml;
                                }
                            }
                        }
                        break;
                    // ********************** CONSULTA SITUAÇÃO DA NOTA *************************
                    case "CONSULTA":
                        // Same shape as STATUS, except that for TpEmis 6 both vAmbiente branches
                        // require exactly "3.10" or "4.00".
                        if(TpEmis == 3) {
                            if(vAmbiente == 1) {
                                SCAN_ConsultaP.Proxy = myWebProxy;
                                vStrXmlRetorno = SCAN_ConsultaP.nfeConsultaNF2(nodeX1).OuterXml;
                            } else {
                                SCAN_ConsultaH.Proxy = myWebProxy;
                                vStrXmlRetorno = SCAN_ConsultaH.nfeConsultaNF2(nodeX1).OuterXml;
                            }
                        } else if(TpEmis == 6) {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    SVCR_AN_ConsultaP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_AN_ConsultaP.nfeConsultaNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContCons400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContCons400.nfeConsultaNF(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SVCR_AN_ConsultaH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_AN_ConsultaH.nfeConsultaNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContCons400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContCons400.nfeConsultaNF(nodeX1).OuterXml;
                                }
                            }
                        } else if(TpEmis == 7) {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    SVCR_ConsultaP.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_ConsultaP.nfeConsultaNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContRsCons400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContRsCons400.nfeConsultaNF(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    SVCR_ConsultaH.Proxy = myWebProxy;
                                    vStrXmlRetorno = SVCR_ConsultaH.nfeConsultaNF2(nodeX1).OuterXml;
                                } else if(cVersaoDados == "4.00") {
                                    wsContRsCons400.Proxy = myWebProxy;
                                    vStrXmlRetorno = wsContRsCons400.nfeConsultaNF(nodeX1).OuterXml;
                                }
                            }
                        } else {
                            if(vAmbiente == 1) {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        ConsultaBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = ConsultaBa.nfeConsultaNF(nodeX1).OuterXml;
                                    } else {
                                        ConsultaP.Proxy = myWebProxy;
                                        vStrXmlRetorno = ConsultaP.nfeConsultaNF2(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    Consulta400.Proxy = myWebProxy;
                                    Consulta400.Credentials = nc;
                                    vStrXmlRetorno = Consulta400.nfeConsultaNF(nodeX1).OuterXml;
                                }
                            } else {
                                if(cVersaoDados == "3.10") {
                                    if(vUF == 29) {
                                        ConsultaBa.Proxy = myWebProxy;
                                        vStrXmlRetorno = ConsultaBa.nfeConsultaNF(nodeX1).OuterXml;
                                    } else {
                                        ConsultaH.Proxy = myWebProxy;
                                        vStrXmlRetorno = ConsultaH.nfeConsultaNF2(nodeX1).OuterXml;
                                    }
                                } else if(cVersaoDados == "4.00") {
                                    NetworkCredential nc = new NetworkCredential();
                                    Consulta400.Proxy = myWebProxy;
                                    Consulta400.Credentials = nc;
                                    vStrXmlRetorno = Consulta400.nfeConsultaNF(nodeX1).OuterXml;
                                }
                            }
                        }
                        break;
                }
                // The return file is written inside the try, so an exception from GravarXmlRetorno
                // is handled like a failed service call: an .err file is written and false is
                // returned.
                GravarXmlRetorno(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".xml");
                retorno = true;
            } catch(Exception ex) {
                // The .err file gets ex.ToString(), with the stack trace, while ErroRetorno keeps
                // only the message.
                GravarArqErroServico(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".err", ex.ToString());
                retorno = false;
                ErroRetorno = ex.Message;
                // A message containing this text gets a fixed notice that the SEFAZ server is
                // down; any other exception shows its own message. Either way a modal box appears,
                // so the call blocks until the user closes it.
                if(ex.Message.Contains("The AXIS engine could not find a target"))
                    MessageBox.Show("O servidor do SEFAZ está fora do ar, tente novamente mais tarde!");
                else
                    MessageBox.Show(ex.Message);
            }
            // False only when the catch ran; every path through the try that does not throw
            // reports true.
            return retorno;
        }
        /// <summary>
        /// Moves (cOpcao "M") or deletes (cOpcao "D") the file at the full path cArquivo; any other
        /// cOpcao does nothing. Moves go into a subfolder of caminho_ named after the current year
        /// and month, and keep the name returned by ExtrairNomeArq with ".xml" appended.
        /// </summary>
        public void MoveDeleteArq(string caminho_, string cArquivo, string cOpcao) {
            System.IO.FileInfo fi = new FileInfo(cArquivo);
            if(cOpcao == "M") {
                // Paths are joined with a literal backslash. The folder name has six digits, year
                // then month, taken from the clock at the moment of the move, not from the file.
                String PastaMesAno = caminho_ + "\\" + System.DateTime.Now.ToString("yyyyMM");
                if(!System.IO.Directory.Exists(PastaMesAno)) {
                    System.IO.Directory.CreateDirectory(PastaMesAno);
                }
                // If the folder is still missing here, the file is left where it is and no error
                // is raised.
                if(System.IO.Directory.Exists(PastaMesAno)) {
                    String cArquivoMoveDestino = PastaMesAno + "\\" + this.ExtrairNomeArq(cArquivo, ".xml") + ".xml";
                    // FileInfo.MoveTo throws when the destination exists, so a file of the same
                    // name already in this month's folder is deleted first and the newer file
                    // replaces it.
                    if(System.IO.File.Exists(cArquivoMoveDestino)) {
                        System.IO.FileInfo fiDelete = new FileInfo(cArquivoMoveDestino);
                        if(fiDelete.Exists) fiDelete.Delete();
                    }
                    // If cArquivo does not exist, MoveTo throws and nothing here catches it.
                    fi.MoveTo(cArquivoMoveDestino);
                }
            } else {
                if(cOpcao == "D") {
                    // A missing file is skipped without an error.
                    if(fi.Exists) fi.Delete();
                }
            }
        }
        // Verifica se o Servidor da SEFAZ esta no AR
        public string VerStatusServico() {
            // Returned unchanged when no return file is found or it has no xMotivo element, for
            // example after acessa_sefaz failed.
            string vStr = "Ocorreu uma falha ao tentar obter a situação do serviço. Aguarde um momento e tente novamente.";
            // The request file path goes into vXmlNfeDadosMsg, which acessa_sefaz reads because
            // StatusServico passes tipo "N"; StatusServico deletes that file again on success.
            vXmlNfeDadosMsg = CriarArqXMLStatusServico();
            StatusServico();
            // vArqXMLRetorno is not assigned in this method; its current value decides which
            // response file is read.
            if(System.IO.File.Exists(vArqXMLRetorno)) {
                XmlTextReader reader = new XmlTextReader(vArqXMLRetorno);
                // With no resolver, external entities or DTDs named in the response are not
                // fetched.
                reader.XmlResolver = null;
                while(reader.Read()) {
                    if(reader.NodeType == XmlNodeType.Element) {
                        if(reader.Name == "xMotivo") {
                            // One more Read steps from the xMotivo start tag onto its text node,
                            // whose Value is the reason text; only the first xMotivo in the file
                            // is taken.
                            reader.Read();
                            vStr = reader.Value;
                            break;
                        }
                    }
                }
                reader.Close();
                // The response is deleted after reading, so a later call whose own response is
                // missing cannot read this stale one and report an old reason.
                FileInfo fi = new FileInfo(vArqXMLRetorno);
                if(fi.Exists) fi.Delete();
            }
            return vStr;
        }
        private string CriarArqXMLStatusServico() {
            // The consStatServ request is built from cVersaoDados, vAmbiente and vUF, with the
            // numbers written by ToString() and no padding, and File.CreateText writes it as UTF-8
            // text.
            string vStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<consStatServ versao=\"" + this.cVersaoDados + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
                                        "<tpAmb>" + vAmbiente.ToString() + "</tpAmb><cUF>" + vUF.ToString() + "</cUF>" +
                                        "<xServ>STATUS</xServ></consStatServ>";
            // The name is a timestamp plus "-ped-sta.xml", the same suffix StatusServico passes as
            // cFinalArqEnvio; hh in the format is the 12-hour hour.
            string vArq = this.vPastaXMLEnvio + "\\" + DateTime.Now.ToString("yyyyMMddThhmmss") + "-ped-sta.xml";
            System.IO.StreamWriter Arq = System.IO.File.CreateText(vArq);
            Arq.Write(vStr);
            // Closing flushes the text to disk before the path is returned and the file is read by
            // acessa_sefaz.
            Arq.Close();
            return vArq;
        }
        // Solicitar o status do serviço junto ao SEFAZ
        public void StatusServico() {
            // DefObjStatusServico is called before acessa_sefaz. This method relies on
            // vXmlNfeDadosMsg already holding the request path, since it both sends and deletes
            // that file.
            this.DefObjStatusServico();
            // "-ped-sta" and "-sta" are the request and return suffixes handed to the file
            // helpers; tipo "N" makes acessa_sefaz send vXmlNfeDadosMsg.
            if(acessa_sefaz("STATUS", "-ped-sta", "-sta", "N")) {
                // Only after a successful call is the request file deleted and DeletarArqXMLErro
                // called with both suffixes and "STATUS"; on failure the request file stays in
                // vPastaXMLEnvio.
                this.MoveDeleteArq(this.vPastaXMLEnvio, vXmlNfeDadosMsg, "D");
                DeletarArqXMLErro(vPastaXMLErro, "-sta -ped-sta", "STATUS");
            }
        }
        // Solicitar a Recepcao de NF-e ou NFC-e
        public void Recepcao(String string_xml, int numero_lote, String Formulario) {
            // GerarLote runs first; whatever vXmlNfeDadosMsg holds afterwards is the file
            // acessa_sefaz sends and that is later moved to vPastaXMLLotes or passed to
            // MoveArqErro.
            this.GerarLote(string_xml, numero_lote);
            this.DefObjRecepcao();
            // With tipo "N" this reaches the lot authorization clients of the RECEPCAO case, not
            // the event ones.
            if(acessa_sefaz("RECEPCAO", "-env-lot", "-rec", "N")) {
                // Formulario selects where the sent notes come from: the lot table of Ge_81_00
                // with several notes, or the single note of Ge_79_00 or Nt_02_00. Any other value
                // moves no note files but still files the lot.
                if(Formulario == "Ge_81_00") {
                    foreach(DataRow dr in Ge_81_00.frmGe_81_00.Table_lote.Rows) {
                        // Only rows flagged integra are handled, and the cast needs a bool value
                        // in every row. Each such note file moves from vPastaXMLEnvio into a month
                        // folder under vPastaXMLEnviados.
                        if((bool)dr["integra"] == true) {
                            this.MoveDeleteArq(this.vPastaXMLEnviados, this.vPastaXMLEnvio + "\\" + dr["nome_arq"].ToString(), "M");
                            // The note number is left-padded to nine digits, so note 123 becomes
                            // "000000123", and passed with "ENVIO" to DeletarArqXMLErro under the
                            // notas subfolder.
                            DeletarArqXMLErro(vPastaXMLErro + "\\notas", dr["nota"].ToString().PadLeft(9, '0'), "ENVIO");
                        }
                    }
                } else {
                    if(Formulario == "Ge_79_00") {
                        // The file name is rebuilt as chave_acesso plus "-nfe.xml" from the form's
                        // static field, so that field must still hold the key of the note just
                        // sent.
                        this.MoveDeleteArq(this.vPastaXMLEnviados, this.vPastaXMLEnvio + "\\" + Ge_79_00.frmGe_79_00.chave_acesso + "-nfe.xml", "M");
                        DeletarArqXMLErro(vPastaXMLErro + "\\notas", Ge_79_00.frmGe_79_00.numero_nota.ToString().PadLeft(9, '0'), "ENVIO");
                    } else if(Formulario == "Nt_02_00") {
                        this.MoveDeleteArq(this.vPastaXMLEnviados, this.vPastaXMLEnvio + "\\" + Nt_02_00.nt_02_00.chave_acesso + "-nfe.xml", "M");
                        DeletarArqXMLErro(vPastaXMLErro + "\\notas", Nt_02_00.nt_02_00.numero_nota.ToString().PadLeft(9, '0'), "ENVIO");
                    }
                }
                // After the notes, the lot file moves into a month folder under vPastaXMLLotes,
                // and the lot number is padded to fifteen digits, so lot 42 becomes
                // "000000000000042".
                this.MoveDeleteArq(this.vPastaXMLLotes, vXmlNfeDadosMsg, "M");
                DeletarArqXMLErro(vPastaXMLErro, numero_lote.ToString().PadLeft(15, '0'), "LOTE");
            } else {
                // On failure the lot file goes to MoveArqErro and the note files stay in
                // vPastaXMLEnvio.
                MoveArqErro(vXmlNfeDadosMsg);
            }
        }
    }
}
