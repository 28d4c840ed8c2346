/*
 * Keeps tables of web service addresses, keyed by state, environment, layout version and service
 * kind, and sends XML messages to those services. Tables are filled by the CriaLinha methods and
 * read by the Retorna methods, and every address then goes through EnderecoSefaz, which can
 * redirect it to a configured base URL. A send starts with GerarLote, which writes the batch file
 * and stores its path in vXmlNfeDadosMsg. InvocarObjeto then reads that file, calls the named
 * method on the service object by reflection and writes the answer or the error next to the batch.
 * The certificate found by retorna_data_validade_certificado is kept in oCertificado, which
 * RelacionarCertObj attaches to a service object.
 */
using System;



using System.Windows.Forms;




using System.IO;






using System.Security.Cryptography.X509Certificates;




using System.Data;



using System.Reflection;





namespace nota

{
    public partial class nota_eletronica

    {



        #region Web Services

        /// <summary>
        /// Adds one row to dtEnderecoWebService. Note that the argument order (uf, endereco, tipo,
        /// ambiente, versao) differs from the lookup order in RetornaWebService.
        /// </summary>
        private void CriaLinhaWebService(string uf, string endereco, string tipo, string ambiente, string versao)

        {

            DataRow Row = dtEnderecoWebService.NewRow();



            Row["uf"] = uf;

            Row["ambiente"] = ambiente;

            Row["versao"] = versao;

            Row["endereco"] = endereco;

            Row["tipo"] = tipo;



            dtEnderecoWebService.Rows.Add(Row);

        }



        public string RetornaWebService(string uf, string ambiente, string versao, string tipo)

        {

            // Matches all four columns exactly, as text inside the filter expression, and uses the
            // first matching row.
            DataRow[] Row = dtEnderecoWebService.Select("uf = '" + uf + "' and ambiente = '" + ambiente + "' and versao = '" + versao + "' AND tipo = '" + tipo + "'");

            // With no match the empty string goes through EnderecoSefaz, which returns it
            // unchanged, so callers get "" rather than null.
            return EnderecoSefaz(Row.Length == 0 ? "" : Row[0]["endereco"].ToString());

        }



        /// <summary>
        /// Defines the columns of dtEnderecoWebServiceScan, then adds the rows for each state in
        /// both state lists. It must run once before RetornaWebServiceScan, because a second call
        /// would add columns with names that already exist. In the rows, tipo follows the inline
        /// comments: 0 consulta, 1 enviar, 2 retorno do envio, 4 status. Ambiente is 2 in the
        /// homologação blocks and 1 in produção, and tipo_cont is 1 for the national list and 2 for
        /// the RS list.
        /// </summary>
        private void CriaColunasWebServiceScan()

