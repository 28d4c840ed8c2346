using Mestre;
using System;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using nota.wsAutorizacao400;
using nota.wsRetAutorizacao400;
using nota.wsInutilizacao400;
using nota.wsConsulta400;
using nota.wsStatus400;
using System.Windows.Forms;
using padrao;
using nota.wsSVCANPAutorizacao;
using nota.wsSVCANPRecepcao;
using nota.wsSVCANPRetAutorizacao;
using nota.wsSVCANPRetRecepcao;
using nota.wsSVCANPStatus;
using nota.wsSVCANPConsulta;

namespace nota
{
    public partial class nota_eletronica
    {
      
        private XmlDocument XMLDoc; // guarda o XML a ser assinado / assinado
        private string cErro; // guarda o erro no processo de assinatura / envio
        /// <summary>
        /// The certificate is public and settable, and nothing here checks it, so it must be
        /// assigned before any signing or sending.
        /// </summary>
        public X509Certificate2 oCertificado { get; set; } // guarda o certificado

        #region Definição das Variáveis Instaladas via NugetPackge


        #region Mato Grosso do Sul - wsSCAN -> Ambiente de Homologação

        /// <summary>
        /// In each pair below, the nfeCabecMsg header and its service client are declared
        /// separately. Both are null until assigned, so the header has to be built and set before
        /// the client is called.
        /// </summary>
        wsSCANHStatusServico2.nfeCabecMsg SCAN_StatusH_cabeca;
        wsSCANHStatusServico2.NfeStatusServico2 SCAN_StatusH ;


        wsSCANHRecepcao2.nfeCabecMsg SCAN_RecepcaoH_cabeca;
        wsSCANHRecepcao2.NfeRecepcao2 SCAN_RecepcaoH ;


        wsSCANHRetRecepcao2.nfeCabecMsg SCAN_RetRecepcaoH_cabeca;
        wsSCANHRetRecepcao2.NfeRetRecepcao2 SCAN_RetRecepcaoH ;


        wsSCANHInutilizacao2.nfeCabecMsg SCAN_InutilizacaoH_cabeca;
        wsSCANHInutilizacao2.NfeInutilizacao2 SCAN_InutilizacaoH ;


        wsSCANHConsulta2.nfeCabecMsg SCAN_ConsultaH_cabeca;
        wsSCANHConsulta2.NfeConsulta2 SCAN_ConsultaH ;

        #endregion

        #region Mato Grosso do Sul - wsSCAN - > Ambiente de Produção

        wsSCANPStatusServico2.nfeCabecMsg SCAN_StatusP_cabeca;
        wsSCANPStatusServico2.NfeStatusServico2 SCAN_StatusP;


        wsSCANPRecepcao2.nfeCabecMsg SCAN_RecepcaoP_cabeca;
        wsSCANPRecepcao2.NfeRecepcao2 SCAN_RecepcaoP;


        wsSCANPRetRecepcao2.nfeCabecMsg SCAN_RetRecepcaoP_cabeca;
        wsSCANPRetRecepcao2.NfeRetRecepcao2 SCAN_RetRecepcaoP;


        wsSCANPInutilizacao2.nfeCabecMsg SCAN_InutilizacaoP_cabeca;
        wsSCANPInutilizacao2.NfeInutilizacao2 SCAN_InutilizacaoP;


        wsSCANPConsulta2.nfeCabecMsg SCAN_ConsultaP_cabeca;
        wsSCANPConsulta2.NfeConsulta2 SCAN_ConsultaP ;

        #endregion

        #region Ceará - wsSVCRS -  Ambiente de homologação

        wsSVCRSHStatus.nfeCabecMsg SVCR_StatusH_cabeca;
        wsSVCRSHStatus.NfeStatusServico2 SVCR_StatusH ;


        wsSVCRSHRecepcao.nfeCabecMsg SVCR_RecepcaoH_cabeca;
        wsSVCRSHRecepcao.NfeRecepcao2 SVCR_RecepcaoH ;


        wsSVCRSHRetRecepcao.nfeCabecMsg SVCR_RetRecepcaoH_cabeca;
        wsSVCRSHRetRecepcao.NfeRetRecepcao2 SVCR_RetRecepcaoH ;


