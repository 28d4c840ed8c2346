/*
 * Signs an NF-e XML file in place using a certificate from the current user's personal store. It
 * also validates XML files against an XSD, detects which kind of NF-e message a file holds, and
 * builds the web-service client objects for status queries and lot reception. None of the methods
 * return values; each reports through shared fields. Assinar2 sets vResultado and
 * vResultadoString, ValidarXML sets Retorno and RetornoString, and TipoArquivoXML sets
 * nRetornoTipoArq, cRetornoTipoArq and cArquivoSchema, where the schema name depends on
 * cVersaoDados as well as the element found. The two DefObj methods read vAmbiente, TpEmis, vUF,
 * cVersaoDados and oCertificado, so those must be set before either is called. Each call replaces
 * only the client field chosen by its branch.
 */
using nota.wsRecepcaoEventoCCe;
using nota.wsScanAutorizacao;
using nota.wsScanConsultaProtocolo_022018;
using nota.wsScanStatusServico;
using nota.WsSVCRSPAutorizacao;
using nota.wsSVCRSPConsulta;
using nota.wsSVCRSHInutilizacao;
using nota.wsSVCRSHConsulta;
using nota.wsSVCRSHStatus;
using nota.WsSVCRSHAutorizacao;
using nota.wsSVCANAutorizacao;
using nota.wsSVCANPAutorizacao;
using nota.wsSVCANConsulta;
using nota.wsSVCANPConsulta;
using nota.wsSVCANHConsulta;
using nota.wsSVCANHAutorizacao;
using nota.wsSVCANPStatus;
using nota.wsSVCANHStatus;
using nota.wsAutBa;
using nota.wsConBa;
using nota.wsSVCRSPInutilizacao;
// XML
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using nota.wsAutorizacao400;
using nota.wsInutilizacao400;
using nota.wsConsulta400;
using nota.wsStatus400;
using nota.wsContAut400;
using nota.wsContInu400;
using nota.wsContCons400;
using nota.wsContStatus400;
using nota.wsContRSAut400;
using nota.wsContRSInu400;
using nota.wsContRSCon400;
using nota.wsContRSStatus400;
using nota.wsDownloadNfe400;
using nota.wsCadConsultaCadastro400;
/// <summary>
/// Classe para uso da Assinatura Digital, Validaçaõ de XML e outras operacoes envolvendo XML
/// para o sistema Nf-e da Receita do Governo Federal
/// </summary>
/// 

namespace nota
{
    public partial class nota_eletronica
    {


        #region Assinatura Digital

