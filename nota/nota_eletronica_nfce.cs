/*
 * Holds the state for NFC-e web service work: a header object and a service proxy for each older
 * service and contingency variant, six eagerly built version-4 proxies, result properties, and
 * folder paths under the application's base directory. The folder paths and proxies are field
 * initializers, so they already exist when a constructor body runs. Both constructors then call
 * CriaColunasWebService, VerificaPastas and OrganizarPastas in that order. The only difference is
 * that the versioned constructor first replaces the default data version.
 */
using Mestre;
using Mestre.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.IO;
using Npgsql;
using Ionic.Zip;
using System.Security.Cryptography.X509Certificates;


namespace nota
{
    public partial class nota_eletronica_nfce
    {
        #region Variáveis
        /// <summary>
        /// Starts null; nothing here assigns it.
        /// </summary>
        private XmlDocument XMLDoc;
        private string cErro;
        /// <summary>
        /// From here on, each proxy is preceded by the nfeCabecMsg header from the same generated
        /// namespace. The two are paired by name and are not interchangeable across namespaces.
        /// These older proxies are only declared, so they stay null until assigned.
        /// </summary>
        private wsSCANHStatusServico2.nfeCabecMsg SCAN_StatusH_cabeca;
        private wsSCANHStatusServico2.NfeStatusServico2 SCAN_StatusH;
        private wsSCANHRecepcao2.nfeCabecMsg SCAN_RecepcaoH_cabeca;
        private wsSCANHRecepcao2.NfeRecepcao2 SCAN_RecepcaoH;
        private wsSCANHRetRecepcao2.nfeCabecMsg SCAN_RetRecepcaoH_cabeca;
        private wsSCANHRetRecepcao2.NfeRetRecepcao2 SCAN_RetRecepcaoH;
        private wsSCANHInutilizacao2.nfeCabecMsg SCAN_InutilizacaoH_cabeca;
        private wsSCANHInutilizacao2.NfeInutilizacao2 SCAN_InutilizacaoH;
        private wsSCANHConsulta2.nfeCabecMsg SCAN_ConsultaH_cabeca;
        private wsSCANHConsulta2.NfeConsulta2 SCAN_ConsultaH;
        /// <summary>
        /// The P set mirrors the H set above with the same five services, each backed by its own
        /// generated namespace.
        /// </summary>
        private wsSCANPStatusServico2.nfeCabecMsg SCAN_StatusP_cabeca;
        private wsSCANPStatusServico2.NfeStatusServico2 SCAN_StatusP;
        private wsSCANPRecepcao2.nfeCabecMsg SCAN_RecepcaoP_cabeca;
        private wsSCANPRecepcao2.NfeRecepcao2 SCAN_RecepcaoP;
        private wsSCANPRetRecepcao2.nfeCabecMsg SCAN_RetRecepcaoP_cabeca;
        private wsSCANPRetRecepcao2.NfeRetRecepcao2 SCAN_RetRecepcaoP;
        private wsSCANPInutilizacao2.nfeCabecMsg SCAN_InutilizacaoP_cabeca;
        private wsSCANPInutilizacao2.NfeInutilizacao2 SCAN_InutilizacaoP;
        private wsSCANPConsulta2.nfeCabecMsg SCAN_ConsultaP_cabeca;
        private wsSCANPConsulta2.NfeConsulta2 SCAN_ConsultaP;
        /// <summary>
        /// The SVCR sets drop Inutilizacao and add Autorizacao and RetAutorizacao, giving six
        /// services for each suffix.
        /// </summary>
        private wsSVCRSHStatus.nfeCabecMsg SVCR_StatusH_cabeca;
        private wsSVCRSHStatus.NfeStatusServico2 SVCR_StatusH;
        private wsSVCRSHRecepcao.nfeCabecMsg SVCR_RecepcaoH_cabeca;
        private wsSVCRSHRecepcao.NfeRecepcao2 SVCR_RecepcaoH;
        private wsSVCRSHRetRecepcao.nfeCabecMsg SVCR_RetRecepcaoH_cabeca;
        private wsSVCRSHRetRecepcao.NfeRetRecepcao2 SVCR_RetRecepcaoH;
        private wsSVCRSHConsulta.nfeCabecMsg SVCR_ConsultaH_cabeca;
        private wsSVCRSHConsulta.NfeConsulta2 SVCR_ConsultaH;
        private WsSVCRSHAutorizacao.nfeCabecMsg SVCR_AutorizacaoH_cabeca;
        private WsSVCRSHAutorizacao.NfeAutorizacao SVCR_AutorizacaoH;
        private wsSVCRSHRetAutorizacao.nfeCabecMsg SVCR_RetAutorizacaoH_cabeca;
        private wsSVCRSHRetAutorizacao.NfeRetAutorizacao SVCR_RetAutorizacaoH;
        private wsSVCRSPStatus.nfeCabecMsg SVCR_StatusP_cabeca;
        private wsSVCRSPStatus.NfeStatusServico2 SVCR_StatusP;
        private wsSVCRSPRecepcao.nfeCabecMsg SVCR_RecepcaoP_cabeca;
        private wsSVCRSPRecepcao.NfeRecepcao2 SVCR_RecepcaoP;
        private wsSVCRSPRetRecepcao.nfeCabecMsg SVCR_RetRecepcaoP_cabeca;
        private wsSVCRSPRetRecepcao.NfeRetRecepcao2 SVCR_RetRecepcaoP;
        private WsSVCRSPConsulta.nfeCabecMsg SVCR_ConsultaP_cabeca;
        private WsSVCRSPConsulta.NfeConsulta2 SVCR_ConsultaP;
        private WsSVCRSPAutorizacao.nfeCabecMsg SVCR_AutorizacaoP_cabeca;
        private WsSVCRSPAutorizacao.NfeAutorizacao SVCR_AutorizacaoP;
        private WsSVCRSPRetAutorizacao.nfeCabecMsg SVCR_RetAutorizacaoP_cabeca;
        private WsSVCRSPRetAutorizacao.NfeRetAutorizacao SVCR_RetAutorizacaoP;
        /// <summary>
        /// Fields prefixed SVCR_AN_ are typed from the wsSVCAN namespaces, not the wsSVCRS ones,
        /// even though the prefix starts with SVCR.
        /// </summary>
        private wsSVCANPStatus.nfeCabecMsg SVCR_AN_StatusP_cabeca;
        private wsSVCANPStatus.NfeStatusServico2 SVCR_AN_StatusP;
        private wsSVCANPRecepcao.nfeCabecMsg SVCR_AN_RecepcaoP_cabeca;
        private wsSVCANPRecepcao.NfeRecepcao2 SVCR_AN_RecepcaoP;
        private wsSVCANPRetRecepcao.nfeCabecMsg SVCR_AN_RetRecepcaoP_cabeca;
        private wsSVCANPRetRecepcao.NfeRetRecepcao2 SVCR_AN_RetRecepcaoP;
        private wsSVCANPConsulta.nfeCabecMsg SVCR_AN_ConsultaP_cabeca;
        private wsSVCANPConsulta.NfeConsulta2 SVCR_AN_ConsultaP;
        private wsSVCANPAutorizacao.nfeCabecMsg SVCR_AN_AutorizacaoP_cabeca;
        private wsSVCANPAutorizacao.NfeAutorizacao SVCR_AN_AutorizacaoP;
        private wsSVCANPRetAutorizacao.nfeCabecMsg SVCR_AN_RetAutorizacaoP_cabeca;
        private wsSVCANPRetAutorizacao.NfeRetAutorizacao SVCR_AN_RetAutorizacaoP;
        private wsSVCANHStatus.nfeCabecMsg SVCR_AN_StatusH_cabeca;
        private wsSVCANHStatus.NfeStatusServico2 SVCR_AN_StatusH;
        private wsSVCANHRecepcao.nfeCabecMsg SVCR_AN_RecepcaoH_cabeca;
        private wsSVCANHRecepcao.NfeRecepcao2 SVCR_AN_RecepcaoH;
        private wsSVCANHRetRecepcao.nfeCabecMsg SVCR_AN_RetRecepcaoH_cabeca;
        private wsSVCANHRetRecepcao.NfeRetRecepcao2 SVCR_AN_RetRecepcaoH;
        private wsSVCANHConsulta.nfeCabecMsg SVCR_AN_ConsultaH_cabeca;
        private wsSVCANHConsulta.NfeConsulta2 SVCR_AN_ConsultaH;
        private wsSVCANHAutorizacao.nfeCabecMsg SVCR_AN_AutorizacaoH_cabeca;
        private wsSVCANHAutorizacao.NfeAutorizacao SVCR_AN_AutorizacaoH;
        private wsSVCANHRetAutorizacao.nfeCabecMsg SVCR_AN_RetAutorizacaoH_cabeca;
        private wsSVCANHRetAutorizacao.NfeRetAutorizacao SVCR_AN_RetAutorizacaoH;
        /// <summary>
        /// Fields without a prefix use the wsSPH and wsSPP namespaces, with RecepcaoEvento in place
        /// of Recepcao and RetRecepcao.
        /// </summary>
        private wsSPHStatusServico2.nfeCabecMsg StatusH_cabeca;
        private wsSPHStatusServico2.NfeStatusServico2 StatusH;
        private wsSPHInutilizacao2.nfeCabecMsg InutilizacaoH_cabeca;
        private wsSPHInutilizacao2.NfeInutilizacao2 InutilizacaoH;
        private wsSPHConsulta2.nfeCabecMsg ConsultaH_cabeca;
        private wsSPHConsulta2.NfeConsulta2 ConsultaH;
        private wsSPHRecepcaoEvento.nfeCabecMsg RecepcaoEventoH_cabeca;
        private wsSPHRecepcaoEvento.RecepcaoEvento RecepcaoEventoH;
        private wsSPHAutorizacao.nfeCabecMsg AutorizacaoH_cabeca;
        private wsSPHAutorizacao.NfeAutorizacao AutorizacaoH;
        private wsSPHRetAutorizacao.nfeCabecMsg RetAutorizacaoH_cabeca;
        private wsSPHRetAutorizacao.NfeRetAutorizacao RetAutorizacaoH;
        private wsSPPStatusServico2.nfeCabecMsg StatusP_cabeca;
        private wsSPPStatusServico2.NfeStatusServico2 StatusP;
        /// <summary>
        /// The Ba proxies use types such as NfeStatusServico and NfeInutilizacao, not the versioned
        /// names of the neighbouring fields. They are interleaved with the P set, one after each
        /// matching service.
        /// </summary>
        private wsStatusBa.nfeCabecMsg StatusBa_cabeca;
        private wsStatusBa.NfeStatusServico StatusBa;
        private wsSPPInutilizacao2.nfeCabecMsg InutilizacaoP_cabeca;
        private wsSPPInutilizacao2.NfeInutilizacao2 InutilizacaoP;
        private wsInuBa.nfeCabecMsg InutilizacaoBa_cabeca;
        private wsInuBa.NfeInutilizacao InutilizacaoBa;
        private wsSPPConsulta2.nfeCabecMsg ConsultaP_cabeca;
        private wsSPPConsulta2.NfeConsulta2 ConsultaP;
        private wsConsultaBa.nfeCabecMsg ConsultaBa_cabeca;
        private wsConsultaBa.NfeConsulta ConsultaBa;
        private wsSPPRecepcaoEvento.nfeCabecMsg RecepcaoEventoP_cabeca;
        private wsSPPRecepcaoEvento.RecepcaoEvento RecepcaoEventoP;
        private wsEventoBa.nfeCabecMsg RecepcaoEventoBa_cabeca;
        private wsEventoBa.RecepcaoEvento RecepcaoEventoBa;
        private wsSPPAutorizacao.nfeCabecMsg AutorizacaoP_cabeca;
        private wsSPPAutorizacao.NfeAutorizacao AutorizacaoP;
        private wsAutBa.nfeCabecMsg AutorizacaoBa_cabeca;
        private wsAutBa.NfeAutorizacao AutorizacaoBa;
        private wsSPPRetAutorizacao.nfeCabecMsg RetAutorizacaoP_cabeca;
        private wsSPPRetAutorizacao.NfeRetAutorizacao RetAutorizacaoP;
        private wsRetAutoBa.nfeCabecMsg RetAutorizacaoBa_cabeca;
        private wsRetAutoBa.NfeRetAutorizacao RetAutorizacaoBa;