        wsSVCRSHConsulta.nfeCabecMsg SVCR_ConsultaH_cabeca;
        wsSVCRSHConsulta.NfeConsulta2 SVCR_ConsultaH ;


        WsSVCRSHAutorizacao.nfeCabecMsg SVCR_AutorizacaoH_cabeca;
        WsSVCRSHAutorizacao.NfeAutorizacao SVCR_AutorizacaoH ;

        wsSVCRSHRetAutorizacao.nfeCabecMsg SVCR_RetAutorizacaoH_cabeca;
        wsSVCRSHRetAutorizacao.NfeRetAutorizacao SVCR_RetAutorizacaoH;

        #endregion

        #region Ceará - wsSVCRS -  Ambiente de produção

        wsSVCRSPStatus.nfeCabecMsg SVCR_StatusP_cabeca;
        wsSVCRSPStatus.NfeStatusServico2 SVCR_StatusP;


        wsSVCRSPRecepcao.nfeCabecMsg SVCR_RecepcaoP_cabeca;
        wsSVCRSPRecepcao.NfeRecepcao2 SVCR_RecepcaoP;


        wsSVCRSPRetRecepcao.nfeCabecMsg SVCR_RetRecepcaoP_cabeca;
        wsSVCRSPRetRecepcao.NfeRetRecepcao2 SVCR_RetRecepcaoP ;


        WsSVCRSPConsulta.nfeCabecMsg SVCR_ConsultaP_cabeca;
        WsSVCRSPConsulta.NfeConsulta2 SVCR_ConsultaP;


        WsSVCRSPAutorizacao.nfeCabecMsg SVCR_AutorizacaoP_cabeca;
        WsSVCRSPAutorizacao.NfeAutorizacao SVCR_AutorizacaoP;


        WsSVCRSPRetAutorizacao.nfeCabecMsg SVCR_RetAutorizacaoP_cabeca;
        WsSVCRSPRetAutorizacao.NfeRetAutorizacao SVCR_RetAutorizacaoP;

        #endregion

        #region Contingência - SVCRS - Versão 4.00 - Ambiente de produção
        /// <summary>
        /// The 4.00 contingency clients have no nfeCabecMsg header fields, unlike the older clients
        /// above, which are declared in header and client pairs.
        /// </summary>
        wsContRSConsulta400.NFeConsultaProtocolo4 wsContRsCons400;
        wsContRSAut400.NFeAutorizacao4 wsContRSAutoriza;
        wsContRSRecep400.NFeRecepcaoEvento4 wsContRSRecep;
        wsContRSRetAut400.NFeRetAutorizacao4 wsContRSRetAutoriza400;
        wsContRSStatus400.NfeStatusServico4 wsContRSStatus400;
        #endregion

        #region Amazonas - wsSVCANP -  Ambiente de produção

        wsSVCANPStatus.nfeCabecMsg SVCR_AN_StatusP_cabeca;
        wsSVCANPStatus.NfeStatusServico2 SVCR_AN_StatusP;

        wsSVCANPRecepcao.nfeCabecMsg SVCR_AN_RecepcaoP_cabeca;
        wsSVCANPRecepcao.NfeRecepcao2 SVCR_AN_RecepcaoP;

        wsSVCANPRetRecepcao.nfeCabecMsg SVCR_AN_RetRecepcaoP_cabeca;
        wsSVCANPRetRecepcao.NfeRetRecepcao2 SVCR_AN_RetRecepcaoP;

        wsSVCANPConsulta.nfeCabecMsg SVCR_AN_ConsultaP_cabeca;
        wsSVCANPConsulta.NfeConsulta2 SVCR_AN_ConsultaP;

        wsSVCANPAutorizacao.nfeCabecMsg SVCR_AN_AutorizacaoP_cabeca;
        wsSVCANPAutorizacao.NfeAutorizacao SVCR_AN_AutorizacaoP;

        wsSVCANPRetAutorizacao.nfeCabecMsg SVCR_AN_RetAutorizacaoP_cabeca;
        wsSVCANPRetAutorizacao.NfeRetAutorizacao SVCR_AN_RetAutorizacaoP;
        #endregion