        /// <summary>
        /// Reads the whole file, signs the element whose tag name is pUri, and overwrites the same
        /// file with the signed XML. The signing certificate is looked up again by subject name in
        /// the current user's personal store, so it must be installed there with its private key.
        /// vResultado codes: 0 success, 1 store access failure, 2 no matching certificate, 3 load
        /// failure, 4 tag absent, 5 tag repeated, 6 signing or writing failure.
        /// </summary>
        public void Assinar2(string pArqXMLAssinar, string pUri, System.Security.Cryptography.X509Certificates.X509Certificate2 pCertificado)
        {
         
            // 20130511: Carrega o arquivo XML para uma string e depois converte para documento antes da assinatura.
            // Isto permitiu consertar a falha na geração da assinatura digital onde
            // o arquivo cria-se um caracter BOM no início do arquivo XML, gerando erro na geração do documento,
            // se a gravação do arquivo XML a ser assinado for usando o .net da Microsoft, mas que não
            // é reconhecido pelo Schema da SEFAZ como um caracter válido em qualquer posição do arquivo.
            // Desta forma, o acerto foi feito na leitura do arquivo XML, e não na gravação.

            System.IO.StreamReader arquivo = System.IO.File.OpenText(pArqXMLAssinar);
            // The file is read before any try block, so a missing or unreadable file throws to the
            // caller instead of setting a result code.
            string xmlStringParaAssinar = arquivo.ReadToEnd();
            arquivo.Close();

            // Success is assumed up front. Every failure branch below overwrites both fields, so
            // after the call they describe the last outcome reached.
            vResultado = 0;
            vResultadoString = "Assinatura realizada com sucesso";

            try
            {
                string cNomeCertificado = "";
                if (pCertificado != null)
                {
                    // Only the subject text is taken from the passed certificate; the object
                    // itself is never used for signing.
                    cNomeCertificado = pCertificado.Subject.ToString();
                }
                // Obtém o Nome do Certificado Digital do repositório Pessoal do Usuário}
                X509Certificate2 oX509Certificado = new X509Certificate2();
                // Opens the personal ("MY") store of the current user. OpenExistingOnly makes an
                // absent store raise an exception, which the outer catch turns into result 1.
                X509Store oStore = new X509Store("MY", StoreLocation.CurrentUser);
                oStore.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection collection = oStore.Certificates;
                // validOnly is false, so expired or untrusted certificates whose subject
                // distinguished name matches are still returned.
                X509Certificate2Collection collection1 = collection.Find(X509FindType.FindBySubjectDistinguishedName, cNomeCertificado, false);
                if (collection1.Count == 0)
                {
                    vResultado = 2;
                    vResultadoString = "Problemas no certificado digital";
                }
                else
                {
                    // When several certificates share the subject, the first one in the collection
                    // is used.
                    oX509Certificado = collection1[0];
                    string Chave = oX509Certificado.GetKeyAlgorithm().ToString();

                    XmlDocument XMLDoc = new XmlDocument();
                    // With whitespace not preserved, indentation between elements is dropped on
                    // load. The saved signed file therefore has no formatting, and child indexes
                    // used below count real nodes only.
                    XMLDoc.PreserveWhitespace = false;

                    try
                    {
                        XMLDoc.LoadXml(xmlStringParaAssinar);
                        // GetElementsByTagName matches the qualified name at any depth. Exactly
                        // one match is required, because the reference and its Id are taken from
                        // the first match.
                        int qtdeRefUri = XMLDoc.GetElementsByTagName(pUri).Count;
                        if (qtdeRefUri == 0)
                        {
                            vResultado = 4;
                            vResultadoString = "A tag de assinatura " + pUri.Trim() + " não existe";
                        }
                        else
                        {
                            if (qtdeRefUri > 1)
                            {
                                vResultado = 5;
                                vResultadoString = "A tag de assinatura " + pUri.Trim() + " não é unica";
                            }
                            else
                            {
                                // ASSINAR A NF-e
                                try
                                {
                                    SignedXml signedXml = new SignedXml(XMLDoc);
                                    // The signing key is the certificate's private key. If no
                                    // usable key is available, the failure surfaces inside this
                                    // try and becomes result 6.
                                    signedXml.SigningKey = oX509Certificado.PrivateKey;

                                    Reference reference = new Reference();
                                    XmlAttributeCollection _Uri = XMLDoc.GetElementsByTagName(pUri).Item(0).Attributes;
                                    // Builds a same-document fragment reference from the element's
                                    // Id attribute, e.g. Id="NFe123" gives Uri "#NFe123". If the
                                    // element has no Id attribute, Uri is never assigned.
                                    foreach (XmlAttribute _atributo in _Uri)
                                    {
                                        if (_atributo.Name == "Id")
                                        {
                                            reference.Uri = "#" + _atributo.InnerText;
                                        }
                                    }

                                    // The enveloped-signature transform excludes the Signature
                                    // element from the digested content. This is what allows the
                                    // signature to be appended inside the document afterwards
                                    // without invalidating the digest.
                                    XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                                    reference.AddTransform(env);

                                    // C14N canonicalization runs after the enveloped transform, so
                                    // the digest covers a normalized form of the referenced
                                    // element.
                                    XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
                                    reference.AddTransform(c14);

                                    signedXml.AddReference(reference);

                                    KeyInfo keyInfo = new KeyInfo();
                                    // Embedding the X.509 certificate in KeyInfo lets a receiver
                                    // verify the signature using the public key carried in the
                                    // document itself.
                                    keyInfo.AddClause(new KeyInfoX509Data(oX509Certificado));

                                    signedXml.KeyInfo = keyInfo;

                                    // Must run after the reference and key are set and before
                                    // GetXml, which serializes the finished SignedInfo,
                                    // SignatureValue and KeyInfo.
                                    signedXml.ComputeSignature();

                                    // GetXml builds the Signature element in a separate document,
                                    // so it has to go through ImportNode; appending it directly to
                                    // XMLDoc would throw.
                                    XmlElement xmlDigitalSignature = signedXml.GetXml();
                                    // The signature becomes the last child of the root's second
                                    // child node, wherever the pUri element sits. For example, a
                                    // root with children A and B ends with Signature inside B. If
                                    // the root has fewer than two children, ChildNodes[1] is null
                                    // and the resulting exception gives result 6.
                                    XMLDoc.DocumentElement.ChildNodes[1].AppendChild(XMLDoc.ImportNode(xmlDigitalSignature, true));

                                    this.XMLDoc = new XmlDocument();
                                    this.XMLDoc.PreserveWhitespace = false;
                                    // The field ends up referencing the same signed document as
                                    // the local variable; the empty document created just before
                                    // is replaced at once.
                                    this.XMLDoc = XMLDoc;

                                    // vXMLStringAssinado holds the signed XML as one unindented
                                    // string, the same text written to the file next.
                                    vXMLStringAssinado = this.XMLDoc.OuterXml;

                                    // CreateText truncates and overwrites the input path, so once
                                    // this succeeds the unsigned version of the file is gone.
                                    System.IO.StreamWriter arquivo1 = System.IO.File.CreateText(pArqXMLAssinar);
                                    arquivo1.Write(vXMLStringAssinado);
                                    arquivo1.Close();
                                }
                                catch (Exception caught1)
                                {
                                    // Failures while building the reference, computing the
                                    // signature, appending it or writing the file all end here.
                                    vResultado = 6;
                                    vResultadoString = "Erro ao assinar o documento - " + caught1.Message;
                                }
                            }
                        }
                    }
                    catch (Exception caught)
                    {
                        // Reached when LoadXml rejects the text, and for any other exception in
                        // this block that the inner signing try does not catch.
                        vResultado = 3;
                        vResultadoString = "XML mal formado - " + caught.Message;
                    }
                }
            }
            catch (Exception caught)
            {
                // Catches exceptions from opening or searching the store; exceptions from the
                // nested blocks never reach here because they are caught first.
                vResultado = 1;
                vResultadoString = "Problema ao acessar o certificado digital" + caught.Message;
            }
        }
     
