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
        private void btnImportaXml_Click(object sender, EventArgs e)
        {
            // Fields are cleared before the dialog opens, so a cancelled dialog also leaves the
            // form empty.
            this.LimpaCampos();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                var extencaoArquivo = Path.GetExtension(fileName);
                var extencaoXML = ".xml";
                // The comparison is case-sensitive, so a file named with ".XML" is rejected here.
                if (extencaoArquivo != extencaoXML)
                {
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
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(openFileDialog.FileName);
                    XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("infNFe");
                    XmlNodeList xmlNodeList1 = xmlDocument.GetElementsByTagName("infCte");
                    XmlNodeList xmlNodeList2 = xmlDocument.GetElementsByTagName("infCFe");
                    XmlNodeList xmlNodeList3 = xmlDocument.GetElementsByTagName("descEvento");
                    XmlNodeList xmlNodeList4 = xmlDocument.GetElementsByTagName("xJust");
                    XmlNodeList xmlNodeList5 = xmlDocument.GetElementsByTagName("CFeCanc");
                    XmlNodeList xmlNodeList6 = xmlDocument.GetElementsByTagName("infMDFe");
                    string NFSe = xmlDocument.GetElementsByTagName("nMDF").OfType<XmlNode>().ToString();
                    string X4 = "ns4:Numero";
                    string X2 = "Numero";

                    if (NFSe != null && NFSe.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList6)
                        {
                            if (Convert.ToString(xmlNode["infMDFe"]) != X4 || Convert.ToString(xmlNode["infMDFe"]) != X2)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    string X5 = xmlDocument.GetElementsByTagName("nCFe").OfType<XmlNode>().ToString();
                    string X3 = "ns4:Numero";
                    string X1 = "Numero";
                    if (X5 != null && X5.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList5)
                        {
                            if (Convert.ToString(xmlNode["CFeCanc"]) != X3 || Convert.ToString(xmlNode["CFeCanc"]) != X1)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    string X6 = xmlDocument.GetElementsByTagName("xJust").OfType<XmlNode>().ToString();
                    string X15 = "ns4:Numero";
                    string X16 = "Numero";
                    if (X6 != null && X6.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList4)
                        {
                            if (Convert.ToString(xmlNode["xJust"]) != X15 || Convert.ToString(xmlNode["xJust"]) != X16)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }

                    string X7 = xmlDocument.GetElementsByTagName("descEvento").OfType<XmlNode>().ToString();
                    string X17 = "ns4:Numero";
                    string X18 = "Numero";
                    if (X7 != null && X7.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList3)
                        {
                            if (Convert.ToString(xmlNode["descEvento"]) != X17 || Convert.ToString(xmlNode["descEvento"]) != X18)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    string X8 = xmlDocument.GetElementsByTagName("nCFe").OfType<XmlNode>().ToString();
                    string X19 = "ns4:Numero";
                    string X20 = "Numero";
                    if (X8 != null && X8.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList2)
                        {
                            if (Convert.ToString(xmlNode["infCFe"]) != X19 || Convert.ToString(xmlNode["infCFe"]) != X20)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    string X9 = xmlDocument.GetElementsByTagName("nCT").OfType<XmlNode>().ToString();
                    string X22 = "ns4:Numero";
                    string X21 = "Numero";
                    if (X9 != null && X9.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList1)
                        {
                            if (Convert.ToString(xmlNode["infCte"]) != X22 || Convert.ToString(xmlNode["infCte"]) != X21)
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                                return;
                            }
                        }
                    }
                    string X10 = xmlDocument.GetElementsByTagName("nNF").OfType<XmlNode>().ToString();
                    string X24 = "ns4:Numero";
                    string X23 = "Numero";
                    if (X10 != null && X10.Count() > 0)
                    {
                        foreach (XmlNode xmlNode in elementsByTagName)
                        {
                            if (Convert.ToString(xmlNode["infNFe"]) != X24 || Convert.ToString(xmlNode["infNFe"]) != X23)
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
                    XmlNodeList xmlNodeListValidaNFSe2 = xmlDocument.GetElementsByTagName("ns2:Nfse");
                    if (xmlNodeListValidaNFSe.Count > 0 || xmlNodeListValidaNFSe2.Count > 0)
                    {
                        XmlNodeList elementsByTagName2 = xmlDocument.GetElementsByTagName("ns4:IdentificacaoPrestador");
                        XmlNodeList elementsByTagName3 = xmlDocument.GetElementsByTagName("ns4:InfNfse");
                        XmlNodeList elementsByTagName4 = xmlDocument.GetElementsByTagName("ns4:IdentificacaoRps");
                        XmlNodeList elementsByTagName5 = xmlDocument.GetElementsByTagName("ns4:Servico");
                        XmlNodeList elementsByTagName6 = xmlDocument.GetElementsByTagName("ns4:Valores");
                        XmlNodeList elementsByTagName7 = xmlDocument.GetElementsByTagName("ns4:CodigoVerificacao");
                        XmlNodeList xmlNodeList7 = xmlDocument.GetElementsByTagName("ns3:IdentificacaoPrestador");
                        XmlNodeList xmlNodeList8 = xmlDocument.GetElementsByTagName("ns3:IdentificacaoNfse");
                        XmlNodeList xmlNodeList9 = xmlDocument.GetElementsByTagName("ns2:Nfse");
                        XmlNodeList xmlNodeList10 = xmlDocument.GetElementsByTagName("ns3:Servico");
                        XmlNodeList xmlNodeList11 = xmlDocument.GetElementsByTagName("ns3:Valores");
                        XmlNodeList xmlNodeList12 = xmlDocument.GetElementsByTagName("ns3:CodigoVerificacao");
                        // A CodigoVerificacao element, under either prefix, is what marks the file
                        // as registered by the municipality. Without it nothing is filled.
                        if (elementsByTagName7.Count == 0 && xmlNodeList12.Count == 0)
                        {
                            MessageBox.Show("Arquivo não protocolado pela prefeitura do seu município!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.LimpaCampos();
                            this.btnImportaXml_Click(new object(), new EventArgs());
                            return;
                        }
                        string str = "";
                        string str2 = "";
                        // If several nodes match, the last one wins, because each pass overwrites
                        // str.
                        foreach (XmlNode xmlNode in elementsByTagName2)
                            str = xmlNode["ns4:Cnpj"].InnerText;
                        foreach (XmlNode xmlNode in xmlNodeList7)
                            str2 = xmlNode["ns3:Cnpj"].InnerText;
                        // ns4 takes priority over ns3. Dots, slashes and hyphens are removed so
                        // that "12.345.678/0001-90" becomes "12345678000190", in the same
                        // digits-only form used for the cgc_cic lookup below.
                        if (string.IsNullOrEmpty(str) && string.IsNullOrEmpty(str2))
                            this.lblCNPJCPFPrestador.Text = "";
                        else if (!string.IsNullOrEmpty(str))
                            this.lblCNPJCPFPrestador.Text = str.Replace(".", "").Replace("/", "").Replace("-", "");
                        else if (!string.IsNullOrEmpty(str2))
                            this.lblCNPJCPFPrestador.Text = str2.Replace(".", "").Replace("/", "").Replace("-", "");
                        if (string.IsNullOrEmpty(this.lblCNPJCPFPrestador.Text))
                        {
                            MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.LimpaCampos();
                            this.btnImportaXml_Click(new object(), new EventArgs());
                        }
                        else
                        {
                            DataTable dataTable1 = new DataTable();
                            // Single quotes are doubled before the document number is put into the
                            // SQL text. Only suppliers linked to the current Empresa through
                            // empresa_clientes are found, and only the first row is used.
                            dataTable1.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id as idprestador, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, de.complemento, dj.inscricao_municipal, ti.descricao as regime, ec.tipo_cadastro as vinculo FROM diversos_enderecos de, diversos d, empresa_clientes ec, diversos_juridica dj, tabelasitens ti WHERE d.record_id = ec.cliente_id AND de.empresa_id = d.record_id AND dj.empresa_id = d.record_id AND ti.item = dj.tipo_empresa AND ti.tabela_id = 9 AND ec.empresa_id = " + Empresa.ToString() + " AND d.cgc_cic = '" + this.lblCNPJCPFPrestador.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                            if (dataTable1.Rows.Count > 0)
                            {
                                // A supplier found with vinculo "7" or "0" takes neither path. No
                                // field is filled, no message is shown, and the registration form
                                // does not open.
                                if (Convert.ToString(dataTable1.Rows[0]["vinculo"]) != "7" && Convert.ToString(dataTable1.Rows[0]["vinculo"]) != "0")
                                {
                                    // The supplier's record_id is kept in the label's Tag,
                                    // separate from the displayed document number.
                                    this.lblCNPJCPFPrestador.Tag = dataTable1.Rows[0]["idprestador"].ToString();
                                    this.lblRazaoSocialPrestador.Text = dataTable1.Rows[0]["nome"].ToString();
                                    this.lblCEPPrestador.Text = dataTable1.Rows[0]["cep"].ToString();
                                    this.lblEnderecoPrestador.Text = dataTable1.Rows[0]["endereco"].ToString();
                                    this.lblNImovelPrestador.Text = dataTable1.Rows[0]["numero_imovel"].ToString();
                                    this.lblComplementoPrestador.Text = dataTable1.Rows[0]["complemento"].ToString();
                                    this.lblBairroPrestador.Text = dataTable1.Rows[0]["bairro"].ToString();
                                    this.lblUFPrestador.Text = dataTable1.Rows[0]["estado"].ToString();
                                    this.lblCidadePrestador.Text = dataTable1.Rows[0]["cidade"].ToString();
                                    // One try covers the whole number, date and RPS block. A
                                    // missing child element throws and skips the rest of the block
                                    // silently. Fields assigned before the failure keep their
                                    // values.
                                    try
                                    {
                                        string str3 = "";
                                        string str4 = "";
                                        string str5 = "";
                                        string str6 = "";
                                        
                                        // Both DataEmissao and Numero must be present in the same
                                        // node. Otherwise the indexer returns null and the block
                                        // aborts.
                                        foreach (XmlNode xmlNode in elementsByTagName3)
                                        {
                                            str3 = xmlNode["ns4:Numero"].InnerText;
                                            str4 = xmlNode["ns4:DataEmissao"].InnerText;
                                        }
                                        foreach (XmlNode xmlNode in xmlNodeList8)
                                            str5 = xmlNode["ns3:Numero"].InnerXml;
                                        foreach (XmlNode xmlNode in xmlNodeList9)
                                            str6 = xmlNode["ns3:DataEmissao"].InnerXml;
                                        if (!string.IsNullOrEmpty(str3) && !string.IsNullOrEmpty(str4))
                                        {
                                            // Only the date part before 'T' is kept. The time
                                            // portion of an ISO date-time is dropped.
                                            string[] strArray = str4.ToString().Split('T');
                                            // Dots are removed from the number, so "1.234" becomes
                                            // "1234".
                                            this.txtNNFSe.Text = str3.Replace(".", "");
                                            this.dataEmissaoCompetencia.Text = strArray[0];
                                        }
                                        else if (!string.IsNullOrEmpty(str5) && !string.IsNullOrEmpty(str6))
                                        {
                                            string[] strArray = str6.ToString().Split('T');
                                            this.txtNNFSe.Text = str5.Replace(".", "");
                                            this.dataEmissaoCompetencia.Text = strArray[0];
                                        }
                                        string str7 = "";
                                        string str8 = "";
                                        foreach (XmlNode xmlNode in elementsByTagName4)
                                        {
                                            str7 = xmlNode["ns4:Numero"].InnerText;
                                            str8 = xmlNode["ns4:Serie"].InnerText;
                                        }
                                        // Without an ns4 IdentificacaoRps, the NFS-e number from
                                        // ns3 is used as the RPS number and the series becomes
                                        // "0".
                                        if (elementsByTagName4.Count > 0)
                                        {
                                            this.txtNRPS.Text = str7.Replace(".", "");
                                            this.txtNSerie.Text = str8;
                                        }
                                        else
                                        {
                                            this.txtNRPS.Text = str5.Replace(".", "");
                                            this.txtNSerie.Text = "0";
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // str9 holds the IBGE-style municipality code used in the city
                                    // lookup below. It stays "" when no Servico node exists, and
                                    // then the lookup returns no row.
                                    string str9 = "";
                                    // The ns4 layout names the municipality CodigoMunicipio. The
                                    // ns3 layout uses MunicipioPrestacaoServico.
                                    if (elementsByTagName5.Count > 0)
                                    {
                                        foreach (XmlNode xmlNode in elementsByTagName5)
                                        {
                                            string str3 = xmlNode["ns4:ItemListaServico"].InnerText;
                                            string str4 = xmlNode["ns4:CodigoTributacaoMunicipio"].InnerText;
                                            string str5 = xmlNode["ns4:Discriminacao"].InnerText;
                                            str9 = xmlNode["ns4:CodigoMunicipio"].InnerText;
                                            this.txtCodigoServico.Text = str3.Replace(".", "");
                                            this.txtCodigoAtividade.Text = str4;
                                            this.txtDescricaoServico.Text = str5;
                                        }
                                    }
                                    else
                                    {
                                        foreach (XmlNode xmlNode in xmlNodeList10)
                                        {
                                            string str3 = xmlNode["ns3:ItemListaServico"].InnerText;
                                            string str4 = xmlNode["ns3:CodigoTributacaoMunicipio"].InnerText;
                                            string str5 = xmlNode["ns3:Discriminacao"].InnerText;
                                            str9 = xmlNode["ns3:MunicipioPrestacaoServico"].InnerText;
                                            this.txtCodigoServico.Text = str3.Replace(".", "");
                                            this.txtCodigoAtividade.Text = str4;
                                            this.txtDescricaoServico.Text = str5;
                                        }
                                    }
                                    DataTable dataTable2 = new DataTable();
                                    // The query is limited to pais_id 31. A code with no match
                                    // leaves the UF and city combos as they were.
                                    dataTable2.Merge(ConsultaSQL.RetornaDataSet("SELECT uf, nome_cidade FROM estados INNER JOIN cidades ON estados.record_id = cidades.estado_id AND pais_id = 31 AND codigo_municipio = '" + str9.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                    if (dataTable2.Rows.Count > 0)
                                    {
                                        this.combUF.Text = dataTable2.Rows[0]["uf"].ToString();
                                        // The city is inserted before combCidade.Text is set, so
                                        // the name is already in the combo when it is selected.
                                        this.InsereCidade(dataTable2.Rows[0]["nome_cidade"].ToString());
                                        this.combCidade.Text = dataTable2.Rows[0]["nome_cidade"].ToString();
                                    }
                                    if (elementsByTagName6.Count > 0)
                                    {
                                        foreach (XmlNode xmlNode in elementsByTagName6)
                                        {
                                            string str3 = xmlNode["ns4:ValorServicos"].InnerText;
                                            string str4 = xmlNode["ns4:BaseCalculo"].InnerText;
                                            string str5 = xmlNode["ns4:ValorLiquidoNfse"].InnerText;
                                            this.txtTotalServico.Text = Convert.ToDouble(str3.Replace(".", ",")).ToString("n2");
                                            this.txtBaseCalculo.Text = Convert.ToDouble(str4.Replace(".", ",")).ToString("n2");
                                            this.txtValorLiquido.Text = Convert.ToDouble(str5.Replace(".", ",")).ToString("n2");
                                            // The amount to pay starts equal to the net value of
                                            // the NFS-e.
                                            this.txtTotalPagar.Text = Convert.ToDouble(str5.Replace(".", ",")).ToString("n2");
                                            // Each optional amount has its own try. When its
                                            // element is absent, the null indexer throws, the
                                            // exception is swallowed, and the field keeps the
                                            // value left by LimpaCampos.
                                            double num1 = 0.0;
                                            try
                                            {
                                                num1 = Convert.ToDouble(xmlNode["ns4:Aliquota"].InnerText.Replace(".", ","));
                                                this.txtAliquotaISS.Text = num1.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num2 = 0.0;
                                            try
                                            {
                                                num2 = Convert.ToDouble(xmlNode["ns4:ValorDeducoes"].InnerText.Replace(".", ","));
                                                this.txtDeducao.Text = num2.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num3 = 0.0;
                                            try
                                            {
                                                num3 = Convert.ToDouble(xmlNode["ns4:ValorIss"].InnerText.Replace(".", ","));
                                                this.txtValorISS.Text = num3.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num4 = 0.0;
                                            try
                                            {
                                                num4 = Convert.ToDouble(xmlNode["ns4:ValorPis"].InnerText.Replace(".", ","));
                                                this.txtValorPIS.Text = num4.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num5 = 0.0;
                                            try
                                            {
                                                num5 = Convert.ToDouble(xmlNode["ns4:ValorCofins"].InnerText.Replace(".", ","));
                                                this.txtValorCofins.Text = num5.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num6 = 0.0;
                                            try
                                            {
                                                num6 = Convert.ToDouble(xmlNode["ns4:ValorInss"].InnerText.Replace(".", ","));
                                                this.txtValorINSS.Text = num6.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num7 = 0.0;
                                            try
                                            {
                                                num7 = Convert.ToDouble(xmlNode["ns4:ValorIr"].InnerText.Replace(".", ","));
                                                this.txtValorIRRF.Text = num7.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num8 = 0.0;
                                            try
                                            {
                                                num8 = Convert.ToDouble(xmlNode["ns4:ValorCsll"].InnerText.Replace(".", ","));
                                                this.txtValorCSLL.Text = num8.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num9 = 0.0;
                                            try
                                            {
                                                num9 = Convert.ToDouble(xmlNode["ns4:OutrasRetencoes"].InnerText.Replace(".", ","));
                                                this.txtOutrasRetencoes.Text = num9.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num10 = 0.0;
                                            try
                                            {
                                                num10 = Convert.ToDouble(xmlNode["ns4:DescontoIncondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescIncondicionado.Text = num10.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num11 = 0.0;
                                            try
                                            {
                                                num11 = Convert.ToDouble(xmlNode["ns4:DescontoCondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescCondicionado.Text = num11.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num12 = 0.0;
                                            try
                                            {
                                                num12 = Convert.ToDouble(xmlNode["ns4:ValorIssRetido"].InnerText.Replace(".", ","));
                                                this.txtValorISSRetido.Text = num12.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            // A single space is the default, so a missing
                                            // IssRetido matches neither "1" nor "2" and the combo
                                            // is left unchanged.
                                            string str6 = " ";
                                            try
                                            {
                                                str6 = Convert.ToString(xmlNode["ns4:IssRetido"].InnerText);
                                            }
                                            catch
                                            {
                                            }
                                            try
                                            {
                                                // IssRetido "1" selects the first combo item and "2"
                                                // selects the second. The retained value is written
                                                // again from num12, which is 0 if its parse failed.
                                                if (str6 == "1")
                                                {
                                                    this.combISSRetido.SelectedIndex = 0;
                                                    this.txtValorISSRetido.Text = num12.ToString("n2");
                                                }
                                                else if (str6 == "2")
                                                {
                                                    this.combISSRetido.SelectedIndex = 1;
                                                    this.txtValorISSRetido.Text = num12.ToString("n2");
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (XmlNode xmlNode in xmlNodeList11)
                                        {
                                            string str3 = xmlNode["ns3:ValorServicos"].InnerText;
                                            string str4 = xmlNode["ns3:BaseCalculo"].InnerText;
                                            string str5 = xmlNode["ns3:ValorLiquidoNfse"].InnerText;
                                            this.txtTotalServico.Text = Convert.ToDouble(str3.Replace(".", ",")).ToString("n2");
                                            this.txtBaseCalculo.Text = Convert.ToDouble(str4.Replace(".", ",")).ToString("n2");
                                            this.txtValorLiquido.Text = Convert.ToDouble(str5.Replace(".", ",")).ToString("n2");
                                            this.txtTotalPagar.Text = Convert.ToDouble(str5.Replace(".", ",")).ToString("n2");
                                            double num1 = 0.0;
                                            try
                                            {
                                                // In the ns3 layout the rate is divided by 100, for
                                                // example "500" gives 5 and is shown "5,00". No
                                                // dot-to-comma swap is applied before parsing here.
                                                num1 = Convert.ToDouble(xmlNode["ns3:Aliquota"].InnerText) / 100.0;
                                                this.txtAliquotaISS.Text = num1.ToString("n2").Replace(".", ",");
                                            }
                                            catch
                                            {
                                            }
                                            double num2 = 0.0;
                                            try
                                            {
                                                num2 = Convert.ToDouble(xmlNode["ns3:ValorDeducoes"].InnerText.Replace(".", ","));
                                                this.txtDeducao.Text = num2.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num3 = 0.0;
                                            try
                                            {
                                                num3 = Convert.ToDouble(xmlNode["ns3:ValorIss"].InnerText.Replace(".", ","));
                                                this.txtValorISS.Text = num3.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num4 = 0.0;
                                            try
                                            {
                                                num4 = Convert.ToDouble(xmlNode["ns3:ValorPis"].InnerText.Replace(".", ","));
                                                this.txtValorPIS.Text = num4.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num5 = 0.0;
                                            try
                                            {
                                                num5 = Convert.ToDouble(xmlNode["ns3:ValorCofins"].InnerText.Replace(".", ","));
                                                this.txtValorCofins.Text = num5.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num6 = 0.0;
                                            try
                                            {
                                                num6 = Convert.ToDouble(xmlNode["ns3:ValorInss"].InnerText.Replace(".", ","));
                                                this.txtValorINSS.Text = num6.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num7 = 0.0;
                                            try
                                            {
                                                num7 = Convert.ToDouble(xmlNode["ns3:ValorIr"].InnerText.Replace(".", ","));
                                                this.txtValorIRRF.Text = num7.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num8 = 0.0;
                                            try
                                            {
                                                num8 = Convert.ToDouble(xmlNode["ns3:ValorCsll"].InnerText.Replace(".", ","));
                                                this.txtValorCSLL.Text = num8.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num9 = 0.0;
                                            try
                                            {
                                                num9 = Convert.ToDouble(xmlNode["ns3:OutrasRetencoes"].InnerText.Replace(".", ","));
                                                this.txtOutrasRetencoes.Text = num9.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num10 = 0.0;
                                            try
                                            {
                                                num10 = Convert.ToDouble(xmlNode["ns3:DescontoIncondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescIncondicionado.Text = num10.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num11 = 0.0;
                                            try
                                            {
                                                num11 = Convert.ToDouble(xmlNode["ns3:DescontoCondicionado"].InnerText.Replace(".", ","));
                                                this.txtDescCondicionado.Text = num11.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            double num12 = 0.0;
                                            try
                                            {
                                                num12 = Convert.ToDouble(xmlNode["ns3:ValorIssRetido"].InnerText.Replace(".", ","));
                                                this.txtValorISSRetido.Text = num12.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            string str6 = " ";
                                            try
                                            {
                                                str6 = Convert.ToString(xmlNode["ns3:IssRetido"].InnerText);
                                            }
                                            catch
                                            {
                                            }
                                            try
                                            {
                                                if (str6 == "1")
                                                {
                                                    this.combISSRetido.SelectedIndex = 0;
                                                    this.txtValorISSRetido.Text = num12.ToString("n2");
                                                }
                                                else if (str6 == "2")
                                                {
                                                    this.combISSRetido.SelectedIndex = 1;
                                                    this.txtValorISSRetido.Text = num12.ToString("n2");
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
                                padrao.Ge_04_00 ge04;
                                System.Reflection.Assembly myDLL1;
                                // padrao.dll is loaded by relative path at run time, and the form
                                // is created by its type name.
                                myDLL1 = System.Reflection.Assembly.GetExecutingAssembly();
                                ge04 = (padrao.Ge_04_00)myDLL1.CreateInstance("padrao.Ge_04_00");

                                // The form is only shown when verifica_form allows it. Otherwise
                                // the instance is created and never shown.
                                if (verifica_form("Ge_04_00") == true)
                                {
                                    ge04.MdiParent = Mestre.Ge_00_00.mestre;
                                    // Saving on the registration form starts disabled.
                                    ge04.tbrSalvarDados.Enabled = false;
                                    ge04.txtCgcCic.Text = lblCNPJCPFPrestador.Text;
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
                        XmlNodeList xmlNodeValidaNFSe = xmlDocument.GetElementsByTagName("CodigoVerificacao");
                        XmlNodeList xmlNodeValidaNFSe2 = xmlDocument.GetElementsByTagName("IdentificacaoPrestador");
                        XmlNodeList xmlNodeValidaNFSe3 = xmlDocument.GetElementsByTagName("InfNfse");
                        XmlNodeList xmlNodeValidaNFSe4 = xmlDocument.GetElementsByTagName("Rps");
                        XmlNodeList xmlNodeValidaNFSe5 = xmlDocument.GetElementsByTagName("Serie");
                        XmlNodeList xmlNodeValidaNFSe6 = xmlDocument.GetElementsByTagName("Servico");
                        XmlNodeList xmlNodeValidaNFSe7 = xmlDocument.GetElementsByTagName("Valores");
                        XmlNodeList xmlNodeValidaNFSe8 = xmlDocument.GetElementsByTagName("ValoresNfse");
                        XmlNodeList xmlNodeValidaNFSe9 = xmlDocument.GetElementsByTagName("ValorIssRetido");
                        XmlNodeList xmlNodeValidaNFSe10 = xmlDocument.GetElementsByTagName("Prestador");
                        XmlNodeList xmlNodeValidaNFSe11 = xmlDocument.GetElementsByTagName("IdentificacaoRps");
                        // Without CodigoVerificacao the file is treated as not registered with the
                        // municipality.
                        if (xmlNodeValidaNFSe.Count <= 0)
                        {
                            MessageBox.Show("Arquivo não protocolado pela prefeitura do seu município!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.LimpaCampos();
                            this.btnImportaXml_Click(new object(), new EventArgs());
                        }
                        else
                        {
                            string str1 = "";
                            foreach (XmlNode xmlNode in xmlNodeValidaNFSe2)
                                str1 = xmlNode["CpfCnpj"].InnerText;
                            string str2 = "";
                            string str6 = "";
                            foreach (XmlNode xmlNode in xmlNodeValidaNFSe10)
                            {
                                // The first 14 characters of the Prestador text are taken as a
                                // CNPJ, and the first 11 as a CPF. Text shorter than 14 characters
                                // throws, and the exception reaches the outer catch with the load
                                // error message.
                                str2 = xmlNode.InnerText.Substring(0, 14);
                                str6 = xmlNode.InnerText.Substring(0, 11);
                            }
                            // CpfCnpj under IdentificacaoPrestador wins. Otherwise the
                            // 14-character prefix is used, so the 11-character value is only
                            // reached when the longer one is empty.
                            if (string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str2) && string.IsNullOrEmpty(str6))
                                this.lblCNPJCPFPrestador.Text = "";
                            else if (!string.IsNullOrEmpty(str1))
                                this.lblCNPJCPFPrestador.Text = str1.Replace(".", "").Replace("/", "").Replace("-", "");
                            else if (!string.IsNullOrEmpty(str2))
                                this.lblCNPJCPFPrestador.Text = str2.Replace(".", "").Replace("/", "").Replace("-", "");
                            else if (!string.IsNullOrEmpty(str6))
                                this.lblCNPJCPFPrestador.Text = str6.Replace(".", "").Replace("/", "").Replace("-", "");
                            if (string.IsNullOrEmpty(this.lblCNPJCPFPrestador.Text))
                            {
                                MessageBox.Show("Você está tentando importar um arquivo XML que não corresponde à NFS-e!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.LimpaCampos();
                                this.btnImportaXml_Click(new object(), new EventArgs());
                            }
                            else
                            {
                                DataTable dataTable1 = new DataTable();
                                dataTable1.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id as idprestador, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, de.complemento, dj.inscricao_municipal, ti.descricao as regime, ec.tipo_cadastro as vinculo FROM diversos_enderecos de, diversos d, empresa_clientes ec, diversos_juridica dj, tabelasitens ti WHERE d.record_id = ec.cliente_id AND de.empresa_id = d.record_id AND dj.empresa_id = d.record_id AND ti.item = dj.tipo_empresa AND ti.tabela_id = 9 AND ec.empresa_id = " + Empresa.ToString() + " AND d.cgc_cic = '" + this.lblCNPJCPFPrestador.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                if (dataTable1.Rows.Count > 0)
                                {
                                    if (Convert.ToString(dataTable1.Rows[0]["vinculo"]) != "7" && Convert.ToString(dataTable1.Rows[0]["vinculo"]) != "0")
                                    {
                                        this.lblCNPJCPFPrestador.Tag = dataTable1.Rows[0]["idprestador"].ToString();
                                        this.lblRazaoSocialPrestador.Text = dataTable1.Rows[0]["nome"].ToString();
                                        this.lblCEPPrestador.Text = dataTable1.Rows[0]["cep"].ToString();
                                        this.lblEnderecoPrestador.Text = dataTable1.Rows[0]["endereco"].ToString();
                                        this.lblNImovelPrestador.Text = dataTable1.Rows[0]["numero_imovel"].ToString();
                                        this.lblComplementoPrestador.Text = dataTable1.Rows[0]["complemento"].ToString();
                                        this.lblBairroPrestador.Text = dataTable1.Rows[0]["bairro"].ToString();
                                        this.lblUFPrestador.Text = dataTable1.Rows[0]["estado"].ToString();
                                        this.lblCidadePrestador.Text = dataTable1.Rows[0]["cidade"].ToString();
                                        // No try surrounds the reads of Numero and DataEmissao. A
                                        // missing element throws to the outer catch after the
                                        // supplier fields have already been filled.
                                        foreach (XmlNode xmlNode in xmlNodeValidaNFSe3)
                                        {
                                            string str3 = xmlNode["Numero"].InnerText;
                                            string str4 = xmlNode["DataEmissao"].InnerText;
                                            string[] strArray = str4.ToString().Split('T');
                                            try
                                            {
                                                this.txtNNFSe.Text = str3;
                                            }
                                            catch
                                            {
                                                this.txtNNFSe.Text = "0";
                                            }
                                            try
                                            {
                                                this.dataEmissaoCompetencia.Text = strArray[0];
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        // An empty Rps element falls back to the NFS-e number.
                                        // With several Rps elements, the last one decides.
                                        if (xmlNodeValidaNFSe4.Count > 0)
                                        {
                                            foreach (XmlNode xmlNode in xmlNodeValidaNFSe4)
                                            {
                                                if (string.IsNullOrEmpty(xmlNode.InnerText))
                                                    this.txtNRPS.Text = this.txtNNFSe.Text;
                                                else
                                                    this.txtNRPS.Text = xmlNode.InnerText;
                                            }
                                        }
                                        else
                                        {
                                            this.txtNRPS.Text = this.txtNNFSe.Text;
                                        }
                                        // IdentificacaoRps runs after Rps, so its Numero overrides
                                        // the RPS number set just above.
                                        if (xmlNodeValidaNFSe11.Count > 0)
                                        {
                                            foreach (XmlNode xmlNode in xmlNodeValidaNFSe11)
                                            {
                                                if (string.IsNullOrEmpty(xmlNode.InnerText))
                                                    this.txtNRPS.Text = this.txtNNFSe.Text;
                                                else
                                                    this.txtNRPS.Text = xmlNode["Numero"].InnerXml;
                                            }
                                        }
                                        // Series defaults to "0" when Serie is absent or empty.
                                        // With several Serie elements, the last one is kept.
                                        if (xmlNodeValidaNFSe5.Count > 0)
                                        {
                                            foreach (XmlNode xmlNode in xmlNodeValidaNFSe5)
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
                                        // str5 is the municipality code for the city query, taken
                                        // from the last Servico node.
                                        string str5 = "";
                                        foreach (XmlNode xmlNode in xmlNodeValidaNFSe6)
                                        {
                                            string str3 = xmlNode["ItemListaServico"].InnerText;
                                            string str4 = xmlNode["Discriminacao"].InnerText;
                                            str5 = xmlNode["CodigoMunicipio"].InnerText;
                                            this.txtCodigoServico.Text = str3.Replace(".", "");
                                            this.txtDescricaoServico.Text = str4;
                                        }
                                        DataTable dataTable2 = new DataTable();
                                        dataTable2.Merge(ConsultaSQL.RetornaDataSet("SELECT uf, nome_cidade FROM estados INNER JOIN cidades ON estados.record_id = cidades.estado_id AND pais_id = 31 AND codigo_municipio = '" + str5.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                        if (dataTable2.Rows.Count > 0)
                                        {
                                            this.combUF.Text = dataTable2.Rows[0]["uf"].ToString();
                                            this.InsereCidade(dataTable2.Rows[0]["nome_cidade"].ToString());
                                            this.combCidade.Text = dataTable2.Rows[0]["nome_cidade"].ToString();
                                        }
                                        // ValoresNfse supplies the base and the net value.
                                        // Valores, below, supplies the service total and the
                                        // taxes.
                                        foreach (XmlNode xmlNode in xmlNodeValidaNFSe8)
                                        {
                                            string str3 = xmlNode["BaseCalculo"].InnerXml;
                                            string str4 = xmlNode["ValorLiquidoNfse"].InnerXml;
                                            this.txtBaseCalculo.Text = Convert.ToDouble(str3.Replace(".", ",")).ToString("n2");
                                            this.txtValorLiquido.Text = Convert.ToDouble(str4.Replace(".", ",")).ToString("n2");
                                            this.txtTotalPagar.Text = Convert.ToDouble(str4.Replace(".", ",")).ToString("n2");
                                        }
                                        foreach (XmlNode xmlNode in xmlNodeValidaNFSe7)
                                        {
                                            string str3 = xmlNode["ValorServicos"].InnerXml;
                                            this.txtTotalServico.Text = Convert.ToDouble(str3.Replace(".", ",")).ToString("n2");
                                            double num1 = 0.0;
                                            try
                                            {
                                                num1 = Convert.ToDouble(xmlNode["Aliquota"].InnerText.Replace(".", ","));
                                                this.txtAliquotaISS.Text = num1.ToString("n2");
                                            }
                                            catch
                                            {
                                            }
                                            // For each tax, the emptiness check reads the loop
                                            // node xmlNode2, while the value is parsed from the
                                            // outer xmlNode. An empty element shows "0,00". A
                                            // missing element throws and is swallowed, leaving the
                                            // field unchanged.
                                            double num2 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["Deducoes"].InnerText))
                                                        {
                                                            this.txtDeducao.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num2 = Convert.ToDouble(xmlNode["Deducoes"].InnerText.Replace(".", ","));
                                                            this.txtDeducao.Text = num2.ToString("n2");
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
                                            double num3 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorIss"].InnerText))
                                                        {
                                                            this.txtValorISS.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num3 = Convert.ToDouble(xmlNode["ValorIss"].InnerText.Replace(".", ","));
                                                            this.txtValorISS.Text = num3.ToString("n2");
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
                                            double num4 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorPis"].InnerText))
                                                        {
                                                            this.txtValorPIS.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num4 = Convert.ToDouble(xmlNode["ValorPis"].InnerText.Replace(".", ","));
                                                            this.txtValorPIS.Text = num4.ToString("n2");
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
                                            double num5 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorCofins"].InnerText))
                                                        {
                                                            this.txtValorCofins.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num5 = Convert.ToDouble(xmlNode["ValorCofins"].InnerText.Replace(".", ","));
                                                            this.txtValorCofins.Text = num5.ToString("n2");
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
                                            double num6 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorInss"].InnerText))
                                                        {
                                                            this.txtValorINSS.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num6 = Convert.ToDouble(xmlNode["ValorInss"].InnerText.Replace(".", ","));
                                                            this.txtValorINSS.Text = num6.ToString("n2");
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
                                            double num7 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorIr"].InnerText))
                                                        {
                                                            this.txtValorIRRF.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num7 = Convert.ToDouble(xmlNode["ValorIr"].InnerText.Replace(".", ","));
                                                            this.txtValorIRRF.Text = num7.ToString("n2");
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
                                            double num8 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["ValorCsll"].InnerText))
                                                        {
                                                            this.txtValorCSLL.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num8 = Convert.ToDouble(xmlNode["ValorCsll"].InnerText.Replace(".", ","));
                                                            this.txtValorCSLL.Text = num8.ToString("n2");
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
                                            double num9 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["OutrasRetencoes"].InnerText))
                                                        {
                                                            this.txtOutrasRetencoes.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num9 = Convert.ToDouble(xmlNode["OutrasRetencoes"].InnerText.Replace(".", ","));
                                                            this.txtOutrasRetencoes.Text = num9.ToString("n2");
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
                                            double num10 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["DescontoIncondicionado"].InnerText))
                                                        {
                                                            this.txtDescIncondicionado.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num10 = Convert.ToDouble(xmlNode["DescontoIncondicionado"].InnerText.Replace(".", ","));
                                                            this.txtDescIncondicionado.Text = num10.ToString("n2");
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
                                            double num11 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe7.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe7)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlNode2["DescontoCondicionado"].InnerText))
                                                        {
                                                            this.txtDescCondicionado.Text = "0,00";
                                                        }
                                                        else
                                                        {
                                                            num11 = Convert.ToDouble(xmlNode["DescontoCondicionado"].InnerText.Replace(".", ","));
                                                            this.txtDescCondicionado.Text = num11.ToString("n2");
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
                                            double num12 = 0.0;
                                            try
                                            {
                                                if (xmlNodeValidaNFSe6.Count > 0)
                                                {
                                                    foreach (XmlNode xmlNode2 in xmlNodeValidaNFSe6)
                                                    {
                                                        if (xmlNodeValidaNFSe9.Count > 0)
                                                        {
                                                            if (string.IsNullOrEmpty(xmlNode2["ValorIssRetido"].InnerText))
                                                            {
                                                                this.txtValorISSRetido.Text = "0,00";
                                                            }
                                                            else
                                                            {
                                                                num12 = Convert.ToDouble(xmlNode2["ValorIssRetido"].InnerText.Replace(".", ","));
                                                                this.txtValorISSRetido.Text = num12.ToString("n2");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            this.txtValorISSRetido.Text = "0,00";
                                                        }
                                                        // str7 has no try of its own. A missing IssRetido
                                                        // throws into the surrounding catch, which skips the
                                                        // combo selection.
                                                        string str7 = " ";
                                                        str7 = Convert.ToString(xmlNode2["IssRetido"].InnerText);
                                                        // When ISS is retained but no retained value is
                                                        // given, ValorIss (num3) is used instead. For
                                                        // example, ValorIss "75.00" with an empty
                                                        // ValorIssRetido shows "75,00". If num3 is 0 or was
                                                        // not parsed, "0,00" is shown.
                                                        if (str7 == "1" && this.txtValorISSRetido.Text == "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 0;
                                                            if (num3 > 0.0)
                                                                this.txtValorISSRetido.Text = num3.ToString("n2");
                                                            else
                                                                this.txtValorISSRetido.Text = "0,00";
                                                        }
                                                        else if (str7 == "1" && this.txtValorISSRetido.Text != "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 0;
                                                            this.txtValorISSRetido.Text = num12.ToString("n2");
                                                        }
                                                        else if (str7 == "2" && this.txtValorISSRetido.Text != "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 1;
                                                            this.txtValorISSRetido.Text = num12.ToString("n2");
                                                        }
                                                        else if (str7 == "2" && this.txtValorISSRetido.Text == "0,00")
                                                        {
                                                            this.combISSRetido.SelectedIndex = 1;
                                                            if (num3 > 0.0)
                                                                this.txtValorISSRetido.Text = num3.ToString("n2");
                                                            else
                                                                this.txtValorISSRetido.Text = "0,00";
                                                        }
                                                    }
                                                }
                                                else
                                                {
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