        #region Emergência - SVAN - Versão 4.00 - Ambiente de produção
  
        /// <summary>
        /// Same layout as the SVCRS 4.00 region: one client per service, with no header object.
        /// </summary>
        wsContConsulta400.NFeConsultaProtocolo4 wsContCons400 ;
        wsContAut400.NFeAutorizacao4 wsContAut400 ;
        wsContRecep400.NFeRecepcaoEvento4 wsContEvento400 ;
        wsContRetAut400.NFeRetAutorizacao4 wsContRetAut400 ;  
        wsContStatus400.NFeStatusServico4 wsContStatus400 ;
        #endregion

        #region Amazonas - wsSVCAN -  Ambiente de homologação

        wsSVCANHStatus.nfeCabecMsg SVCR_AN_StatusH_cabeca;
        wsSVCANHStatus.NfeStatusServico2 SVCR_AN_StatusH;

        wsSVCANHRecepcao.nfeCabecMsg SVCR_AN_RecepcaoH_cabeca;
        wsSVCANHRecepcao.NfeRecepcao2 SVCR_AN_RecepcaoH;

        wsSVCANHRetRecepcao.nfeCabecMsg SVCR_AN_RetRecepcaoH_cabeca;
        wsSVCANHRetRecepcao.NfeRetRecepcao2 SVCR_AN_RetRecepcaoH;

        wsSVCANHConsulta.nfeCabecMsg SVCR_AN_ConsultaH_cabeca;
        wsSVCANHConsulta.NfeConsulta2 SVCR_AN_ConsultaH;

        wsSVCANHAutorizacao.nfeCabecMsg SVCR_AN_AutorizacaoH_cabeca;
        wsSVCANHAutorizacao.NfeAutorizacao SVCR_AN_AutorizacaoH;

        wsSVCANHRetAutorizacao.nfeCabecMsg SVCR_AN_RetAutorizacaoH_cabeca;
        wsSVCANHRetAutorizacao.NfeRetAutorizacao SVCR_AN_RetAutorizacaoH;
        #endregion

        #region Ambiente Nacional - Homologação
        wsSPHStatusServico2.nfeCabecMsg StatusH_cabeca;
        wsSPHStatusServico2.NfeStatusServico2 StatusH;

        wsSPHInutilizacao2.nfeCabecMsg InutilizacaoH_cabeca;
        wsSPHInutilizacao2.NfeInutilizacao2 InutilizacaoH;

        wsSPHConsulta2.nfeCabecMsg ConsultaH_cabeca;
        wsSPHConsulta2.NfeConsulta2 ConsultaH;

        wsSPHRecepcaoEvento.nfeCabecMsg RecepcaoEventoH_cabeca;
        wsSPHRecepcaoEvento.RecepcaoEvento RecepcaoEventoH;

        wsSPHAutorizacao.nfeCabecMsg AutorizacaoH_cabeca;
        wsSPHAutorizacao.NfeAutorizacao AutorizacaoH;

        wsSPHRetAutorizacao.nfeCabecMsg RetAutorizacaoH_cabeca;
        wsSPHRetAutorizacao.NfeRetAutorizacao RetAutorizacaoH;
        #endregion

        #region Ambiente Nacional - Produção
        wsSPPStatusServico2.nfeCabecMsg StatusP_cabeca;
        wsSPPStatusServico2.NfeStatusServico2 StatusP;

        /// <summary>
        /// The Ba header and client pairs sit next to the national production services, and only in
        /// production. The homologation region has no such fields.
        /// </summary>
        wsStatusBa.nfeCabecMsg StatusBa_cabeca;
        wsStatusBa.NfeStatusServico StatusBa;

        wsSPPInutilizacao2.nfeCabecMsg InutilizacaoP_cabeca;
        wsSPPInutilizacao2.NfeInutilizacao2 InutilizacaoP;

        wsInuBa.nfeCabecMsg InutilizacaoBa_cabeca;
        wsInuBa.NfeInutilizacao InutilizacaoBa;

        wsSPPConsulta2.nfeCabecMsg ConsultaP_cabeca;
        wsSPPConsulta2.NfeConsulta2 ConsultaP;