        #endregion

        #region Objetos Públicos

        /// <summary>
        /// The only certificate slot in this class; callers set it directly.
        /// </summary>
        public X509Certificate2 oCertificado { get; set; }
        /// <summary>
        /// The result properties below have private setters, so only this class can write them;
        /// callers can only read them.
        /// </summary>
        public int vResultado { get; private set; }
        public string vResultadoString { get; private set; }
        public string vXMLStringAssinado { get; private set; }
        public int Retorno { get; private set; }
        public string RetornoString { get; private set; }
        public int nRetornoTipoArq { get; private set; }
        public string cRetornoTipoArq { get; private set; }
        public string cArquivoSchema { get; private set; }
        /// <summary>
        /// Settable by callers, unlike the result properties around it.
        /// </summary>
        public int vUF { get; set; }
        public int vAmbiente { get; set; }
        public string vStrXmlRetorno { get; private set; }
        public string vArqXMLRetorno { get; private set; }
        public string vXmlNfeDadosMsg { get; set; }
        public int TpEmis { get; set; }
        public string ErroRetorno { get; set; }

        #endregion

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string arquivoXML_saida = "";        

        /// <summary>
        /// The versioned constructor overwrites this before the setup helpers run. For example, new
        /// nota_eletronica_nfce("3.10") leaves "3.10" here, and the parameterless constructor keeps
        /// "4.00".
        /// </summary>
        public string cVersaoDados = "4.00";         //Padrão 4
        private string xml_evento = "";               //Caminho do XML referente aos eventos (carta de correção, cancelamento)