        {



            dtEnderecoWebServiceScan.Columns.Add("uf", typeof(string));

            dtEnderecoWebServiceScan.Columns.Add("ambiente", typeof(int));

            dtEnderecoWebServiceScan.Columns.Add("versao", typeof(string));

            dtEnderecoWebServiceScan.Columns.Add("endereco", typeof(string));

            dtEnderecoWebServiceScan.Columns.Add("tipo", typeof(string));

            dtEnderecoWebServiceScan.Columns.Add("tipo_cont", typeof(string));



            #region Ambiente Nacional



            // Each state here gets sixteen rows: two environments, each with versions 3.10 and
            // 4.00 and four service kinds.
            foreach (string uf in estados_amb_nacional)

            {

                // status



                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", "4", "2", "3.10", "1");

                // consulta

                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", "0", "2", "3.10", "1");

                // enviar

                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx", "1", "2", "3.10", "1");

                // enviar check

                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", "2", "2", "3.10", "1");



                // versão 4.0



                // status

                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NFeStatusServico4/NFeStatusServico4.asmx", "4", "2", "4.00", "1");

                // consulta



                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", "0", "2", "4.00", "1");

                // enviar



                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NFeAutorizacao4/NFeAutorizacao4.asmx", "1", "2", "4.00", "1");

                // enviar check



                CriaLinhaWebServiceScan(uf, "https://hom.svc.fazenda.gov.br/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", "2", "2", "4.00", "1");



                #region Produção

                // status

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", "4", "1", "3.10", "1");

                // consulta

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", "0", "1", "3.10", "1");

                // enviar

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx", "1", "1", "3.10", "1");

                // enviar check

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", "2", "1", "3.10", "1");



                // 4.0



                // status

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NFeStatusServico4/NFeStatusServico4.asmx", "4", "1", "4.00", "1");

                // consulta

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", "0", "1", "4.00", "1");

                // enviar

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NFeAutorizacao4/NFeAutorizacao4.asmx", "1", "1", "4.00", "1");

                // enviar check 

                CriaLinhaWebServiceScan(uf, "https://www.svc.fazenda.gov.br/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", "2", "1", "4.00", "1");

                #endregion

            }





            #endregion





            #region RIO GRANDE do SUL - Ambiente Proprio do Rio Grande do Sul



            // The RS list gets 3.10 rows in both environments but 4.00 rows only in produção. A
            // lookup with uf in this list, ambiente "2", versao "4.00" and tipo_cont "2" therefore
            // finds nothing and returns "".
            foreach (string uf in estados_amb_RS)

            {

                #region Homologauao



                // consulta

                CriaLinhaWebServiceScan(uf, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", "0", "2", "3.10", "2");

                // enviar

                CriaLinhaWebServiceScan(uf, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", "1", "2", "3.10", "2");

                // checar envio

                CriaLinhaWebServiceScan(uf, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", "2", "2", "3.10", "2");

                // status

                CriaLinhaWebServiceScan(uf, "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "4", "2", "3.10", "2");



                #endregion



                #region Produção



                // consulta

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", "0", "1", "3.10", "2");

                // enviar

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", "1", "1", "3.10", "2");

                // checar 

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", "2", "1", "3.10", "2");

                // status

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", "4", "1", "3.10", "2");





                // versão 4.0

                // consulta

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", "0", "1", "4.00", "2");

                // enviar

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", "1", "1", "4.00", "2");

                // checar 

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", "2", "1", "4.00", "2");

                // status

                CriaLinhaWebServiceScan(uf, "https://nfe.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", "4", "1", "4.00", "2");

                #endregion



            }





            #endregion



        }





        /// <summary>
        /// Like CriaLinhaWebService, with the extra tipo_cont column that separates the two address
        /// groups.
        /// </summary>
        private void CriaLinhaWebServiceScan(string uf, string endereco, string tipo, string ambiente, string versao, string tipo_contingencia)

        {

            DataRow Row = dtEnderecoWebServiceScan.NewRow();



            Row["uf"] = uf;

            Row["ambiente"] = ambiente;

            Row["versao"] = versao;

            Row["endereco"] = endereco;

            Row["tipo"] = tipo;



            Row["tipo_cont"] = tipo_contingencia;

            dtEnderecoWebServiceScan.Rows.Add(Row);

        }



        private string RetornaWebServiceScan(string uf, string ambiente, string versao, string tipo, string tipo_contingencia)

        {

            // If a state appears in both lists with the same tipo_cont, the row added first wins,
            // since only Row[0] is read.
            DataRow[] Row = dtEnderecoWebServiceScan.Select("uf = '" + uf + "' and ambiente = '" + ambiente + "' and versao = '" + versao + "' AND tipo = '" + tipo + "' AND tipo_cont ='" + tipo_contingencia + "'");

            return EnderecoSefaz(Row.Length == 0 ? "" : Row[0]["endereco"].ToString());

        }

        /// <summary>
        /// O mesmo serviço no endereço da configuração SettingUrlSefaz, quando ela está preenchida:
        /// "https://nfe.fazenda.sp.gov.br/ws/nfestatusservico4.asmx" vira SettingUrlSefaz + "ws/nfestatusservico4.asmx".
        /// </summary>
        public static string EnderecoSefaz(string endereco)
        {
            string base_ = Mestre.Properties.Settings.Default.SettingUrlSefaz;
            // An empty setting leaves every address unchanged, and so does an empty address, so a
            // failed lookup still yields "".
            if (string.IsNullOrEmpty(base_) || string.IsNullOrEmpty(endereco))
                return endereco;
            Uri uri;
            // Only the path of an absolute URL is kept, without host or query. Text that does not
            // parse as an absolute URI is treated as the path itself.
            string caminho = Uri.TryCreate(endereco.Trim(), UriKind.Absolute, out uri) ? uri.AbsolutePath : endereco;
            return base_.TrimEnd('/') + "/" + caminho.TrimStart('/');
        }





        #endregion







        /// <summary>
        /// Returns the whole content of the file at the given path as one string.
        /// </summary>
        public string XmlToString(string arquivoXML)
        {

            StreamReader objReader = File.OpenText(arquivoXML);

            string sLinha = objReader.ReadToEnd();

            objReader.Close();



            return sLinha;

        }





        /// <summary>
        /// Wraps the NFe element of string_xml in an enviNFe batch envelope, writes it to the lotes
        /// folder and points vXmlNfeDadosMsg at it for InvocarObjeto.
        /// </summary>
        public void GerarLote(string string_xml, int numero_lote)

        {

            // Everything from the first "<NFe" to the end of the input is copied. If the tag is
            // absent, IndexOf gives -1 and the Substring call throws.
            int pos_nfe = string_xml.IndexOf("<NFe");

            int size_nfe = string_xml.Length - pos_nfe;



            string xml_nfe = string_xml.Substring(pos_nfe, size_nfe);





            string StrXML = string.Empty;



            StrXML += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";



            StrXML += "<enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados + "\">";



            // The lot number is padded to 15 digits, so 42 becomes "000000000000042". The same
            // padded text is used in the file name.
            StrXML += "<idLote>" + numero_lote.ToString().PadLeft(15, '0') + "</idLote>";



            // indSinc is fixed at 0, which asks for asynchronous processing.
            StrXML += "<indSinc>0</indSinc>";





            StrXML += xml_nfe;

            StrXML += "</enviNFe>";





            // Nothing is prepended to the copied NFe, so the text written is the XML declaration,
            // the envelope and the copied NFe.
            string StrArquivo = path_ + "nota_eletronica\\lotes\\" + numero_lote.ToString().PadLeft(15, '0') + "-env-lot.xml";



            StreamWriter objWriter = File.CreateText(StrArquivo);

            objWriter.Write(StrXML);

            objWriter.Close();



            // The file is written under path_, but this path is built from vPastaXMLLotes.
            // InvocarObjeto reads from here, so both folders must be the same.
            vXmlNfeDadosMsg = vPastaXMLLotes + "\\" + numero_lote.ToString().PadLeft(15, '0') + "-env-lot.xml";

        }



        /// <summary>
        /// Maps a two-letter state code to a fixed number. The match is case-sensitive, and any
        /// other input, including lowercase, returns 0.
        /// </summary>
        public int codigo_municipio(string uf_)

        {

            int retorno = 0;



            switch (uf_)

            {

                case "AC": retorno = 1200401; break;

                case "AL": retorno = 2704302; break;

                case "AP": retorno = 1600303; break;

                case "AM": retorno = 1302603; break;

                case "BA": retorno = 2927408; break;

                case "CE": retorno = 2304400; break;

                case "DF": retorno = 5300108; break;

                case "GO": retorno = 5208707; break;

                case "ES": retorno = 3205309; break;

                case "MA": retorno = 2111300; break;

                case "MT": retorno = 5103403; break;

                case "MS": retorno = 5002704; break;

                case "MG": retorno = 3106200; break;

                case "PA": retorno = 1501402; break;

                case "PB": retorno = 2507507; break;

                case "PR": retorno = 4106902; break;

                case "PE": retorno = 2611606; break;

                case "PI": retorno = 2211001; break;

                case "RJ": retorno = 3304557; break;

                case "RN": retorno = 2408102; break;

                case "RS": retorno = 4314902; break;

                case "RO": retorno = 1100205; break;

                case "RR": retorno = 1400100; break;

                case "SC": retorno = 4205407; break;

                case "SP": retorno = 3550308; break;

                case "SE": retorno = 2800308; break;

                case "TO": retorno = 1721000; break;



            }







            return retorno;

        }



        /// <summary>
        /// Maps an uppercase country name without accents to a fixed number. Names not listed
        /// return 0.
        /// </summary>
        public int codigo_pais(string nome_pais)

        {

            int retorno = 0;





            switch (nome_pais)

            {

                case "BRASIL": retorno = 1058; break;

                case "COLOMBIA": retorno = 1694; break;

                case "ARGENTINA": retorno = 639; break;

                case "CHILE": retorno = 1589; break;

                case "PARAGUAI": retorno = 5860; break;

                case "URUGUAI": retorno = 8451; break;

                case "ESPANHA": retorno = 2453; break;

                case "FRANCA": retorno = 2755; break;

                case "ITALIA": retorno = 3867; break;

                case "PORTUGAL": retorno = 6076; break;

                case "REINO UNIDO": retorno = 6289; break;

                case "ESTADOS UNIDOS DA AMERICA": retorno = 2496; break;

                case "CHINA": retorno = 1600; break;

                case "FORMOSA": retorno = 1619; break;

                case "JAPAO": retorno = 3999; break;

                case "ROMENIA": retorno = 6700; break;

                case "SUICA": retorno = 7676; break;

                case "SUECIA": retorno = 7641; break;

                case "MEXICO": retorno = 4936; break;

                case "EQUADOR": retorno = 2399; break;

                // TAIWAN returns the same value as FORMOSA.
                case "TAIWAN": retorno = 1619; break;

                case "PERU": retorno = 5894; break;

                case "AUSTRIA": retorno = 728; break;

                case "DINAMARCA": retorno = 2321; break;

                case "ALEMANHA": retorno = 230; break;

                case "ARABIA SAUDITA": retorno = 531; break;

                case "HUNGRIA": retorno = 3557; break;

                case "CANADA": retorno = 1490; break;

                case "NORUEGA": retorno = 5380; break;

            }



            return retorno;



        }







        /// <summary>
        /// Looks up a certificate by subject and returns its expiration date as text, or null when
        /// none is found. A match also becomes oCertificado, which RelacionarCertObj depends on.
        /// </summary>
        public string retorna_data_validade_certificado(string certificado_SubjectName)

        {

            string expireDate = null;



            // Searches the current user's personal store. OpenExistingOnly makes Open fail instead
            // of creating the store if it is missing.
            X509Store store2 = new X509Store("MY", StoreLocation.CurrentUser);

            store2.Open(OpenFlags.OpenExistingOnly);



            X509Certificate2Collection collection = store2.Certificates;

            // The subject must match the full distinguished name. With validOnly false, expired
            // certificates are found as well.
            X509Certificate2Collection signingCert = collection.Find(X509FindType.FindBySubjectDistinguishedName, certificado_SubjectName, false);



            if (signingCert.Count == 0)

            {

            }

            else

            {

                // With several matches, the first one in store order is used.
                oCertificado = signingCert[0];

                expireDate = oCertificado.GetExpirationDateString();

            }



            // GetExpirationDateString formats the date with the current culture, so the text
            // depends on the machine settings.
            return expireDate;

        }









        /// <summary>
        /// Returns the part of a path between the last backslash and the first occurrence of
        /// pFinalArq. For example, "C:\lotes\000000000000042-env-lot.xml" with "-env-lot.xml" gives
        /// "000000000000042".
        /// </summary>
        public string ExtrairNomeArq(string pPastaArq, string pFinalArq)

        {

            int i = 0, iIni = 0;

            // Each IndexOf jumps to the next backslash, and iIni ends just after the last one. A
            // backslash at index 0 stops the loop because of the i > 0 test.
            for (int cont = 0; cont < pPastaArq.Length; cont++)

            {

                i = pPastaArq.IndexOf(@"\", cont);

                if (i > 0)

                {

                    cont = i;

                    iIni = i + 1;

                }

                else

                {

                    break;

                }

            }



            // The ending is matched case-insensitively by upper-casing both strings. If it is not
            // found, iFim is -1 and Substring throws.
            int iFim = pPastaArq.ToUpper().IndexOf(pFinalArq.ToUpper());

            string sRetorno = pPastaArq.Substring(iIni, (iFim - iIni));



            return sRetorno;

        }



        /// <summary>
        /// Builds the header message that InvocarObjeto sends with every call. It contains only the
        /// data version, always in the same namespace.
        /// </summary>
        private string GerarXMLCabecMsg(string pVersaoDados)

        {

            string sRetorno = "<nfeCabecMsg xmlns=\"http://www.portalfiscal.inf.br/sce/wsdl/nfeStatusServicoNF2\"><versaoDados>" + pVersaoDados + "</versaoDados></nfeCabecMsg>";



            return sRetorno;

        }



        /// <summary>
        /// Adds oCertificado to the object's ClientCertificates collection through reflection, so
        /// any service type with that property and an Add method works. oCertificado must already
        /// be set by retorna_data_validade_certificado.
        /// </summary>
        private void RelacionarCertObj(Object pObjeto)

        {

            try

            {

                Type tipoTmp = pObjeto.GetType();

                object clientCertificates = tipoTmp.InvokeMember("ClientCertificates", BindingFlags.GetProperty, null, pObjeto, new object[] { });



                Type tipoTmp2 = clientCertificates.GetType();





                tipoTmp2.InvokeMember("Add", BindingFlags.InvokeMethod, null, clientCertificates, new object[] { oCertificado });

            }

            catch (Exception ex)

            {

                // Any failure, such as a missing property or a null object, is shown in a message
                // box and not rethrown, so callers go on without a certificate.
                MessageBox.Show("PROBLEMAS NO CERTIFICADO !!!\n\n" + ex.Message, "ERRO NO CERTIFICADO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }





        }



        /// <summary>
        /// Deletes the files in caminho_ whose names match nome_arq at fixed positions that depend
        /// on tipo_erro. Any exception, including a name too short for a Substring, ends the whole
        /// scan silently through the outer catch.
        /// </summary>
        public void DeletarArqXMLErro(string caminho_, string nome_arq, string tipo_erro)

        {

            try

            {

                DirectoryInfo caminho = new System.IO.DirectoryInfo(caminho_);



                FileInfo[] arquivos = caminho.GetFiles();

                if (arquivos.Length != 0)

                {

                    foreach (FileInfo arq in arquivos)

                    {

                        switch (tipo_erro)

                        {

                            // Only names exactly 52 characters long are checked. Characters 25 to
                            // 33 must equal nome_arq, and the padding never changes a 9-character
                            // piece.
                            case "ENVIO":

                                if (arq.Name.Length == 52)

                                {



                                    // The if statement with Exists has no braces, so it is the
                                    // body of this if.
                                    if (nome_arq == arq.Name.Substring(25, 9).PadLeft(9, '0'))



                                        if (arq.Exists) arq.Delete();

                                }

                                break;



                            case "LOTE":



                                // Compares the first 15 characters of the file name, which is the
                                // padded lot number used by GerarLote.
                                if (nome_arq == arq.Name.Substring(0, 15).PadLeft(15, '0'))

                                    if (arq.Exists) arq.Delete();

                                break;



                            case "STATUS":



                                // A file matches if characters 15 to 18 of its name equal the
                                // first four of nome_arq, or characters 15 to 22 equal nome_arq
                                // characters 5 to 12.
                                if (nome_arq.Substring(0, 4) == arq.Name.Substring(15, 4) || nome_arq.Substring(5, 8) == arq.Name.Substring(15, 8))

                                    if (arq.Exists) arq.Delete();

                                break;



                            case "RECIBO_PEDIDO":

                                //nome_arq = arquivo que é verificado -- os 8 primeiros numeros são da nota eletronica o resto são os ultimos numero do lote



                                if (nome_arq.Substring(0, 8) == arq.Name.Substring(15, 8) || nome_arq.Substring(9, 8) == arq.Name.Substring(15, 8))

                                    if (arq.Exists) arq.Delete();

                                break;





                            case "RECIBO":



                                // Compares the first 19 characters of the file name with the whole
                                // of nome_arq.
                                if (nome_arq == arq.Name.Substring(0, 19))

                                    if (arq.Exists) arq.Delete();

                                break;



                            case "CANCELAMENTO":



                                // Both comparisons below read nome_arq up to index 12. Names of 43
                                // characters or fewer skip this file without deleting it.
                                if (nome_arq.Length > 43)

                                {



                                    if (nome_arq.Substring(0, 4) == arq.Name.Substring(44, 4) || nome_arq.Substring(5, 8) == arq.Name.Substring(44, 8))

                                        if (arq.Exists) arq.Delete();



                                }

                                break;



                            case "INUTILIZACAO":



                                // Same two comparisons as STATUS, taken from position 39 of the
                                // file name.
                                if (nome_arq.Substring(0, 4) == arq.Name.Substring(39, 4) || nome_arq.Substring(5, 8) == arq.Name.Substring(39, 8))

                                    if (arq.Exists) arq.Delete();

                                break;



                            case "CONSULTA":

                                // The inner catch means a file name too short for position 44 is
                                // skipped, and the scan goes on with the next file.
                                try

                                {

                                    if (nome_arq.Substring(0, 4) == arq.Name.Substring(44, 4) || nome_arq.Substring(5, 8) == arq.Name.Substring(44, 8))

                                        if (arq.Exists) arq.Delete();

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
        /// Writes vStrXmlRetorno to disk. When Tipo_Cancelamento is 1, the name comes from the
        /// batch file name with the send ending replaced by the return ending, inside
        /// vPastaXMLRetorno.
        /// </summary>
        private void GravarXmlRetorno(string pFinalArqEnvio, string pFinalArqRetorno)

        {



            // Otherwise the name is arquivoXML_saida without folder or extension, so the file is
            // created relative to the current directory.
            if (Tipo_Cancelamento == 1)

                vArqXMLRetorno = vPastaXMLRetorno + "\\" + ExtrairNomeArq(vXmlNfeDadosMsg, pFinalArqEnvio) + pFinalArqRetorno;

            else



                vArqXMLRetorno = System.IO.Path.GetFileNameWithoutExtension(arquivoXML_saida);





            StreamWriter objWriter = File.CreateText(vArqXMLRetorno);

            objWriter.Write(vStrXmlRetorno);

            objWriter.Close();





        }



        /// <summary>
        /// Moves the batch file to the erros folder, then writes the error text there under the
        /// batch name with the error ending.
        /// </summary>
        public void GravarArqErroServico(string pFinalArqEnvio, string pFinalArqErro, string cErro)

        {

            // The move changes only the file on disk. vXmlNfeDadosMsg still holds the old path,
            // and the next line only needs its name.
            MoveArqErro(vXmlNfeDadosMsg);



            string StrArquivo = path_ + "nota_eletronica\\erros\\" + ExtrairNomeArq(vXmlNfeDadosMsg, pFinalArqEnvio) + pFinalArqErro;

            StreamWriter objWriter = File.CreateText(StrArquivo);

            objWriter.Write(cErro);

            objWriter.Close();

        }



        /// <summary>
        /// Creates the folder, including any missing parent folders, when it does not exist.
        /// </summary>
        private void CaminhoExiste(string pasta)

        {

            if (!Directory.Exists(pasta))

                Directory.CreateDirectory(pasta);

        }



        /// <summary>
        /// Moves a file into the erros folder under the same name, replacing any file already
        /// there. If that folder does not exist, the file is deleted instead.
        /// </summary>
        private void MoveArqErro(string cArquivo)

        {

            FileInfo arqInfo = new FileInfo(cArquivo);

            if (Directory.Exists(path_ + "nota_eletronica\\erros"))

            {

                string PastaDestino = path_ + "nota_eletronica\\erros\\" + ExtrairNomeArq(cArquivo, ".xml") + ".xml";

                // An existing target is deleted first, because MoveTo fails when the target
                // exists.
                if (File.Exists(PastaDestino))

                {

                    FileInfo arqDestino = new FileInfo(PastaDestino);

                    if (arqDestino.Exists) arqDestino.Delete();

                }

                // Move failures are ignored, so the file can stay where it was.
                try { arqInfo.MoveTo(PastaDestino); } catch { }

            }

            else

            {

                // Without an erros folder the file is removed, not kept.
                if (arqInfo.Exists) arqInfo.Delete();

            }



        }



        /// <summary>
        /// Calls cMetodo on oServico with the header and the batch XML, trying up to five times. It
        /// returns true once a call succeeds and its answer is saved.
        /// </summary>
        public bool InvocarObjeto(string cVersaoDados, object oServico, string cMetodo, string cFinalArqEnvio, string cFinalArqRetorno)
        {

            bool blnRetorno = false;



            // Both arguments are built once and reused on every attempt. vXmlNfeDadosMsg must
            // point to an existing file, or XmlToString throws before the loop.
            string strXmlCabecMsg = GerarXMLCabecMsg(cVersaoDados);



            // Coloca o conteúdo do XML fisicamente armazenado em uma string para ser passado como parâmetro de execução do método do webservices

            string strXmlNfeDadosMsg = XmlToString(vXmlNfeDadosMsg);



            vStrXmlRetorno = String.Empty;



            Type tipoObjeto = oServico.GetType();



            // Tentativas em loop de acesso - por causa de eventuais timeout's de resposta do servidor

            int vContar = 1;





            while (vContar <= 5)
            {

                try
                {

                    // From the second attempt on, the Timeout property is set to 300000. The
                    // object keeps that value for later attempts and later calls.
                    if (vContar == 2)
                    {

                        tipoObjeto.InvokeMember("Timeout", BindingFlags.SetProperty, null, oServico, new object[] { 300000 });

                    }
                    // The method must take two strings and return a string, or the cast below
                    // throws and the attempt counts as failed.
                    Object oConsultaNfe = tipoObjeto.InvokeMember(

                              cMetodo,

                              BindingFlags.InvokeMethod, null,

                              oServico,

                              new object[] { strXmlCabecMsg, strXmlNfeDadosMsg }
                          );



                    vStrXmlRetorno = (string)oConsultaNfe;



                    // An exception while writing the return file is caught like a call failure, so
                    // the service is called again.
                    GravarXmlRetorno(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".xml");



                    blnRetorno = true;

                }

                catch (Exception ex)

                {

                    MessageBox.Show(ex.Message);



                    // Every failure shows its message. Only the fifth writes the error file, which
                    // also moves the batch to erros.
                    if (vContar == 5)

                    {

                        GravarArqErroServico(cFinalArqEnvio + ".xml", cFinalArqRetorno + ".err", ex.ToString());



                        blnRetorno = false;

                    }



                }



                // On success the loop ends at once, and vStrXmlRetorno keeps the last answer for
                // the caller.
                if (blnRetorno)

                {

                    break;

                }

                vContar++;

            }



            return blnRetorno;



        }





    }









}