        wsConsultaBa.nfeCabecMsg ConsultaBa_cabeca;
        wsConsultaBa.NfeConsulta ConsultaBa;

        wsSPPRecepcaoEvento.nfeCabecMsg RecepcaoEventoP_cabeca;
        wsSPPRecepcaoEvento.RecepcaoEvento RecepcaoEventoP;

        wsEventoBa.nfeCabecMsg RecepcaoEventoBa_cabeca;
        wsEventoBa.RecepcaoEvento RecepcaoEventoBa;

        wsSPPAutorizacao.nfeCabecMsg AutorizacaoP_cabeca;
        wsSPPAutorizacao.NfeAutorizacao AutorizacaoP;

        wsAutBa.nfeCabecMsg AutorizacaoBa_cabeca;
        wsAutBa.NfeAutorizacao AutorizacaoBa;

        wsSPPRetAutorizacao.nfeCabecMsg RetAutorizacaoP_cabeca;
        wsSPPRetAutorizacao.NfeRetAutorizacao RetAutorizacaoP;

        wsRetAutoBa.nfeCabecMsg RetAutorizacaoBa_cabeca;
        wsRetAutoBa.NfeRetAutorizacao RetAutorizacaoBa;
        #endregion



        /// <summary>
        /// This starts empty and is filled by signing, validation or sending, so reading it before
        /// one of those steps gives no file name.
        /// </summary>
        private string arquivoXML_saida = ""; // Guarda nome do arquivo XML de retorno após concluir assinatura , retorno da validação e retorno do envio para a Sefaz
        public string cVersaoDados = "3.10"; // versão do arquivo XML enviado/recebido , utilizado quando algum tipo de xml possui versão diferente do normal 
        private string xml_evento = ""; // Guarda o XML para uso nos eventos de cancelamento, correção e Manifestação...

        /// <summary>
        /// Events carry their own version, separate from cVersaoDados, so changing the invoice data
        /// version does not change the version of the events sent.
        /// </summary>
        private string cVersaoDados_eventos = "1.00"; // versão do evento a ser enviado
        /// <summary>
        /// This holds the same base directory used to build the folder paths below.
        /// </summary>
        private string path_ = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
        /// <summary>
        /// 
        /// <para>Tipo do Cancelamento: Padrão = 1 </para>
        ///<para> 1-Cancelamento - cStat = 101 (101 – Cancelamento de NF-e homologado)</para>
        ///<para> 2-Cancelamento fora do prazo - cStat = 151</para>
        ///<para> 3-Cancelamento por substituição - cStat = 155</para>
        ///<para> 4-Cancelamento NFC-e para NF-e</para>
        ///<para> 5-Cancelamento em lote - cStat = 135 (135 – Evento registrado e vinculado a NF-e)</para>
        ///<para> 6-Cancelamento em lote fora do prazo - cStat = 155</para>
        ///<para> 7-Cancelamento em lote por substituição - cStat = 155</para>
        /// 
        /// </summary>

        public int Tipo_Cancelamento = 1;

        /// <summary>
        /// Quando enviar sequência de eventos, esta variável de sucesso será false caso um evento de CCe não consiga ser enviado...
        /// </summary>
        public bool sucesso_cancelamento_eventos = true;

        /// <summary>
        /// Both tables start with no columns. CriaColunasWebService is called from both
        /// constructors to add them, so it must run before either table is filled.
        /// </summary>
        private DataTable dtEnderecoWebService = new DataTable(); // Webservice NFe
        private DataTable dtEnderecoWebServiceScan = new DataTable(); // Webservice SCAN

        /// <summary>
        /// Each new instance creates all six 4.00 service clients, whether or not they are used.
        /// They stay private and are kept for the life of the instance.
        /// </summary>
        private wsAutorizacao400.NFeAutorizacao4 autorizacao400 = new wsAutorizacao400.NFeAutorizacao4();
        private wsRetAutorizacao400.NFeRetAutorizacao4 retAutorizacao400 = new wsRetAutorizacao400.NFeRetAutorizacao4();
        private wsRecepcao400.NFeRecepcaoEvento4 Recepcao400 = new wsRecepcao400.NFeRecepcaoEvento4();
        private wsConsulta400.NFeConsultaProtocolo4 Consulta400 = new wsConsulta400.NFeConsultaProtocolo4();
        private wsStatus400.NFeStatusServico4 Status400 = new wsStatus400.NFeStatusServico4();
        private wsInutilizacao400.NFeInutilizacao4 inutilizacao400 = new wsInutilizacao400.NFeInutilizacao4();