        /// <summary>
        /// Plain concatenation adds no separator between the base directory and "nfce", unlike
        /// Path.Combine on the next line.
        /// </summary>
        public string vPastaXMLEnvio = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\envio";
        /// <summary>
        /// Path.Combine adds a separator between parts only where one is missing. The CNPJ setting
        /// is read once, when the object is built, so a later change to that setting does not move
        /// this folder for an existing instance.
        /// </summary>
        public string vPastaXMLEnviados = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nfce\\enviados\\", Settings.Default.SettingCnpj);
        public string vPastaXMLRetorno = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\retorno";
        public string vPastaXMLErro = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\erros";
        public string vPastaXMLLotes = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nfce\\lotes";

        /// <summary>
        /// Kept separate from cVersaoDados, so the version passed to the constructor does not
        /// change it.
        /// </summary>
        private string cVersaoDados_eventos = "1.00";  //Versão para Eventos de NFC-e
        #region wsNfce

        //Padrão 4
        private wsNFCeAutorizacao.NFeAutorizacao4 autorizacao400 = new wsNFCeAutorizacao.NFeAutorizacao4();
        /// <summary>
        /// These proxies, together with the autorização proxy above, are created for every instance
        /// before any constructor body runs. Unlike the older proxy fields, they never start null.
        /// </summary>
        private wsNFCeRetAut400.NFeRetAutorizacao4 retAutorizacao400 = new wsNFCeRetAut400.NFeRetAutorizacao4();
        private wsRecepcao400.NFeRecepcaoEvento4 Recepcao400 = new wsRecepcao400.NFeRecepcaoEvento4();
        private wsConsulta400.NFeConsultaProtocolo4 Consulta400 = new wsConsulta400.NFeConsultaProtocolo4();
        private wsNFCeStatus400.NFeStatusServico4 Status400 = new wsNFCeStatus400.NFeStatusServico4();
        private wsInutilizacao400.NFeInutilizacao4 inutilizacao400 = new wsInutilizacao400.NFeInutilizacao4();

        
        #endregion

