/*
 * Imports a service-invoice XML file that the user picks and fills this form's supplier, number,
 * date, service, city and tax fields from it. The handler first rejects files by extension and by
 * the presence of elements from other fiscal documents. It then picks one of two readers: one for
 * elements named with ns3/ns4 prefixes and one for unprefixed names. Both readers need a
 * CodigoVerificacao element, derive a digits-only document number, and look up the supplier for
 * the current Empresa through ConsultaSQL before reading the invoice data. Each rejection clears
 * the form with LimpaCampos and calls the handler again, so retries pile up on the call stack; an
 * unknown supplier opens Ge_04_00 pre-filled instead. Exceptions that escape the inner try blocks
 * end in one message box, and most paths finish by enabling btnSalvarNFSe.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using padrao;
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Net.Security;
using System.Windows.Forms;
using System.Xml;
using Meus_Controles;
using Mestre;
using System.Linq;

namespace nota
{
    public partial class Ns_05_00 : Form_pai3
    {
        /// <summary>
        /// Handles the import button. Besides the file, the only outside value it reads is Empresa,
        /// which scopes the supplier query. Everything it writes goes to this form's controls, plus
        /// a Ge_04_00 instance when the supplier is not found. Rejections call this method again,
        /// so a user who keeps picking bad files adds one stack frame per attempt until a good file
        /// or Cancel ends the chain.
        /// </summary>
        private void btnImportaXml_Click(object sender, EventArgs e)
        {
            // Fields are cleared before the dialog opens, so a cancelled dialog also leaves the
            // form empty.
            this.LimpaCampos();
            // The dialog sets no filter, so any file can be picked. The extension test below is
            // the only file-type check made before parsing.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Cancel, or closing the dialog, skips the whole body. The form stays as LimpaCampos
            // left it, and control falls through to the final enabling of btnSalvarNFSe.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is read here for the extension test. Load reads FileName from the
                // dialog again later, which gives the same value because the dialog is not shown
                // in between.
                string fileName = openFileDialog.FileName;
                // GetExtension includes the leading dot and returns an empty string for a name
                // without an extension. So "nota.xml" gives ".xml", while "nota" gives "" and is
                // rejected.
                var extencaoArquivo = Path.GetExtension(fileName);
                var extencaoXML = ".xml";
                // The comparison is case-sensitive, so a file named with ".XML" is rejected here.
                if (extencaoArquivo != extencaoXML)
                {
                    // This rejection happens before the file is opened at all, so nothing in it is
                    // parsed.
                    MessageBox.Show("O arquivo que você está tentando importar não é do tipo XML!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.LimpaCampos();
                    // Rejection reopens the dialog by calling this handler again. Each retry adds
                    // a nested call. The outer call returns right after the inner one finishes, so
                    // only the innermost call can fill the form.
                    this.btnImportaXml_Click(new object(), new EventArgs());
                    // This early return skips the final enabling of btnSalvarNFSe for this level
                    // of nesting.
                    return;
                }
                // Everything from loading the document to filling the fields sits in this try. Its
                // catch is the one place where exceptions not handled by an inner try reach the
                // user.
                try
                {
                    // A new document is built on every attempt. Nothing parsed here outlives this
                    // call except the text copied into controls.
                    XmlDocument xmlDocument = new XmlDocument();
                    // Load throws for a missing or unreadable file and for malformed XML. Both go
                    // to the outer catch, which shows the error text while the form is still
                    // cleared from entry.
                    xmlDocument.Load(openFileDialog.FileName);
                    // GetElementsByTagName compares against each element's full name, prefix
                    // included. So "infNFe" matches only unprefixed infNFe elements; an element
                    // written as "x:infNFe" is not counted.
                    XmlNodeList nosInfNFe = xmlDocument.GetElementsByTagName("infNFe");
                    XmlNodeList nosInfCte = xmlDocument.GetElementsByTagName("infCte");
                    XmlNodeList nosInfCFe = xmlDocument.GetElementsByTagName("infCFe");
                    XmlNodeList nosDescEvento = xmlDocument.GetElementsByTagName("descEvento");
                    XmlNodeList nosXJust = xmlDocument.GetElementsByTagName("xJust");
                    XmlNodeList nosCFeCanc = xmlDocument.GetElementsByTagName("CFeCanc");
                    // nosInfMDFe is the list that the first screening loop walks.
                    XmlNodeList nosInfMDFe = xmlDocument.GetElementsByTagName("infMDFe");
                    // ToString is called on the filtered sequence itself, not on a node, so it
                    // returns the sequence's type name. textoNMDF is therefore never null or
                    // empty, whether or not an nMDF element exists. The loop below runs for every
                    // file, and only the nodes in nosInfMDFe decide the outcome.
                    string textoNMDF = xmlDocument.GetElementsByTagName("nMDF").OfType<XmlNode>().ToString();
                    // These two constants are what each node's lookup result is compared against
                    // in the loop below.
                    string numeroNs4MDFe = "ns4:Numero";
                    string numeroMDFe = "Numero";

                    // On a string, LINQ's Count() counts its characters.
                    if (textoNMDF != null && textoNMDF.Count() > 0)
                    {
                        // When the document has no infMDFe element, the loop body never runs and
                        // checking moves on to the next element type.
                        foreach (XmlNode xmlNode in nosInfMDFe)
                        {
                            // Convert.ToString turns a missing child, which is null, into an empty
                            // string. A value can equal at most one of the two constants, so at
                            // least one side of the OR is true. The first infMDFe node found
                            // therefore always rejects the file.
                            if (Convert.ToString(xmlNode["infMDFe"]) != numeroNs4MDFe || Convert.ToString(xmlNode["infMDFe"]) != numeroMDFe)
                            {
                                // The message speaks of NFS-e whatever element triggered it. Every
                                // screening block shows this same text, so the user cannot tell
                                // which element caused the rejection.
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                // The nested call opens a new dialog. When it returns, the return
                                // below leaves this level without running the remaining checks or
                                // enabling btnSalvarNFSe.
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    // The same screening pattern repeats for each element type in a fixed order:
                    // infMDFe, CFeCanc, xJust, descEvento, infCFe, infCte, infNFe. The first type
                    // found in the document causes the rejection.
                    string textoNCFeCanc = xmlDocument.GetElementsByTagName("nCFe").OfType<XmlNode>().ToString();
                    string numeroNs4CFeCanc = "ns4:Numero";
                    string numeroCFeCanc = "Numero";
                    if (textoNCFeCanc != null && textoNCFeCanc.Count() > 0)
                    {
                        // The gate above reads nCFe, but this loop walks nosCFeCanc. It is a
                        // CFeCanc element, not nCFe, that rejects the file here.
                        foreach (XmlNode xmlNode in nosCFeCanc)
                        {
                            // As in the infMDFe block, every CFeCanc node passes this test, so the
                            // first one rejects the file.
                            if (Convert.ToString(xmlNode["CFeCanc"]) != numeroNs4CFeCanc || Convert.ToString(xmlNode["CFeCanc"]) != numeroCFeCanc)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    // nosXJust was built from the same tag name earlier, so any xJust element in
                    // the document rejects the file in this block.
                    string textoXJust = xmlDocument.GetElementsByTagName("xJust").OfType<XmlNode>().ToString();
                    string numeroNs4XJust = "ns4:Numero";
                    string numeroXJust = "Numero";
                    if (textoXJust != null && textoXJust.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in nosXJust)
                        {
                            if (Convert.ToString(xmlNode["xJust"]) != numeroNs4XJust || Convert.ToString(xmlNode["xJust"]) != numeroXJust)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }

                    // Any descEvento element rejects the file through the loop below, which walks
                    // nosDescEvento.
                    string textoDescEvento = xmlDocument.GetElementsByTagName("descEvento").OfType<XmlNode>().ToString();
                    string numeroNs4DescEvento = "ns4:Numero";
                    string numeroDescEvento = "Numero";
                    if (textoDescEvento != null && textoDescEvento.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in nosDescEvento)
                        {
                            if (Convert.ToString(xmlNode["descEvento"]) != numeroNs4DescEvento || Convert.ToString(xmlNode["descEvento"]) != numeroDescEvento)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    // The nCFe text is fetched a second time for this block. The loop walks
                    // nosInfCFe, so an infCFe element rejects the file even when there is no
                    // CFeCanc.
                    string textoNCFe = xmlDocument.GetElementsByTagName("nCFe").OfType<XmlNode>().ToString();
                    string numeroNs4CFe = "ns4:Numero";
                    string numeroCFe = "Numero";
                    if (textoNCFe != null && textoNCFe.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in nosInfCFe)
                        {
                            if (Convert.ToString(xmlNode["infCFe"]) != numeroNs4CFe || Convert.ToString(xmlNode["infCFe"]) != numeroCFe)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    // Any infCte element rejects the file in this block.
                    string textoNCT = xmlDocument.GetElementsByTagName("nCT").OfType<XmlNode>().ToString();
                    string numeroNs4CTe = "ns4:Numero";
                    string numeroCTe = "Numero";
                    if (textoNCT != null && textoNCT.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in nosInfCte)
                        {
                            if (Convert.ToString(xmlNode["infCte"]) != numeroNs4CTe || Convert.ToString(xmlNode["infCte"]) != numeroCTe)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    // Last screen: any infNFe element rejects the file. Only files that pass all
                    // seven loops reach the layout choice below.
                    string textoNNF = xmlDocument.GetElementsByTagName("nNF").OfType<XmlNode>().ToString();
                    string numeroNs4NFe = "ns4:Numero";
                    string numeroNFe = "Numero";
                    if (textoNNF != null && textoNNF.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in nosInfNFe)
                        {
                            if (Convert.ToString(xmlNode["infNFe"]) != numeroNs4NFe || Convert.ToString(xmlNode["infNFe"]) != numeroNFe)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }



                    // Files whose elements carry the ns3/ns4 prefixes take this branch. Any other
                    // file goes to the else branch, which reads the same data by unprefixed names.
                    XmlNodeList xmlNodeListValidaNFSe = xmlDocument.GetElementsByTagName("ns3:CompNfse");
                    // The prefixed reader is chosen if either ns3:CompNfse or ns2:Nfse exists. The
                    // two tests are independent, so a file with only ns2:Nfse also takes this path
                    // and relies on whatever ns3/ns4 children it has. Names are matched with their
                    // prefix, so the same elements written with other prefixes go to the
                    // unprefixed reader and are not matched there either.
                    XmlNodeList xmlNodeListValidaNFSe2 = xmlDocument.GetElementsByTagName("ns2:Nfse");
                    if (xmlNodeListValidaNFSe.Count > 0 || xmlNodeListValidaNFSe2.Count > 0)
                    {
                        // Both prefix families are collected up front. Each later step prefers ns4
                        // and falls back to ns3, so a file may mix the two.
                        XmlNodeList nosIdentificacaoPrestadorNs4 = xmlDocument.GetElementsByTagName("ns4:IdentificacaoPrestador");
                        XmlNodeList nosInfNfseNs4 = xmlDocument.GetElementsByTagName("ns4:InfNfse");
                        XmlNodeList nosIdentificacaoRpsNs4 = xmlDocument.GetElementsByTagName("ns4:IdentificacaoRps");
                        XmlNodeList nosServicoNs4 = xmlDocument.GetElementsByTagName("ns4:Servico");
                        XmlNodeList nosValoresNs4 = xmlDocument.GetElementsByTagName("ns4:Valores");
                        XmlNodeList nosCodigoVerificacaoNs4 = xmlDocument.GetElementsByTagName("ns4:CodigoVerificacao");
                        XmlNodeList nosIdentificacaoPrestadorNs3 = xmlDocument.GetElementsByTagName("ns3:IdentificacaoPrestador");
                        XmlNodeList nosIdentificacaoNfseNs3 = xmlDocument.GetElementsByTagName("ns3:IdentificacaoNfse");
                        // nosNfseNs2 holds the same elements as xmlNodeListValidaNFSe2. It is used
                        // below as the parent from which the ns3 emission date is read.
                        XmlNodeList nosNfseNs2 = xmlDocument.GetElementsByTagName("ns2:Nfse");
                        XmlNodeList nosServicoNs3 = xmlDocument.GetElementsByTagName("ns3:Servico");
                        XmlNodeList nosValoresNs3 = xmlDocument.GetElementsByTagName("ns3:Valores");
                        // The ns3 verification list is only counted in the presence check just
                        // below. Its contents are never read.
                        XmlNodeList nosCodigoVerificacaoNs3 = xmlDocument.GetElementsByTagName("ns3:CodigoVerificacao");
                        // A CodigoVerificacao element, under either prefix, is what marks the file
                        // as registered by the municipality. Without it nothing is filled.
                        if (nosCodigoVerificacaoNs4.Count == 0 && nosCodigoVerificacaoNs3.Count == 0)
                        {
                            MessageBox.Show("Arquivo não protocolado pela prefeitura do seu município!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.LimpaCampos();
                            // Unlike the supplier-not-found path, this path reopens the dialog at
                            // once. The return that follows stops the outer call from going on
                            // after the inner import ends.
                            this.btnImportaXml_Click(new object(), new EventArgs());
                            return;
                        }
                        // An IdentificacaoPrestador without a Cnpj child makes the indexer return
                        // null, and reading InnerText then throws to the outer catch. So these
                        // empty defaults only survive when no IdentificacaoPrestador with that
                        // prefix exists.
                        string cnpjNs4 = "";
                        string cnpjNs3 = "";
                        // If several nodes match, the last one wins, because each pass overwrites
                        // cnpjNs4.
                        foreach (XmlNode xmlNode in nosIdentificacaoPrestadorNs4)
                            cnpjNs4 = xmlNode["ns4:Cnpj"].InnerText;
                        // The ns3 list is read the same way. When both prefixes give a value, the
                        // ns4 one is used below.
                        foreach (XmlNode xmlNode in nosIdentificacaoPrestadorNs3)
                            cnpjNs3 = xmlNode["ns3:Cnpj"].InnerText;
                        // ns4 takes priority over ns3. Dots, slashes and hyphens are removed so
                        // that "12.345.678/0001-90" becomes "12345678000190", in the same
                        // digits-only form used for the cgc_cic lookup below.
                        if (string.IsNullOrEmpty(cnpjNs4) && string.IsNullOrEmpty(cnpjNs3))
                            this.lblCNPJCPFPrestador.Text = "";
                        else if (!string.IsNullOrEmpty(cnpjNs4))
                            this.lblCNPJCPFPrestador.Text = cnpjNs4.Replace(".", "").Replace("/", "").Replace("-", "");
                        else if (!string.IsNullOrEmpty(cnpjNs3))
                            this.lblCNPJCPFPrestador.Text = cnpjNs3.Replace(".", "").Replace("/", "").Replace("-", "");
                        // Empty means neither prefix supplied a Cnpj value, for example when both
                        // IdentificacaoPrestador lists are empty or their Cnpj elements have no
                        // text.
                        if (string.IsNullOrEmpty(this.lblCNPJCPFPrestador.Text))
                        {
                            MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.LimpaCampos();
                            // No return follows this call. After the nested import ends, this
                            // outer call falls through to the end and enables btnSalvarNFSe as
                            // well.
                            this.btnImportaXml_Click(new object(), new EventArgs());
                        }
                        else
                        {
                            // The lookup joins five tables with equality conditions. A supplier is
                            // found only if it has a diversos row with this cgc_cic, a link in
                            // empresa_clientes to the current Empresa, a diversos_enderecos row, a
                            // diversos_juridica row, and a tabelasitens entry with tabela_id 9
                            // that matches its tipo_empresa. If any one is missing, the lookup
                            // returns no row and the registration path below runs. Merge with
                            // MissingSchemaAction.Add copies the result's columns and rows into
                            // the empty table.
                            DataTable dtPrestador = new DataTable();
                            // Single quotes are doubled before the document number is put into the
                            // SQL text. Only suppliers linked to the current Empresa through
                            // empresa_clientes are found, and only the first row is used.
                            dtPrestador.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id as idprestador, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, de.complemento, dj.inscricao_municipal, ti.descricao as regime, ec.tipo_cadastro as vinculo FROM diversos_enderecos de, diversos d, empresa_clientes ec, diversos_juridica dj, tabelasitens ti WHERE d.record_id = ec.cliente_id AND de.empresa_id = d.record_id AND dj.empresa_id = d.record_id AND ti.item = dj.tipo_empresa AND ti.tabela_id = 9 AND ec.empresa_id = " + Empresa.ToString() + " AND d.cgc_cic = '" + this.lblCNPJCPFPrestador.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                            // When several rows match, for example two addresses, the query has no
                            // ORDER BY, so which row is Rows[0] depends on the database.
                            if (dtPrestador.Rows.Count > 0)
                            {
                                // A supplier found with vinculo "7" or "0" takes neither path. No
                                // field is filled, no message is shown, and the registration form
                                // does not open.
                                if (Convert.ToString(dtPrestador.Rows[0]["vinculo"]) != "7" && Convert.ToString(dtPrestador.Rows[0]["vinculo"]) != "0")
                                {
                                    // The supplier's record_id is kept in the label's Tag,
                                    // separate from the displayed document number.
                                    this.lblCNPJCPFPrestador.Tag = dtPrestador.Rows[0]["idprestador"].ToString();
                                    // The labels take row 0's values as text. A NULL column shows
                                    // as an empty string, because DBNull's ToString returns one.
                                    this.lblRazaoSocialPrestador.Text = dtPrestador.Rows[0]["nome"].ToString();
                                    this.lblCEPPrestador.Text = dtPrestador.Rows[0]["cep"].ToString();
                                    this.lblEnderecoPrestador.Text = dtPrestador.Rows[0]["endereco"].ToString();
                                    this.lblNImovelPrestador.Text = dtPrestador.Rows[0]["numero_imovel"].ToString();
                                    this.lblComplementoPrestador.Text = dtPrestador.Rows[0]["complemento"].ToString();
                                    this.lblBairroPrestador.Text = dtPrestador.Rows[0]["bairro"].ToString();
                                    this.lblUFPrestador.Text = dtPrestador.Rows[0]["estado"].ToString();
                                    this.lblCidadePrestador.Text = dtPrestador.Rows[0]["cidade"].ToString();
                                    // One try covers the whole number, date and RPS block. A
                                    // missing child element throws and skips the rest of the block
                                    // silently. Fields assigned before the failure keep their
                                    // values.
                                    try
                                    {
                                        // All four strings start empty so the choice below can
                                        // test which prefix supplied both a number and a date.
                                        string numeroNfseNs4 = "";
                                        string dataEmissaoNs4 = "";
                                        string numeroNfseNs3 = "";
                                        string dataEmissaoNs3 = "";
                                        
                                        // Both DataEmissao and Numero must be present in the same
                                        // node. Otherwise the indexer returns null and the block
                                        // aborts.
                                        foreach (XmlNode xmlNode in nosInfNfseNs4)
                                        {
                                            // InnerText is read here. The ns3 reads below use
                                            // InnerXml, which returns markup, so a character
                                            // written as an entity such as &amp; would come back
                                            // escaped on that path.
                                            numeroNfseNs4 = xmlNode["ns4:Numero"].InnerText;
                                            dataEmissaoNs4 = xmlNode["ns4:DataEmissao"].InnerText;
                                        }
                                        // The ns3 number comes from IdentificacaoNfse and the ns3
                                        // date from ns2:Nfse, two different parents. Each list is
                                        // walked on its own, and the last node of each wins.
                                        foreach (XmlNode xmlNode in nosIdentificacaoNfseNs3)
                                            numeroNfseNs3 = xmlNode["ns3:Numero"].InnerXml;
                                        foreach (XmlNode xmlNode in nosNfseNs2)
                                            dataEmissaoNs3 = xmlNode["ns3:DataEmissao"].InnerXml;
                                        // ns4 is used when it gave both values. ns3 is used only
                                        // when it gave both values too. If neither pair is
                                        // complete, txtNNFSe and the date field keep their cleared
                                        // values.
                                        if (!string.IsNullOrEmpty(numeroNfseNs4) && !string.IsNullOrEmpty(dataEmissaoNs4))
                                        {
                                            // Only the date part before 'T' is kept. The time
                                            // portion of an ISO date-time is dropped.
                                            string[] partesData = dataEmissaoNs4.ToString().Split('T');
                                            // Dots are removed from the number, so "1.234" becomes
                                            // "1234".
                                            this.txtNNFSe.Text = numeroNfseNs4.Replace(".", "");
                                            // When the value has no 'T', partesData[0] is the
                                            // whole string, so a date-only value such as
                                            // yyyy-MM-dd passes through unchanged.
                                            this.dataEmissaoCompetencia.Text = partesData[0];
                                        }
                                        else if (!string.IsNullOrEmpty(numeroNfseNs3) && !string.IsNullOrEmpty(dataEmissaoNs3))
                                        {
                                            string[] partesData = dataEmissaoNs3.ToString().Split('T');
                                            this.txtNNFSe.Text = numeroNfseNs3.Replace(".", "");
                                            this.dataEmissaoCompetencia.Text = partesData[0];
                                        }
                                        // RPS values are read only from ns4. No ns3
                                        // IdentificacaoRps list is collected, so the ns3 fallback
                                        // below reuses the NFS-e number.
                                        string numeroRpsNs4 = "";
                                        string serieRpsNs4 = "";
                                        foreach (XmlNode xmlNode in nosIdentificacaoRpsNs4)
                                        {
                                            // A node without Numero or Serie throws here. Inside
                                            // this try, that leaves txtNRPS and txtNSerie as
                                            // LimpaCampos left them.
                                            numeroRpsNs4 = xmlNode["ns4:Numero"].InnerText;
                                            serieRpsNs4 = xmlNode["ns4:Serie"].InnerText;
                                        }
                                        // Without an ns4 IdentificacaoRps, the NFS-e number from
                                        // ns3 is used as the RPS number and the series becomes
                                        // "0".
                                        if (nosIdentificacaoRpsNs4.Count > 0)
                                        {
                                            this.txtNRPS.Text = numeroRpsNs4.Replace(".", "");
                                            this.txtNSerie.Text = serieRpsNs4;
                                        }
                                        else
                                        {
                                            // If numeroNfseNs3 is empty, txtNRPS becomes empty
                                            // too. This uses the ns3 number even when txtNNFSe was
                                            // filled from ns4.
                                            this.txtNRPS.Text = numeroNfseNs3.Replace(".", "");
                                            this.txtNSerie.Text = "0";
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // codigoMunicipio holds the IBGE-style municipality code used in the city
                                    // lookup below. It stays "" when no Servico node exists, and
                                    // then the lookup returns no row.
                                    string codigoMunicipio = "";
                                    // The ns4 layout names the municipality CodigoMunicipio. The
                                    // ns3 layout uses MunicipioPrestacaoServico.
                                    if (nosServicoNs4.Count > 0)
                                    {
                                        // The service loops are outside any inner try. A Servico
                                        // without ItemListaServico, CodigoTributacaoMunicipio,
                                        // Discriminacao or CodigoMunicipio throws to the outer
                                        // catch. By then the supplier, number and date fields are
                                        // filled, and the city and value steps below are never
                                        // reached.
                                        foreach (XmlNode xmlNode in nosServicoNs4)
                                        {
                                            string itemListaServico = xmlNode["ns4:ItemListaServico"].InnerText;
                                            string codigoTributacao = xmlNode["ns4:CodigoTributacaoMunicipio"].InnerText;
                                            string discriminacao = xmlNode["ns4:Discriminacao"].InnerText;
                                            codigoMunicipio = xmlNode["ns4:CodigoMunicipio"].InnerText;
                                            // Dots are removed from the service item, so "14.01"
                                            // is shown as "1401".
                                            this.txtCodigoServico.Text = itemListaServico.Replace(".", "");
                                            this.txtCodigoAtividade.Text = codigoTributacao;
                                            // With several Servico nodes, each pass overwrites the
                                            // three text boxes and codigoMunicipio, so the last
                                            // node's values remain.
                                            this.txtDescricaoServico.Text = discriminacao;
                                        }
                                    }
                                    else
                                    {
                                        // This path runs whenever no ns4:Servico exists, even if
                                        // nosServicoNs3 is also empty. In that case the loop does
                                        // nothing and codigoMunicipio stays empty.
                                        foreach (XmlNode xmlNode in nosServicoNs3)
                                        {
                                            string itemListaServico = xmlNode["ns3:ItemListaServico"].InnerText;
                                            string codigoTributacao = xmlNode["ns3:CodigoTributacaoMunicipio"].InnerText;
                                            string discriminacao = xmlNode["ns3:Discriminacao"].InnerText;
                                            codigoMunicipio = xmlNode["ns3:MunicipioPrestacaoServico"].InnerText;
                                            this.txtCodigoServico.Text = itemListaServico.Replace(".", "");
                                            this.txtCodigoAtividade.Text = codigoTributacao;
                                            this.txtDescricaoServico.Text = discriminacao;
                                        }
                                    }
                                    // Single quotes in the code are doubled before it goes into
                                    // the SQL text. Only row 0 is used when several cities share
                                    // the code.
                                    DataTable dtCidade = new DataTable();
                                    // The query is limited to pais_id 31. A code with no match
                                    // leaves the UF and city combos as they were.
                                    dtCidade.Merge(ConsultaSQL.RetornaDataSet("SELECT uf, nome_cidade FROM estados INNER JOIN cidades ON estados.record_id = cidades.estado_id AND pais_id = 31 AND codigo_municipio = '" + codigoMunicipio.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                    if (dtCidade.Rows.Count > 0)
                                    {
                                        this.combUF.Text = dtCidade.Rows[0]["uf"].ToString();
                                        // The city is inserted before combCidade.Text is set, so
                                        // the name is already in the combo when it is selected.
                                        this.InsereCidade(dtCidade.Rows[0]["nome_cidade"].ToString());
                                        // combCidade gets the same name that InsereCidade just
                                        // received, so its text matches an item exactly.
                                        this.combCidade.Text = dtCidade.Rows[0]["nome_cidade"].ToString();
                                    }
                                    // The values reader follows the same ns4-then-ns3 rule as the
                                    // service reader. The choice depends only on whether an
                                    // ns4:Valores element exists.
                                    if (nosValoresNs4.Count > 0)
                                    {
                                        // With several ns4:Valores nodes, each pass overwrites the
                                        // boxes. A later node that lacks an optional element
                                        // leaves that box with the value from an earlier node,
                                        // because its parse fails and is swallowed.
                                        foreach (XmlNode xmlNode in nosValoresNs4)
                                        {
                                            // ValorServicos, BaseCalculo and ValorLiquidoNfse are
                                            // required. If one is missing, the indexer returns
                                            // null and InnerText throws to the outer catch,
                                            // leaving every tax field as cleared.
                                            string valorServicos = xmlNode["ns4:ValorServicos"].InnerText;
                                            string baseCalculo = xmlNode["ns4:BaseCalculo"].InnerText;
                                            string valorLiquido = xmlNode["ns4:ValorLiquidoNfse"].InnerText;
                                            this.txtTotalServico.Text = Convert.ToDouble(valorServicos.Replace(".", ",")).ToString("n2");
                                            this.txtBaseCalculo.Text = Convert.ToDouble(baseCalculo.Replace(".", ",")).ToString("n2");
                                            this.txtValorLiquido.Text = Convert.ToDouble(valorLiquido.Replace(".", ",")).ToString("n2");
                                            // The amount to pay starts equal to the net value of
                                            // the NFS-e.
                                            this.txtTotalPagar.Text = Convert.ToDouble(valorLiquido.Replace(".", ",")).ToString("n2");
                                            // Each optional amount has its own try. When its
                                            // element is absent, the null indexer throws, the
                                            // exception is swallowed, and the field keeps the
                                            // value left by LimpaCampos.
                                            double aliquota = 0.0;
                                            // Each optional tax below follows one pattern: parse
                                            // the child's text after the dot-to-comma swap, show
                                            // it with "n2", and leave the field alone if the child
                                            // is missing or cannot be parsed. The local double is
                                            // declared outside the try, so a failed parse leaves
                                            // it at 0.0.
                                            try
                                            {
                                                aliquota = Convert.ToDouble(xmlNode["ns4:Aliquota"].InnerText.Replace(".", ","));
                                                this.txtAliquotaISS.Text = aliquota.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double deducoes = 0.0;
                                            try
                                            {
                                                // ValorDeducoes is the prefixed name. The unprefixed
                                                // reader further down reads a child called Deducoes
                                                // instead.
                                                deducoes = Convert.ToDouble(xmlNode["ns4:ValorDeducoes"].InnerText.Replace(".", ","));
                                                this.txtDeducao.Text = deducoes.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorIss = 0.0;
                                            try
                                            {
                                                // On this path valorIss is only shown. The
                                                // retained-ISS step below uses valorIssRetido, not
                                                // valorIss.
                                                valorIss = Convert.ToDouble(xmlNode["ns4:ValorIss"].InnerText.Replace(".", ","));
                                                this.txtValorISS.Text = valorIss.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorPis = 0.0;
                                            try
                                            {
                                                valorPis = Convert.ToDouble(xmlNode["ns4:ValorPis"].InnerText.Replace(".", ","));
                                                this.txtValorPIS.Text = valorPis.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorCofins = 0.0;
                                            try
                                            {
                                                valorCofins = Convert.ToDouble(xmlNode["ns4:ValorCofins"].InnerText.Replace(".", ","));
                                                this.txtValorCofins.Text = valorCofins.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorInss = 0.0;
                                            try
                                            {
                                                valorInss = Convert.ToDouble(xmlNode["ns4:ValorInss"].InnerText.Replace(".", ","));
                                                this.txtValorINSS.Text = valorInss.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorIr = 0.0;
                                            try
                                            {
                                                valorIr = Convert.ToDouble(xmlNode["ns4:ValorIr"].InnerText.Replace(".", ","));
                                                this.txtValorIRRF.Text = valorIr.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorCsll = 0.0;
                                            try
                                            {
                                                valorCsll = Convert.ToDouble(xmlNode["ns4:ValorCsll"].InnerText.Replace(".", ","));
                                                this.txtValorCSLL.Text = valorCsll.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double outrasRetencoes = 0.0;
                                            try
                                            {
                                                outrasRetencoes = Convert.ToDouble(xmlNode["ns4:OutrasRetencoes"].InnerText.Replace(".", ","));
                                                this.txtOutrasRetencoes.Text = outrasRetencoes.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double descontoIncondicionado = 0.0;
                                            try
                                            {
                                                // Unconditional and conditional discounts go to
                                                // separate boxes. Neither changes txtTotalPagar,
                                                // which stays equal to the net value.
                                                descontoIncondicionado = Convert.ToDouble(xmlNode["ns4:DescontoIncondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescIncondicionado.Text = descontoIncondicionado.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double descontoCondicionado = 0.0;
                                            try
                                            {
                                                descontoCondicionado = Convert.ToDouble(xmlNode["ns4:DescontoCondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescCondicionado.Text = descontoCondicionado.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorIssRetido = 0.0;
                                            try
                                            {
                                                // txtValorISSRetido gets the parsed value here and
                                                // is written again from the same variable in the
                                                // IssRetido step below. When parsing succeeded, the
                                                // two writes give the same text.
                                                valorIssRetido = Convert.ToDouble(xmlNode["ns4:ValorIssRetido"].InnerText.Replace(".", ","));
                                                this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            // A single space is the default, so a missing
                                            // IssRetido matches neither "1" nor "2" and the combo
                                            // is left unchanged.
                                            string issRetido = " ";
                                            try
                                            {
                                                // A present but empty IssRetido gives "". Like the
                                                // default space, it matches neither "1" nor "2".
                                                issRetido = Convert.ToString(xmlNode["ns4:IssRetido"].InnerText);
                                            }
                                            catch
                                            {
                                            }
                                            // The combo assignment is wrapped in a try because
                                            // setting SelectedIndex to a position the combo does
                                            // not have throws ArgumentOutOfRangeException. That
                                            // exception is swallowed here.
                                            try
                                            {
                                                // IssRetido "1" selects the first combo item and "2"
                                                // selects the second. The retained value is written
                                                // again from valorIssRetido, which is 0 if its parse failed.
                                                if (issRetido == "1")
                                                {
                                                    this.combISSRetido.SelectedIndex = 0;
                                                    this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                }
                                                else if (issRetido == "2")
                                                {
                                                    this.combISSRetido.SelectedIndex = 1;
                                                    this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The ns3 values reader mirrors the ns4 one with ns3
                                        // names. It differs only in how Aliquota is read.
                                        foreach (XmlNode xmlNode in nosValoresNs3)
                                        {
                                            string valorServicos = xmlNode["ns3:ValorServicos"].InnerText;
                                            string baseCalculo = xmlNode["ns3:BaseCalculo"].InnerText;
                                            string valorLiquido = xmlNode["ns3:ValorLiquidoNfse"].InnerText;
                                            this.txtTotalServico.Text = Convert.ToDouble(valorServicos.Replace(".", ",")).ToString("n2");
                                            this.txtBaseCalculo.Text = Convert.ToDouble(baseCalculo.Replace(".", ",")).ToString("n2");
                                            this.txtValorLiquido.Text = Convert.ToDouble(valorLiquido.Replace(".", ",")).ToString("n2");
                                            this.txtTotalPagar.Text = Convert.ToDouble(valorLiquido.Replace(".", ",")).ToString("n2");
                                            double aliquota = 0.0;
                                            try
                                            {
                                                // In the ns3 layout the rate is divided by 100, for
                                                // example "500" gives 5 and is shown "5,00". No
                                                // dot-to-comma swap is applied before parsing here.
                                                aliquota = Convert.ToDouble(xmlNode["ns3:Aliquota"].InnerText) / 100.0;
                                                this.txtAliquotaISS.Text = aliquota.ToString("n2").Replace(".", ",");
                                            }
                                            catch
                                            {
                                            }
                                            double deducoes = 0.0;
                                            try
                                            {
                                                // As with ns4, an empty ns3 element throws when
                                                // parsed, and the field keeps its cleared value.
                                                deducoes = Convert.ToDouble(xmlNode["ns3:ValorDeducoes"].InnerText.Replace(".", ","));
                                                this.txtDeducao.Text = deducoes.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorIss = 0.0;
                                            try
                                            {
                                                valorIss = Convert.ToDouble(xmlNode["ns3:ValorIss"].InnerText.Replace(".", ","));
                                                this.txtValorISS.Text = valorIss.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorPis = 0.0;
                                            try
                                            {
                                                valorPis = Convert.ToDouble(xmlNode["ns3:ValorPis"].InnerText.Replace(".", ","));
                                                this.txtValorPIS.Text = valorPis.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorCofins = 0.0;
                                            try
                                            {
                                                valorCofins = Convert.ToDouble(xmlNode["ns3:ValorCofins"].InnerText.Replace(".", ","));
                                                this.txtValorCofins.Text = valorCofins.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorInss = 0.0;
                                            try
                                            {
                                                valorInss = Convert.ToDouble(xmlNode["ns3:ValorInss"].InnerText.Replace(".", ","));
                                                this.txtValorINSS.Text = valorInss.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorIr = 0.0;
                                            try
                                            {
                                                valorIr = Convert.ToDouble(xmlNode["ns3:ValorIr"].InnerText.Replace(".", ","));
                                                this.txtValorIRRF.Text = valorIr.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorCsll = 0.0;
                                            try
                                            {
                                                valorCsll = Convert.ToDouble(xmlNode["ns3:ValorCsll"].InnerText.Replace(".", ","));
                                                this.txtValorCSLL.Text = valorCsll.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double outrasRetencoes = 0.0;
                                            try
                                            {
                                                outrasRetencoes = Convert.ToDouble(xmlNode["ns3:OutrasRetencoes"].InnerText.Replace(".", ","));
                                                this.txtOutrasRetencoes.Text = outrasRetencoes.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double descontoIncondicionado = 0.0;
                                            try
                                            {
                                                descontoIncondicionado = Convert.ToDouble(xmlNode["ns3:DescontoIncondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescIncondicionado.Text = descontoIncondicionado.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double descontoCondicionado = 0.0;
                                            try
                                            {
                                                descontoCondicionado = Convert.ToDouble(xmlNode["ns3:DescontoCondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescCondicionado.Text = descontoCondicionado.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double valorIssRetido = 0.0;
                                            try
                                            {
                                                valorIssRetido = Convert.ToDouble(xmlNode["ns3:ValorIssRetido"].InnerText.Replace(".", ","));
                                                this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            // Same default and matching as the ns4 path: only the
                                            // exact texts "1" and "2" change the combo.
                                            string issRetido = " ";
                                            try
                                            {
                                                issRetido = Convert.ToString(xmlNode["ns3:IssRetido"].InnerText);
                                            }
                                            catch
                                            {
                                            }
                                            try
                                            {
                                                if (issRetido == "1")
                                                {
                                                    this.combISSRetido.SelectedIndex = 0;
                                                    this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                }
                                                else if (issRetido == "2")
                                                {
                                                    this.combISSRetido.SelectedIndex = 1;
                                                    this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when no linked supplier matches the document number. The
                                // user is told to register the supplier, and the registration form
                                // is opened with the number filled in.
                                MessageBox.Show("Fornecedor não cadastrado e/ou sem vínculo! Por favor, cadastre-o e/ou vincule-o e importe o arquivo XML novamente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // The registration form is built only on this path, reached when
                                // the supplier lookup returned no row.
                                padrao.Ge_04_00 ge04;
                                System.Reflection.Assembly myDLL1;
                                // padrao.dll is loaded by relative path at run time, and the form
                                // is created by its type name.
                                myDLL1 = System.Reflection.Assembly.GetExecutingAssembly();
                                // CreateInstance looks for the named type in the assembly that
                                // contains this code and returns null if it is not found there.
                                // The cast then gives null, and the first member access below
                                // throws to the outer catch.
                                ge04 = (padrao.Ge_04_00)myDLL1.CreateInstance("padrao.Ge_04_00");

                                // The form is only shown when verifica_form allows it. Otherwise
                                // the instance is created and never shown.
                                if (verifica_form("Ge_04_00") == true)
                                {
                                    // The new form becomes an MDI child of the window held in
                                    // Ge_00_00.mestre.
                                    ge04.MdiParent = Mestre.Ge_00_00.mestre;
                                    // Saving on the registration form starts disabled.
                                    ge04.tbrSalvarDados.Enabled = false;
                                    // The digits-only number from lblCNPJCPFPrestador is passed
                                    // on, so the user does not have to type it again.
                                    ge04.txtCgcCic.Text = lblCNPJCPFPrestador.Text;
                                    // Show comes before the manual call to the Validating handler,
                                    // so the form is already on screen when that logic runs.
                                    ge04.Show();
                                    // The Validating handler is called by hand, so the pre-filled
                                    // number is processed as if the user had left the field.
                                    ge04.txtCgcCic_Validating(ge04.txtCgcCic, new System.ComponentModel.CancelEventArgs());
                                    ge04.Focus();
                                }
                                // The import fields are cleared, so the file must be imported
                                // again after registration.
                                this.LimpaCampos();
                            }
                        }
                    }
                    else
                    {
                        // The unprefixed layout is looked up by element name. Each list may match
                        // elements from several parts of the document, such as Numero under
                        // different parents.
                        XmlNodeList nosCodigoVerificacao = xmlDocument.GetElementsByTagName("CodigoVerificacao");
                        // Only unprefixed element names match these lists. Prefixed elements, even
                        // with the same local name, are never found here.
                        XmlNodeList nosIdentificacaoPrestador = xmlDocument.GetElementsByTagName("IdentificacaoPrestador");
                        XmlNodeList nosInfNfse = xmlDocument.GetElementsByTagName("InfNfse");
                        XmlNodeList nosRps = xmlDocument.GetElementsByTagName("Rps");
                        XmlNodeList nosSerie = xmlDocument.GetElementsByTagName("Serie");
                        XmlNodeList nosServico = xmlDocument.GetElementsByTagName("Servico");
                        XmlNodeList nosValores = xmlDocument.GetElementsByTagName("Valores");
                        XmlNodeList nosValoresNfse = xmlDocument.GetElementsByTagName("ValoresNfse");
                        // nosValorIssRetido is used only to check whether any ValorIssRetido
                        // element exists anywhere in the document, in the retained-ISS step.
                        XmlNodeList nosValorIssRetido = xmlDocument.GetElementsByTagName("ValorIssRetido");
                        // Prestador is read for its whole text content, which is the fallback
                        // source of the document number.
                        XmlNodeList nosPrestador = xmlDocument.GetElementsByTagName("Prestador");
                        XmlNodeList nosIdentificacaoRps = xmlDocument.GetElementsByTagName("IdentificacaoRps");
                        // Without CodigoVerificacao the file is treated as not registered with the
                        // municipality.
                        if (nosCodigoVerificacao.Count <= 0)
                        {
                            MessageBox.Show("Arquivo não protocolado pela prefeitura do seu município!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.LimpaCampos();
                            // No return follows. After the nested import ends, the outer call
                            // falls through to the end and enables btnSalvarNFSe.
                            this.btnImportaXml_Click(new object(), new EventArgs());
                        }
                        else
                        {
                            // CpfCnpj's InnerText joins the text of its children, so a CpfCnpj
                            // holding a single Cnpj or Cpf element gives that number directly. An
                            // IdentificacaoPrestador without a CpfCnpj child throws to the outer
                            // catch.
                            string cpfCnpjPrestador = "";
                            foreach (XmlNode xmlNode in nosIdentificacaoPrestador)
                                cpfCnpjPrestador = xmlNode["CpfCnpj"].InnerText;
                            string cnpjPrestador = "";
                            string cpfPrestador = "";
                            foreach (XmlNode xmlNode in nosPrestador)
                            {
                                // The first 14 characters of the Prestador text are taken as a
                                // CNPJ, and the first 11 as a CPF. Text shorter than 14 characters
                                // throws, and the exception reaches the outer catch with the load
                                // error message.
                                cnpjPrestador = xmlNode.InnerText.Substring(0, 14);
                                // With several Prestador nodes, both prefixes come from the last
                                // one.
                                cpfPrestador = xmlNode.InnerText.Substring(0, 11);
                            }
                            // CpfCnpj under IdentificacaoPrestador wins. Otherwise the
                            // 14-character prefix is used, so the 11-character value is only
                            // reached when the longer one is empty.
                            if (string.IsNullOrEmpty(cpfCnpjPrestador) && string.IsNullOrEmpty(cnpjPrestador) && string.IsNullOrEmpty(cpfPrestador))
                                this.lblCNPJCPFPrestador.Text = "";
                            else if (!string.IsNullOrEmpty(cpfCnpjPrestador))
                                this.lblCNPJCPFPrestador.Text = cpfCnpjPrestador.Replace(".", "").Replace("/", "").Replace("-", "");
                            else if (!string.IsNullOrEmpty(cnpjPrestador))
                                this.lblCNPJCPFPrestador.Text = cnpjPrestador.Replace(".", "").Replace("/", "").Replace("-", "");
                            else if (!string.IsNullOrEmpty(cpfPrestador))
                                this.lblCNPJCPFPrestador.Text = cpfPrestador.Replace(".", "").Replace("/", "").Replace("-", "");
                            // Empty here means there was no IdentificacaoPrestador and no
                            // Prestador element, or their text was empty.
                            if (string.IsNullOrEmpty(this.lblCNPJCPFPrestador.Text))
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                            }
                            else
                            {
                                // This is the same supplier lookup as in the prefixed reader, with
                                // the same rules for which suppliers are found.
                                DataTable dtPrestador = new DataTable();
                                dtPrestador.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id as idprestador, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, de.complemento, dj.inscricao_municipal, ti.descricao as regime, ec.tipo_cadastro as vinculo FROM diversos_enderecos de, diversos d, empresa_clientes ec, diversos_juridica dj, tabelasitens ti WHERE d.record_id = ec.cliente_id AND de.empresa_id = d.record_id AND dj.empresa_id = d.record_id AND ti.item = dj.tipo_empresa AND ti.tabela_id = 9 AND ec.empresa_id = " + Empresa.ToString() + " AND d.cgc_cic = '" + this.lblCNPJCPFPrestador.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                if (dtPrestador.Rows.Count > 0)
                                {
                                    // As in the prefixed reader, vinculo "7" or "0" ends the
                                    // import with nothing filled and no message shown.
                                    if (Convert.ToString(dtPrestador.Rows[0]["vinculo"]) != "7" && Convert.ToString(dtPrestador.Rows[0]["vinculo"]) != "0")
                                    {
                                        // Tag keeps the supplier's record_id as a string, apart
                                        // from the number shown in the label.
                                        this.lblCNPJCPFPrestador.Tag = dtPrestador.Rows[0]["idprestador"].ToString();
                                        this.lblRazaoSocialPrestador.Text = dtPrestador.Rows[0]["nome"].ToString();
                                        this.lblCEPPrestador.Text = dtPrestador.Rows[0]["cep"].ToString();
                                        this.lblEnderecoPrestador.Text = dtPrestador.Rows[0]["endereco"].ToString();
                                        this.lblNImovelPrestador.Text = dtPrestador.Rows[0]["numero_imovel"].ToString();
                                        this.lblComplementoPrestador.Text = dtPrestador.Rows[0]["complemento"].ToString();
                                        this.lblBairroPrestador.Text = dtPrestador.Rows[0]["bairro"].ToString();
                                        this.lblUFPrestador.Text = dtPrestador.Rows[0]["estado"].ToString();
                                        this.lblCidadePrestador.Text = dtPrestador.Rows[0]["cidade"].ToString();
                                        // No try surrounds the reads of Numero and DataEmissao. A
                                        // missing element throws to the outer catch after the
                                        // supplier fields have already been filled.
                                        foreach (XmlNode xmlNode in nosInfNfse)
                                        {
                                            // Numero and DataEmissao are looked up among InfNfse's
                                            // direct children. With several InfNfse nodes, the
                                            // last one's number and date remain.
                                            string numeroNfse = xmlNode["Numero"].InnerText;
                                            string dataEmissao = xmlNode["DataEmissao"].InnerText;
                                            // DataEmissao is already a string, so ToString returns
                                            // it as is. Split('T') keeps the date part before the
                                            // time.
                                            string[] partesData = dataEmissao.ToString().Split('T');
                                            try
                                            {
                                                this.txtNNFSe.Text = numeroNfse;
                                            }
                                            catch
                                            {
                                                this.txtNNFSe.Text = "0";
                                            }
                                            try
                                            {
                                                this.dataEmissaoCompetencia.Text = partesData[0];
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        // An empty Rps element falls back to the NFS-e number.
                                        // With several Rps elements, the last one decides.
                                        if (nosRps.Count > 0)
                                        {
                                            // An Rps element's InnerText joins the text of all its
                                            // descendants. An Rps that wraps a Numero of 15 and a
                                            // Serie of A gives "15A". The IdentificacaoRps step
                                            // below replaces that value whenever an
                                            // IdentificacaoRps element exists.
                                            foreach (XmlNode xmlNode in nosRps)
                                            {
                                                if (string.IsNullOrEmpty(xmlNode.InnerText))
                                                    this.txtNRPS.Text = this.txtNNFSe.Text;
                                                else
                                                    this.txtNRPS.Text = xmlNode.InnerText;
                                            }
                                        }
                                        else
                                        {
                                            // Without an Rps element, the RPS number copies the
                                            // NFS-e number already in txtNNFSe.
                                            this.txtNRPS.Text = this.txtNNFSe.Text;
                                        }
                                        // IdentificacaoRps runs after Rps, so its Numero overrides
                                        // the RPS number set just above.
                                        if (nosIdentificacaoRps.Count > 0)
                                        {
                                            // A non-empty IdentificacaoRps without a Numero child
                                            // throws to the outer catch here, before the series,
                                            // service and values are read.
                                            foreach (XmlNode xmlNode in nosIdentificacaoRps)
                                            {
                                                if (string.IsNullOrEmpty(xmlNode.InnerText))
                                                    this.txtNRPS.Text = this.txtNNFSe.Text;
                                                else
                                                    this.txtNRPS.Text = xmlNode["Numero"].InnerXml;
                                            }
                                        }
                                        // Series defaults to "0" when Serie is absent or empty.
                                        // With several Serie elements, the last one is kept.
                                        if (nosSerie.Count > 0)
                                        {
                                            // Serie is matched anywhere in the document, not only
                                            // under IdentificacaoRps.
                                            foreach (XmlNode xmlNode in nosSerie)
                                            {
                                                if (string.IsNullOrEmpty(xmlNode.InnerText))
                                                    this.txtNSerie.Text = "0";
                                                else
                                                    this.txtNSerie.Text = xmlNode.InnerText;
                                            }
                                        }
                                        else
                                        {
                                            this.txtNSerie.Text = "0";
                                        }
                                        // codigoMunicipio is the municipality code for the city query, taken
                                        // from the last Servico node.
                                        string codigoMunicipio = "";
                                        // This loop is outside any inner try, so a Servico without
                                        // ItemListaServico, Discriminacao or CodigoMunicipio
                                        // throws to the outer catch. Unlike the prefixed reader,
                                        // CodigoTributacaoMunicipio is not read, so
                                        // txtCodigoAtividade keeps its cleared value.
                                        foreach (XmlNode xmlNode in nosServico)
                                        {
                                            string itemListaServico = xmlNode["ItemListaServico"].InnerText;
                                            string discriminacao = xmlNode["Discriminacao"].InnerText;
                                            codigoMunicipio = xmlNode["CodigoMunicipio"].InnerText;
                                            this.txtCodigoServico.Text = itemListaServico.Replace(".", "");
                                            this.txtDescricaoServico.Text = discriminacao;
                                        }
                                        // Same city lookup as in the prefixed reader, using the
                                        // code from the last Servico. An empty code finds no row,
                                        // and the UF and city combos stay as they were.
                                        DataTable dtCidade = new DataTable();
                                        dtCidade.Merge(ConsultaSQL.RetornaDataSet("SELECT uf, nome_cidade FROM estados INNER JOIN cidades ON estados.record_id = cidades.estado_id AND pais_id = 31 AND codigo_municipio = '" + codigoMunicipio.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                        if (dtCidade.Rows.Count > 0)
                                        {
                                            this.combUF.Text = dtCidade.Rows[0]["uf"].ToString();
                                            this.InsereCidade(dtCidade.Rows[0]["nome_cidade"].ToString());
                                            this.combCidade.Text = dtCidade.Rows[0]["nome_cidade"].ToString();
                                        }
                                        // ValoresNfse supplies the base and the net value.
                                        // Valores, below, supplies the service total and the
                                        // taxes.
                                        foreach (XmlNode xmlNode in nosValoresNfse)
                                        {
                                            // BaseCalculo and ValorLiquidoNfse are required in
                                            // each ValoresNfse. InnerXml is read, which equals the
                                            // text for plain numbers. With no ValoresNfse element,
                                            // these boxes and txtTotalPagar keep their cleared
                                            // values.
                                            string baseCalculo = xmlNode["BaseCalculo"].InnerXml;
                                            string valorLiquido = xmlNode["ValorLiquidoNfse"].InnerXml;
                                            this.txtBaseCalculo.Text = Convert.ToDouble(baseCalculo.Replace(".", ",")).ToString("n2");
                                            this.txtValorLiquido.Text = Convert.ToDouble(valorLiquido.Replace(".", ",")).ToString("n2");
                                            this.txtTotalPagar.Text = Convert.ToDouble(valorLiquido.Replace(".", ",")).ToString("n2");
                                        }
                                        // Each Valores node is processed in turn, so with several
                                        // nodes the last one's values are shown.
                                        foreach (XmlNode xmlNode in nosValores)
                                        {
                                            // ValorServicos is required. If it is missing, the
                                            // read throws to the outer catch before any tax field
                                            // is touched.
                                            string valorServicos = xmlNode["ValorServicos"].InnerXml;
                                            this.txtTotalServico.Text = Convert.ToDouble(valorServicos.Replace(".", ",")).ToString("n2");
                                            double aliquota = 0.0;
                                            try
                                            {
                                                // Here Aliquota gets the dot-to-comma swap and is
                                                // not divided by 100, unlike in the ns3 reader.
                                                aliquota = Convert.ToDouble(xmlNode["Aliquota"].InnerText.Replace(".", ","));
                                                this.txtAliquotaISS.Text = aliquota.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            // For each tax, the emptiness check reads the loop
                                            // node xmlNode2, while the value is parsed from the
                                            // outer xmlNode. An empty element shows "0,00". A
                                            // missing element throws and is swallowed, leaving the
                                            // field unchanged.
                                            double deducoes = 0.0;
                                            // Worked case with one Valores node holding Deducoes
                                            // "12.5": xmlNode2 and xmlNode are the same node, and
                                            // the element is not empty. "12,5" parses to 12.5, and
                                            // "12,50" is shown. With an empty Deducoes, the box
                                            // shows "0,00".
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["Deducoes"].InnerText))
                                                        {
                                                            this.txtDeducao.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            deducoes = Convert.ToDouble(xmlNode["Deducoes"].InnerText.Replace(".", ","));
                                                            this.txtDeducao.Text = deducoes.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtDeducao.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // valorIss keeps its parsed value after this block.
                                            // The retained-ISS step reuses it as the fallback
                                            // retained amount.
                                            double valorIss = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorIss"].InnerText))
                                                        {
                                                            this.txtValorISS.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            valorIss = Convert.ToDouble(xmlNode["ValorIss"].InnerText.Replace(".", ","));
                                                            this.txtValorISS.Text = valorIss.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtValorISS.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double valorPis = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorPis"].InnerText))
                                                        {
                                                            this.txtValorPIS.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            valorPis = Convert.ToDouble(xmlNode["ValorPis"].InnerText.Replace(".", ","));
                                                            this.txtValorPIS.Text = valorPis.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtValorPIS.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double valorCofins = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorCofins"].InnerText))
                                                        {
                                                            this.txtValorCofins.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            valorCofins = Convert.ToDouble(xmlNode["ValorCofins"].InnerText.Replace(".", ","));
                                                            this.txtValorCofins.Text = valorCofins.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtValorCofins.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double valorInss = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorInss"].InnerText))
                                                        {
                                                            this.txtValorINSS.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            valorInss = Convert.ToDouble(xmlNode["ValorInss"].InnerText.Replace(".", ","));
                                                            this.txtValorINSS.Text = valorInss.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtValorINSS.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double valorIr = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorIr"].InnerText))
                                                        {
                                                            this.txtValorIRRF.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            valorIr = Convert.ToDouble(xmlNode["ValorIr"].InnerText.Replace(".", ","));
                                                            this.txtValorIRRF.Text = valorIr.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtValorIRRF.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double valorCsll = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorCsll"].InnerText))
                                                        {
                                                            this.txtValorCSLL.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            valorCsll = Convert.ToDouble(xmlNode["ValorCsll"].InnerText.Replace(".", ","));
                                                            this.txtValorCSLL.Text = valorCsll.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtValorCSLL.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double outrasRetencoes = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["OutrasRetencoes"].InnerText))
                                                        {
                                                            this.txtOutrasRetencoes.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            outrasRetencoes = Convert.ToDouble(xmlNode["OutrasRetencoes"].InnerText.Replace(".", ","));
                                                            this.txtOutrasRetencoes.Text = outrasRetencoes.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtOutrasRetencoes.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // Discounts follow the same per-node rule: an empty
                                            // element shows "0,00", and a missing one leaves the
                                            // box unchanged.
                                            double descontoIncondicionado = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["DescontoIncondicionado"].InnerText))
                                                        {
                                                            this.txtDescIncondicionado.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            descontoIncondicionado = Convert.ToDouble(xmlNode["DescontoIncondicionado"].InnerText.Replace(".", ","));
                                                            this.txtDescIncondicionado.Text = descontoIncondicionado.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtDescIncondicionado.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            double descontoCondicionado = 0.0;
                                            try
                                            {
                                                if (nosValores.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosValores)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["DescontoCondicionado"].InnerText))
                                                        {
                                                            this.txtDescCondicionado.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            descontoCondicionado = Convert.ToDouble(xmlNode["DescontoCondicionado"].InnerText.Replace(".", ","));
                                                            this.txtDescCondicionado.Text = descontoCondicionado.ToString("n2");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    this.txtDescCondicionado.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // Retained ISS is read from Servico, not Valores. It
                                            // only applies when a ValorIssRetido element exists
                                            // somewhere in the document; otherwise it starts as
                                            // "0,00".
                                            double valorIssRetido = 0.0;
                                            // The loop over nosServico sits inside the loop over
                                            // nosValores. With two Valores nodes, the whole
                                            // Servico pass runs twice with the same result.
                                            try
                                            {
                                                if (nosServico.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in nosServico)
                                                    {
                                                        // nosValorIssRetido counts ValorIssRetido elements
                                                        // anywhere in the document. If one exists under
                                                        // another parent, this branch still reads the child
                                                        // of Servico. A Servico without that child throws
                                                        // and skips the rest of this try.
                                                        if (nosValorIssRetido.Count > 0)
                                                        {
                                                            if (string.IsNullOrEmpty(xmlNode2["ValorIssRetido"].InnerText))
                                                            {
                                                                this.txtValorISSRetido.Text = "0,00";
                                                            }
                                                            else
                                                            {
                                                                // Here the value is read from xmlNode2 itself, the
                                                                // Servico node, not from a Valores node as for the
                                                                // tax fields above.
                                                                valorIssRetido = Convert.ToDouble(xmlNode2["ValorIssRetido"].InnerText.Replace(".", ","));
                                                                this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            this.txtValorISSRetido.Text = "0,00";
                                                        }
                                                        // issRetido has no try of its own. A missing IssRetido
                                                        // throws into the surrounding catch, which skips the
                                                        // combo selection.
                                                        string issRetido = " ";
                                                        issRetido = Convert.ToString(xmlNode2["IssRetido"].InnerText);
                                                        // When ISS is retained but no retained value is
                                                        // given, ValorIss (valorIss) is used instead. For
                                                        // example, ValorIss "75.00" with an empty
                                                        // ValorIssRetido shows "75,00". If valorIss is 0 or was
                                                        // not parsed, "0,00" is shown.
                                                        if (issRetido == "1" && this.txtValorISSRetido.Text == "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 0;
                                                            if (valorIss > 0.0)
                                                                this.txtValorISSRetido.Text = valorIss.ToString("n2");
                                                            else
                                                                this.txtValorISSRetido.Text = "0,00";
                                                        }
                                                        else if (issRetido == "1" && this.txtValorISSRetido.Text != "0,00")
                                                        {
                                                            // A non-zero retained value takes precedence over
                                                            // ValorIss. For example, ValorIssRetido "30.00" with
                                                            // IssRetido "1" selects item 0 and shows "30,00".
                                                            this.combISSRetido.SelectedIndex = 0;
                                                            this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                        }
                                                        else if (issRetido == "2" && this.txtValorISSRetido.Text != "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 1;
                                                            this.txtValorISSRetido.Text = valorIssRetido.ToString("n2");
                                                        }
                                                        else if (issRetido == "2" && this.txtValorISSRetido.Text == "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 1;
                                                            if (valorIss > 0.0)
                                                                this.txtValorISSRetido.Text = valorIss.ToString("n2");
                                                            else
                                                                this.txtValorISSRetido.Text = "0,00";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With no Servico element at all, the retained value
                                                    // is set to "0,00" and the combo is left unchanged.
                                                    this.txtValorISSRetido.Text = "0,00";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The unprefixed reader's registration path is the same as the
                                    // prefixed one, apart from the name myDLL2.
                                    MessageBox.Show("Fornecedor não cadastrado e/ou sem vínculo! Por favor, cadastre-o e/ou vincule-o e importe o arquivo XML novamente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    padrao.Ge_04_00 ge04;
                                    System.Reflection.Assembly myDLL2;
                                    myDLL2 = System.Reflection.Assembly.GetExecutingAssembly();
                                    ge04 = (padrao.Ge_04_00)myDLL2.CreateInstance("padrao.Ge_04_00");

                                    if (verifica_form("Ge_04_00") == true)
                                    {
                                        ge04.MdiParent = Mestre.Ge_00_00.mestre;
                                        ge04.tbrSalvarDados.Enabled = false;
                                        ge04.txtCgcCic.Text = lblCNPJCPFPrestador.Text;
                                        ge04.Show();
                                        ge04.txtCgcCic_Validating(ge04.txtCgcCic, new System.ComponentModel.CancelEventArgs());
                                        ge04.Focus();
                                    }
                                    // Fields are cleared whether or not the registration form was
                                    // shown. Unlike the earlier rejections, the import dialog is
                                    // not reopened here.
                                    this.LimpaCampos();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception not caught above ends here, including bad XML, missing
                    // required elements and query failures. Fields filled before the failure stay
                    // on the form.
                    MessageBox.Show("Erro ao carregar o arquivo XML!" + ex.Message);
                }
            }
            // Saving is enabled whenever the handler reaches here: after a cancelled dialog, after
            // a failed load, or after a rejection that did not return early.
            this.btnSalvarNFSe.Enabled = true;
        }
    }
}
