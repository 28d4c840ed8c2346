/*
 * Sends requests to the Brazilian electronic invoice web services and files the request and
 * response XML files that go with each call. Most public entry points write a request file, store
 * its path in vXmlNfeDadosMsg and run a DefObj… method before calling acessa_sefaz. acessa_sefaz
 * loads that file and picks one of many preconfigured SOAP clients by operation, emission type
 * (TpEmis), environment (vAmbiente), layout version (cVersaoDados) and vUF. It keeps the reply in
 * vStrXmlRetorno, and GravarXmlRetorno then writes it to disk. On success the callers delete the
 * request or move it into a monthly folder and clear matching error files; on failure acessa_sefaz
 * writes an .err file, sets ErroRetorno and shows a message box.
 */
using System;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;//Regex

namespace nota {
    public partial class nota_eletronica_nfce {

        /// <summary>
        /// Runs one web service call and returns true when the call and the writing of its reply
        /// both finish without an exception. tipo_acesso names the operation and can be STATUS,
        /// RECEPCAO, RET_RECEPCAO, CANCELAMENTO_EVENTO, INUTILIZACAO or CONSULTA. cFinalArqEnvio
        /// and cFinalArqRetorno are file suffixes with no extension, such as "-ped-sta" and "-sta".
        /// tipo "N" sends the file named by vXmlNfeDadosMsg, and any other value sends
        /// arquivoXML_saida. Inside RECEPCAO, tipo "E" chooses the event service over the lot
        /// service.
        /// </summary>
        public bool acessa_sefaz(string tipo_acesso, string cFinalArqEnvio, string cFinalArqRetorno, string tipo) {
            // Starts as false and is set to true only after GravarXmlRetorno returns, so an
            // exception at any step inside the try leaves it false.
            bool bRetorno = false;
            // Cleared on each call, so after a successful call ErroRetorno is null and does not
            // keep the message of an earlier failure.
            ErroRetorno = null;

            string enderWeb;


            // XmlToString receives a path here, because vXmlNfeDadosMsg holds the file name that
            // the CriarArqXML… helpers return, and its result is parsed below.
            if (tipo == "N") enderWeb = XmlToString(vXmlNfeDadosMsg);
            else enderWeb = XmlToString(arquivoXML_saida);

            XmlDocument doc = new XmlDocument();
            // Keeps the whitespace of the file exactly as written, so the node that is sent
            // carries the same text that was read and is not reformatted.
            doc.PreserveWhitespace = true;
            // Loading happens before the try block. A missing file or malformed XML therefore
            // throws straight to the caller: no .err file is written, no message box appears, and
            // ErroRetorno stays null.
            doc.LoadXml(enderWeb);
            XmlNode oNode = null;
            // Every service method below receives this root element, not the whole document.
            oNode = doc.DocumentElement;

            // Reset before dispatch. When no branch below matches a combination, such as a layout
            // version other than "3.10" or "4.00", no service is called and this stays empty.
            // GravarXmlRetorno is still called and the method still returns true.
            vStrXmlRetorno = string.Empty;
            try {
                //=====================================================================
                //   Cria o objeto do serviço de status do serviço do SEFAZ
                //=====================================================================
                if (tipo_acesso == "STATUS") {
                    // TpEmis values 3, 6 and 7 each have their own pair of clients, one for
                    // vAmbiente 1 and one for any other value. These branches call
                    // nfeStatusServicoNF2 whatever cVersaoDados holds.
                    if (TpEmis == 3) {                          //  SCAN
                        if (vAmbiente == 1) {
                            // Every client gets a fresh WebProxy with empty NetworkCredential
                            // before each call, so settings from an earlier call do not carry over
                            // to this one.
                            SCAN_StatusP.Proxy = new WebProxy();
                            SCAN_StatusP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_StatusP.nfeStatusServicoNF2(oNode).OuterXml;
                        }
                        else {
                            SCAN_StatusH.Proxy = new WebProxy();
                            SCAN_StatusH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_StatusH.nfeStatusServicoNF2(oNode).OuterXml;
                        }
                    }
                    else if (TpEmis == 6) {                     //  SVC-AN
                        if (vAmbiente == 1) {
                            SVCR_AN_StatusP.Proxy = new WebProxy();
                            SVCR_AN_StatusP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_AN_StatusP.nfeStatusServicoNF2(oNode).OuterXml;
                        }
                        else {
                            SVCR_AN_StatusH.Proxy = new WebProxy();
                            SVCR_AN_StatusH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_AN_StatusH.nfeStatusServicoNF2(oNode).OuterXml;
                        }
                    }
                    else if (TpEmis == 7) {                     //  SVC-RS
                        if (vAmbiente == 1) {
                            SVCR_StatusP.Proxy = new WebProxy();
                            NetworkCredential cred1 = new NetworkCredential();
                            SVCR_StatusP.Proxy.Credentials = cred1;
                            vStrXmlRetorno = SVCR_StatusP.nfeStatusServicoNF2(oNode).OuterXml;
                        }
                        else {
                            SVCR_StatusH.Proxy = new WebProxy();
                            SVCR_StatusH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_StatusH.nfeStatusServicoNF2(oNode).OuterXml;
                        }

                    }
                    else {
                        // Any other emission type uses the regular clients. Here layout "3.10" is
                        // split by vUF, while layout "4.00" uses one client for both environments.
                        if (vAmbiente == 1) {                                                                //PRODUÇÃO
                            if (cVersaoDados == "3.10") {
                                // When vUF is 29, the …Ba client is used and its method is
                                // nfeStatusServicoNF rather than nfeStatusServicoNF2. The same
                                // client serves both environments.
                                if (vUF == 29) {
                                    StatusBa.Proxy = new WebProxy();
                                    StatusBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = StatusBa.nfeStatusServicoNF(oNode).OuterXml;
                                } else {
                                    StatusP.Proxy = new WebProxy();
                                    StatusP.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = StatusP.nfeStatusServicoNF2(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                // The 4.00 clients get their credentials on the client itself
                                // through Credentials, not on Proxy.Credentials as the 3.10
                                // clients do.
                                NetworkCredential credencial = new NetworkCredential();
                                Status400.Proxy = new WebProxy();
                                Status400.Credentials = credencial;
                                vStrXmlRetorno = Status400.nfeStatusServicoNF(oNode).OuterXml;
                            }
                        }
                        else {                                                                               //HOMOLOGAÇÃO
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    StatusBa.Proxy = new WebProxy();
                                    StatusBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = StatusBa.nfeStatusServicoNF(oNode).OuterXml;
                                } else {
                                    StatusH.Proxy = new WebProxy();
                                    StatusH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = StatusH.nfeStatusServicoNF2(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                Status400.Proxy = new WebProxy();
                                Status400.Credentials = credencial;
                                vStrXmlRetorno = Status400.nfeStatusServicoNF(oNode).OuterXml;
                            }
                        }
                    }
                }
                else if (tipo_acesso == "RECEPCAO") {  //Cria o objeto do serviço de Recepção do Evento do SEFAZ
                    // With tipo "E" the event service is chosen by environment, version and vUF
                    // only. TpEmis is not checked, so contingency types send events through the
                    // regular clients.
                    if (tipo == "E") { //-- ENVIO DE EVENTO
                        if (vAmbiente == 1) {
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    RecepcaoEventoBa.Proxy = new WebProxy();
                                    RecepcaoEventoBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(oNode).OuterXml;
                                } else {
                                    RecepcaoEventoP.Proxy = new WebProxy();
                                    RecepcaoEventoP.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RecepcaoEventoP.nfeRecepcaoEvento(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                Recepcao400.Proxy = new WebProxy();
                                Recepcao400.Credentials = credencial;
                                vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(oNode).OuterXml;
                            }
                        }
                        else {
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    RecepcaoEventoBa.Proxy = new WebProxy();
                                    RecepcaoEventoBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(oNode).OuterXml;
                                } else {
                                    RecepcaoEventoH.Proxy = new WebProxy();
                                    RecepcaoEventoH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RecepcaoEventoH.nfeRecepcaoEvento(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                Recepcao400.Proxy = new WebProxy();
                                Recepcao400.Credentials = credencial;
                                vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(oNode).OuterXml;
                            }
                        }
                    }
                    //-- ENVIO DE LOTE
                    else {
                        // The lot send has contingency clients only for TpEmis 6 and 7, and only
                        // for layout "3.10". With "4.00" under these types no call is made. TpEmis
                        // 3 is not handled here, so it falls through to the regular clients in the
                        // last else.
                        if (TpEmis == 6) {
                            if (vAmbiente == 1) {    //PRODUÇÃO
                                if (cVersaoDados == "3.10") {
                                    SVCR_AN_AutorizacaoP.Proxy = new WebProxy();
                                    SVCR_AN_AutorizacaoP.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = SVCR_AN_AutorizacaoP.nfeAutorizacaoLote(oNode).OuterXml;
                                }
                            }
                            else {                     //HOMOLOGAÇÃO
                                if (cVersaoDados == "3.10") {
                                    SVCR_AN_AutorizacaoH.Proxy = new WebProxy();
                                    SVCR_AN_AutorizacaoH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = SVCR_AN_AutorizacaoH.nfeAutorizacaoLote(oNode).OuterXml;
                                }
                            }
                        }
                        else if (TpEmis == 7) {
                            if (vAmbiente == 1) {//PRODUÇÃO
                                if (cVersaoDados == "3.10") {
                                    SVCR_AutorizacaoP.Proxy = new WebProxy();
                                    NetworkCredential cred1 = new NetworkCredential();
                                    SVCR_AutorizacaoP.Proxy.Credentials = cred1;
                                    vStrXmlRetorno = SVCR_AutorizacaoP.nfeAutorizacaoLote(oNode).OuterXml;
                                }
                            }
                            else {                     //HOMOLOGAÇÃO
                                if (cVersaoDados == "3.10") {
                                    SVCR_AutorizacaoH.Proxy = new WebProxy();
                                    SVCR_AutorizacaoH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = SVCR_AutorizacaoH.nfeAutorizacaoLote(oNode).OuterXml;
                                }
                            }
                        }
                        else {
                            // Regular lot send: for example, vAmbiente 1, version "3.10" and vUF
                            // other than 29 reach AutorizacaoP.nfeAutorizacaoLote. Version "4.00"
                            // reaches autorizacao400 in either environment.
                            if (vAmbiente == 1) {//PRODUÇÃO
                                if (cVersaoDados == "3.10") {
                                    if (vUF == 29) {
                                        AutorizacaoBa.Proxy = new WebProxy();
                                        AutorizacaoBa.Proxy.Credentials = new NetworkCredential();
                                        vStrXmlRetorno = AutorizacaoBa.nfeAutorizacaoLote(oNode).OuterXml;
                                    } else {
                                        AutorizacaoP.Proxy = new WebProxy();
                                        AutorizacaoP.Proxy.Credentials = new NetworkCredential();
                                        vStrXmlRetorno = AutorizacaoP.nfeAutorizacaoLote(oNode).OuterXml;
                                    }
                                } else if (cVersaoDados == "4.00") {
                                    NetworkCredential credencial = new NetworkCredential();
                                    autorizacao400.Proxy = new WebProxy();
                                    autorizacao400.Credentials = credencial;
                                    vStrXmlRetorno = autorizacao400.nfeAutorizacaoLote(oNode).OuterXml;
                                }
                            }
                            else {                     //HOMOLOGAÇÃO
                                if (cVersaoDados == "3.10") {
                                    if (vUF == 29) {
                                        AutorizacaoBa.Proxy = new WebProxy();
                                        AutorizacaoBa.Proxy.Credentials = new NetworkCredential();
                                        vStrXmlRetorno = AutorizacaoBa.nfeAutorizacaoLote(oNode).OuterXml;
                                    } else {
                                        AutorizacaoH.Proxy = new WebProxy();
                                        AutorizacaoH.Proxy.Credentials = new NetworkCredential();
                                        vStrXmlRetorno = AutorizacaoH.nfeAutorizacaoLote(oNode).OuterXml;
                                    }
                                } else if (cVersaoDados == "4.00") {
                                    NetworkCredential credencial = new NetworkCredential();
                                    autorizacao400.Proxy = new WebProxy();
                                    autorizacao400.Credentials = credencial;
                                    vStrXmlRetorno = autorizacao400.nfeAutorizacaoLote(oNode).OuterXml;
                                }
                            }
                        }
                    }
                }
                else if (tipo_acesso == "RET_RECEPCAO") {    //Cria o objeto do serviço de Retorno de Recepção do Evento do SEFAZ
                    // The receipt query uses nfeRetRecepcao2 for TpEmis 3 and 7 but
                    // nfeRetAutorizacaoLote for TpEmis 6 and for the regular clients, so the
                    // method name depends on the branch.
                    if (TpEmis == 3) { //  SCAN
                        if (vAmbiente == 1) {
                            SCAN_RetRecepcaoP.Proxy = new WebProxy();
                            SCAN_RetRecepcaoP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_RetRecepcaoP.nfeRetRecepcao2(oNode).OuterXml;
                        }
                        else {
                            SCAN_RetRecepcaoH.Proxy = new WebProxy();
                            SCAN_RetRecepcaoH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_RetRecepcaoH.nfeRetRecepcao2(oNode).OuterXml;
                        }
                    }
                    else if (TpEmis == 6) {      // SVC-AN
                        if (vAmbiente == 1) {    //PRODUÇÃO
                            SVCR_AN_RetAutorizacaoP.Proxy = new WebProxy();
                            SVCR_AN_RetAutorizacaoP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_AN_RetAutorizacaoP.nfeRetAutorizacaoLote(oNode).OuterXml;
                        }
                        else {                     //HOMOLOGAÇÃO
                            SVCR_AN_RetAutorizacaoH.Proxy = new WebProxy();
                            SVCR_AN_RetAutorizacaoH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_AN_RetAutorizacaoH.nfeRetAutorizacaoLote(oNode).OuterXml;
                        }
                    }
                    else if (TpEmis == 7) {      // SVC-RS
                        if (vAmbiente == 1) {    //PRODUÇÃO
                            SVCR_RetRecepcaoP.Proxy = new WebProxy();
                            NetworkCredential cred1 = new NetworkCredential();
                            SVCR_RetRecepcaoP.Proxy.Credentials = cred1;
                            vStrXmlRetorno = SVCR_RetRecepcaoP.nfeRetRecepcao2(oNode).OuterXml;
                        }
                        else {                     //HOMOLOGAÇÃO
                            SVCR_RetRecepcaoH.Proxy = new WebProxy();
                            SVCR_RetRecepcaoH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_RetRecepcaoH.nfeRetRecepcao2(oNode).OuterXml;
                        }
                    }
                    else {
                        // Same layout as the lot send: "3.10" is split by vUF between
                        // RetAutorizacaoBa and the P or H clients, and "4.00" uses
                        // retAutorizacao400 for both environments.
                        if (vAmbiente == 1) {//PRODUÇÃO
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    RetAutorizacaoBa.Proxy = new WebProxy();
                                    RetAutorizacaoBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RetAutorizacaoBa.nfeRetAutorizacaoLote(oNode).OuterXml;
                                } else {
                                    RetAutorizacaoP.Proxy = new WebProxy();
                                    RetAutorizacaoP.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RetAutorizacaoP.nfeRetAutorizacaoLote(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                retAutorizacao400.Proxy = new WebProxy();
                                retAutorizacao400.Credentials = credencial;
                                vStrXmlRetorno = retAutorizacao400.nfeRetAutorizacaoLote(oNode).OuterXml;
                            }
                        }
                        else {                     //HOMOLOGAÇÃO
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    RetAutorizacaoBa.Proxy = new WebProxy();
                                    RetAutorizacaoBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RetAutorizacaoBa.nfeRetAutorizacaoLote(oNode).OuterXml;
                                } else {
                                    RetAutorizacaoH.Proxy = new WebProxy();
                                    RetAutorizacaoH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = RetAutorizacaoH.nfeRetAutorizacaoLote(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                retAutorizacao400.Proxy = new WebProxy();
                                retAutorizacao400.Credentials = credencial;
                                vStrXmlRetorno = retAutorizacao400.nfeRetAutorizacaoLote(oNode).OuterXml;
                            }
                        }
                    }
                }

                else if (tipo_acesso == "CANCELAMENTO_EVENTO") {
                    //Cria o objeto do serviço de Recepção do Evento do Cancelamento no SEFAZ
                    if (vAmbiente == 1) {
                        // Cancellation does not look at TpEmis and uses the same event clients as
                        // the tipo "E" branch of RECEPCAO.
                        if (cVersaoDados == "3.10") {
                            if (vUF == 29) {
                                RecepcaoEventoBa.Proxy = new WebProxy();
                                RecepcaoEventoBa.Proxy.Credentials = new NetworkCredential();
                                vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(oNode).OuterXml;
                            } else {
                                RecepcaoEventoP.Proxy = new WebProxy();
                                RecepcaoEventoP.Proxy.Credentials = new NetworkCredential();
                                vStrXmlRetorno = RecepcaoEventoP.nfeRecepcaoEvento(oNode).OuterXml;
                            }
                        } else if (cVersaoDados == "4.00") {
                            NetworkCredential credencial = new NetworkCredential();
                            Recepcao400.Proxy = new WebProxy();
                            Recepcao400.Credentials = credencial;
                            vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(oNode).OuterXml;
                        }
                    }
                    else {
                        if (cVersaoDados == "3.10") {
                            if (vUF == 29) {
                                RecepcaoEventoBa.Proxy = new WebProxy();
                                RecepcaoEventoBa.Proxy.Credentials = new NetworkCredential();
                                vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(oNode).OuterXml;
                            } else {
                                RecepcaoEventoH.Proxy = new WebProxy();
                                RecepcaoEventoH.Proxy.Credentials = new NetworkCredential();
                                vStrXmlRetorno = RecepcaoEventoH.nfeRecepcaoEvento(oNode).OuterXml;
                            }
                        } else if (cVersaoDados == "4.00") {
                            NetworkCredential credencial = new NetworkCredential();
                            Recepcao400.Proxy = new WebProxy();
                            Recepcao400.Credentials = credencial;
                            vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(oNode).OuterXml;
                        }
                    }
                }
                else if (tipo_acesso == "INUTILIZACAO") {
                    //Cria o objeto do serviço de Nota Fiscal Eletronica de Inutilização do SEFAZ
                    if (TpEmis == 3) {  //  SCAN
                        // Only TpEmis 3 has its own voiding clients. Every other emission type,
                        // contingency included, goes to the regular clients in the else branch.
                        if (vAmbiente == 1) {
                            SCAN_InutilizacaoP.Proxy = new WebProxy();
                            SCAN_InutilizacaoP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_InutilizacaoP.nfeInutilizacaoNF2(oNode).OuterXml;
                        }
                        else {
                            SCAN_InutilizacaoH.Proxy = new WebProxy();
                            SCAN_InutilizacaoH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_InutilizacaoH.nfeInutilizacaoNF2(oNode).OuterXml;
                        }
                    }
                    else {
                        if (vAmbiente == 1) {
                            if (cVersaoDados == "3.10") {
                                // With vUF 29 the method called is nfeInutilizacaoNF, while the P
                                // and H clients use nfeInutilizacaoNF2.
                                if (vUF == 29) {
                                    InutilizacaoBa.Proxy = new WebProxy();
                                    InutilizacaoBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = InutilizacaoBa.nfeInutilizacaoNF(oNode).OuterXml;
                                } else {
                                    InutilizacaoP.Proxy = new WebProxy();
                                    InutilizacaoP.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = InutilizacaoP.nfeInutilizacaoNF2(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                inutilizacao400.Proxy = new WebProxy();
                                inutilizacao400.Credentials = credencial;
                                vStrXmlRetorno = inutilizacao400.nfeInutilizacaoNF(oNode).OuterXml;
                            }
                        }
                        else {
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    InutilizacaoBa.Proxy = new WebProxy();
                                    InutilizacaoBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = InutilizacaoBa.nfeInutilizacaoNF(oNode).OuterXml;
                                } else {
                                    InutilizacaoH.Proxy = new WebProxy();
                                    InutilizacaoH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = InutilizacaoH.nfeInutilizacaoNF2(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                inutilizacao400.Proxy = new WebProxy();
                                inutilizacao400.Credentials = credencial;
                                vStrXmlRetorno = inutilizacao400.nfeInutilizacaoNF(oNode).OuterXml;
                            }
                        }
                    }
                }
                else if (tipo_acesso == "CONSULTA") {
                    //Cria o objeto do serviço de Consulta Situacao da Nota Fiscal Eletronica do SEFAZ
                    if (TpEmis == 3) {
                        // The status query has contingency clients for TpEmis 3, 6 and 7. These
                        // call nfeConsultaNF2 without checking cVersaoDados.
                        if (vAmbiente == 1) {    //  SCAN
                            SCAN_ConsultaP.Proxy = new WebProxy();
                            SCAN_ConsultaP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_ConsultaP.nfeConsultaNF2(oNode).OuterXml;
                        }
                        else {
                            SCAN_ConsultaH.Proxy = new WebProxy();
                            SCAN_ConsultaH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SCAN_ConsultaH.nfeConsultaNF2(oNode).OuterXml;
                        }
                    }
                    else if (TpEmis == 6) {
                        if (vAmbiente == 1) {    // SVCAN
                            SVCR_AN_ConsultaP.Proxy = new WebProxy();
                            SVCR_AN_ConsultaP.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_AN_ConsultaP.nfeConsultaNF2(oNode).OuterXml;
                        }
                        else {
                            SVCR_AN_ConsultaH.Proxy = new WebProxy();
                            SVCR_AN_ConsultaH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_AN_ConsultaH.nfeConsultaNF2(oNode).OuterXml;
                        }
                    }
                    else if (TpEmis == 7) {
                        if (vAmbiente == 1) {    // SVC-RS
                            SVCR_ConsultaP.Proxy = new WebProxy();
                            NetworkCredential cred1 = new NetworkCredential();
                            SVCR_ConsultaP.Proxy.Credentials = cred1;
                            vStrXmlRetorno = SVCR_ConsultaP.nfeConsultaNF2(oNode).OuterXml;
                        }
                        else {
                            SVCR_ConsultaH.Proxy = new WebProxy();
                            SVCR_ConsultaH.Proxy.Credentials = new NetworkCredential();
                            vStrXmlRetorno = SVCR_ConsultaH.nfeConsultaNF2(oNode).OuterXml;
                        }
                    }
                    else {
                        // Regular status query: "3.10" with vUF 29 calls ConsultaBa.nfeConsultaNF,
                        // other UFs call ConsultaP or ConsultaH.nfeConsultaNF2, and "4.00" calls
                        // Consulta400.nfeConsultaNF.
                        if (vAmbiente == 1) {
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    ConsultaBa.Proxy = new WebProxy();
                                    ConsultaBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = ConsultaBa.nfeConsultaNF(oNode).OuterXml;
                                } else {
                                    ConsultaP.Proxy = new WebProxy();
                                    ConsultaP.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = ConsultaP.nfeConsultaNF2(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                Consulta400.Proxy = new WebProxy();
                                Consulta400.Credentials = credencial;
                                vStrXmlRetorno = Consulta400.nfeConsultaNF(oNode).OuterXml;
                            }
                        }
                        else {
                            if (cVersaoDados == "3.10") {
                                if (vUF == 29) {
                                    ConsultaBa.Proxy = new WebProxy();
                                    ConsultaBa.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = ConsultaBa.nfeConsultaNF(oNode).OuterXml;
                                } else {
                                    ConsultaH.Proxy = new WebProxy();
                                    ConsultaH.Proxy.Credentials = new NetworkCredential();
                                    vStrXmlRetorno = ConsultaH.nfeConsultaNF2(oNode).OuterXml;
                                }
                            } else if (cVersaoDados == "4.00") {
                                NetworkCredential credencial = new NetworkCredential();
                                Consulta400.Proxy = new WebProxy();
                                Consulta400.Credentials = credencial;
                                vStrXmlRetorno = Consulta400.nfeConsultaNF(oNode).OuterXml;
                            }
                        }
                    }
                }
                // Writes the reply only after a service call has returned. The suffixes get ".xml"
                // added here, so "-sta" becomes "-sta.xml".
                GravarXmlRetorno(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".xml");
                bRetorno = true;
            }
            catch (System.Exception ex) {
                // The failure file uses the ".err" extension in place of ".xml" and holds the full
                // exception text, stack trace included. ErroRetorno keeps only the short message.
                GravarArqErroServico(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".err", ex.ToString());
                bRetorno = false;
                ErroRetorno = ex.Message;
                // When the message contains the AXIS target-not-found text, a fixed notice saying
                // the service is down is shown. Any other exception shows its own message. The
                // message box blocks until the user closes it.
                if (ex.Message.Contains("The AXIS engine could not find a target"))
                    MessageBox.Show("O servidor do SEFAZ está fora do ar, tente novamente mais tarde!");
                else
                    MessageBox.Show(ex.Message);
            }
            // Callers decide what to do with the request file from this value: they delete or move
            // it on true, and Recepcao moves it to the error area on false.
            return bRetorno;
        }

        /// <summary>
        /// cOpcao "M" moves cArquivo into a subfolder of caminho_ named after the current year and
        /// month, and "D" deletes it. Any other option leaves the file alone. The file name comes
        /// from ExtrairNomeArq(cArquivo, ".xml") with ".xml" added back.
        /// </summary>
        public void MoveDeleteArq(string caminho_, string cArquivo, string cOpcao) {
            FileInfo Arq = new FileInfo(cArquivo);
            if (cOpcao == "M") {
                // The monthly subfolder uses the format "yyyyMM", so files moved in the same month
                // share one folder.
                string diretorio = caminho_ + @"\" + DateTime.Now.ToString("yyyyMM");
                if (!Directory.Exists(diretorio)) {
                    Directory.CreateDirectory(diretorio);
                }
                if (Directory.Exists(diretorio)) {
                    string novoarq = diretorio + @"\" + ExtrairNomeArq(cArquivo, ".xml") + ".xml";
                    // FileInfo.MoveTo throws when the destination already exists, so any file of
                    // the same name in the monthly folder is deleted first and the newer file
                    // replaces it.
                    if (File.Exists(novoarq)) {
                        FileInfo Arq1 = new FileInfo(novoarq);
                        if (Arq1.Exists) Arq1.Delete();
                    }
                    // When cArquivo does not exist, MoveTo throws. This method has no catch, so
                    // the exception reaches its caller.
                    Arq.MoveTo(novoarq);
                }
            }
            else if (cOpcao == "D") {
                // Deleting only when the file exists means a second delete of the same path does
                // nothing and does not throw.
                if (Arq.Exists) Arq.Delete();
            }
        }

        /// <summary>
        /// Asks for the service status and returns the text of the first xMotivo element in the
        /// reply file. When no reply file is found, or it has no xMotivo, the fixed failure message
        /// below is returned instead.
        /// </summary>
        public string VerStatusServico() {
            string status = "Ocorreu uma falha ao tentar obter a situação do serviço. Aguarde um momento e tente novamente.";
            // The request path is stored in vXmlNfeDadosMsg, because StatusServico calls
            // acessa_sefaz with tipo "N", which reads that field.
            vXmlNfeDadosMsg = CriarArqXMLStatusServico();
            StatusServico();
            // vArqXMLRetorno is not set in this method. It is read here as the path of the reply
            // file.
            if (File.Exists(this.vArqXMLRetorno)) {
                XmlTextReader leitor = new XmlTextReader(this.vArqXMLRetorno);
                while (leitor.Read()) {
                    if (leitor.NodeType == XmlNodeType.Element) {
                        if (leitor.Name == "xMotivo") {
                            // Moves from the xMotivo start tag to the node inside it, so Value
                            // gives the element's text and not the tag name.
                            leitor.Read();
                            status = leitor.Value;
                            break;
                        }
                    }
                }
                leitor.Close();
                // The reply file is deleted once it has been read, so a later call cannot pick up
                // an old reply left on disk.
                FileInfo Arq = new FileInfo(this.vArqXMLRetorno);
                if (Arq.Exists) Arq.Delete();
            }
            return status;
        }

        /// <summary>
        /// Writes a status request with the version, environment and UF taken from the object's
        /// fields, and returns the full path of the new file.
        /// </summary>
        private string CriarArqXMLStatusServico() {
            string conteudo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consStatServ versao=\"" + cVersaoDados + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
            "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" + "<cUF>" + vUF.ToString() + "</cUF>" + "<xServ>STATUS</xServ></consStatServ>";
            // In the format string, "hh" is the 12-hour clock, so an hour of 14 is written as 02.
            // File.CreateText overwrites any existing file with the same name.
            string nomearq = vPastaXMLEnvio + "\\" + DateTime.Now.ToString("yyyyMMddThhmmss") + "-ped-sta.xml";
            StreamWriter SW_2 = File.CreateText(nomearq);
            SW_2.Write(conteudo);
            SW_2.Close();
            return nomearq;
        }

        /// <summary>
        /// Runs DefObjStatusServico before acessa_sefaz, so whatever it sets up is in place before
        /// the call. The request file must already be named by vXmlNfeDadosMsg.
        /// </summary>
        public void StatusServico() {
            DefObjStatusServico();
            if (acessa_sefaz("STATUS", "-ped-sta", "-sta", "N")) {  // =====> STATUS
                // On success the request file is deleted, not archived. On failure it is left
                // where it is, and acessa_sefaz has already written the .err file.
                MoveDeleteArq(vPastaXMLEnvio, vXmlNfeDadosMsg, "D");
                // Clears the error files that match the "-sta" and "-ped-sta" suffixes, so errors
                // from earlier failed status calls do not remain after one that works.
                DeletarArqXMLErro(vPastaXMLErro, "-sta -ped-sta", "STATUS");
            }
        }

        /// <summary>
        /// Sends an invoice lot. GerarLote runs first, and acessa_sefaz with tipo "N" then reads
        /// the lot from vXmlNfeDadosMsg, which this method does not assign itself.
        /// </summary>
        public void Recepcao(string string_xml, int numero_lote, string Formulario) {
            GerarLote(string_xml, numero_lote);

            DefObjRecepcao();
            if (acessa_sefaz("RECEPCAO", "-env-lot", "-rec", "N")) { //=====> LOTE
                // The invoice file is located from Nt_08_00.nt_08_00.chave_acesso plus "-nfce.xml"
                // in vPastaXMLEnvio and moved to the monthly folder under vPastaXMLEnviados.
                MoveDeleteArq(vPastaXMLEnviados, vPastaXMLEnvio + "\\" + Nt_08_00.nt_08_00.chave_acesso + "-nfce.xml", "M");
                // Invoice error files are matched by the number padded to 9 digits, so number 123
                // becomes "000000123".
                DeletarArqXMLErro(vPastaXMLErro + "\\notas", Nt_08_00.nt_08_00.numero_nota.ToString().PadLeft(9, '0'), "ENVIO");
                // The lot request is moved to vPastaXMLLotes, after the invoice file has been
                // moved.
                MoveDeleteArq(vPastaXMLLotes, vXmlNfeDadosMsg, "M");
                // Lot error files are matched by the lot number padded to 15 digits, so lot 42
                // becomes "000000000000042".
                DeletarArqXMLErro(vPastaXMLErro, numero_lote.ToString().PadLeft(15, '0'), "LOTE");
            }
            else {
                // On failure only the lot file goes to MoveArqErro. The invoice file stays in
                // vPastaXMLEnvio.
                MoveArqErro(vXmlNfeDadosMsg);
            }
        }

        /// <summary>
        /// Queries the result of a lot by its receipt number. It writes the request file, stores
        /// its path for acessa_sefaz, and deletes it once the call succeeds.
        /// </summary>
        public void RetRecepcao(string recibo_) {
            vXmlNfeDadosMsg = CriarArqXMLRetRecepcao(recibo_);
            DefObjRetRecepcao();
            if (acessa_sefaz("RET_RECEPCAO", "-ped-rec", "-pro-rec", "N")) {//=====> RECIBO
                MoveDeleteArq(vPastaXMLEnvio, vXmlNfeDadosMsg, "D");
                // The pattern lists both suffixes of this call plus the receipt followed by
                // "-rec", which is the reply name that the RECEPCAO call writes.
                DeletarArqXMLErro(vPastaXMLErro, "-ped-rec -pro-rec " + recibo_ + "-rec", "RECIBO_PEDIDO");
            }
        }

        /// <summary>
        /// The request file is named after the receipt, so a second query for the same receipt
        /// overwrites the first file.
        /// </summary>
        private string CriarArqXMLRetRecepcao(string recibo_) {
            string conteudo = "";
            string nomearq = vPastaXMLEnvio + "\\" + recibo_ + "-ped-rec.xml";
            // Only "3.10" is checked. Any other cVersaoDados value, empty included, produces a
            // "4.00" request.
            if (cVersaoDados == "3.10")
                conteudo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consReciNFe versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><tpAmb>" + vAmbiente.ToString() +
                "</tpAmb><nRec>" + recibo_ + "</nRec></consReciNFe>";
            else
                conteudo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consReciNFe versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><tpAmb>" + vAmbiente.ToString() +
                "</tpAmb><nRec>" + recibo_ + "</nRec></consReciNFe>";
            StreamWriter SW_2 = File.CreateText(nomearq);
            SW_2.Write(conteudo);
            SW_2.Close();
            return nomearq;
        }
        //================================Cancelamento, Inutilização e Consulta======================================


        private string CriarArqXMLEvento(string xChave, string conteudo) {
            // CaminhoExiste is called on the send folder before File.CreateText writes into it.
            this.CaminhoExiste(this.vPastaXMLEnvio);
            // The file name is the key passed in, followed by the fixed text
            // "_110111-procEventoNFe.xml". The contents are written exactly as received, and the
            // full path is returned.
            string nomearq = this.vPastaXMLEnvio + "\\" + xChave + "_110111-procEventoNFe.xml";
            StreamWriter arqXML = File.CreateText(nomearq);
            arqXML.Write(conteudo);
            arqXML.Close();
            return nomearq;
        }
    }
}
