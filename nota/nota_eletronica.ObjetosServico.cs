/*
 * Builds and configures the web service client objects used for the invoice status, voiding,
 * protocol query and event calls, and inserts an issued invoice into a PostgreSQL table. Each Def
 * method reads the shared fields vAmbiente, TpEmis, cVersaoDados, vUF and oCertificado, so these
 * must be set before it is called. It then picks exactly one branch, creates the proxy (plus a
 * header object for "3.10" style services), attaches the certificate and sets the URL. The proxy
 * is stored in a class field for the calling code to use afterward. Fields from branches not taken
 * keep whatever they held before, so callers must use the field that matches the same selection.
 * URLs come from RetornaWebService, RetornaWebServiceScan or a fixed string, depending on the
 * branch.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using padrao;
using CrystalDecisions.Shared;
using System.Data.OleDb;
using System.Data;
using Npgsql;


namespace nota
{
    public partial class nota_eletronica
    {
        /// <summary>
        /// Builds the client for the service reached with code "2" in the URL lookups. Each call
        /// replaces only the proxy, and header if any, of the branch it takes. The choice goes
        /// first by environment (vAmbiente), then by TpEmis 3, 6, 7 or any other value, then by the
        /// exact version string, and for "3.10" in the default case also by whether vUF is 29.
        /// </summary>
        private void DefObjRetRecepcao()
        {
            // Only 1 and 2 are handled; any other vAmbiente leaves every proxy field untouched,
            // and a later call on one of them would use a stale or null object.
            if (vAmbiente == 1)
            {
                // The TpEmis 3 branch ignores cVersaoDados when choosing the proxy type and uses a
                // fixed URL instead of a lookup. The header still carries the current
                // cVersaoDados, so the version sent is whatever the shared field holds.
                if (TpEmis == 3)
                {
                    SCAN_RetRecepcaoP_cabeca = new nota.wsSCANPRetRecepcao2.nfeCabecMsg();
                    SCAN_RetRecepcaoP = new nota.wsSCANPRetRecepcao2.NfeRetRecepcao2();

                    // The header's cUF is the decimal text of vUF, so a vUF of 29 becomes "29",
                    // with no padding.
                    SCAN_RetRecepcaoP_cabeca.cUF = vUF.ToString();
                    SCAN_RetRecepcaoP_cabeca.versaoDados = cVersaoDados;

                    // The certificate is added to the proxy's client certificate collection so
                    // that requests made through this proxy present it. Without it, a service
                    // requiring a client certificate would reject the connection.
                    SCAN_RetRecepcaoP.ClientCertificates.Add(oCertificado);
                    // The header object is attached after its fields are filled; the proxy sends
                    // it with each call, so a call made before this line would go without cUF and
                    // versaoDados.
                    SCAN_RetRecepcaoP.nfeCabecMsgValue = SCAN_RetRecepcaoP_cabeca;
                    SCAN_RetRecepcaoP.Url = "https://www.scan.fazenda.gov.br/NfeRetRecepcao2/NfeRetRecepcao2.asmx";
                }
                else if (TpEmis == 6)
                {
                    // Versions are matched as exact strings, so a value such as "3.1" or "4.0"
                    // matches neither branch and builds nothing here.
                    if (cVersaoDados == "3.10")
                    {
                        SVCR_AN_RetAutorizacaoP_cabeca = new nota.wsSVCANPRetAutorizacao.nfeCabecMsg();
                        SVCR_AN_RetAutorizacaoP = new nota.wsSVCANPRetAutorizacao.NfeRetAutorizacao();

                        SVCR_AN_RetAutorizacaoP_cabeca.cUF = vUF.ToString();
                        SVCR_AN_RetAutorizacaoP_cabeca.versaoDados = cVersaoDados;

                        SVCR_AN_RetAutorizacaoP.ClientCertificates.Add(oCertificado);
                        SVCR_AN_RetAutorizacaoP.nfeCabecMsgValue = SVCR_AN_RetAutorizacaoP_cabeca;
                        // RetornaWebServiceScan takes the UF and environment as text, the version,
                        // the service code "2" and a final selector. That selector is "1" in every
                        // TpEmis 6 branch and "2" in every TpEmis 7 branch of this file.
                        SVCR_AN_RetAutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "1");
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        // The "4.00" proxies in this file get no header object; only the
                        // certificate and URL are set, so the version is not carried in a header
                        // for these calls.
                        this.wsContRetAut400 = new nota.wsContRetAut400.NFeRetAutorizacao4();

                        this.wsContRetAut400.ClientCertificates.Add(oCertificado);
                        this.wsContRetAut400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "1");
                    }
                }
                else if (TpEmis == 7)
                {
                    // Mirrors the TpEmis 6 branch with different proxy types and the final lookup
                    // selector "2".
                    if (cVersaoDados == "3.10")
                    {
                        SVCR_RetAutorizacaoP_cabeca = new nota.WsSVCRSPRetAutorizacao.nfeCabecMsg();
                        SVCR_RetAutorizacaoP = new nota.WsSVCRSPRetAutorizacao.NfeRetAutorizacao();

                        SVCR_RetAutorizacaoP_cabeca.cUF = vUF.ToString();
                        SVCR_RetAutorizacaoP_cabeca.versaoDados = cVersaoDados;

                        SVCR_RetAutorizacaoP.ClientCertificates.Add(oCertificado);
                        SVCR_RetAutorizacaoP.nfeCabecMsgValue = SVCR_RetAutorizacaoP_cabeca;
                        SVCR_RetAutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "2");
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        wsContRSRetAutoriza400 = new nota.wsContRSRetAut400.NFeRetAutorizacao4();

                        wsContRSRetAutoriza400.ClientCertificates.Add(oCertificado);
                        wsContRSRetAutoriza400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "2");
                    }
                }
                else
                {
                    // Any TpEmis other than 3, 6 or 7 falls here and uses RetornaWebService, which
                    // takes no contingency selector, only UF, environment, version and service
                    // code.
                    if (cVersaoDados == "3.10")
                    {
                        // For "3.10", vUF 29 gets its own proxy type and header, while every other
                        // UF shares the wsSPP types. For "4.00" there is no UF split.
                        if (vUF == 29)
                        {
                            RetAutorizacaoBa_cabeca = new nota.wsRetAutoBa.nfeCabecMsg();
                            RetAutorizacaoBa = new nota.wsRetAutoBa.NfeRetAutorizacao();

                            RetAutorizacaoBa_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoBa_cabeca.versaoDados = cVersaoDados;

                            RetAutorizacaoBa.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoBa.nfeCabecMsgValue = RetAutorizacaoBa_cabeca;
                            RetAutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                        else
                        {
                            RetAutorizacaoP_cabeca = new nota.wsSPPRetAutorizacao.nfeCabecMsg();
                            RetAutorizacaoP = new nota.wsSPPRetAutorizacao.NfeRetAutorizacao();

                            RetAutorizacaoP_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoP_cabeca.versaoDados = cVersaoDados;

                            RetAutorizacaoP.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoP.nfeCabecMsgValue = RetAutorizacaoP_cabeca;
                            RetAutorizacaoP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        // One "4.00" proxy type serves every UF in both environments; only the URL
                        // returned by the lookup differs.
                        retAutorizacao400 = new nota.wsRetAutorizacao400.NFeRetAutorizacao4();

                        retAutorizacao400.ClientCertificates.Add(oCertificado);
                        retAutorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                    }
                }
            }
            else if (vAmbiente == 2)
            {
                // Environment 2 repeats the structure of environment 1 with the H proxy types and,
                // for TpEmis 3, a different fixed URL.
                if (TpEmis == 3)
                {
                    SCAN_RetRecepcaoH_cabeca = new nota.wsSCANHRetRecepcao2.nfeCabecMsg();
                    SCAN_RetRecepcaoH = new nota.wsSCANHRetRecepcao2.NfeRetRecepcao2();

                    SCAN_RetRecepcaoH_cabeca.cUF = vUF.ToString();
                    SCAN_RetRecepcaoH_cabeca.versaoDados = cVersaoDados;

                    SCAN_RetRecepcaoH.ClientCertificates.Add(oCertificado);
                    SCAN_RetRecepcaoH.nfeCabecMsgValue = SCAN_RetRecepcaoH_cabeca;
                    SCAN_RetRecepcaoH.Url = "https://hom.nfe.fazenda.gov.br/SCAN/NfeRetRecepcao2/NfeRetRecepcao2.asmx";
                }
                else if (TpEmis == 6)
                {
                    if (cVersaoDados == "3.10")
                    {
                        SVCR_AN_RetAutorizacaoH_cabeca = new nota.wsSVCANHRetAutorizacao.nfeCabecMsg();
                        SVCR_AN_RetAutorizacaoH = new nota.wsSVCANHRetAutorizacao.NfeRetAutorizacao();

                        SVCR_AN_RetAutorizacaoH_cabeca.cUF = vUF.ToString();
                        SVCR_AN_RetAutorizacaoH_cabeca.versaoDados = cVersaoDados;

                        SVCR_AN_RetAutorizacaoH.ClientCertificates.Add(oCertificado);
                        SVCR_AN_RetAutorizacaoH.nfeCabecMsgValue = SVCR_AN_RetAutorizacaoH_cabeca;
                        SVCR_AN_RetAutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "1");
                    }
                    else
                    {
                        this.wsContRetAut400 = new nota.wsContRetAut400.NFeRetAutorizacao4();

                        this.wsContRetAut400.ClientCertificates.Add(oCertificado);
                        this.wsContRetAut400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "1");
                    }
                }
                else if (TpEmis == 7)
                {
                    if (cVersaoDados == "3.10")
                    {
                        SVCR_RetAutorizacaoH_cabeca = new nota.wsSVCRSHRetAutorizacao.nfeCabecMsg();
                        SVCR_RetAutorizacaoH = new nota.wsSVCRSHRetAutorizacao.NfeRetAutorizacao();

                        SVCR_RetAutorizacaoH_cabeca.cUF = vUF.ToString();
                        SVCR_RetAutorizacaoH_cabeca.versaoDados = cVersaoDados;

                        SVCR_RetAutorizacaoH.ClientCertificates.Add(oCertificado);
                        SVCR_RetAutorizacaoH.nfeCabecMsgValue = SVCR_RetAutorizacaoH_cabeca;
                        SVCR_RetAutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2", "2");
                    }
                }
                else
                {
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29)
                        {
                            // The vUF 29 fields are the same ones used in environment 1. Only the
                            // vAmbiente text passed to RetornaWebService tells the two
                            // environments apart, so a later call overwrites the earlier proxy.
                            RetAutorizacaoBa_cabeca = new nota.wsRetAutoBa.nfeCabecMsg();
                            RetAutorizacaoBa = new nota.wsRetAutoBa.NfeRetAutorizacao();

                            RetAutorizacaoBa_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoBa_cabeca.versaoDados = cVersaoDados;

                            RetAutorizacaoBa.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoBa.nfeCabecMsgValue = RetAutorizacaoBa_cabeca;
                            RetAutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                        else
                        {
                            RetAutorizacaoH_cabeca = new nota.wsSPHRetAutorizacao.nfeCabecMsg();
                            RetAutorizacaoH = new nota.wsSPHRetAutorizacao.NfeRetAutorizacao();

                            RetAutorizacaoH_cabeca.cUF = vUF.ToString();
                            RetAutorizacaoH_cabeca.versaoDados = cVersaoDados;

                            RetAutorizacaoH.ClientCertificates.Add(oCertificado);
                            RetAutorizacaoH.nfeCabecMsgValue = RetAutorizacaoH_cabeca;
                            RetAutorizacaoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                        }
                    }
                    else if (cVersaoDados == "4.00")
                    {
                        retAutorizacao400 = new nota.wsRetAutorizacao400.NFeRetAutorizacao4();

                        retAutorizacao400.ClientCertificates.Add(oCertificado);
                        retAutorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "2");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the client for the service reached with code "3". Only TpEmis 3 is treated
        /// specially; TpEmis 6 and 7 fall into the default branch together with every other value.
        /// Within that branch the proxy type still depends on the exact version string and, for
        /// "3.10", on vUF 29.
        /// </summary>
        private void DefObjInutilizacao()
        {
            if (vAmbiente == 1)
            {
                // Unlike the other two methods that have a TpEmis 3 branch, this one takes its URL
                // from RetornaWebServiceScan with selector "0" rather than a fixed string.
                if (TpEmis == 3)
                {
                    SCAN_InutilizacaoP_cabeca = new nota.wsSCANPInutilizacao2.nfeCabecMsg();
                    SCAN_InutilizacaoP = new nota.wsSCANPInutilizacao2.NfeInutilizacao2();

                    SCAN_InutilizacaoP_cabeca.cUF = vUF.ToString();
                    SCAN_InutilizacaoP_cabeca.versaoDados = cVersaoDados;

                    SCAN_InutilizacaoP.ClientCertificates.Add(oCertificado);
                    SCAN_InutilizacaoP.nfeCabecMsgValue = SCAN_InutilizacaoP_cabeca;
                    SCAN_InutilizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3", "0");
                }
                else
                {
                    // A version other than "3.10" or "4.00" builds nothing in this branch.
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29)
                        {
                            // vUF 29 gets a separate proxy type whose class name differs from the
                            // wsSPP one used for the other UFs.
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
                    else if (cVersaoDados == "4.00")
                    {
                        // The "4.00" proxy has no header object, so only the certificate and URL
                        // need setting.
                        inutilizacao400 = new nota.wsInutilizacao400.NFeInutilizacao4();

                        inutilizacao400.ClientCertificates.Add(oCertificado);
                        inutilizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");
                    }
                }
            }
            else if (vAmbiente == 2)
            {
                // Environment 2 mirrors environment 1. The TpEmis 3 proxy uses the H types, and
                // the URL comes from the same lookup with vAmbiente "2".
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
                    if (cVersaoDados == "3.10")
                    {
                        if (vUF == 29)
                        {
                            // These are the same vUF 29 fields assigned in environment 1, so only
                            // the last call's environment is kept.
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
                    else if (cVersaoDados == "4.00")
                    {
                        inutilizacao400 = new nota.wsInutilizacao400.NFeInutilizacao4();

                        inutilizacao400.ClientCertificates.Add(oCertificado);
                        inutilizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "3");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the protocol query client. For TpEmis 3, the same proxy is used for every schema
        /// version, and the header still carries cVersaoDados. TpEmis 6 and 7 also build their
        /// 4.00 client when the version is 4.00.
        /// </summary>
        private void DefObjConsulta()
        {
            // Any vAmbiente other than 1 or 2 builds nothing here and also skips the "4.00"
            // contingency block at the end.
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
                    // Code "0" selects this service in the lookups, and the final argument "1" or
                    // "2" separates the TpEmis 6 and 7 endpoints, as in the other methods.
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
                    SVCR_ConsultaP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "2");
                }
                else
                {
                    // The default TpEmis branch splits by exact version; for "3.10" vUF 29 again
                    // gets its own proxy type.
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
                    else if (cVersaoDados == "4.00")
                    {
                        // The "4.00" query proxy is created without a header and reused for every
                        // UF. RetornaWebService supplies the per-UF URL.
                        Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();

                        Consulta400.ClientCertificates.Add(oCertificado);
                        Consulta400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");
                    }
                }
            }
            else if (vAmbiente == 2)
            {
                // Environment 2 has the same shape as environment 1, with H proxy types and a
                // different fixed URL for TpEmis 3.
                if (TpEmis == 3)
                {
                    SCAN_ConsultaH_cabeca = new nota.wsSCANHConsulta2.nfeCabecMsg();
                    SCAN_ConsultaH = new nota.wsSCANHConsulta2.NfeConsulta2();

                    SCAN_ConsultaH_cabeca.cUF = vUF.ToString();
                    SCAN_ConsultaH_cabeca.versaoDados = cVersaoDados;

                    SCAN_ConsultaH.ClientCertificates.Add(oCertificado);
                    SCAN_ConsultaH.nfeCabecMsgValue = SCAN_ConsultaH_cabeca;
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
                    else if (cVersaoDados == "4.00")
                    {
                        Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();

                        Consulta400.ClientCertificates.Add(oCertificado);
                        Consulta400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0");
                    }
                }
            }
            // Version 4.00 contingency queries go through their own client, with no header object,
            // the same in both environments.
            if (vAmbiente == 1 || vAmbiente == 2)
            {
                // This block runs after the branch chain above. For TpEmis 6 or 7 with "4.00", the
                // header-based contingency proxy from that chain is assigned too, so the call site
                // decides which of the two to use.
                if (TpEmis == 6 && cVersaoDados == "4.00")
                {
                    wsContCons400 = new nota.wsContConsulta400.NFeConsultaProtocolo4();
                    wsContCons400.ClientCertificates.Add(oCertificado);
                    wsContCons400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "1");
                }
                else if (TpEmis == 7 && cVersaoDados == "4.00")
                {
                    wsContRsCons400 = new nota.wsContRSConsulta400.NFeConsultaProtocolo4();
                    wsContRsCons400.ClientCertificates.Add(oCertificado);
                    wsContRsCons400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "0", "2");
                }
            }
        }

        /// <summary>
        /// Builds the client for the service reached with code "5". TpEmis is not consulted, so the
        /// same UF and version rules apply in every emission mode. The header version comes from
        /// cVersaoDados_eventos, which this method sets first, while the URL lookup still receives
        /// cVersaoDados.
        /// </summary>
        public void DefObjRecepcaoEventoServico()
        {
            // Both branches assign "1.00", so the event header version is "1.00" whatever
            // cVersaoDados holds. The field is updated on each call and can be read by other code
            // afterward.
            if (cVersaoDados == "3.10")
                cVersaoDados_eventos = "1.00";
            else
            {
                cVersaoDados_eventos = "1.00";
            }

            // Here any vAmbiente other than 1 goes to the second branch. In the other methods only
            // an exact 2 does.
            if (vAmbiente == 1)
            {
                if (cVersaoDados == "3.10")
                {
                    if (vUF == 29)
                    {
                        RecepcaoEventoBa_cabeca = new nota.wsEventoBa.nfeCabecMsg();
                        RecepcaoEventoBa = new nota.wsEventoBa.RecepcaoEvento();

                        RecepcaoEventoBa_cabeca.cUF = vUF.ToString();
                        // The header carries cVersaoDados_eventos. For example, with cVersaoDados
                        // "3.10" the header says "1.00" while the lookup below still uses "3.10".
                        RecepcaoEventoBa_cabeca.versaoDados = cVersaoDados_eventos;

                        RecepcaoEventoBa.ClientCertificates.Add(oCertificado);
                        RecepcaoEventoBa.nfeCabecMsgValue = RecepcaoEventoBa_cabeca;
                        // The lookup receives the invoice version, not the event version, so the
                        // endpoint follows cVersaoDados.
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
                else if (cVersaoDados == "4.00")
                {
                    // The "4.00" event proxy has no header; the version is not set on any object
                    // here.
                    Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();

                    Recepcao400.ClientCertificates.Add(oCertificado);
                    Recepcao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                }
            }
            else
            {
                // The second environment repeats the first, with the H proxy types for UFs other
                // than 29.
                if (cVersaoDados == "3.10")
                {
                    if (vUF == 29)
                    {
                        // The vUF 29 fields are shared with the first branch; the lookup's
                        // vAmbiente text is the only difference.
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
                        RecepcaoEventoH_cabeca = new nota.wsSPHRecepcaoEvento.nfeCabecMsg();
                        RecepcaoEventoH = new nota.wsSPHRecepcaoEvento.RecepcaoEvento();

                        RecepcaoEventoH_cabeca.cUF = vUF.ToString();
                        RecepcaoEventoH_cabeca.versaoDados = cVersaoDados_eventos;

                        RecepcaoEventoH.ClientCertificates.Add(oCertificado);
                        RecepcaoEventoH.nfeCabecMsgValue = RecepcaoEventoH_cabeca;
                        RecepcaoEventoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                    }
                }
                else if (cVersaoDados == "4.00")
                {
                    Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();

                    Recepcao400.ClientCertificates.Add(oCertificado);
                    Recepcao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), cVersaoDados, "5");
                }
            }
        }

        /// <summary>
        /// Inserts one row into the notas table of the database named by the
        /// SettingConexaoContabilidade setting. Each call opens and closes its own connection. Any
        /// failure is rethrown as a plain Exception whose message starts with a prefix, so callers
        /// catching NpgsqlException will not see it.
        /// </summary>
        public void InsereNotaContabilidade(string cnpj, string nome, int nota, string xml, DateTime data, string chavenfe, string datahora, string cnpjdest, string nomedest, double valornfe, int numeronfe, DateTime emissao)
        {
            // The using block disposes the connection when the method leaves, including when a
            // catch block rethrows.
            using (NpgsqlConnection db = new NpgsqlConnection(Mestre.Properties.Settings.Default.SettingConexaoContabilidade))
            {
                try
                {
                    // A newly created connection starts closed, so Open always runs here. Errors
                    // while opening are handled by the same catch blocks as errors from the
                    // insert.
                    if (db.State != ConnectionState.Open)
                        db.Open();

                    NpgsqlCommand cmd = db.CreateCommand();
                    // tipo is always 1, tempo always 0 and versao a fixed label. nota, data,
                    // valornfe, numeronfe and emissao are placed into the SQL text, and only the
                    // remaining columns are bound parameters. The dates use the current culture's
                    // default format inside quotes. valornfe is formatted with "n2", group dots
                    // are removed, and the comma is turned into a decimal point. Under a culture
                    // with "." for groups and "," for decimals, 1234.5 becomes "1.234,50", then
                    // "1234,50", then "1234.50".
                    cmd.CommandText = "INSERT INTO notas(nome, tipo, nota, xml, data, chavenfe,  tempo, cnpjdest, nomedest, valornfe, numeronfe, emissao, versao) " +
                                    "VALUES (@nome, 1, " + nota.ToString() + ", @xml, '" + data.ToString() + "', @chavenfe, 0, @cnpjdest, @nomedest, " + valornfe.ToString("n2").Replace(".", "").Replace(",", ".") + ", " + numeronfe + ",'" + emissao.ToString() + "','Welnozo Net" + "')";
                    cmd.CommandType = CommandType.Text;
                    // Parameter names omit the "@" used in the SQL text; Npgsql matches them
                    // without it. The nome column gets the cnpj and name joined by a space, so
                    // cnpj "111" and nome "X" give "111 X". A null name leaves "111 ".
                    cmd.Parameters.AddWithValue("nome", cnpj + " " + nome);
                    // A null value is sent as an empty string, so the insert never binds a
                    // database NULL for these columns.
                    cmd.Parameters.AddWithValue("xml", xml ?? "");
                    cmd.Parameters.AddWithValue("chavenfe", chavenfe ?? "");
                    cmd.Parameters.AddWithValue("cnpjdest", cnpjdest ?? "");
                    cmd.Parameters.AddWithValue("nomedest", nome ?? "");

                    // Runs the insert; a server-side error such as a constraint violation arrives
                    // as NpgsqlException and is caught by the first handler below.
                    Int64 retorno = Convert.ToInt64(cmd.ExecuteNonQuery());
                }
                catch (NpgsqlException ex)
                {
                    // NpgsqlException derives from Exception, so this handler must stay before the
                    // general one or it would never be reached. Only the message text is carried
                    // into the new exception.
                    throw new Exception("ERRO BANCO DE DADOS: " + ex.Message.ToString());
                }
                catch (Exception ex)
                {
                    // Any other failure, such as formatting or connection-string errors, gets the
                    // runtime prefix instead.
                    throw new Exception("ERRO RUNTIME: " + ex.Message.ToString());
                }
                finally
                {
                    // Runs on success and failure, so the connection is released even when the
                    // catch blocks throw.
                    db.Close();
                    db.Dispose();
                }
            }
        }
    }
}
