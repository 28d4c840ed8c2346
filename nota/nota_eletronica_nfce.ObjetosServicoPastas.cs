/*
 * Creates and sets up the web-service client objects for inutilization, consulta and event
 * reception, inserts issued notes into an accounting PostgreSQL table, and creates and reorganizes
 * the nfce working folders. The three DefObj methods read the shared fields vAmbiente, TpEmis,
 * vUF, cVersaoDados and oCertificado, and assign client fields of this partial class, so those
 * fields must be set before they are called. Each branch fills only its own client field, so
 * calling code must use the field that matches the same values. Folder methods work from paths
 * held in vPasta fields and from the application base directory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using nota.wsSCANHInutilizacao2;
using nota.wsSCANHConsulta2;
using nota.wsSCANPInutilizacao2;
using nota.wsSCANPConsulta2;
using nota.wsSVCRSHConsulta;
using nota.WsSVCRSPConsulta;
using nota.wsSVCANPConsulta;
using nota.wsSVCANHConsulta;
using nota.wsConsulta400;
using nota.wsInutilizacao400;
using nota.wsSPHRecepcaoEvento;
using nota.wsSPPRecepcaoEvento;
using nota.wsEventoBa;
using nota.wsSPHInutilizacao2;
using nota.wsSPHConsulta2;
using nota.wsSPPInutilizacao2;
using nota.wsInuBa;
using nota.wsSPPConsulta2;
using nota.wsConsultaBa;
using nota.wsRecepcao400;

namespace nota
{
    public partial class nota_eletronica_nfce
    {
        #region Funções Para inicio...

            /// <summary>
            /// Picks an inutilization client by vAmbiente (1 or 2), then TpEmis, then cVersaoDados
            /// and vUF. Only the field for the branch taken is created; the rest keep earlier
            /// values. If vAmbiente is neither 1 nor 2, nothing is assigned. Every non-SCAN branch
            /// passes "3" as the fourth argument to RetornaWebService.
            /// </summary>
            private void DefObjInutilizacao()
            {
                // vAmbiente 1 uses the P-suffixed client types and vAmbiente 2 the H-suffixed
                // ones; the 4.00 client type is the same for both.
                if (vAmbiente == 1)
                {
                    // TpEmis 3 skips the version checks and takes its URL from
                    // RetornaWebServiceScan instead of RetornaWebService.
                    if (TpEmis == 3)
                    {
                        SCAN_InutilizacaoP_cabeca = new nota.wsSCANPInutilizacao2.nfeCabecMsg();
                        SCAN_InutilizacaoP = new nota.wsSCANPInutilizacao2.NfeInutilizacao2();

                        SCAN_InutilizacaoP_cabeca.cUF = vUF.ToString();
                        SCAN_InutilizacaoP_cabeca.versaoDados = cVersaoDados;
                        SCAN_InutilizacaoP.ClientCertificates.Add(oCertificado);
                        SCAN_InutilizacaoP.nfeCabecMsgValue = SCAN_InutilizacaoP_cabeca;
                        // The same call, with fourth and fifth arguments "3" and "0", is used in
                        // the vAmbiente 2 SCAN branch below.
                        SCAN_InutilizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3", "0");
                    }
                   
                    else
                    {
                        // Autorizador BA
                        if (cVersaoDados == "3.10")
                        {
                            // The 3.10 path has a separate client type when vUF is 29; every other
                            // UF shares the wsSPPInutilizacao2 client.
                            if (vUF == 29)
                            {
                                InutilizacaoBa_cabeca = new nota.wsInuBa.nfeCabecMsg();
                                InutilizacaoBa = new nota.wsInuBa.NfeInutilizacao();

                                InutilizacaoBa_cabeca.cUF = vUF.ToString();
                                InutilizacaoBa_cabeca.versaoDados = cVersaoDados;
                                InutilizacaoBa.ClientCertificates.Add(oCertificado);
                                InutilizacaoBa.nfeCabecMsgValue = InutilizacaoBa_cabeca;
                                InutilizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");
                            }
                            else
                            {
                                InutilizacaoP_cabeca = new nota.wsSPPInutilizacao2.nfeCabecMsg();
                                InutilizacaoP = new nota.wsSPPInutilizacao2.NfeInutilizacao2();

                                InutilizacaoP_cabeca.cUF = vUF.ToString();
                                InutilizacaoP_cabeca.versaoDados = cVersaoDados;
                                InutilizacaoP.ClientCertificates.Add(oCertificado);
                                InutilizacaoP.nfeCabecMsgValue = InutilizacaoP_cabeca;
                                InutilizacaoP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");
                            }
                        }

                        // This test is separate from the 3.10 one, so for any other cVersaoDados
                        // value no non-SCAN client is created.
                        if (cVersaoDados == "4.00")
                        {
                            // The 4.00 client gets no nfeCabecMsg header object, only the
                            // certificate and URL; cUF and the version are not set on it here.
                            inutilizacao400 = new nota.wsInutilizacao400.NFeInutilizacao4();

                            inutilizacao400.ClientCertificates.Add(oCertificado);
                            inutilizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");

                        }

                    }
                }
                else if (vAmbiente == 2)
                {
                    // Same layout as the vAmbiente 1 branch, filling the H-suffixed fields.
                    // InutilizacaoBa and inutilizacao400 are shared by both environments, so the
                    // last call decides which URL they hold.
                    if (TpEmis == 3)
                    {
                        SCAN_InutilizacaoH_cabeca = new nota.wsSCANHInutilizacao2.nfeCabecMsg();
                        SCAN_InutilizacaoH = new nota.wsSCANHInutilizacao2.NfeInutilizacao2();

                        SCAN_InutilizacaoH_cabeca.cUF = vUF.ToString();
                        SCAN_InutilizacaoH_cabeca.versaoDados = cVersaoDados;
                        SCAN_InutilizacaoH.ClientCertificates.Add(oCertificado);
                        SCAN_InutilizacaoH.nfeCabecMsgValue = SCAN_InutilizacaoH_cabeca;
                        SCAN_InutilizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3", "0");
                    }
                    
                    else
                    {
                        // Autorizador BA
                        if (cVersaoDados == "3.10")
                        {
                            if (vUF == 29)
                            {
                                InutilizacaoBa_cabeca = new nota.wsInuBa.nfeCabecMsg();
                                InutilizacaoBa = new nota.wsInuBa.NfeInutilizacao();

                                InutilizacaoBa_cabeca.cUF = vUF.ToString();
                                InutilizacaoBa_cabeca.versaoDados = cVersaoDados;
                                InutilizacaoBa.ClientCertificates.Add(oCertificado);
                                InutilizacaoBa.nfeCabecMsgValue = InutilizacaoBa_cabeca;
                                InutilizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");
                            }
                            else
                            {
                                InutilizacaoH_cabeca = new nota.wsSPHInutilizacao2.nfeCabecMsg();
                                InutilizacaoH = new nota.wsSPHInutilizacao2.NfeInutilizacao2();

                                InutilizacaoH_cabeca.cUF = vUF.ToString();
                                InutilizacaoH_cabeca.versaoDados = cVersaoDados;
                                InutilizacaoH.ClientCertificates.Add(oCertificado);
                                InutilizacaoH.nfeCabecMsgValue = InutilizacaoH_cabeca;
                                InutilizacaoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");
                            }
                            
                        }

                        // Like the vAmbiente 1 branch, this builds the same NFeInutilizacao4 type;
                        // only the URL from RetornaWebService differs, through vAmbiente.
                        if (cVersaoDados == "4.00")
                        {
                            inutilizacao400 = new nota.wsInutilizacao400.NFeInutilizacao4();

                            inutilizacao400.ClientCertificates.Add(oCertificado);
                            inutilizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");

                        }

                    }
                }
            }
            /// <summary>
            /// Builds the consulta client for the current settings. Unlike inutilization, it also
            /// covers TpEmis 6 and 7, each with its own client type. The non-SCAN branches pass "0"
            /// as the fourth argument to RetornaWebService. As before, nothing is assigned when
            /// vAmbiente is neither 1 nor 2.
            /// </summary>
            private void DefObjConsulta()
            {
                // Order of tests matters: TpEmis 3, 6 and 7 are checked before the version, so
                // those modes never reach the 3.10 or 4.00 clients.
                if (vAmbiente == 1)
                {
                    if (TpEmis == 3)
                    {
                        SCAN_ConsultaP_cabeca = new nota.wsSCANPConsulta2.nfeCabecMsg();
                        SCAN_ConsultaP = new nota.wsSCANPConsulta2.NfeConsulta2();

                        SCAN_ConsultaP_cabeca.cUF = vUF.ToString();
                        SCAN_ConsultaP_cabeca.versaoDados = cVersaoDados;
                        SCAN_ConsultaP.ClientCertificates.Add(oCertificado);
                        SCAN_ConsultaP.nfeCabecMsgValue = SCAN_ConsultaP_cabeca;
                        // For TpEmis 3 the URL is a fixed literal, not a RetornaWebService or
                        // RetornaWebServiceScan result, so vUF and cVersaoDados change only the
                        // header here.
                        SCAN_ConsultaP.Url = "https://www.scan.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx";
                    }
                
                    else if (TpEmis == 6)
                    {
                        SVCR_AN_ConsultaP_cabeca = new nota.wsSVCANPConsulta.nfeCabecMsg();
                        SVCR_AN_ConsultaP = new nota.wsSVCANPConsulta.NfeConsulta2();

                        SVCR_AN_ConsultaP_cabeca.cUF = vUF.ToString();
                        SVCR_AN_ConsultaP_cabeca.versaoDados = cVersaoDados;
                        SVCR_AN_ConsultaP.ClientCertificates.Add(oCertificado);
                        SVCR_AN_ConsultaP.nfeCabecMsgValue = SVCR_AN_ConsultaP_cabeca;
                        // Fifth argument "1" here and "2" in the TpEmis 7 branch are what set the
                        // URLs of these two modes apart; the fourth is "0" for both.
                        SVCR_AN_ConsultaP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "1");
                    }
                    else if (TpEmis == 7)
                    {
                        SVCR_ConsultaP_cabeca = new nota.WsSVCRSPConsulta.nfeCabecMsg();
                        SVCR_ConsultaP = new nota.WsSVCRSPConsulta.NfeConsulta2();

                        SVCR_ConsultaP_cabeca.cUF = vUF.ToString();
                        SVCR_ConsultaP_cabeca.versaoDados = cVersaoDados;
                        SVCR_ConsultaP.ClientCertificates.Add(oCertificado);
                        SVCR_ConsultaP.nfeCabecMsgValue = SVCR_ConsultaP_cabeca;
                        // The SVCR_ConsultaP client keeps the same header fields as the other
                        // versioned clients: cUF from vUF and versaoDados from cVersaoDados.
                        SVCR_ConsultaP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "2");
                    }
                    else
                    {

                        //Consulta Autorizador BA
                        if (cVersaoDados == "3.10")
                        {
                            if (vUF == 29)
                            {
                                ConsultaBa_cabeca = new nota.wsConsultaBa.nfeCabecMsg();
                                ConsultaBa = new nota.wsConsultaBa.NfeConsulta();

                                ConsultaBa_cabeca.cUF = vUF.ToString();
                                ConsultaBa_cabeca.versaoDados = cVersaoDados;
                                ConsultaBa.ClientCertificates.Add(oCertificado);
                                ConsultaBa.nfeCabecMsgValue = ConsultaBa_cabeca;
                                ConsultaBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");
                            }
                            else
                            {
                                ConsultaP_cabeca = new nota.wsSPPConsulta2.nfeCabecMsg();
                                ConsultaP = new nota.wsSPPConsulta2.NfeConsulta2();

                                ConsultaP_cabeca.cUF = vUF.ToString();
                                ConsultaP_cabeca.versaoDados = cVersaoDados;
                                ConsultaP.ClientCertificates.Add(oCertificado);
                                ConsultaP.nfeCabecMsgValue = ConsultaP_cabeca;
                                ConsultaP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");
                            }
                        }

                        // Independent of the 3.10 test above; a version string other than "3.10"
                        // or "4.00" leaves every non-contingency consulta field untouched.
                        if (cVersaoDados == "4.00")
                        {
                            // NFeConsultaProtocolo4 is set up with certificate and URL only,
                            // without a header object.
                            Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();

                            Consulta400.ClientCertificates.Add(oCertificado);
                            Consulta400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");


                        }
                    }
                }
                else if (vAmbiente == 2)
                {

                    // Mirrors the vAmbiente 1 tree with the H-suffixed client types; ConsultaBa
                    // and Consulta400 are the same fields used there.
                    if (TpEmis == 3)
                    {
                        SCAN_ConsultaH_cabeca = new nota.wsSCANHConsulta2.nfeCabecMsg();
                        SCAN_ConsultaH = new nota.wsSCANHConsulta2.NfeConsulta2();

                        SCAN_ConsultaH_cabeca.cUF = vUF.ToString();
                        SCAN_ConsultaH_cabeca.versaoDados = cVersaoDados;
                        SCAN_ConsultaH.ClientCertificates.Add(oCertificado);
                        SCAN_ConsultaH.nfeCabecMsgValue = SCAN_ConsultaH_cabeca;
                        // Like the vAmbiente 1 SCAN branch, the URL is a fixed literal.
                        SCAN_ConsultaH.Url = "https://hom.nfe.fazenda.gov.br/SCAN/NfeConsulta2/NfeConsulta2.asmx";
                    }
                  
                    else if (TpEmis == 6)
                    {
                        SVCR_AN_ConsultaH_cabeca = new nota.wsSVCANHConsulta.nfeCabecMsg();
                        SVCR_AN_ConsultaH = new nota.wsSVCANHConsulta.NfeConsulta2();

                        SVCR_AN_ConsultaH_cabeca.cUF = vUF.ToString();
                        SVCR_AN_ConsultaH_cabeca.versaoDados = cVersaoDados;
                        SVCR_AN_ConsultaH.ClientCertificates.Add(oCertificado);
                        SVCR_AN_ConsultaH.nfeCabecMsgValue = SVCR_AN_ConsultaH_cabeca;
                        SVCR_AN_ConsultaH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "1");
                    }
                    else if (TpEmis == 7)
                    {
                        SVCR_ConsultaH_cabeca = new nota.wsSVCRSHConsulta.nfeCabecMsg();
                        SVCR_ConsultaH = new nota.wsSVCRSHConsulta.NfeConsulta2();

                        SVCR_ConsultaH_cabeca.cUF = vUF.ToString();
                        SVCR_ConsultaH_cabeca.versaoDados = cVersaoDados;
                        SVCR_ConsultaH.ClientCertificates.Add(oCertificado);
                        SVCR_ConsultaH.nfeCabecMsgValue = SVCR_ConsultaH_cabeca;
                        SVCR_ConsultaH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "2");
                    }
                    else
                    {
                        //Consulta Autorizador BA
                        if (cVersaoDados == "3.10")
                        {
                            if (vUF == 29)
                            {
                                ConsultaBa_cabeca = new nota.wsConsultaBa.nfeCabecMsg();
                                ConsultaBa = new nota.wsConsultaBa.NfeConsulta();

                                ConsultaBa_cabeca.cUF = vUF.ToString();
                                ConsultaBa_cabeca.versaoDados = cVersaoDados;
                                ConsultaBa.ClientCertificates.Add(oCertificado);
                                ConsultaBa.nfeCabecMsgValue = ConsultaBa_cabeca;
                                ConsultaBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");
                            }
                            else
                            {
                                ConsultaH_cabeca = new nota.wsSPHConsulta2.nfeCabecMsg();
                                ConsultaH = new nota.wsSPHConsulta2.NfeConsulta2();

                                ConsultaH_cabeca.cUF = vUF.ToString();
                                ConsultaH_cabeca.versaoDados = cVersaoDados;
                                ConsultaH.ClientCertificates.Add(oCertificado);
                                ConsultaH.nfeCabecMsgValue = ConsultaH_cabeca;
                                ConsultaH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");
                            }
                        }

                        if (cVersaoDados == "4.00")
                        {
                            Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();

                            Consulta400.ClientCertificates.Add(oCertificado);
                            Consulta400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");


                        }
                    }
                }
            }
            /// <summary>
            /// Builds the event reception client. It has no TpEmis branch, and any vAmbiente other
            /// than 1 falls into the second branch. The fourth argument to RetornaWebService is "5"
            /// in every branch. The header version comes from cVersaoDados_eventos, which is set
            /// first, so this method changes that field too.
            /// </summary>
            public void DefObjRecepcaoEventoServico()
            {
                // Both outcomes assign "1.00", so cVersaoDados_eventos is "1.00" whatever
                // cVersaoDados holds.
                if (cVersaoDados == "3.10")
                    cVersaoDados_eventos = "1.00";
                else
                { cVersaoDados_eventos = "1.00"; }
                // The URL is still looked up with cVersaoDados, not with cVersaoDados_eventos.
                if (vAmbiente == 1)
                {
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29)
                        {
                            RecepcaoEventoBa_cabeca = new nota.wsEventoBa.nfeCabecMsg();
                            RecepcaoEventoBa = new nota.wsEventoBa.RecepcaoEvento();

                            RecepcaoEventoBa_cabeca.cUF = vUF.ToString();
                            RecepcaoEventoBa_cabeca.versaoDados = cVersaoDados_eventos;
                            RecepcaoEventoBa.ClientCertificates.Add(oCertificado);
                            RecepcaoEventoBa.nfeCabecMsgValue = RecepcaoEventoBa_cabeca;
                            RecepcaoEventoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                        }
                        else
                        {
                            RecepcaoEventoP_cabeca = new nota.wsSPPRecepcaoEvento.nfeCabecMsg();
                            RecepcaoEventoP = new nota.wsSPPRecepcaoEvento.RecepcaoEvento();

                            RecepcaoEventoP_cabeca.cUF = vUF.ToString();
                            RecepcaoEventoP_cabeca.versaoDados = cVersaoDados_eventos;
                            RecepcaoEventoP.ClientCertificates.Add(oCertificado);
                            RecepcaoEventoP.nfeCabecMsgValue = RecepcaoEventoP_cabeca;
                            RecepcaoEventoP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                        }
                    }

                    // Separate from the 3.10 test, so the 4.00 client is built whenever
                    // cVersaoDados is "4.00", with the certificate and URL only.
                    if (cVersaoDados == "4.00")
                    {
                        Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();

                        Recepcao400.ClientCertificates.Add(oCertificado);
                        Recepcao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");

                    }
                }
                else
                {
                    // In this branch the vUF 29 header gets cVersaoDados as versaoDados, while the
                    // other UFs get cVersaoDados_eventos.
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29)
                        {
                            RecepcaoEventoBa_cabeca = new nota.wsEventoBa.nfeCabecMsg();
                            RecepcaoEventoBa = new nota.wsEventoBa.RecepcaoEvento();

                            RecepcaoEventoBa_cabeca.cUF = vUF.ToString();
                            RecepcaoEventoBa_cabeca.versaoDados = cVersaoDados;
                            RecepcaoEventoBa.ClientCertificates.Add(oCertificado);
                            RecepcaoEventoBa.nfeCabecMsgValue = RecepcaoEventoBa_cabeca;
                            RecepcaoEventoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                        }
                        else
                        {
                            RecepcaoEventoH_cabeca = new nota.wsSPHRecepcaoEvento.nfeCabecMsg();
                            RecepcaoEventoH = new nota.wsSPHRecepcaoEvento.RecepcaoEvento();

                            RecepcaoEventoH_cabeca.cUF = vUF.ToString();
                            RecepcaoEventoH_cabeca.versaoDados = cVersaoDados_eventos;
                            RecepcaoEventoH.ClientCertificates.Add(oCertificado);
                            RecepcaoEventoH.nfeCabecMsgValue = RecepcaoEventoH_cabeca;
                            RecepcaoEventoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                        }
                    }

                    // Recepcao400 is the same field in both environments; the last call made
                    // decides its URL.
                    if (cVersaoDados == "4.00")
                    {
                        Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();

                        Recepcao400.ClientCertificates.Add(oCertificado);
                        Recepcao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");

                    }
                }
            }
            
            /// <summary>
            /// Inserts one row into the notas table through a new Npgsql connection built from the
            /// SettingConexaoContabilidade setting. The connection is opened, used for one command
            /// and always closed and disposed in finally. Any failure is thrown again as a plain
            /// Exception with a prefixed message, so the Npgsql exception type and stack trace are
            /// not kept. The datahora parameter is not used in the command.
            /// </summary>
            public void InsereNotaContabilidade(string cnpj, string nome, int nota, string xml, DateTime data, string chavenfe, string datahora, string cnpjdest, string nomedest, double valornfe, int numeronfe, DateTime emissao)
            {


                // A new connection per call; nothing is shared across calls, so each insert pays
                // for its own open.
                Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(Mestre.Properties.Settings.Default.SettingConexaoContabilidade);

                try
                {

                    // A new connection is never open yet, so this check always leads to Open.
                    if(conn.State!=ConnectionState.Open)
                    conn.Open();


                    IDbCommand cmd = conn.CreateCommand();

                    // tipo and tempo are fixed at 1 and 0. nota, numeronfe and both dates are
                    // written into the SQL text with the current culture's ToString. valornfe is
                    // formatted with "n2", then dots are removed and commas turned into dots:
                    // under a culture using "." for groups and "," for decimals, 1234.5 becomes
                    // "1.234,50", then "1234,50", then "1234.50".
                    cmd.CommandText = "INSERT INTO notas(nome, tipo, nota, xml, data, chavenfe,  tempo, cnpjdest, nomedest, valornfe, numeronfe, emissao, versao) VALUES (@nome, 1, " + nota.ToString() + ", @xml, '" + data.ToString() + "', @chavenfe, 0, @cnpjdest, @nomedest, " + valornfe.ToString("n2").Replace(".", "").Replace(",", ".") + ", " + numeronfe.ToString() + ",'" + emissao.ToString() + "','Welnozo Net')";
                    // The @nome column holds the cnpj and the name joined by one space, for
                    // example "123 ACME".
                    AdicionaParametro(cmd, "@nome", cnpj + " " + nome);
                    AdicionaParametro(cmd, "@xml", xml);
                    AdicionaParametro(cmd, "@chavenfe", chavenfe);
                    AdicionaParametro(cmd, "@cnpjdest", cnpjdest);
                    AdicionaParametro(cmd, "@nomedest", nomedest);

                    cmd.CommandType = CommandType.Text;

                    // ExecuteNonQuery returns the number of rows affected, not a generated id;
                    // insertId keeps that count.
                    long insertId = Convert.ToInt64(cmd.ExecuteNonQuery());


                }
                catch (Npgsql.NpgsqlException dbExc)
                {
                    // Npgsql errors are caught first so they get the database prefix; everything
                    // else falls to the next handler.
                    throw new Exception("ERRO BANCO DE DADOS: " + dbExc.Message.ToString());
                }
                catch (Exception exc)
                {
                    throw new Exception("ERRO RUNTIME: " + exc.Message.ToString());
                }
                finally
                {
                    // Runs on success and on failure, so the connection is released even when the
                    // rethrown exception leaves the method.
                    conn.Close();
                    conn.Dispose();
                }




            }

            /// <summary>
            /// Adds a named string parameter to cmd; used for every text column that goes into the
            /// insert as a parameter.
            /// </summary>
            private static void AdicionaParametro(IDbCommand cmd, string parametro, string valor)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = parametro;
                p.DbType = DbType.String;
                // A null value is stored as an empty string, so the column never receives a
                // database NULL through this helper.
                p.Value = valor ?? "";
                cmd.Parameters.Add(p);
            }

            /// <summary>
            /// Makes sure every working folder exists before notes are written, creating any that
            /// are missing. Five paths come from vPasta fields and two are built under the
            /// application base directory.
            /// </summary>
            public void VerificaPastas()
            {
                PastaExiste(vPastaXMLEnvio);
                PastaExiste(vPastaXMLEnviados);
                PastaExiste(vPastaXMLRetorno);
                PastaExiste(vPastaXMLErro);

                // BaseDirectory here is used with "nfce\\..." appended directly, so it is expected
                // to end in a path separator.
                PastaExiste(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\integradas");

                PastaExiste(vPastaXMLLotes);
                PastaExiste(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\erros\\notas");
            }
            /// <summary>
            /// Creates diretorio if it does not exist; Directory.CreateDirectory also creates any
            /// missing parent folders. A null or empty path makes it throw.
            /// </summary>
            private void PastaExiste(string diretorio)
            {
                // The Exists check avoids nothing functional, since CreateDirectory does nothing
                // on an existing folder.
                if (!Directory.Exists(diretorio))
                    Directory.CreateDirectory(diretorio);
            }

            /// <summary>
            /// Moves XML files from the six-character subfolders of nfce\enviados into
            /// enviados\&lt;14 characters of the file name&gt;\&lt;subfolder&gt;. For example,
            /// "XXXXXX11222333000144-nfce.xml" in enviados\AAAAAA goes to
            /// enviados\11222333000144\AAAAAA. Any error, including a missing enviados folder, is
            /// swallowed by the outer catch and ends the run silently.
            /// </summary>
            private void OrganizarPastas()
            {
                // Built from the base directory, not from vPastaXMLEnviados, so the two can point
                // to different folders.
                string pastaEnviados = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\enviados";

                try
                {
                    // GetDirectories returns an array taken before the loop, so the folders
                    // created below are not visited in this run; on later runs their 14-character
                    // names fail the length test.
                    foreach (string pasta in Directory.GetDirectories(pastaEnviados))
                    {
                        foreach (string arquivo in Directory.GetFiles(pasta))
                        {
                            string nomePasta = new DirectoryInfo(Path.GetDirectoryName(arquivo)).Name;
                            // nomePasta is the name of the folder being looped over; only
                            // six-character folder names are reorganized.
                            if (nomePasta.Length == 6)
                            {
                                // The extension comparison is case-sensitive, so ".XML" files are
                                // left in place.
                                if (Path.GetExtension(arquivo) == ".xml")
                                {
                                    // Takes characters 6 to 19 of the file name. A name shorter
                                    // than 20 characters throws here, and the outer catch then
                                    // stops the remaining files and folders too.
                                    string cnpjEmitente = Path.GetFileName(arquivo).Substring(6, 14);
                                    string destino = Path.Combine(pastaEnviados, cnpjEmitente, nomePasta);
                                    PastaExiste(destino);

                                    string arquivoDestino = Path.Combine(destino, Path.GetFileName(arquivo));
                                    // Copy with overwrite replaces a file of the same name already
                                    // in the destination, and the source is removed only after the
                                    // copy is confirmed.
                                    File.Copy(arquivo, arquivoDestino, true);
                                    // The source is deleted only when the copy exists, so a failed
                                    // copy never loses the file.
                                    if (File.Exists(arquivoDestino))
                                    {
                                        try
                                        {
                                            // A failed delete is ignored, leaving the file in both
                                            // places; the next run copies it again over the
                                            // existing destination.
                                            File.Delete(arquivo);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            #endregion

        #region FUNÇÕES DE ESTADOS

            /// <summary>
            /// Public static list of 16 two-character code strings, shared by every instance and
            /// changeable at runtime; no code appears in both this list and estados_amb_RS.
            /// </summary>
            public static List<string> estados_amb_nacional = new List<string>()
            {
                "12", 
                "27", 
                "16", 
                "53", 
                "32", 
                "31", 
                "25", 
                "33", 
                "24", 
                "14",  
                "11",  
                "43", 
                "42", 
                "28", 
                "35", 
                "17", 
            };

            /// <summary>
            /// Public static list of 11 code strings; it contains "29", the vUF value the DefObj
            /// methods give their own client types.
            /// </summary>
            public static List<string> estados_amb_RS = new List<string>()
            {
                "13", 
                "29", 
                "23", 
                "52", 
                "21", 
                "50", 
                "51", 
                "15", 
                "26", 
                "22", 
                "41"
            };
        #endregion
    }
}