        /// <summary>
        /// This is an int, not a bool, so callers compare it as a number.
        /// </summary>
        public int vResultado { get; private set; } // Parametro que retorna true: processado e false: erro no processamento - assinatura
        public string vResultadoString { get; private set; } // Parametro que retorna o passo a passo da assinatura digital - Consulta ( Autorizado / Não Autorizado / etc... )
        public string vXMLStringAssinado { get; private set; } // Retorna o XML Processado pela função de assinatura
        public int Retorno { get; private set; } // Retorno do envio do pacote ao Webservice da Sefaz Consulta Recepção - true : Retornou algo da Sefaz , false Não retornou
        public string RetornoString { get; private set; } // Retorno do texto do webservice da sefaz
        /// <summary>
        /// This tells whether the returned file is a repeat or an update. cRetornoTipoArq below
        /// holds the matching text.
        /// </summary>
        public int nRetornoTipoArq { get; private set; } // Informa se o retorno da consulta é repetida ou atualizada

        public string cRetornoTipoArq { get; private set; }

        public string cArquivoSchema { get; private set; } // Caminho do arquivo de Schema para validação
        public int vUF { get; set; } // Numero da Unidade da Federação a ser consultada no Sefaz : Verificar na Tabela UF codigo_nota
        /// <summary>
        /// The value is set by the caller and is not checked here. The code that picks a web
        /// service must handle values other than 1 and 2.
        /// </summary>
        public int vAmbiente { get; set; } // 1 - Produção 2- Homologação , somente primeira Recepção usa o Webservice de Produção depois de Autorizado utiliza o de Homologação sempre

        public string vStrXmlRetorno { get; private set; } // Guarda o XML Retornado da Sefaz validação correta
        public string vArqXMLRetorno { get; private set; } // Guarda o Nome do Arquivo de Retorno

        public string vXmlNfeDadosMsg { get; set; } // Guarda o XML a ser enviado
        public int TpEmis { get; set; } // Tipo de Emissão 

        /// <summary>
        /// Field initializers run before any constructor body, so every folder path already holds
        /// its value when the constructor calls VerificaPastas and OrganizarPastas.
        /// </summary>
        public string vPastaXMLEnvio = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\envio";
        /// <summary>
        /// Path.Combine joins three parts, so each company CNPJ from the application settings gets
        /// its own sent-files folder under nota_eletronica\enviados. The setting is read once, when
        /// the instance is built, so a later change of CNPJ only affects new instances.
        /// </summary>
        public string vPastaXMLEnviados = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory.ToString(), @"nota_eletronica\enviados\", Mestre.Properties.Settings.Default.SettingCnpj);
        /// <summary>
        /// Unlike vPastaXMLEnviados, this path and the next two are built by plain string
        /// concatenation, so they rely on the base directory already ending with a separator.
        /// </summary>
        public string vPastaXMLRetorno = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\retorno";
        public string vPastaXMLErro = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\erros";
        public string vPastaXMLLotes = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\lotes";
        public bool utilizar_ssl = true;
        public string ErroRetorno { get; set; }

        #endregion

        /// <summary>
        /// The version is assigned before the setup calls, so anything those calls read from
        /// cVersaoDados sees the caller's version and not the default.
        /// </summary>
        public nota_eletronica(string versao)
        {
            this.cVersaoDados = versao;
            CriaColunasWebService();
            VerificaPastas();
            OrganizarPastas();
        }

        /// <summary>
        /// This constructor keeps the field default of "3.10" for cVersaoDados and runs the same
        /// setup steps in the same order as the versioned one.
        /// </summary>
        public nota_eletronica()
        {
            CriaColunasWebService();
            VerificaPastas();
            OrganizarPastas();
        }
    }
}