        #endregion Assinatura Digital

        #region Validação XML
        /// <summary>
        /// Validar o XML contra o XSD
        /// </summary>
        /// <param name="cRotaArqXML">
        /// Rota e nome do arquivo que será validado</param>
        /// <param name="cRotaArqSchema">
        /// Rota e nome do schema que será utilizado na validação </param>
        public void ValidarXML(string cRotaArqXML, string cRotaArqSchema)
        {
            // Verificar a existência dos arquivos XML e Schema
            bool lExisteArqXML = System.IO.File.Exists(cRotaArqXML);
            // Both flags are computed before branching, which lets the else branch report which
            // file is missing.
            bool lExisteArqSchema = System.IO.File.Exists(cRotaArqSchema);

            // When both files are missing, the else branch reports only the XML file (Retorno 2),
            // because it is checked first.
            if (lExisteArqXML & lExisteArqSchema)
            {
                // Criar um leitor de arquivo
                System.IO.StreamReader arqStream = new System.IO.StreamReader(cRotaArqXML);
                // The text reader wraps a StreamReader on the path. A null XmlResolver means no
                // external DTDs or entities are fetched while reading.
                XmlTextReader objXmlTextReader = new XmlTextReader(arqStream);
                objXmlTextReader.XmlResolver = null;

                // Criar um validador XML
                // Conforme a MSDN da MicroSoft, este objeto está designado como obsoleto (20130511), mas que deverá manter-se funcional.
                // Como não foi encontrado nada ainda de substituição, mantido o objeto, com o aviso de mensagem.

                XmlValidatingReader objXmlValidatingReader = new XmlValidatingReader(objXmlTextReader);
                // The validating reader also gets a null resolver, so it resolves no external
                // resources itself and validates only against the schema added below.
                objXmlValidatingReader.XmlResolver = null;

                 // Adicionar o Schema
                XmlSchemaCollection colSchemas = new XmlSchemaCollection();
                // The XSD is loaded and compiled from its path when added, so a broken schema file
                // throws here rather than during reading.
                colSchemas.Add("http://www.portalfiscal.inf.br/nfe", cRotaArqSchema);
                objXmlValidatingReader.Schemas.Add(colSchemas);

                // Adicionar o evento de validação
                objXmlValidatingReader.ValidationEventHandler += new
                ValidationEventHandler(reader_ValidationEventHandler);
                // Percorrer o arquivo validando a cada novo nó

                cErro = "";
                // Reading to the end drives validation, and cErro is cleared just before so an
                // earlier call's message cannot leak in. Schema violations go to the handler
                // instead of throwing, but a well-formedness error in the XML still throws
                // XmlException out of this method.
                while (objXmlValidatingReader.Read())
                {

                }
                objXmlValidatingReader.Close();

                // Retorno 0 with an empty RetornoString means the file passed. Retorno 1 wraps the
                // handler's text between fixed start and end markers.
                Retorno = 0;            // Status de Sucesso
                RetornoString = "";     // Nenhuma Mensagem de Erro
                if (cErro != "")
                {
                    Retorno = 1;        // Problemas na validação
                    RetornoString = "Início da validação...\r\n\r\n";
                    RetornoString += cErro;
                    RetornoString += "\r\n...Final da validação";
                }
            }
            else
            {
                if (lExisteArqXML == false)
                {
                    // Codes 2 and 3 are set without opening either file, so nothing is read when a
                    // path is missing.
                    Retorno = 2;    // Arquivo XML não foi encontrado
                    RetornoString = "Arquivo XML não foi encontrato";
                }
                else
                {
                    if (lExisteArqSchema == false)
                    {
                        Retorno = 3;    // Arquivo Schema não foi encontrado
                        RetornoString = "Arquivo XSD (schema) não foi encontrato";
                    }
                }
            }
        }
        /// <summary>
        /// Manipulação da Validação para trazer o resultado da verificação do arquivo XML contra o XSD
        /// </summary>

        void reader_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            cErro = "Linha: " + e.Exception.LineNumber.ToString() + " Coluna: " + e.Exception.LinePosition.ToString() + " Erro: " + e.Exception.Message + "\r\n";
        }