        /// <summary>
        /// Holds the same base directory string that the folder paths above are built from.
        /// </summary>
        private string path_ = AppDomain.CurrentDomain.BaseDirectory.ToString();
        /// <summary>
        /// Only the values 1 and 2 are described; the default is 1.
        /// </summary>
        public int Tipo_Cancelamento = 1;           //Define se o retorno será em lote (1) ou evento (2) referente ao cancelamento
        public bool sucesso_cancelamento_eventos = true;      //Se for falso, irá cancelar em lote

        /// <summary>
        /// Both tables start with no columns or rows; the constructors call CriaColunasWebService
        /// first.
        /// </summary>
        DataTable dtEnderecoWebService = new DataTable();
        DataTable dtEnderecoWebServiceScan = new DataTable();

        /// <summary>
        /// The version is assigned before the helpers are called, so the helpers see the caller's
        /// version and not "4.00".
        /// </summary>
        public nota_eletronica_nfce(string versao)
        {
            cVersaoDados = versao;
            // Runs before the folder helpers; it is the first step after field initialization.
            CriaColunasWebService();
            VerificaPastas();
            // Runs after VerificaPastas in both constructors, so any folder work here follows that
            // check.
            OrganizarPastas();
        }
        /// <summary>
        /// Keeps the default data version "4.00" and performs the same three setup calls as the
        /// versioned constructor.
        /// </summary>
        public nota_eletronica_nfce()
        {
            CriaColunasWebService();
            VerificaPastas();
            OrganizarPastas();
        }
    }
}