        // -----------------------------------------------------------------------------
        /// <summary>
        /// Retorna o Tipo de XML ( NF-e normal ou Lote de NF-e )
        /// </summary>
        /// <param name="cRotaArqXML">Caminho e Nome do Arquivo XML</param>
        public void TipoArquivoXML(string cRotaArqXML)
        {
            // All three outputs are reset first, so nothing from an earlier call survives. 0 is an
            // internal "nothing found yet" value that is turned into 101 at the end if it remains.
            nRetornoTipoArq = 0;        // 0 = Nenhum XML de NF-e ou XML não reconhecido
            cRetornoTipoArq = "";       // Descrição do XML
            cArquivoSchema = "";        // Nome do arquivo Schema a ser utilizado

            // Verificar a existência do arquivo XML
            if (System.IO.File.Exists(cRotaArqXML))
            {
                // A forward-only reader tests elements in document order, so the outermost
                // recognised element wins. For example, an enviNFe lot containing NFe children
                // yields 2, not 1. Unrecognised elements are skipped, and the scan continues into
                // their descendants.
                XmlTextReader XmlArqLeitura = new XmlTextReader(cRotaArqXML);
                XmlArqLeitura.XmlResolver = null;
                // An XmlException from malformed input propagates out of this loop before the
                // reader is closed.
                while (XmlArqLeitura.Read())
                {
                    // Only element nodes are tested; text, comments and end tags are passed over.
                    if (XmlArqLeitura.NodeType == XmlNodeType.Element)
                    {
                        // Verifica se é o XML de NFe
                        if (XmlArqLeitura.Name == "NFe")
                        {
                            nRetornoTipoArq = 1;
                            cRetornoTipoArq = "XML de Nota Fiscal Eletrônica";
                            // A schema name is set only for versions 3.10 and 4.00. With any other
                            // cVersaoDados the type is still recognised, but cArquivoSchema stays
                            // empty.
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "nfe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "nfe_v4.00.xsd";
                        }
                        // Verifica se é o XML do Lote
                        else if (XmlArqLeitura.Name == "enviNFe")
                        {
                            nRetornoTipoArq = 2;
                            cRetornoTipoArq = "XML de Envio de Lote de Notas Fiscais Eletrônicas";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "enviNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "enviNFe_v4.00.xsd";
                        }
                        // Verifica se é o XML de Cancelamento
                        else if (XmlArqLeitura.Name == "cancNFe")
                        {
                            nRetornoTipoArq = 3;
                            cRetornoTipoArq = "XML de Cancelamento de Nota Fiscal Eletrônica";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "cancNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "cancNFe_v4.00.xsd";
                        }
                        // Verifica se é o XML de Inutilização
                        else if (XmlArqLeitura.Name == "inutNFe")
                        {
                            nRetornoTipoArq = 4;
                            cRetornoTipoArq = "XML de Inutilização de Numerações de Notas Fiscais Eletrônicas";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "inutNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "inutNFe_v4.00.xsd";
                        }
                        // Verifica se é o XML de Consulta da Situação da NF-e
                        else if (XmlArqLeitura.Name == "consSitNFe")
                        {
                            nRetornoTipoArq = 5;
                            cRetornoTipoArq = "XML de Consulta da Situação da Nota Fiscal Eletrônica";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "consSitNFe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "consSitNFe_v4.00.xsd";
                        }
                        // Verifica se é o XML de Retorno de Consulta da Situação do LOTE de NF-e
                        else if (XmlArqLeitura.Name == "consReciNFe")
                        {
                            nRetornoTipoArq = 6;
                            cRetornoTipoArq = "XML de Consulta do Recibo do Lote de Notas Fiscais Eletrônicas";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "consReciNfe_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "consReciNFe_v4.00.xsd";
                        }
                        // Verifica se é o XML de Consulta do Status do Serviço
                        else if (XmlArqLeitura.Name == "consStatServ")
                        {
                            nRetornoTipoArq = 7;
                            cRetornoTipoArq = "XML de Consulta da Situação do Serviço da Nota Fiscal Eletrônica";
                            if (cVersaoDados == "3.10")
                                cArquivoSchema = "consStatServ_v3.10.xsd";
                            else if (cVersaoDados == "4.00")
                                cArquivoSchema = "consStatServ_v4.00.xsd";
                        }

                        // Se encontrou algo válido, então sai fora...
                        if (nRetornoTipoArq != 0)
                        {
                            // Stopping at the first match keeps descendants of the recognised
                            // element from overwriting its type.
                            break;      // Não continua a pesquisa
                        }
                    }
                }
                XmlArqLeitura.Close();
            }
            else
            {
                // 100 means the path does not exist. It is non-zero, so the 101 check below leaves
                // it unchanged.
                nRetornoTipoArq = 100;
                cRetornoTipoArq = "Arquivo XML não foi encontrado";
            }
            if (nRetornoTipoArq == 0)
            {
                // 101 means the file was read but none of its elements matched the seven
                // recognised names.
                nRetornoTipoArq = 101;
                cRetornoTipoArq = "Não foi possível identificar o arquivo XML";
            }
        }

        #endregion Validação XML

        #region Definição de Objetos

        /// <summary>
        /// Define os objetos para acessar o WebServices de acordo com o Estado e Ambiente
        /// </summary>
        public void DefObjStatusServico()
        {
            // Ambiente de Produção
            if (vAmbiente == 1)
            {
                // SCAN - SERVIÇO DE CONTINGÊNCIA DO AMBIENTE NACIONAL SEM USO DO SVC DISPONIVEL - VERSÃO 2010
                if (TpEmis == 3)
                {
                    // SCAN ignores cVersaoDados: the same proxy type is built for every version.
                    // Its header carries cUF and versaoDados, and its fixed address is passed
                    // through EnderecoSefaz.
                    this.SCAN_StatusP_cabeca = new wsSCANPStatusServico2.nfeCabecMsg();
                    this.SCAN_StatusP = new wsSCANPStatusServico2.NfeStatusServico2();

                    // cUF is the numeric UF code rendered as text, e.g. vUF 29 gives "29".
                    this.SCAN_StatusP_cabeca.cUF = vUF.ToString();
                    this.SCAN_StatusP_cabeca.versaoDados = this.cVersaoDados;
                    // Each proxy sends oCertificado as its client certificate, so oCertificado
                    // must already be loaded when this method runs.
                    this.SCAN_StatusP.ClientCertificates.Add(oCertificado);

                    // The filled header object becomes the proxy's nfeCabecMsgValue. The 4.00
                    // proxies built elsewhere in this method receive no header object.
                    this.SCAN_StatusP.nfeCabecMsgValue = SCAN_StatusP_cabeca;
                    this.SCAN_StatusP.Url = EnderecoSefaz("https://www.scan.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx");
                }
                // SVRS - SEFAZ VIRTUAL - EMISSÃO DE NF-e EM AMBIENTE NACIONAL
                else if (TpEmis == 6)
                {
                    // Version 3.10 gets the header-based proxy. In this production branch every
                    // other version, not only 4.00, falls to the else and gets the 4.00
                    // contingency client.
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_AN_StatusP_cabeca = new wsSVCANPStatus.nfeCabecMsg();
                        this.SVCR_AN_StatusP = new wsSVCANPStatus.NfeStatusServico2();

                        this.SVCR_AN_StatusP_cabeca.cUF = vUF.ToString();
                        this.SVCR_AN_StatusP_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_AN_StatusP.ClientCertificates.Add(oCertificado);

                        this.SVCR_AN_StatusP.nfeCabecMsgValue = SVCR_AN_StatusP_cabeca;
                        // RetornaWebServiceScan receives UF, environment and version as strings
                        // plus two codes. Its last code is "1" in every TpEmis 6 branch and "2" in
                        // every TpEmis 7 branch, in both this method and DefObjRecepcao.
                        this.SVCR_AN_StatusP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "1");
                    }
                    else
                    {
                        // wsContStatus400 is also set by the homologation branch, so its Url
                        // reflects whichever environment was configured last.
                        this.wsContStatus400 = new nota.wsContStatus400.NFeStatusServico4();
                        this.wsContStatus400.ClientCertificates.Add(this.oCertificado);
                        this.wsContStatus400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "1");
                    }
                }
                // SVRS - SEFAZ VIRTUAL - EMISSÃO DE NF-e EM AMBIENTE DE RIO GRANDE DO SUL
                else if (TpEmis == 7)
                {
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_StatusP_cabeca = new wsSVCRSPStatus.nfeCabecMsg();
                        this.SVCR_StatusP = new wsSVCRSPStatus.NfeStatusServico2();

                        this.SVCR_StatusP_cabeca.cUF = vUF.ToString();
                        this.SVCR_StatusP_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_StatusP.ClientCertificates.Add(oCertificado);

                        this.SVCR_StatusP.nfeCabecMsgValue = SVCR_StatusP_cabeca;
                        this.SVCR_StatusP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "2");
                    }
                    else
                    {
                        // As with TpEmis 6, any version other than 3.10 builds the RS 4.00 client
                        // in production.
                        this.wsContRSStatus400 = new nota.wsContRSStatus400.NfeStatusServico4();
                        this.wsContRSStatus400.ClientCertificates.Add(this.oCertificado);
                        this.wsContRSStatus400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "2");
                    }
                }
                // AN - AMBIENTE NACIONAL e SVAN - SEFAZ VIRTUAL - AN
                else
                {
                    // This final branch receives every TpEmis value other than 3, 6 and 7.
                    if (this.cVersaoDados == "3.10")
                    {
                        // Verifica a UF da Bahia, que tem outro WebService
                        if (vUF == 29)
                        {
                            this.StatusBa_cabeca = new wsStatusBa.nfeCabecMsg();
                            this.StatusBa = new wsStatusBa.NfeStatusServico();

                            this.StatusBa_cabeca.cUF = vUF.ToString();
                            this.StatusBa_cabeca.versaoDados = this.cVersaoDados;
                            this.StatusBa.ClientCertificates.Add(oCertificado);

                            this.StatusBa.nfeCabecMsgValue = StatusBa_cabeca;
                            // Every status branch passes the code "4" to the service lookup, while
                            // the matching reception branches in DefObjRecepcao pass "1".
                            this.StatusBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4");
                        }
                        // Outras UF
                        else
                        {
                            this.StatusP_cabeca = new wsSPPStatusServico2.nfeCabecMsg();
                            this.StatusP = new wsSPPStatusServico2.NfeStatusServico2();

                            this.StatusP_cabeca.cUF = vUF.ToString();
                            this.StatusP_cabeca.versaoDados = this.cVersaoDados;
                            this.StatusP.ClientCertificates.Add(oCertificado);

                            this.StatusP.nfeCabecMsgValue = StatusP_cabeca;
                            this.StatusP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4");
                        }
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // In production, a version that is neither 3.10 nor 4.00 builds no client
                        // in this branch, and the previous Status400 is kept.
                        this.Status400 = new wsStatus400.NFeStatusServico4();
                        this.Status400.ClientCertificates.Add(this.oCertificado);
                        this.Status400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4");
                    }
                }
            }
            // Ambiente de Homologação
            else if (vAmbiente == 2)
            {
                // SCAN - SERVIÇO DE CONTINGÊNCIA DO AMBIENTE NACIONAL SEM USO DO SVC DISPONIVEL - VERSÃO 2010
                if (TpEmis == 3)
                {
                    // Same shape as the production SCAN branch; only the fixed address handed to
                    // EnderecoSefaz differs.
                    this.SCAN_StatusH_cabeca = new wsSCANHStatusServico2.nfeCabecMsg();
                    this.SCAN_StatusH = new wsSCANHStatusServico2.NfeStatusServico2();

                    this.SCAN_StatusH_cabeca.cUF = vUF.ToString();
                    this.SCAN_StatusH_cabeca.versaoDados = this.cVersaoDados;
                    this.SCAN_StatusH.ClientCertificates.Add(oCertificado);

                    this.SCAN_StatusH.nfeCabecMsgValue = SCAN_StatusH_cabeca;
                    this.SCAN_StatusH.Url = EnderecoSefaz("https://hom.nfe.fazenda.gov.br/SCAN/NfeStatusServico2/NfeStatusServico2.asmx ");
                }
                // SVRS - SEFAZ VIRTUAL - EMISSÃO DE NF-e EM AMBIENTE NACIONAL
                else if (TpEmis == 6)
                {
                    // Unlike production, homologation checks for 4.00 explicitly. A version other
                    // than 3.10 or 4.00 therefore builds no client here.
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_AN_StatusH_cabeca = new wsSVCANHStatus.nfeCabecMsg();
                        this.SVCR_AN_StatusH = new wsSVCANHStatus.NfeStatusServico2();

                        this.SVCR_AN_StatusH_cabeca.cUF = vUF.ToString();
                        this.SVCR_AN_StatusH_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_AN_StatusH.ClientCertificates.Add(oCertificado);

                        this.SVCR_AN_StatusH.nfeCabecMsgValue = SVCR_AN_StatusH_cabeca;
                        this.SVCR_AN_StatusH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "1");
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        this.wsContStatus400 = new nota.wsContStatus400.NFeStatusServico4();
                        this.wsContStatus400.ClientCertificates.Add(this.oCertificado);
                        this.wsContStatus400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "1");
                    }
                }
                // SVRS - SEFAZ VIRTUAL - EMISSÃO DE NF-e EM AMBIENTE DE RIO GRANDE DO SUL
                else if (TpEmis == 7)
                {
                    // Homologation RS contingency likewise needs exactly 3.10 or 4.00; other
                    // versions leave both RS status fields unchanged.
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_StatusH_cabeca = new wsSVCRSHStatus.nfeCabecMsg();
                        this.SVCR_StatusH = new wsSVCRSHStatus.NfeStatusServico2();

                        this.SVCR_StatusH_cabeca.cUF = vUF.ToString();
                        this.SVCR_StatusH_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_StatusH.ClientCertificates.Add(oCertificado);

                        this.SVCR_StatusH.nfeCabecMsgValue = SVCR_StatusH_cabeca;
                        this.SVCR_StatusH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "2");
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        this.wsContRSStatus400 = new nota.wsContRSStatus400.NfeStatusServico4();
                        this.wsContRSStatus400.ClientCertificates.Add(this.oCertificado);
                        this.wsContRSStatus400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4", "2");
                    }
                }
                // AN - AMBIENTE NACIONAL e SVAN - SEFAZ VIRTUAL - AN
                else
                {
                    if (this.cVersaoDados == "3.10")
                    {
                        // Verifica a UF da Bahia, que tem outro WebService
                        if (vUF == 29)
                        {
                            // StatusBa is shared by both environments; its Url comes from
                            // RetornaWebService with vAmbiente, which is what separates production
                            // from homologation.
                            this.StatusBa_cabeca = new wsStatusBa.nfeCabecMsg();
                            this.StatusBa = new wsStatusBa.NfeStatusServico();

                            this.StatusBa_cabeca.cUF = vUF.ToString();
                            this.StatusBa_cabeca.versaoDados = this.cVersaoDados;
                            this.StatusBa.ClientCertificates.Add(oCertificado);

                            this.StatusBa.nfeCabecMsgValue = StatusBa_cabeca;
                            this.StatusBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4");
                        }
                        // Outras UF
                        else
                        {
                            this.StatusH_cabeca = new wsSPHStatusServico2.nfeCabecMsg();
                            this.StatusH = new wsSPHStatusServico2.NfeStatusServico2();

                            this.StatusH_cabeca.cUF = vUF.ToString();
                            this.StatusH_cabeca.versaoDados = this.cVersaoDados;
                            this.StatusH.ClientCertificates.Add(oCertificado);

                            this.StatusH.nfeCabecMsgValue = StatusH_cabeca;
                            this.StatusH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4");
                        }
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // Whatever client is built stays in its field until the next call.
                        // Changing vAmbiente, TpEmis, vUF, cVersaoDados or oCertificado has no
                        // effect on existing proxies until this method runs again.
                        this.Status400 = new wsStatus400.NFeStatusServico4();
                        this.Status400.ClientCertificates.Add(this.oCertificado);
                        this.Status400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "4");
                    }
                }
            }
        }

        /// <summary>
        /// Define os objetos para acessar o WebService de Recepção de Lotes da NF-e de acordo com o Estado e Ambiente
        /// </summary>
        private void DefObjRecepcao()
        {
            // Ambiente de Produção
            if (vAmbiente == 1)
            {
                // SVRS - SEFAZ VIRTUAL - AMBIENTE NACIONAL
                if (TpEmis == 6)
                {
                    // Authorization counterpart of the status setup. It selects by environment,
                    // TpEmis, version and UF the same way, and passes the code "1" to the lookups
                    // where the status setup passes "4".
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_AN_AutorizacaoP_cabeca = new wsSVCANPAutorizacao.nfeCabecMsg();
                        this.SVCR_AN_AutorizacaoP = new wsSVCANPAutorizacao.NfeAutorizacao();

                        this.SVCR_AN_AutorizacaoP_cabeca.cUF = vUF.ToString();
                        this.SVCR_AN_AutorizacaoP_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_AN_AutorizacaoP.ClientCertificates.Add(oCertificado);

                        this.SVCR_AN_AutorizacaoP.nfeCabecMsgValue = SVCR_AN_AutorizacaoP_cabeca;
                        this.SVCR_AN_AutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "1");
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // wsContAut400 is shared with the homologation TpEmis 6 branch, so the
                        // last configuration decides its Url.
                        this.wsContAut400 = new nota.wsContAut400.NFeAutorizacao4();
                        this.wsContAut400.ClientCertificates.Add(this.oCertificado);
                        this.wsContAut400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "1");
                    }
                }
                // SVRS - SEFAZ VIRTUAL - AMBIENTE DE RIO GRANDE DO SUL
                else if (TpEmis == 7)
                {
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_AutorizacaoP_cabeca = new WsSVCRSPAutorizacao.nfeCabecMsg();
                        this.SVCR_AutorizacaoP = new WsSVCRSPAutorizacao.NfeAutorizacao();

                        this.SVCR_AutorizacaoP_cabeca.cUF = vUF.ToString();
                        this.SVCR_AutorizacaoP_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_AutorizacaoP.ClientCertificates.Add(oCertificado);

                        this.SVCR_AutorizacaoP.nfeCabecMsgValue = SVCR_AutorizacaoP_cabeca;
                        this.SVCR_AutorizacaoP.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "2");
                    }
                    else
                    {
                        // In production, any version other than 3.10 builds the RS 4.00
                        // authorization client, while the homologation branch requires exactly
                        // 4.00.
                        wsContRSAutoriza = new wsContRSAut400.NFeAutorizacao4();
                        this.wsContRSAutoriza.ClientCertificates.Add(this.oCertificado);
                        this.wsContRSAutoriza.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "2");
                    }
                }
                // AN - AMBIENTE NACIONAL ou SVAN - SEFAZ VIRTUAL - AMBIENTE NACIONAL
                else
                {
                    // In production this final branch also receives TpEmis 3, because no SCAN
                    // branch comes before it here.
                    if (this.cVersaoDados == "3.10")
                    {

                        // Verifica a UF da Bahia, que tem outro WebService
                        if (vUF == 29)
                        {
                            // As in the status setup, vUF 29 gets its own 3.10 proxy, while under
                            // 4.00 all UFs share autorizacao400.
                            this.AutorizacaoBa_cabeca = new wsAutBa.nfeCabecMsg();
                            this.AutorizacaoBa = new wsAutBa.NfeAutorizacao();

                            this.AutorizacaoBa_cabeca.cUF = vUF.ToString();
                            this.AutorizacaoBa_cabeca.versaoDados = this.cVersaoDados;

                            this.AutorizacaoBa.ClientCertificates.Add(oCertificado);

                            this.AutorizacaoBa.nfeCabecMsgValue = AutorizacaoBa_cabeca;
                            this.AutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1");
                        }
                        // Outras UF
                        else
                        {
                            this.AutorizacaoP_cabeca = new wsSPPAutorizacao.nfeCabecMsg();
                            this.AutorizacaoP = new wsSPPAutorizacao.NfeAutorizacao();

                            this.AutorizacaoP_cabeca.cUF = vUF.ToString();
                            this.AutorizacaoP_cabeca.versaoDados = this.cVersaoDados;

                            this.AutorizacaoP.ClientCertificates.Add(oCertificado);

                            this.AutorizacaoP.nfeCabecMsgValue = AutorizacaoP_cabeca;
                            this.AutorizacaoP.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1");
                        }
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // For a production version other than 3.10 or 4.00, no authorization
                        // client is built and the previous one is kept.
                        this.autorizacao400 = new wsAutorizacao400.NFeAutorizacao4();
                        this.autorizacao400.ClientCertificates.Add(this.oCertificado);
                        this.autorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1");
                    }
                }
            }
            // Ambiente de Homologação
            else if (vAmbiente == 2)
            {
                // SCAN
                if (TpEmis == 3)
                {
                    // Homologation SCAN builds a reception proxy rather than an authorization one.
                    // Its fixed address is assigned directly instead of going through
                    // EnderecoSefaz as in the status setup.
                    this.SCAN_RecepcaoH_cabeca = new wsSCANHRecepcao2.nfeCabecMsg();
                    this.SCAN_RecepcaoH = new wsSCANHRecepcao2.NfeRecepcao2();

                    this.SCAN_RecepcaoH_cabeca.cUF = vUF.ToString();
                    this.SCAN_RecepcaoH_cabeca.versaoDados = this.cVersaoDados;
                    this.SCAN_RecepcaoH.ClientCertificates.Add(oCertificado);

                    this.SCAN_RecepcaoH.nfeCabecMsgValue = SCAN_RecepcaoH_cabeca;
                    this.SCAN_RecepcaoH.Url = "https://hom.nfe.fazenda.gov.br/SCAN/NfeRecepcao2/NfeRecepcao2.asmx";
                }
                // SVRS - SEFAZ VIRTUAL - AMBIENTE NACIONAL
                else if (TpEmis == 6)
                {
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_AN_AutorizacaoH_cabeca = new wsSVCANHAutorizacao.nfeCabecMsg();
                        this.SVCR_AN_AutorizacaoH = new wsSVCANHAutorizacao.NfeAutorizacao();

                        this.SVCR_AN_AutorizacaoH_cabeca.cUF = vUF.ToString();
                        this.SVCR_AN_AutorizacaoH_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_AN_AutorizacaoH.ClientCertificates.Add(oCertificado);

                        this.SVCR_AN_AutorizacaoH.nfeCabecMsgValue = SVCR_AN_AutorizacaoH_cabeca;
                        this.SVCR_AN_AutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "1");
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // Same field as the production TpEmis 6 branch; only the environment
                        // string passed to the lookup differs.
                        this.wsContAut400 = new nota.wsContAut400.NFeAutorizacao4();
                        this.wsContAut400.ClientCertificates.Add(this.oCertificado);
                        this.wsContAut400.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "1");
                    }
                }
                // SVRS - SEFAZ VIRTUAL - AMBIENTE DE RIO GRANDE DO SUL
                else if (TpEmis == 7)
                {
                    if (this.cVersaoDados == "3.10")
                    {
                        this.SVCR_AutorizacaoH_cabeca = new WsSVCRSHAutorizacao.nfeCabecMsg();
                        this.SVCR_AutorizacaoH = new WsSVCRSHAutorizacao.NfeAutorizacao();

                        this.SVCR_AutorizacaoH_cabeca.cUF = vUF.ToString();
                        this.SVCR_AutorizacaoH_cabeca.versaoDados = this.cVersaoDados;
                        this.SVCR_AutorizacaoH.ClientCertificates.Add(oCertificado);

                        this.SVCR_AutorizacaoH.nfeCabecMsgValue = SVCR_AutorizacaoH_cabeca;
                        this.SVCR_AutorizacaoH.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "2");
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // Shares wsContRSAutoriza with the production TpEmis 7 branch, so the most
                        // recent call determines its Url.
                        wsContRSAutoriza = new wsContRSAut400.NFeAutorizacao4();
                        this.wsContRSAutoriza.ClientCertificates.Add(this.oCertificado);
                        this.wsContRSAutoriza.Url = RetornaWebServiceScan(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1", "2");
                    }
                }
                // AN - AMBIENTE NACIONAL ou SVAN - SEFAZ VIRTUAL - AMBIENTE NACIONAL
                else
                {
                    if (this.cVersaoDados == "3.10")
                    {

                        // Verifica a UF da Bahia, que tem outro WebService
                        if (vUF == 29)
                        {
                            this.AutorizacaoBa_cabeca = new wsAutBa.nfeCabecMsg();
                            this.AutorizacaoBa = new wsAutBa.NfeAutorizacao();

                            this.AutorizacaoBa_cabeca.cUF = vUF.ToString();
                            this.AutorizacaoBa_cabeca.versaoDados = this.cVersaoDados;

                            this.AutorizacaoBa.ClientCertificates.Add(oCertificado);

                            this.AutorizacaoBa.nfeCabecMsgValue = AutorizacaoBa_cabeca;
                            this.AutorizacaoBa.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1");
                        }
                        // Outras UF
                        else
                        {
                            // For 3.10 outside vUF 29, homologation and production use different
                            // proxy fields, so setting up one environment leaves the other's proxy
                            // intact.
                            this.AutorizacaoH_cabeca = new wsSPHAutorizacao.nfeCabecMsg();
                            this.AutorizacaoH = new wsSPHAutorizacao.NfeAutorizacao();

                            this.AutorizacaoH_cabeca.cUF = vUF.ToString();
                            this.AutorizacaoH_cabeca.versaoDados = this.cVersaoDados;

                            this.AutorizacaoH.ClientCertificates.Add(oCertificado);

                            this.AutorizacaoH.nfeCabecMsgValue = AutorizacaoH_cabeca;
                            this.AutorizacaoH.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1");
                        }
                    }
                    else if (this.cVersaoDados == "4.00")
                    {
                        // The client built here stays in autorizacao400 until this method runs
                        // again after the environment, UF, version or certificate fields change.
                        this.autorizacao400 = new wsAutorizacao400.NFeAutorizacao4();
                        this.autorizacao400.ClientCertificates.Add(this.oCertificado);
                        this.autorizacao400.Url = RetornaWebService(vUF.ToString(), vAmbiente.ToString(), this.cVersaoDados, "1");
                    }
                }
            }
        }
        #endregion Definição de Objetos
    }
}
