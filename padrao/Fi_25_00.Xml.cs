/*
 * Exports the flagged invoice rows on the grid as XML files, one per invoice, choosing a municipal
 * service layout or an NF-e goods layout by each row's uso value. btn_gerar_Click checks the path
 * and opens a FileStream per row in a temp subfolder; the matching branch wraps that stream in the
 * shared xml writer, fills it and closes it. Company data comes from dts2.diversos row 0, invoices
 * from dts3.nota, items from dts3.nota_item, and installments from dts1.caixa_movimento, reloaded
 * for each goods invoice. After the loop come compactar, deleta_arquivos and saving the folder;
 * any exception aborts the run, is logged and runs the same deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;
using Ionic.Zip;
using System.Data.SqlClient;
using Mestre;
using System.Linq;

namespace padrao
{
    public partial class Fi_25_00: Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Runs the whole export synchronously on the UI thread, so the screen does not respond
        /// until every file is written or the first error stops the run. The saida field picks
        /// output mode; otherwise entry mode applies, and radioButton_entradas and rbEntradaNFSe
        /// decide which invoice models open a file and whether the client lookup for service
        /// invoices is loaded. When the path check fails, nothing is created, written or saved.
        /// </summary>
        private void btn_gerar_Click(object sender, EventArgs e)
        {
            // bCaminho starts true, and each failed check can only set it to false, never back to
            // true. One failed condition is therefore enough to show the warning and skip the
            // whole export, including creating the temp folder and saving the path.
            bool bCaminho = true;
            // nota_erro holds the number of the goods invoice being built, for the final error
            // message. The service branch never sets it, so a failure while writing a service file
            // reports the last goods invoice handled before it, or 0 when there was none.
            int nota_erro = 0;
            // dt starts as an empty table with no columns and is filled only when the
            // service-invoice option is checked. The uso 28 branch selects its provider and taker
            // rows from it, so writing a service file depends on that option being set for this
            // run.
            DataTable dt = new DataTable();
            if (saida)
            {
                // An empty output path fails here. A non-empty path that does not exist yet still
                // passes, because it is created further down together with its temp subfolder.
                if (string.IsNullOrEmpty(txt_path_saida.Text)) bCaminho = false;
            }
            else
            {
                // In entry mode an empty path fails here, and it fails the next check as well,
                // because Directory.Exists returns false for an empty or non-existent path. Only
                // an existing folder passes both tests.
                if (string.IsNullOrEmpty(txt_path_entrada.Text)) bCaminho = false;
                if(!Directory.Exists(txt_path_entrada.Text))
                {
                    bCaminho = false;
                }
            }
            // Output mode only requires a non-empty path, while entry mode also requires the
            // folder to exist.
            if (!bCaminho) MessageBox.Show("Caminho Inválido !!\nFavor selecione um caminho válido !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // Pending grid edits are committed so the loop reads the values on screen.
                grid31.EndEdit();
                notaBindingSource.EndEdit();
                // writer is declared outside the try so that the catch block can close the stream
                // that was open when the failure happened. It stays null until the first file is
                // opened; the catch closes the xml writer first and then this stream, inside a
                // block that swallows any error from either step.
                FileStream writer = null;
                try
                {
                    // Directory.CreateDirectory also creates every missing parent folder. In
                    // output mode, a typed path that does not exist yet is therefore created here
                    // together with its temp subfolder.
                    if (saida)
                    {
                        // Each invoice is written to its own file under a "temp" subfolder of the
                        // chosen path.
                        if (!Directory.Exists(txt_path_saida.Text + "\\temp"))
                            Directory.CreateDirectory(txt_path_saida.Text + "\\temp");
                    }
                    else
                    {
                        // In entry mode the chosen folder already exists, so at most temp is
                        // created. Files already in temp are not removed here; a new file with the
                        // same name is overwritten when its row is written, because the streams
                        // use FileMode.Create.
                        if (!Directory.Exists(txt_path_entrada.Text + "\\temp"))
                            Directory.CreateDirectory(txt_path_entrada.Text + "\\temp");
                    }
                    // Every grid row's cliente_id goes into the IN list, alongside the company, so
                    // both sides of each service invoice can be found.
                    List<String> lst = new List<String>();
                    // Every row goes into the list, not only rows whose estornada flag is set, and
                    // duplicates are kept. A repeated id simply appears twice in the IN list,
                    // which still selects its record once. Each id is the ToString of cliente_id,
                    // so it enters the SQL text exactly as written in the row.
                    for (int i = 0; i < dts3.nota.Rows.Count; i++)
                    {
                        lst.Add(dts3.nota.Rows[i]["cliente_id"].ToString());
                    }
                    // This option is tested on its own, not together with saida. The lookup
                    // therefore also runs in output mode whenever the service-invoice radio button
                    // is checked, and the uso 28 branch can then find its rows.
                    if(rbEntradaNFSe.Checked)
                    {
                        // The returned table must carry record_id and every party column that the
                        // uso 28 branch reads: cgc_cic, inscricao_municipal, nome, endereco,
                        // numero_imovel, complemento, bairro, codigo_municipio, estado, cep, fone
                        // and email. A missing column makes the first read of it throw, which
                        // aborts the run through the outer catch.
                        sql_padrao1 sql_padrao = new sql_padrao1();
                        // This table is filled only when the service-invoice option is checked. It
                        // holds the company row plus one row per client id on the grid, and the
                        // uso 28 branch looks up the provider and taker here.
                        dt = sql_padrao.CarregaDiversos($@" AND d.record_id IN({Empresa.ToString()},{string.Join(",", lst)})", new List<string>() { "1"});
                    }
                    int i_nota = 0;
                    // Rows are handled strictly one after another. A flagged row gets its file
                    // opened, its XML written and its writer closed before the next row starts.
                    // Any exception inside the loop leaves it at once, so rows after the failing
                    // one get no file and the archive step never runs.
                    for (int i = 0; i < dts3.nota.Rows.Count; i++)
                    {
                        // Rows whose "estornada" flag is false are skipped, so only rows with that
                        // flag set produce a file.
                        if (!(bool)dts3.nota.Rows[i]["estornada"]) continue;
                        i_nota = Convert.ToInt32(dts3.nota.Rows[i]["nota"]);
                        // sAux is reused. In output mode it first holds the archive-name suffix.
                        // The goods branches then overwrite it with the per-item freight share as
                        // text, so after this point its value depends on which branch ran last.
                        string sAux = null;
                        if (saida)
                        {
                            // The suffix chosen here, "1a" or "e", goes only into
                            // path_nomeArquivo, between the leading "S" and the company document.
                            // The per-invoice temp file name never includes it.
                            if (radioButton_saida_1a.Checked) sAux = "1a";
                            else sAux = "e";
                            // File name: "S" + party document + "_" + invoice number + ".xml",
                            // e.g. "S123_45.xml". An existing file is overwritten.
                            writer = new FileStream(txt_path_saida.Text + "\\temp\\S" + dts3.nota.Rows[i]["cgc_cic"].ToString() + "_" + dts3.nota.Rows[i]["nota"].ToString() + ".xml", FileMode.Create);
                            // This is reassigned for every processed row, so the value left after
                            // the loop comes from the last row. Only the company's cgc_cic and the
                            // day's date go into the name, so every row in one run gets the same
                            // name.
                            path_nomeArquivo = txt_path_saida.Text + "\\S" + sAux + dts2.diversos.Rows[0]["cgc_cic"].ToString() + "_" + DateTime.Now.ToString("dd-MM-yyyy");
                        }
                        else
                        {
                            // entsai is appended after the invoice number in entry file names.
                            // This gives names such as E123_45E.xml for entries and S123_45S.xml
                            // for service invoices, while output names carry no such suffix.
                            string entsai = "";
                            if (radioButton_entradas.Checked)
                            {
                                // In entries mode only models 9 and 7 open a new file here.
                                if (Convert.ToInt16(dts3.nota.Rows[i]["modelo_nota"]) == 9 || Convert.ToInt16(dts3.nota.Rows[i]["modelo_nota"]) == 7)
                                {
                                    entsai = "E";
                                    // The file goes into temp under the entry path and is named
                                    // "E", the party document, "_", the invoice number and the E
                                    // suffix. FileMode.Create truncates any file of that name, so
                                    // writing the same invoice twice in one run keeps only the
                                    // last content.
                                    writer = new FileStream(txt_path_entrada.Text + "\\temp\\E" + dts3.nota.Rows[i]["cgc_cic"].ToString() + "_" + dts3.nota.Rows[i]["nota"].ToString() + entsai + ".xml", FileMode.Create);
                                    // Unlike the output archive name, no suffix is inserted
                                    // between the leading "E" and the company document here.
                                    path_nomeArquivo = txt_path_entrada.Text + "\\E" + dts2.diversos.Rows[0]["cgc_cic"].ToString() + "_" + DateTime.Now.ToString("dd-MM-yyyy");
                                }
                            }
                            // This is a separate if, not an else of the entries check, so it is
                            // evaluated whatever radioButton_entradas holds.
                            if (rbEntradaNFSe.Checked)
                            {//Nota Fiscal de Serviço não controla a opção acima
                                // Service invoices open a file only for model 28.
                                if (Convert.ToInt16(dts3.nota.Rows[i]["modelo_nota"]) == 28)
                                {
                                    entsai = "S";
                                    writer = new FileStream(txt_path_entrada.Text + "\\temp\\S" + dts3.nota.Rows[i]["cgc_cic"].ToString() + "_" + dts3.nota.Rows[i]["nota"].ToString() + entsai + ".xml", FileMode.Create);
                                    // The service archive name has the same shape as the entry
                                    // one, with "S" instead of "E" and no suffix after it.
                                    path_nomeArquivo = txt_path_entrada.Text + "\\S" + dts2.diversos.Rows[0]["cgc_cic"].ToString() + "_" + DateTime.Now.ToString("dd-MM-yyyy");
                                }
                            }
                        }
                        // "uso" picks the layout: 28 writes the municipal service XML, while 7 and
                        // 6 write the NF-e layout. Any other value writes nothing for the row.
                        int i_uso = Convert.ToInt32(dts3.nota.Rows[i]["uso"]);
                        // The layouts are three separate if tests on the same value, so at most
                        // one of them writes for a row. Only the uso 6 block changes i_uso, and
                        // because it is the last test, that change affects nothing but its own
                        // installment query.
                        if(i_uso == 28)
                        {
                            // from is the row of dt whose record_id is this invoice's client, and
                            // para is the company's row. Each lookup must find a row, because the
                            // writer reads from[0] and para[0] without checking. An empty array
                            // makes that read throw IndexOutOfRangeException, which aborts the run
                            // through the outer catch.
                            DataRow[] from = dt.Select("record_id = " + dts3.nota.Rows[i]["cliente_id"]);
                            // In the file, the client row fills PrestadorServico, and the company
                            // row fills TomadorServico and OrgaoGerador.
                            DataRow[] para = dt.Select("record_id = " + Empresa);
                            // In a custom format, '/' becomes the culture's date separator. The
                            // Replace below turns it into '-', and Substring keeps the first 10
                            // characters, giving yyyy-MM-dd.
                            string cnota = Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).ToString("yyyy/MM/dd");
                            // Closing this writer also closes the FileStream under it, which ends
                            // this invoice's file.
                            xml = new XmlTextWriter(writer, System.Text.Encoding.UTF8);
                            // An XmlTextWriter given Encoding.UTF8 starts the file with a UTF-8
                            // byte-order mark. WriteStartDocument then writes the XML declaration
                            // with encoding="utf-8", before the root element.
                            xml.WriteStartDocument();
                            // The prefixes are declared through literal xmlns attributes, so the
                            // element names must keep these exact prefixes.
                            xml.WriteStartElement("ns3:ConsultarNfseRpsResposta");
                            xml.WriteAttributeString("xmlns:ns2", "http://www.w3.org/2000/09/xmldsig#");
                            xml.WriteAttributeString("xmlns:ns4", "http://www.ginfes.com.br/tipos_v03.xsd");
                            xml.WriteAttributeString("xmlns:ns3", "http://www.ginfes.com.br/servico_consultar_nfse_rps_resposta_v03.xsd");
                            // The structure nests the root, CompNfse, Nfse and InfNfse. Every
                            // inner block is closed where it ends, and the four WriteEndElement
                            // calls just before WriteEndDocument close InfNfse, Nfse, CompNfse and
                            // the root, in that order. Adding or moving an element means keeping
                            // this start/end pairing intact, or the nesting of everything after it
                            // shifts.
                            xml.WriteStartElement("ns3:CompNfse");
                            xml.WriteStartElement("ns4:Nfse");
                            xml.WriteStartElement("ns4:InfNfse");
                            // Numero takes the invoice's numero column and CodigoVerificacao takes
                            // protocolo_nfe, while the RPS number below comes from the nota
                            // column. The two numbers can therefore differ in the same file.
                            xml.WriteElementString("ns4:Numero", dts3.nota.Rows[i]["numero"].ToString());
                            xml.WriteElementString("ns4:CodigoVerificacao", dts3.nota.Rows[i]["protocolo_nfe"].ToString());
                            // DataEmissao is the date followed by "T" and the stored hora_saida
                            // text, written as is.
                            xml.WriteElementString("ns4:DataEmissao", cnota.Substring(0, 10).Replace("/", "-") + "T" + dts3.nota.Rows[i]["hora_saida"].ToString());
                            // IdentificacaoRps holds the RPS number, the series and a tipo element
                            // that is always written with no content.
                            xml.WriteStartElement("ns4:IdentificacaoRps");
                            xml.WriteElementString("ns4:Numero", dts3.nota.Rows[i]["nota"].ToString());
                            // The series is written as stored, untrimmed.
                            xml.WriteElementString("ns4:Serie", dts3.nota.Rows[i]["serie"].ToString());
                            xml.WriteElementString("ns4:tipo", "");
                            xml.WriteEndElement();
                            // Competencia is year and month with no separator, e.g. "yyyyMM".
                            string comp = Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).ToString("yyyyMM");
                            // DataEmissaoRps is the same yyyy-MM-dd date as DataEmissao, without
                            // the "T" and the time part.
                            xml.WriteElementString("ns4:DataEmissaoRps", cnota.Substring(0, 10).Replace("/", "-"));
                            // NaturezaOperacao and the three fields after it are always written
                            // with no content, whatever the invoice holds.
                            xml.WriteElementString("ns4:NaturezaOperacao", "");
                            xml.WriteElementString("ns4:RegimeEspecialTributacao", "");
                            xml.WriteElementString("ns4:OptanteSimplesNacional", "");
                            xml.WriteElementString("ns4:IncentivadorCultural", "");
                            xml.WriteElementString("ns4:Competencia", comp);
                            xml.WriteStartElement("ns4:Servico");
                            xml.WriteStartElement("ns4:Valores");
                            // The amounts use the row's ToString, which follows the current
                            // culture, so a decimal comma is turned into a dot.
                            xml.WriteElementString("ns4:ValorServicos", dts3.nota.Rows[i]["servico"].ToString().Replace(",", "."));
                            // Each value tag reads its own invoice column, for example deductions
                            // from outras and IR from imposto_renda. A DBNull column gives an
                            // empty string, so the element is written with no content rather than
                            // left out. A column missing from the table throws ArgumentException.
                            xml.WriteElementString("ns4:Deducoes", dts3.nota.Rows[i]["outras"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:Pis", dts3.nota.Rows[i]["pis"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:Cofins", dts3.nota.Rows[i]["cofins"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:Inss", dts3.nota.Rows[i]["inss"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:Ir", dts3.nota.Rows[i]["imposto_renda"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:Csll", dts3.nota.Rows[i]["csll"].ToString().Replace(",", "."));
                            // A true nota_paulista writes IssRetido 1; false writes 2.
                            if (Convert.ToBoolean(dts3.nota.Rows[i]["nota_paulista"]))
                            {
                                xml.WriteElementString("ns4:IssRetido", "1");
                            }
                            else
                            {
                                xml.WriteElementString("ns4:IssRetido", "2");
                            }
                            // ValorIss reads iss, but OutrasRetencoes reads the ipi column and
                            // BaseCalculo reads base_icms. Changing how those goods columns are
                            // filled also changes these service fields.
                            xml.WriteElementString("ns4:ValorIss", dts3.nota.Rows[i]["iss"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:OutrasRetencoes", dts3.nota.Rows[i]["ipi"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:BaseCalculo", dts3.nota.Rows[i]["base_icms"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:Aliquota", dts3.nota.Rows[i]["aliquota_iss"].ToString().Replace(",", "."));
                            // ValorLiquidoNfse reads mercadoria and ValorIssRetido reads
                            // base_icms_s, in the same text form as the other amounts.
                            xml.WriteElementString("ns4:ValorLiquidoNfse", dts3.nota.Rows[i]["mercadoria"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:ValorIssRetido", dts3.nota.Rows[i]["base_icms_s"].ToString().Replace(",", "."));
                            xml.WriteElementString("ns4:DescontoCondicionado", dts3.nota.Rows[i]["icms"].ToString().Replace(",", "."));
                            // Both discount fields take the same "icms" column value.
                            xml.WriteElementString("ns4:DescontoIncondicionado", dts3.nota.Rows[i]["icms"].ToString().Replace(",", "."));
                            xml.WriteEndElement();
                            // ItemListaServico, CodigoTributacaoMunicipio and Discriminacao are
                            // written from recibo_nfe, inscricao_estadual and local_embarque
                            // exactly as stored: untrimmed and with no digit filtering.
                            xml.WriteElementString("ns4:ItemListaServico", dts3.nota.Rows[i]["recibo_nfe"].ToString());
                            xml.WriteElementString("ns4:CodigoTributacaoMunicipio", dts3.nota.Rows[i]["inscricao_estadual"].ToString());
                            xml.WriteElementString("ns4:Discriminacao", dts3.nota.Rows[i]["local_embarque"].ToString());
                            // The access-key field is split on '|', and part 1 is taken as a city
                            // name to look up its municipal code. Quotes are doubled to keep the
                            // SQL literal intact. If there is no second part or no matching city,
                            // this throws into the outer catch.
                            String[] nf_numeros = Convert.ToString(dts3.nota.Rows[i]["nfe_chave_acesso"]).Split('|');
                            // dt1 is a new table for each invoice. Merge with
                            // MissingSchemaAction.Add copies the query's columns and rows into it.
                            // If several cities share the name, Rows[0] is simply the first one
                            // the query returns.
                            DataTable dt1 = new DataTable();
                            dt1.Merge(Consulta.RetornaDataSet("SELECT codigo_municipio FROM cidades WHERE nome_cidade = '" + nf_numeros[1].Replace("'", "''") + @"' ").Tables[0], true, MissingSchemaAction.Add);
                            string ibge = dt1.Rows[0]["codigo_municipio"].ToString();
                            // This CodigoMunicipio, inside Servico, comes from the city lookup.
                            // The CodigoMunicipio values in the provider and taker addresses are
                            // read from their own rows instead.
                            xml.WriteElementString("ns4:CodigoMunicipio", ibge.ToString());
                            xml.WriteEndElement();
                            // ValorCredito is always written as 0.
                            xml.WriteElementString("ns4:ValorCredito", "0");
                            xml.WriteStartElement("ns4:PrestadorServico");
                            xml.WriteStartElement("ns4:IdentificacaoPrestador");
                            // The provider block reads only from[0] and writes each column as
                            // stored and untrimmed. A DBNull column gives an element with no
                            // content rather than a missing element.
                            xml.WriteElementString("ns4:Cnpj", from[0]["cgc_cic"].ToString());
                            xml.WriteElementString("ns4:InscricaoMunicipal", from[0]["inscricao_municipal"].ToString());
                            xml.WriteEndElement();
                            xml.WriteElementString("ns4:RazaoSocial", from[0]["nome"].ToString());
                            xml.WriteStartElement("ns4:Endereco");
                            xml.WriteElementString("ns4:Endereco", from[0]["endereco"].ToString());
                            xml.WriteElementString("ns4:Numero", from[0]["numero_imovel"].ToString());
                            xml.WriteElementString("ns4:Complemento", from[0]["complemento"].ToString());
                            xml.WriteElementString("ns4:Bairro", from[0]["bairro"].ToString());
                            xml.WriteElementString("ns4:CodigoMunicipio", from[0]["codigo_municipio"].ToString());
                            xml.WriteElementString("ns4:Uf", from[0]["estado"].ToString());
                            xml.WriteElementString("ns4:Cep", from[0]["cep"].ToString());
                            xml.WriteEndElement();
                            xml.WriteStartElement("ns4:Contato");
                            xml.WriteElementString("ns4:Telefone", from[0]["fone"].ToString());
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            // The taker block reads para[0]. Unlike the provider block, it wraps
                            // Cnpj inside CpfCnpj, has no Complemento, and adds Email to its
                            // Contato.
                            xml.WriteStartElement("ns4:TomadorServico");
                            xml.WriteStartElement("ns4:IdentificacaoTomador");
                            xml.WriteStartElement("ns4:CpfCnpj");
                            xml.WriteElementString("ns4:Cnpj", para[0]["cgc_cic"].ToString());
                            xml.WriteEndElement();
                            xml.WriteElementString("ns4:InscricaoMunicipal", para[0]["inscricao_municipal"].ToString());
                            xml.WriteEndElement();
                            xml.WriteElementString("ns4:RazaoSocial", para[0]["nome"].ToString());
                            xml.WriteStartElement("ns4:Endereco");
                            xml.WriteElementString("ns4:Endereco", para[0]["endereco"].ToString());
                            xml.WriteElementString("ns4:Numero", para[0]["numero_imovel"].ToString());
                            xml.WriteElementString("ns4:Bairro", para[0]["bairro"].ToString());
                            xml.WriteElementString("ns4:CodigoMunicipio", para[0]["codigo_municipio"].ToString());
                            xml.WriteElementString("ns4:Uf", para[0]["estado"].ToString());
                            xml.WriteElementString("ns4:Cep", para[0]["cep"].ToString());
                            xml.WriteEndElement();
                            xml.WriteStartElement("ns4:Contato");
                            xml.WriteElementString("ns4:Telefone", para[0]["fone"].ToString());
                            xml.WriteElementString("ns4:Email", para[0]["email"].ToString());
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            // OrgaoGerador repeats the taker's municipality code and state from
                            // para[0].
                            xml.WriteStartElement("ns4:OrgaoGerador");
                            xml.WriteElementString("ns4:CodigoMunicipio", para[0]["codigo_municipio"].ToString());
                            xml.WriteElementString("ns4:Uf", para[0]["estado"].ToString());
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            // WriteEndDocument would close any element still open. The explicit
                            // closes before it already leave none, so here it only ends the
                            // document.
                            xml.WriteEndDocument();
                            // Close flushes the writer's buffer, so the service file is complete
                            // on disk only after this call.
                            xml.Close();
                        }
                        // The uso 7 goods layout runs in four stages. It reloads this invoice's
                        // installments and message, spreads freight, insurance and other expenses
                        // over its items, and derives the header codes and party values. It then
                        // writes ide, emit, dest, det, total, transp and cobr, in that order.
                        if (i_uso == 7)
                        {
                            // The table is cleared first so installments of the previous invoice
                            // do not reach the "cobr" block of this one. Ordering by parcela fixes
                            // the nDup numbering.
                            dts1.caixa_movimento.Clear();
                            // The filter values are concatenated into the SQL text, so nota,
                            // Empresa and modelo_nota must render as plain numbers. Merging into
                            // the just-cleared table leaves it holding this invoice's installments
                            // only. The message lookup and the cobr block both read that table.
                            dts1.caixa_movimento.Merge( Consulta.RetornaDataSet(@"SELECT * FROM caixa_movimento "+
                                @" WHERE nota = " + dts3.nota.Rows[i]["nota"] + @" AND empresa_id = " + Empresa + @" AND "+
                                @" uso = " + i_uso.ToString()+" AND modelo_nota = "+ dts3.nota.Rows[i]["modelo_nota"] + @" ORDER BY parcela ").Tables[0]);
                            // Clearing the rows rather than the table keeps mensagens' columns, so
                            // the Merge below adds its rows into the same schema.
                            dts3.mensagens.Rows.Clear();
                            if (radioButton_entradas.Checked) //Somente para entradas
                            {
                                if (dts1.caixa_movimento.Rows.Count > 0)
                                {
                                    dts3.mensagens.Rows.Clear();
                                    // Messages of tipo '12' are looked up by the pedido of the
                                    // first installment. If several rows match, only row 0 is read
                                    // below.
                                    dts3.mensagens.Merge(Consulta.RetornaDataSet("SELECT * FROM mensagens WHERE tipo = '12' AND empresa_id = "+ Empresa + " and numero = " + dts1.caixa_movimento[0]["pedido"]).Tables[0],true, MissingSchemaAction.Add);
                                }
                            }
                            // sAux is reset to "0.00" here, which discards the file-name suffix it
                            // held in output mode.
                            sAux = "0.00";
                            String sPerSeguro = "0.00";
                            String sPerOutras = "0.00";
                            String sResFrete = "0.00";
                            String sResSeguro = "0.00";
                            String sResOutras = "0.00";
                            // nota_erro is set before any XML for this invoice is written, so a
                            // failure anywhere in its file reports this invoice's number.
                            nota_erro = Convert.ToInt32(dts3.nota.Rows[i]["nota"]);
                            // dts3.mensagens is cleared for each invoice and refilled only in the
                            // entries mode when installments exist.
                            if(dts3.mensagens.Rows.Count>0)
                            {
                                // "descricao" is read as up to three '|'-separated parts, each
                                // being "label;value", and the value after the ';' is used. When
                                // there are too few parts, the missing ones default to zero.
                                string[] sMensagem = dts3.mensagens[0]["descricao"].ToString().Split('|');
                                string[] saux1;
                                string[] saux2;
                                string[] saux3;
                                // With a single part, both freight and insurance fall back to
                                // zero, because both checks need more than one part.
                                if (sMensagem.Length > 1) saux1 = sMensagem[0].Split(';');
                                else saux1 = new string[] { "FRETE", "0" };
                                if (sMensagem.Length > 1) saux2 = sMensagem[1].Split(';');
                                else saux2 = new string[] { "SEGURO", "0" };
                                if (sMensagem.Length > 2) saux3 = sMensagem[2].Split(';');
                                else saux3 = new string[] { "OUTRAS", "0" };
                                // The view filters the whole nota_item table, which can hold items
                                // of several invoices, by both invoice number and cliente_id.
                                // ToTable copies the matching rows only so they can be counted.
                                DataView view = new DataView(dts3.nota_item);
                                view.RowFilter = "nota = " + dts3.nota.Rows[i]["nota"] + " AND cliente_id = " + dts3.nota.Rows[i]["cliente_id"];
                                // The item count comes from the invoice number and party. With no items
                                // it is 0, and the shares become infinity or NaN; no row matches
                                // below, so nothing is written from them.
                                int pro = (view.ToTable().Rows.Count);
                                // Each charge is split evenly across the invoice's items and
                                // rounded to cents. The rounding leftover is worked out
                                // separately. For example, a freight of 10.00 over 3 items gives
                                // 3.33 each and a leftover of 10.00 - 9.99 = 0.01.
                                sAux = (Math.Round(Convert.ToDouble(saux1[1]) / pro,2)).ToString();
                                // Despite its name, sAux holds the freight share; sPerSeguro holds the
                                // insurance share and sPerOutras the other-expenses share. The
                                // three sRes values are the matching leftovers.
                                sPerSeguro = (Math.Round(Convert.ToDouble(saux2[1]) / pro, 2)).ToString();
                                // Math.Round with two digits uses banker's rounding by default, so
                                // an exact midpoint goes to the even cent: a share of 0.125
                                // becomes 0.12, not 0.13.
                                sPerOutras = (Math.Round(Convert.ToDouble(saux3[1]) / pro, 2)).ToString();
                                // Example: freight of 20.00 over 3 items gives a share of 6.67.
                                // Since 6.67 × 3 = 20.01, the leftover is −0.01; it is negative,
                                // so the first row keeps the plain share.
                                sResFrete = (Math.Round(Convert.ToDouble(saux1[1]) - (Convert.ToDouble(sAux) * pro), 2)).ToString();
                                sResSeguro = (Math.Round(Convert.ToDouble(saux2[1]) - (Convert.ToDouble(sPerSeguro) * pro), 2)).ToString();
                                sResOutras = (Math.Round(Convert.ToDouble(saux3[1]) - (Convert.ToDouble(sPerOutras) * pro), 2)).ToString();
                                // primeiro marks the first matching item. It turns false after
                                // that row, so at most one item per invoice receives the
                                // leftovers.
                                bool primeiro = true;
                                // The loop repeats the view's match by comparing nota and
                                // cliente_id as integers, so it updates exactly the pro rows
                                // counted above. Rows of other invoices are left as they were.
                                for (int f=0; f < dts3.nota_item.Rows.Count; f++)
                                {
                                    if (Convert.ToInt32(dts3.nota_item.Rows[f]["nota"]) == Convert.ToInt32(dts3.nota.Rows[i]["nota"]) &&
                                        Convert.ToInt32(dts3.nota_item.Rows[f]["cliente_id"]) == Convert.ToInt32(dts3.nota.Rows[i]["cliente_id"]))
                                    {
                                        // The leftover is added only to the first matching row and
                                        // only when the leftover is positive. Every other matching
                                        // row gets the plain share.
                                        if(primeiro && Convert.ToDouble(sResFrete) > 0)
                                            dts3.nota_item.Rows[f]["frete"] = Convert.ToDouble( sAux) + Convert.ToDouble(sResFrete);
                                        else
                                            dts3.nota_item.Rows[f]["frete"] = sAux;
                                        // Example: insurance of 1.00 over 3 items gives 0.33 each
                                        // and a leftover of 0.01. The first item then gets 0.34
                                        // and the others 0.33, which sums back to 1.00.
                                        if (primeiro && Convert.ToDouble(sResSeguro) > 0)
                                            dts3.nota_item.Rows[f]["seguro"] = Convert.ToDouble(sPerSeguro) + Convert.ToDouble(sResSeguro);
                                        else
                                            dts3.nota_item.Rows[f]["seguro"] = sPerSeguro;
                                        if (primeiro && Convert.ToDouble(sPerOutras) > 0)
                                            dts3.nota_item.Rows[f]["outras_despesas"] = Convert.ToDouble(sPerOutras) + Convert.ToDouble(sResOutras);
                                        else
                                            dts3.nota_item.Rows[f]["outras_despesas"] = sPerOutras;
                                        primeiro = false;
                                    }
                                }
                            }
                            else
                            {
                                // Without a message, every item with this invoice number is
                                // zeroed. The match is on nota only, so items with the same number
                                // that belong to other parties are zeroed too.
                                DataRow[] linha = dts3.nota_item.Select("nota = " + dts3.nota.Rows[i]["nota"]);
                                foreach (DataRow r in linha)
                                {
                                    r["frete"] = "0,00";
                                    r["seguro"] = "0,00";
                                    r["outras_despesas"] = "0,00";
                                }
                            }
                            // cUF follows the emitter: the invoice party's uf in entry mode and
                            // the company's uf in output mode. Both are passed to
                            // nf_e.codigo_municipio.
                            int iCodPai;
                            // The first two digits of the state's municipality code become cUF,
                            // e.g. a code "1234567" gives 12.
                            if (!saida) iCodPai = Convert.ToInt32(nf_e.codigo_municipio(dts3.nota.Rows[i]["uf"].ToString()).ToString().Substring(0, 2));
                            else iCodPai = Convert.ToInt32(nf_e.codigo_municipio(dts2.diversos.Rows[0]["uf"].ToString()).ToString().Substring(0, 2));
                            // The dates are built from Year, Month and Day with fixed padding, so
                            // the result is yyyy-MM-dd in any culture, without the separator
                            // Replace used in the service branch.
                            string sEmissao;
                            // A blank date gives an empty string. dEmi is still written empty,
                            // while dSaiEnt is left out entirely when blank.
                            if (String.IsNullOrEmpty(dts3.nota.Rows[i]["data_emissao"].ToString().Trim())) sEmissao = "";
                            else sEmissao = Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).Year.ToString("0000") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).Month.ToString("00") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).Day.ToString("00");
                            string sSaida;
                            if (String.IsNullOrEmpty(dts3.nota.Rows[i]["data_saida"].ToString().Trim())) sSaida = "";
                            else sSaida = Convert.ToDateTime(dts3.nota.Rows[i]["data_saida"]).Year.ToString("0000") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_saida"]).Month.ToString("00") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_saida"]).Day.ToString("00");
                            // siDestinoSaida is the full number from the same
                            // nf_e.codigo_municipio call used for cUF. Through iNotaSaida and
                            // idCidade1, it becomes cMunFG in ide and cMun in the emitter address.
                            int siDestinoSaida;
                            if (!saida) siDestinoSaida = Convert.ToInt32(nf_e.codigo_municipio(dts3.nota.Rows[i]["uf"].ToString()));
                            else siDestinoSaida = Convert.ToInt32(nf_e.codigo_municipio(dts2.diversos.Rows[0]["uf"].ToString()));
                            int iNotaSaida = siDestinoSaida;
                            int iNotSai;
                            // A tipo of "2" gives tpNF 0; any other value gives 1.
                            if (dts3.nota.Rows[i]["tipo"].ToString() != "2") iNotSai = 1; else iNotSai = 0;
                            int iNotaSaida1 = iNotSai;
                            // The access key is used whole here, while the service branch splits
                            // the same column on '|'.
                            string sChave = dts3.nota.Rows[i]["nfe_chave_acesso"].ToString();
                            int idCidade1 = iNotaSaida;
                            // The emitter's country code is always the fixed 1058, whatever the
                            // emitter's "pais" is.
                            int idCidade = 1058;
                            string sCodigoIE1;
                            // Splitting on non-digits and joining with no separator keeps only the
                            // digits, e.g. "12.345-6" becomes "123456".
                            if (!saida) sCodigoIE1 = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts3.nota.Rows[i]["inscricao_estadual"].ToString(), "[^\\d]"));
                            else sCodigoIE1 = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts2.diversos.Rows[0]["inscricao_estadual"].ToString(), "[^\\d]"));
                            // sCodigoIE is the emitter's IE, digits only. Unlike the recipient's
                            // IE, an empty result is written as an empty IE element rather than
                            // ISENTO.
                            string sCodigoIE = sCodigoIE1;
                            // codigo_cidade, codigo_municipio and estado_sigla receive the
                            // recipient's city code, city text and state in the branch below.
                            // codigo_cidade also becomes cMunFG in every ISSQN group.
                            int codigo_cidade = 0;
                            string codigo_municipio = null;
                            string estado_sigla = null;
                            int codPais;
                            // Emitter and recipient swap sides: in output mode the company is the
                            // emitter and the invoice party is the recipient, and in entry mode it
                            // is the reverse.
                            if (!saida) codPais = Convert.ToInt32(nf_e.codigo_pais(dts2.diversos.Rows[0]["pais"].ToString()));
                            else codPais = Convert.ToInt32(nf_e.codigo_pais(dts3.nota.Rows[i]["pais"].ToString()));
                            // idPais is the recipient's country code from nf_e.codigo_pais and is
                            // written as cPais in dest.
                            int idPais = codPais;
                            string sIE_Destinatario;
                            if (!saida) sIE_Destinatario = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts2.diversos.Rows[0]["inscricao_estadual"].ToString(), "[^\\d]"));
                            else sIE_Destinatario = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts3.nota.Rows[i]["inscricao_estadual"].ToString(), "[^\\d]"));
                            // A recipient IE with no digits is written as "ISENTO".
                            if (String.IsNullOrEmpty(sIE_Destinatario)) sIE_Destinatario = "ISENTO";
                            // The recipient is the invoice party in output mode and the company in
                            // entry mode. Its pais text decides, through three identical
                            // comparisons, between its real city data and the fixed foreign
                            // values.
                            if (saida)
                            {
                                int nCaminho3;
                                // A recipient outside "BRASIL" gets city code 9999999, city
                                // "EXTERIOR" and UF "EX". The comparison is exact and
                                // case-sensitive.
                                if (dts3.nota.Rows[i]["pais"].ToString() == "BRASIL") nCaminho3 = Convert.ToInt32(nf_e.codigo_municipio(dts3.nota.Rows[i]["uf"].ToString())); else nCaminho3 = 9999999;
                                // For a Brazilian recipient, the code comes from
                                // nf_e.codigo_municipio of the uf, the same state-level lookup
                                // used for the emitter, not from a city field.
                                codigo_cidade = nCaminho3;
                                string sUF_Destinatario;
                                if (dts3.nota.Rows[i]["pais"].ToString() == "BRASIL") sUF_Destinatario = dts3.nota.Rows[i]["cidade"].ToString(); else sUF_Destinatario = "EXTERIOR";
                                codigo_municipio = sUF_Destinatario;
                                string sEstado_Sigla1;
                                if (dts3.nota.Rows[i]["pais"].ToString() == "BRASIL") sEstado_Sigla1 = dts3.nota.Rows[i]["uf"].ToString(); else sEstado_Sigla1 = "EX";
                                estado_sigla = sEstado_Sigla1;
                            }
                            else
                            {
                                int nCaminho3;
                                if (dts2.diversos.Rows[0]["pais"].ToString() == "BRASIL") nCaminho3 = Convert.ToInt32(nf_e.codigo_municipio(dts2.diversos.Rows[0]["uf"].ToString()));
                                else nCaminho3 = 9999999;
                                codigo_cidade = nCaminho3;
                                string sAux3;
                                if (dts2.diversos.Rows[0]["pais"].ToString() == "BRASIL") sAux3 = dts2.diversos.Rows[0]["cidade"].ToString();
                                else sAux3 = "EXTERIOR";
                                codigo_municipio = sAux3;
                                string sAux4;
                                if (dts2.diversos.Rows[0]["pais"].ToString() == "BRASIL") sAux4 = dts2.diversos.Rows[0]["uf"].ToString();
                                else sAux4 = "EX";
                                estado_sigla = sAux4;
                            }
                            // A new XmlTextWriter wraps this row's FileStream. The xml field is
                            // reused for every file, so the outer catch can close whichever writer
                            // was created last.
                            xml = new XmlTextWriter(writer, System.Text.Encoding.UTF8);
                            xml.WriteStartDocument();
                            xml.WriteStartElement("NFe");
                            // xmlns is written as a plain attribute, so every unprefixed element
                            // below is in that default namespace when the file is read.
                            xml.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");
                            xml.WriteStartElement("infNFe");
                            // The Id is "NFe" plus the stored access key, written unchanged.
                            xml.WriteAttributeString("Id", "NFe" + sChave);
                            // Most ide values are fixed text. Only cUF, natOp, serie, nNF, the
                            // dates, tpNF and cMunFG change from one invoice to the next.
                            xml.WriteAttributeString("versao", "3.10");
                            xml.WriteStartElement("ide");
                            xml.WriteElementString("cUF", iCodPai.ToString());
                            xml.WriteElementString("cNF", "00000000");
                            // natOp is the trimmed CFOP description, while serie and nNF are
                            // written exactly as stored.
                            xml.WriteElementString("natOp", dts3.nota.Rows[i]["descricao_cfop"].ToString().Trim());
                            xml.WriteElementString("indPag", "0");
                            xml.WriteElementString("mod", "55");
                            xml.WriteElementString("serie", dts3.nota.Rows[i]["serie"].ToString());
                            xml.WriteElementString("nNF", dts3.nota.Rows[i]["nota"].ToString());
                            xml.WriteElementString("dEmi", sEmissao);
                            if (!String.IsNullOrEmpty(sSaida)) xml.WriteElementString("dSaiEnt", sSaida);
                            xml.WriteElementString("tpNF", iNotaSaida1.ToString());
                            xml.WriteElementString("cMunFG", iNotaSaida.ToString());
                            xml.WriteElementString("tpImp", "1");
                            xml.WriteElementString("tpEmis", "1");
                            xml.WriteElementString("cDV", "0");
                            xml.WriteElementString("tpAmb", "1");
                            xml.WriteElementString("finNFe", "1");
                            xml.WriteElementString("procEmi", "0");
                            xml.WriteElementString("verProc", "WelnozoNet");
                            xml.WriteEndElement();
                            // In output mode the emitter document comes from application settings,
                            // not from the company row, while the other emitter fields still come
                            // from dts2.diversos. The two sources are never compared.
                            xml.WriteStartElement("emit");
                            if (saida)
                            {
                                // A trimmed document longer than 11 characters is written as CNPJ,
                                // zero-padded to 14; otherwise it is written as CPF, padded to 11.
                                // The padding is applied to the untrimmed value.
                                if (Mestre.Properties.Settings.Default.SettingCnpj.Trim().Length > 11)
                                    xml.WriteElementString("CNPJ", Mestre.Properties.Settings.Default.SettingCnpj.PadLeft(14, '0'));
                                else
                                    xml.WriteElementString("CPF", Mestre.Properties.Settings.Default.SettingCnpj.PadLeft(11, '0'));
                            }
                            else
                            {
                                // Example: a 13-character document is written as CNPJ with one
                                // leading zero added, while an 11-character one is written as CPF
                                // unchanged.
                                if (dts3.nota.Rows[i]["cgc_cic"].ToString().Trim().Length > 11)
                                    xml.WriteElementString("CNPJ", dts3.nota.Rows[i]["cgc_cic"].ToString().PadLeft(14, '0'));
                                else
                                    xml.WriteElementString("CPF", dts3.nota.Rows[i]["cgc_cic"].ToString().PadLeft(11, '0'));
                            }
                            // The emitter name is trimmed, but its street, number and district are
                            // not. The recipient block trims all of them.
                            xml.WriteElementString("xNome", (!saida) ? dts3.nota.Rows[i]["nome"].ToString().Trim() : dts2.diversos.Rows[0]["nome"].ToString().Trim());
                            xml.WriteStartElement("enderEmit");
                            if (saida)
                            {
                                // Only streets longer than 60 characters are cut, to their first
                                // 59. A 60-character street is kept whole.
                                if (dts2.diversos.Rows[0]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString().Substring(0, 59));
                                else
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString());
                            }
                            else
                            {
                                if (dts3.nota.Rows[i]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString().Substring(0, 59));
                                else
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString());
                            }
                            xml.WriteElementString("nro", (!saida) ? dts3.nota.Rows[i]["numero_imovel"].ToString() : dts2.diversos.Rows[0]["numero_imovel"].ToString());
                            if (saida)
                            {
                                // xCpl is left out when the complement is empty. The test uses the
                                // untrimmed text, so a complement made only of spaces writes an
                                // empty xCpl here, whereas the recipient block tests the trimmed
                                // text.
                                if (dts2.diversos.Rows[0]["complemento"].ToString() != string.Empty)
                                    xml.WriteElementString("xCpl", dts2.diversos.Rows[0]["complemento"].ToString().Trim());
                            }
                            else
                            {
                                if (dts3.nota.Rows[i]["complemento"].ToString() != string.Empty)
                                    xml.WriteElementString("xCpl", dts3.nota.Rows[i]["complemento"].ToString().Trim());
                            }
                            xml.WriteElementString("xBairro", (!saida) ? dts3.nota.Rows[i]["bairro"].ToString() : dts2.diversos.Rows[0]["bairro"].ToString());
                            // cMun is the number from the emitter's uf lookup, held in idCidade1.
                            xml.WriteElementString("cMun", idCidade1.ToString());
                            xml.WriteElementString("xMun", (!saida) ? dts3.nota.Rows[i]["cidade"].ToString() : dts2.diversos.Rows[0]["cidade"].ToString());
                            xml.WriteElementString("UF", (!saida) ? dts3.nota.Rows[i]["uf"].ToString() : dts2.diversos.Rows[0]["uf"].ToString());
                            xml.WriteElementString("CEP", (!saida) ? dts3.nota.Rows[i]["cep"].ToString() : dts2.diversos.Rows[0]["cep"].ToString());
                            xml.WriteElementString("cPais", idCidade.ToString());
                            xml.WriteElementString("xPais", (!saida) ? dts3.nota.Rows[i]["pais"].ToString() : dts2.diversos.Rows[0]["pais"].ToString());
                            xml.WriteEndElement();
                            // IE closes the emitter data; the emit element ends right after it.
                            xml.WriteElementString("IE", sCodigoIE.ToString());
                            xml.WriteEndElement();
                            xml.WriteStartElement("dest");
                            if (saida)
                            {
                                // The CNPJ/CPF choice uses the trimmed length, as for the emitter,
                                // but the recipient document is written without padding.
                                if (dts3.nota.Rows[i]["cgc_cic"].ToString().Trim().Length > 11)
                                {
                                    // A foreign recipient gets an empty CNPJ or CPF element rather
                                    // than its stored number.
                                    if (dts3.nota.Rows[i]["pais"].ToString() != "BRASIL") xml.WriteElementString("CNPJ", "");
                                    else xml.WriteElementString("CNPJ", dts3.nota.Rows[i]["cgc_cic"].ToString());
                                }
                                else
                                {
                                    if (dts3.nota.Rows[i]["pais"].ToString() != "BRASIL") xml.WriteElementString("CPF", "");
                                    else xml.WriteElementString("CPF", dts3.nota.Rows[i]["cgc_cic"].ToString());
                                }
                            }
                            else
                            {
                                if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Trim().Length > 11)
                                {
                                    if (dts2.diversos.Rows[0]["pais"].ToString() != "BRASIL") xml.WriteElementString("CNPJ", "");
                                    else xml.WriteElementString("CNPJ", dts2.diversos.Rows[0]["cgc_cic"].ToString());
                                }
                                else
                                {
                                    if (dts2.diversos.Rows[0]["pais"].ToString() != "BRASIL") xml.WriteElementString("CPF", "");
                                    else xml.WriteElementString("CPF", dts2.diversos.Rows[0]["cgc_cic"].ToString());
                                }
                            }
                            // The recipient name is the company's in entry mode and the party's in
                            // output mode, trimmed in both cases.
                            xml.WriteElementString("xNome", (!saida) ? dts2.diversos.Rows[0]["nome"].ToString().Trim() : dts3.nota.Rows[i]["nome"].ToString().Trim());
                            xml.WriteStartElement("enderDest");
                            if (saida)
                            {
                                // Recipient streets longer than 60 characters are cut to 59 and
                                // then trimmed, so the written value can be shorter than 59
                                // characters.
                                if (dts3.nota.Rows[i]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString().Substring(0, 59).Trim());
                                else
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString().Trim());
                            }
                            else
                            {
                                if (dts2.diversos.Rows[0]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString().Substring(0, 59).Trim());
                                else
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString().Trim());
                            }
                            xml.WriteElementString("nro", (!saida) ? dts2.diversos.Rows[0]["numero_imovel"].ToString().Trim() : dts3.nota.Rows[i]["numero_imovel"].ToString().Trim());
                            if (saida)
                            {
                                if (dts3.nota.Rows[i]["complemento"].ToString().Trim() != string.Empty)
                                    xml.WriteElementString("xCpl", dts3.nota.Rows[i]["complemento"].ToString().Trim());
                            }
                            else
                            {
                                if (dts2.diversos.Rows[0]["complemento"].ToString().Trim() != string.Empty)
                                    xml.WriteElementString("xCpl", dts2.diversos.Rows[0]["complemento"].ToString().Trim());
                            }
                            xml.WriteElementString("xBairro", (!saida) ? dts2.diversos.Rows[0]["bairro"].ToString().Trim() : dts3.nota.Rows[i]["bairro"].ToString().Trim());
                            // cMun, xMun and UF take the values chosen in the recipient branch,
                            // including the fixed foreign values when pais is not BRASIL.
                            xml.WriteElementString("cMun", codigo_cidade.ToString().Trim());
                            xml.WriteElementString("xMun", codigo_municipio.ToString().Trim());
                            xml.WriteElementString("UF", estado_sigla);
                            // The CEP is left-padded with zeros to 8 characters; the emitter's CEP
                            // above is not padded.
                            xml.WriteElementString("CEP", (!saida) ? dts2.diversos.Rows[0]["cep"].ToString().PadLeft(8, '0') : dts3.nota.Rows[i]["cep"].ToString().PadLeft(8, '0'));
                            // cPais is idPais, and xPais is the recipient's stored country text.
                            xml.WriteElementString("cPais", idPais.ToString());
                            xml.WriteElementString("xPais", (!saida) ? dts2.diversos.Rows[0]["pais"].ToString() : dts3.nota.Rows[i]["pais"].ToString());
                            xml.WriteEndElement();
                            // The recipient IE is either digits only or ISENTO; it closes the dest
                            // block.
                            xml.WriteElementString("IE", sIE_Destinatario.Trim());
                            xml.WriteEndElement();
                            // Items are matched on the invoice's cliente_id1 column here, while
                            // the freight split above matched on cliente_id.
                            DataRow[] nota_itens = dts3.nota_item.Select("nota = " + dts3.nota.Rows[i]["nota"] + @" AND modelo_nota = " + dts3.nota.Rows[i]["modelo_nota"] + @" AND cliente_id = " + dts3.nota.Rows[i]["cliente_id1"] + "");
                            // Items are written in the order Select returns them. Each det takes
                            // nItem from the item column, so the numbering is whatever the rows
                            // store, not a running count.
                            foreach (DataRow item in nota_itens)
                            {
                                // codigo is reset for each item, so the catch names the item that
                                // failed rather than an earlier one.
                                string codigo = "";
                                try
                                {
                                    // The code is captured first so the error message below can
                                    // name the product that failed.
                                    codigo = item["codigo"].ToString();
                                    // Each det holds prod, then imposto with ICMS, an optional
                                    // IPI, PIS, COFINS and an optional ISSQN. The two
                                    // WriteEndElement calls at the end of the try close imposto
                                    // and det.
                                    xml.WriteStartElement("det");

                                    xml.WriteAttributeString("nItem", item["item"].ToString());

                                    xml.WriteStartElement("prod");

                                    xml.WriteElementString("cProd", item["codigo"].ToString());
                                    // cEAN, like cEANTrib below, is always written with no
                                    // content.
                                    xml.WriteElementString("cEAN", string.Empty);

                                    // Product names longer than 120 characters are cut to their
                                    // first 119 and trimmed; a name of exactly 120 characters is
                                    // kept whole.
                                    if (item["produto"].ToString().Length > 120)
                                        xml.WriteElementString("xProd", item["produto"].ToString().Substring(0, 119).Trim());
                                    else
                                        xml.WriteElementString("xProd", item["produto"].ToString().Trim());

                                    // NCM is written only when it has exactly 8 digits after
                                    // non-digits are removed; otherwise the tag is left out.
                                    if (String.Join(null, System.Text.RegularExpressions.Regex.Split(item["ncm"].ToString(), "[^\\d]")).Length == 8)
                                        xml.WriteElementString("NCM", (String.Join(null, System.Text.RegularExpressions.Regex.Split(item["ncm"].ToString(), "[^\\d]"))).Substring(0, 8));

                                    // CFOP is the item's cfo column, as stored.
                                    xml.WriteElementString("CFOP", item["cfo"].ToString());

                                    // Units longer than 6 characters are cut to their first 5.
                                    // uTrib below always takes the full value.
                                    if (item["unidade"].ToString().Length > 6)
                                        xml.WriteElementString("uCom", item["unidade"].ToString().Substring(0, 5));
                                    else
                                        xml.WriteElementString("uCom", item["unidade"].ToString());

                                    // Quantities and prices get four decimals and totals two, each
                                    // with the decimal comma turned into a dot, e.g. 2.5 becomes
                                    // "2.5000".
                                    xml.WriteElementString("qCom", (Convert.ToDouble(item["quantidade"])).ToString("###########0.0000").Replace(',', '.'));
                                    // The custom format rounds to four decimals with no grouping;
                                    // for example, 12.345678 gives 12.3457 once the comma becomes
                                    // a dot. The extra # signs do not limit large values.
                                    xml.WriteElementString("vUnCom", (Convert.ToDouble(item["unitario"])).ToString("###############0.0000").Replace(',', '.'));
                                    // vProd is the absolute value of price times quantity, e.g.
                                    // 1.25 × 3 = 3.75.
                                    xml.WriteElementString("vProd", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));

                                    xml.WriteElementString("cEANTrib", string.Empty);
                                    xml.WriteElementString("uTrib", item["unidade"].ToString());
                                    // qTrib and vUnTrib repeat qCom and vUnCom with the same
                                    // formats.
                                    xml.WriteElementString("qTrib", (Convert.ToDouble(item["quantidade"])).ToString("###########0.0000").Replace(',', '.'));
                                    xml.WriteElementString("vUnTrib", (Convert.ToDouble(item["unitario"])).ToString("###############0.0000").Replace(',', '.'));

                                    // Freight, insurance, discount and other-expense tags appear
                                    // only when their value is above zero.
                                    if (Convert.ToDouble(item["frete"]) > 0)
                                        xml.WriteElementString("vFrete", (Convert.ToDouble(item["frete"])).ToString("##############0.00").Replace(',', '.'));

                                    if (Convert.ToDouble(item["seguro"]) > 0)
                                        xml.WriteElementString("vSeguro", (Convert.ToDouble(item["seguro"])).ToString("##############0.00").Replace(',', '.'));

                                    if (Convert.ToDouble(item["desconto"]) > 0)
                                        xml.WriteElementString("vDesc", (Convert.ToDouble(item["desconto"])).ToString("##############0.00").Replace(',', '.'));

                                    if (Convert.ToDouble(item["outras_despesas"]) > 0)
                                        xml.WriteElementString("vOutro", (Convert.ToDouble(item["outras_despesas"])).ToString("##############0.00").Replace(',', '.'));

                                    xml.WriteEndElement();

                                    xml.WriteStartElement("imposto");

                                    // The first character of situacao_tributaria is the origin. It
                                    // is read before the blank default "000" is applied, so a
                                    // blank code gives an empty orig.
                                    String aux = String.IsNullOrEmpty(item["situacao_tributaria"].ToString()) ? "" : item["situacao_tributaria"].ToString().Substring(0, 1);

                                    String Orig = aux;

                                    // The default "000" is written into the DataRow itself, so the
                                    // item keeps that value in the dataset after the export.
                                    if (String.IsNullOrEmpty(item["situacao_tributaria"].ToString().Trim()))
                                        item["situacao_tributaria"] = "000";

                                    // Blank tax values are written back as "0" in the row itself,
                                    // so the conversions below do not fail. The change stays in
                                    // the dataset.
                                    item["r_b_icms_s_valor"] = String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0" : item["r_b_icms_s_valor"].ToString();
                                    item["r_b_icms_valor"] = String.IsNullOrEmpty(item["r_b_icms_valor"].ToString()) ? "0" : item["r_b_icms_valor"].ToString();
                                    item["valor_icms_st"] = String.IsNullOrEmpty(item["valor_icms_st"].ToString()) ? "0" : item["valor_icms_st"].ToString();

                                    xml.WriteStartElement("ICMS");
                                    // Characters 2 and 3 choose the ICMS group. This needs a code
                                    // of at least three characters, and a code outside the listed
                                    // values leaves ICMS empty.
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "00")
                                    {
                                        // ICMS00 example: a base of 150.00 at 12 gives vICMS
                                        // 18.00. vBC is always the absolute value, so a negative
                                        // base is written as positive.
                                        xml.WriteStartElement("ICMS00");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "00");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        // vICMS is base times rate over 100, e.g. 200.00 at 18
                                        // gives 36.00.
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "10")
                                    {
                                        // ICMS10 adds the fixed modBCST 4 and the ST base and
                                        // rate, both of which fall back to zero when blank. It
                                        // also writes vICMSST, which is the stored valor_icms_st
                                        // only when the ST base is positive.
                                        xml.WriteStartElement("ICMS10");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "10");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("modBCST", "4");
                                        // Example: an ST base of 80 and a valor_icms_st of 7.2
                                        // write vBCST 80.00 and vICMSST 7.20. With a base of 0,
                                        // vICMSST is 0.00 whatever valor_icms_st holds.
                                        xml.WriteElementString("vBCST", Math.Abs(Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0,00" : item["r_b_icms_s_valor"].ToString())).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMSST", (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_per"].ToString()) ? 0 : Convert.ToDouble(item["r_b_icms_s_per"]))).ToString("####0.00").Replace(',', '.'));
                                        if (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0,00" : item["r_b_icms_s_valor"].ToString()) > 0)
                                            xml.WriteElementString("vICMSST", Convert.ToDouble(item["valor_icms_st"]).ToString("##############0.00").Replace(',', '.'));
                                        else xml.WriteElementString("vICMSST", "0.00");
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "20")
                                    {
                                        // ICMS20 writes pRedBC from r_b_icms_per as stored. vBC
                                        // and vICMS use r_b_icms_valor directly, so the percentage
                                        // is written but not applied here. A DBNull r_b_icms_per
                                        // throws, because that column gets no blank default.
                                        xml.WriteStartElement("ICMS20");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "20");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("pRedBC", Convert.ToDouble(item["r_b_icms_per"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    // Codes 40, 41 and 50 share the ICMS40 group, which carries
                                    // the actual code.
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "40" || item["situacao_tributaria"].ToString().Substring(1, 2) == "41" || item["situacao_tributaria"].ToString().Substring(1, 2) == "50")
                                    {
                                        xml.WriteStartElement("ICMS40");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", item["situacao_tributaria"].ToString().Substring(1, 2).Trim());
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "51")
                                    {
                                        // ICMS51 writes the same fields in the same order as
                                        // ICMS20, with CST 51.
                                        xml.WriteStartElement("ICMS51");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "51");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("pRedBC", Convert.ToDouble(item["r_b_icms_per"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "60")
                                    {
                                        // ICMS60 writes only the ST base and the stored ST value,
                                        // both of which were given a "0" default above when blank.
                                        xml.WriteStartElement("ICMS60");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "60");
                                        xml.WriteElementString("vBCST", Math.Abs(Convert.ToDouble(item["r_b_icms_s_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMSST", Convert.ToDouble(item["valor_icms_st"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "90")
                                    {
                                        // ICMS90 combines the own-ICMS fields with the ST fields
                                        // of ICMS10. pRedBC sits between vBC and pICMS, and only
                                        // when it is positive.
                                        xml.WriteStartElement("ICMS90");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "90");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        // pRedBC is written in this group only when the reduction
                                        // is above zero.
                                        if (Convert.ToDouble(item["r_b_icms_per"]) > 0)
                                            xml.WriteElementString("pRedBC", Convert.ToDouble(item["r_b_icms_per"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("modBCST", "4");
                                        // Here a zero ST base writes vBCST 0.00 explicitly.
                                        // pICMSST is the stored rate only when positive, and
                                        // vICMSST follows the same base test as in ICMS10.
                                        if (Convert.ToDouble(item["r_b_icms_s_valor"]) > 0)
                                            xml.WriteElementString("vBCST", Math.Abs(Convert.ToDouble(item["r_b_icms_s_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        else xml.WriteElementString("vBCST", "0.00");
                                        if (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_per"].ToString()) ? "0" : item["r_b_icms_s_per"].ToString()) > 0)
                                            xml.WriteElementString("pICMSST", Convert.ToDouble(item["r_b_icms_s_per"]).ToString("####0.00").Replace(',', '.'));
                                        else xml.WriteElementString("pICMSST", "0.00");
                                        if (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0" : item["r_b_icms_s_valor"].ToString()) > 0)
                                            xml.WriteElementString("vICMSST", Convert.ToDouble(item["valor_icms_st"]).ToString("##############0.00").Replace(',', '.'));
                                        else xml.WriteElementString("vICMSST", "0.00");
                                        xml.WriteEndElement();
                                    }
                                    // This closes ICMS. The group tests compare distinct values,
                                    // so at most one group is written per item.
                                    xml.WriteEndElement();

                                    // IPI is written only for a positive rate. The base is price
                                    // times quantity, and cEnq and CST are fixed values.
                                    if (Convert.ToDouble(item["ipi_percentual"]) > 0)
                                    {
                                        xml.WriteStartElement("IPI");
                                        xml.WriteElementString("cEnq", "999");
                                        xml.WriteStartElement("IPITrib");
                                        xml.WriteElementString("CST", "00");
                                        // Example: 4 units at 12.50 with an IPI rate of 10 give
                                        // vBC 50.00 and vIPI 5.00. The item's desconto is not
                                        // subtracted from this base.
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pIPI", Convert.ToDouble(item["ipi_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vIPI", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["ipi_percentual"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                        xml.WriteEndElement();
                                    }

                                    // PIS groups by padded CST: 01 and 02 are rate-based, 03 is
                                    // quantity-based, 04 and 06 to 09 use PISNT, and codes above
                                    // 48 use PISOutr. Codes such as 05, or 10 to 48, leave PIS
                                    // with no content.
                                    xml.WriteStartElement("PIS");
                                    // CSTs are zero-padded to two characters before comparing, so
                                    // "1" matches "01".
                                    if (item["cst_pis"].ToString().PadLeft(2, '0') == "01" || item["cst_pis"].ToString().PadLeft(2, '0') == "02")
                                    {
                                        xml.WriteStartElement("PISAliq");
                                        // Example: 10 units at 5.00 with an aliquota_pis of 2 give
                                        // vBC 50.00 and vPIS 1.00.
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pPIS", Convert.ToDouble(item["aliquota_pis"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vPIS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_pis"].ToString().PadLeft(2, '0') == "03")
                                    {
                                        xml.WriteStartElement("PISAliq");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        // qBCProd is the quantity with two decimals, and vAliqProd
                                        // and vPIS both receive price × quantity × rate / 100.
                                        xml.WriteElementString("qBCProd", Convert.ToDouble(item["quantidade"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vAliqProd", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vPIS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_pis"].ToString().PadLeft(2, '0') == "04" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "06" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "07" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "08" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "09")
                                    {
                                        xml.WriteStartElement("PISNT");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        xml.WriteEndElement();
                                    }
                                    // A non-numeric CST makes Convert throw here. Codes above 48
                                    // use the item's "total" as the base instead of price times
                                    // quantity.
                                    if (Convert.ToInt16(item["cst_pis"].ToString().PadLeft(2, '0')) > 48)
                                    {
                                        xml.WriteStartElement("PISOutr");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        // PISOutr example: an item total of 120.00 at 0.65 gives
                                        // vPIS 0.78.
                                        xml.WriteElementString("vBC", Convert.ToDouble(item["total"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pPIS", Convert.ToDouble(item["aliquota_pis"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vPIS", Math.Abs(Convert.ToDouble(item["total"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    xml.WriteEndElement();

                                    // COFINS applies the same CST groups as PIS, using the
                                    // cst_cofins and aliquota_cofins columns, plus a separate test
                                    // for code 99.
                                    xml.WriteStartElement("COFINS");
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "01" || item["cst_cofins"].ToString().PadLeft(2, '0') == "02")
                                    {
                                        xml.WriteStartElement("COFINSAliq");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pCOFINS", Convert.ToDouble(item["aliquota_cofins"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "03")
                                    {
                                        xml.WriteStartElement("COFINSAliq");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("qBCProd", Convert.ToDouble(item["quantidade"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vAliqProd", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "04" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "06" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "07" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "08" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "09")
                                    {
                                        xml.WriteStartElement("COFINSNT");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteEndElement();
                                    }
                                    // A blank cst_cofins pads to "00", matches no named group and
                                    // converts to 0 here, so COFINS is written with no content.
                                    if (Convert.ToInt32(item["cst_cofins"].ToString().PadLeft(2, '0')) > 48)
                                    {
                                        xml.WriteStartElement("COFINSOutr");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Convert.ToDouble(item["total"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pCOFINS", Convert.ToDouble(item["aliquota_cofins"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["total"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "99")
                                    {
                                        xml.WriteStartElement("COFINSOutr");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pCOFINS", Convert.ToDouble(item["aliquota_cofins"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("qBCProd", "0.0000");
                                        xml.WriteElementString("vAliqProd", "0.0000");
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    xml.WriteEndElement();

                                    // Only items with tipo_produto "3" get ISSQN, using the
                                    // invoice's ISS rate. A blank rate writes 0.00.
                                    if (item["tipo_produto"].ToString() == "3")
                                    {
                                        // Example: 2 units at 100.00 with an invoice ISS rate of 5
                                        // give vBC 200.00, vAliq 5.00 and vISSQN 10.00. cMunFG is
                                        // the recipient's city code chosen earlier.
                                        xml.WriteStartElement("ISSQN");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vAliq", String.IsNullOrEmpty(dts3.nota.Rows[i]["aliquota_iss"].ToString()) ? "0.00" : Convert.ToDouble(dts3.nota.Rows[i]["aliquota_iss"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vISSQN", String.IsNullOrEmpty(dts3.nota.Rows[i]["aliquota_iss"].ToString()) ? "0.00" : Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(dts3.nota.Rows[i]["aliquota_iss"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("cMunFG", codigo_cidade.ToString());
                                        // cListServ is the item's codigo_servico, as stored.
                                        xml.WriteElementString("cListServ", item["codigo_servico"].ToString());
                                        xml.WriteEndElement();
                                    }

                                    xml.WriteEndElement();
                                    xml.WriteEndElement();
                                }
                                catch (Exception D)
                                {
                                    // The message names the failing item, then a new exception
                                    // carrying the code is thrown. It leaves the item loop and
                                    // reaches the outer catch, which logs it and shows a second
                                    // message; no later invoice is written.
                                    MessageBox.Show(codigo + "\n" + D.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    throw new Exception("Erro ao montar produto:" + codigo + "\n" + D.Message);
                                }
                            }
                            // The totals are copied from the invoice row, not summed from the
                            // items written above.
                            xml.WriteStartElement("total");
                            xml.WriteStartElement("ICMSTot");
                            xml.WriteElementString("vBC", Convert.ToDouble(dts3.nota.Rows[i]["base_icms"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vICMS", Convert.ToDouble(dts3.nota.Rows[i]["icms"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vBCST", Convert.ToDouble(dts3.nota.Rows[i]["base_icms_s"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vST", Convert.ToDouble(dts3.nota.Rows[i]["icms_s"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vProd", Convert.ToDouble(dts3.nota.Rows[i]["mercadoria"]).ToString("##############0.00").Replace(',', '.'));
                            // vFrete and vSeg come from the invoice row, not from the per-item
                            // split in nota_item. They therefore agree with the det values only
                            // when the message amounts match these columns.
                            xml.WriteElementString("vFrete", Convert.ToDouble(dts3.nota.Rows[i]["frete"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vSeg", Convert.ToDouble(dts3.nota.Rows[i]["seguro"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vDesc", Convert.ToDouble(dts3.nota.Rows[i]["total_desconto"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vII", String.IsNullOrEmpty(dts3.nota.Rows[i]["ii"].ToString()) ? "0.00" : Convert.ToDouble(dts3.nota.Rows[i]["ii"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vIPI", Convert.ToDouble(dts3.nota.Rows[i]["ipi"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vPIS", Convert.ToDouble(dts3.nota.Rows[i]["pis"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vCOFINS", Convert.ToDouble(dts3.nota.Rows[i]["cofins"]).ToString("#############0.00").Replace(',', '.'));
                            xml.WriteElementString("vOutro", String.IsNullOrEmpty(dts3.nota.Rows[i]["outras"].ToString()) ? "0.00" : Convert.ToDouble(dts3.nota.Rows[i]["outras"]).ToString("#############0.00").Replace(',', '.'));
                            // vNF is the invoice's stored total; it is not recomputed from
                            // products, taxes and charges.
                            xml.WriteElementString("vNF", Convert.ToDouble(dts3.nota.Rows[i]["total"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteEndElement();
                            
                            // ISSQNtot appears only when the service value is positive; vISS
                            // appears only when ISS is positive as well.
                            if (Convert.ToDouble(dts3.nota.Rows[i]["servico"]) > 0)
                            {
                                // vServ and vBC both take the servico value.
                                xml.WriteStartElement("ISSQNtot");
                                xml.WriteElementString("vServ", Convert.ToDouble(dts3.nota.Rows[i]["servico"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["servico"]) > 0)
                                    xml.WriteElementString("vBC", Convert.ToDouble(dts3.nota.Rows[i]["servico"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["iss"]) > 0)
                                    xml.WriteElementString("vISS", Convert.ToDouble(dts3.nota.Rows[i]["iss"]).ToString("##############0.00").Replace(',', '.'));
                                xml.WriteEndElement();
                            }

                            // retTrib is written if any of PIS, COFINS, CSLL or IRRF is positive.
                            // vBCIRRF is always "0".
                            if (Convert.ToDouble(dts3.nota.Rows[i]["pis"]) > 0 || Convert.ToDouble(dts3.nota.Rows[i]["cofins"]) > 0 || Convert.ToDouble(dts3.nota.Rows[i]["csll"]) > 0 || Convert.ToDouble(dts3.nota.Rows[i]["irrf"]) > 0)
                            {
                                xml.WriteStartElement("retTrib");
                                if (Convert.ToDouble(dts3.nota.Rows[i]["pis"]) > 0)
                                    xml.WriteElementString("vRetPIS", Convert.ToDouble(dts3.nota.Rows[i]["pis"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["cofins"]) > 0)
                                    xml.WriteElementString("vRetCOFINS", Convert.ToDouble(dts3.nota.Rows[i]["cofins"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["csll"]) > 0)
                                    xml.WriteElementString("vRetCSLL", Convert.ToDouble(dts3.nota.Rows[i]["csll"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["irrf"]) > 0)
                                {
                                    xml.WriteElementString("vBCIRRF", "0");
                                    xml.WriteElementString("vIRRF", Convert.ToDouble(dts3.nota.Rows[i]["irrf"]).ToString("##############0.00").Replace(',', '.'));
                                }
                                xml.WriteEndElement();
                            }

                            // This closes total; transp and cobr follow inside infNFe.
                            xml.WriteEndElement();
                            xml.WriteStartElement("transp");
                            // A blank frete_por_conta or a value of 1 gives modFrete 0; any other
                            // value gives 1.
                            if (String.IsNullOrEmpty(dts3.nota.Rows[i]["frete_por_conta"].ToString()))
                                xml.WriteElementString("modFrete", "0");
                            else
                            {
                                // Example: a frete_por_conta of 1 gives modFrete 0 and 2 gives 1.
                                // A non-numeric text throws in Convert.ToInt32.
                                if (Convert.ToInt32(dts3.nota.Rows[i]["frete_por_conta"]) == 1)
                                    xml.WriteElementString("modFrete", "0");
                                else
                                    xml.WriteElementString("modFrete", "1");
                            }
                            xml.WriteEndElement();

                            // At most five installments are written for uso 7 (six for uso 6) in
                            // parcela order, and any further ones are ignored. Values are written
                            // as absolute amounts.
                            if (dts1.caixa_movimento.Rows.Count > 0)
                            {
                                // cobr appears only when this invoice's reloaded installments
                                // exist. Each dup has nDup by position, dVenc in yyyy-MM-dd and
                                // vDup; for example, a stored value of −250.5 is written as
                                // 250.50.
                                xml.WriteStartElement("cobr");
                                xml.WriteStartElement("dup");
                                xml.WriteElementString("nDup", "1");
                                // dVenc uses a fixed pattern, so its layout does not depend on the
                                // culture. A DBNull due date throws.
                                xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[0]["vencimento"]).ToString("yyyy-MM-dd"));
                                xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[0]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                xml.WriteEndElement();
                                if (dts1.caixa_movimento.Rows.Count > 1)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "2");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[1]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[1]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 2)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "3");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[2]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[2]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 3)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "4");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[3]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[3]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 4)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "5");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[4]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[4]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                xml.WriteEndElement();
                            }
                            // These close infNFe and NFe. Close then flushes the writer and closes
                            // the row's FileStream.
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            xml.Close();
                        }
                        // uso 6 writes the same NF-e layout as uso 7, with three differences:
                        // installments are queried with uso 1, items are selected without a party
                        // filter, and up to six dup entries are written.
                        if (i_uso == 6)
                        {
                            // For uso 6 the installment query is made with uso = 1, not with the
                            // invoice's own uso.
                            i_uso = 1;
                            dts1.caixa_movimento.Clear();
                            dts1.caixa_movimento.Merge(Consulta.RetornaDataSet(@"SELECT * FROM caixa_movimento " +
                                @" WHERE nota = " + dts3.nota.Rows[i]["nota"] + @" AND empresa_id = " + Empresa + @" AND " +
                                @" uso = " + i_uso.ToString() + " AND modelo_nota = " + dts3.nota.Rows[i]["modelo_nota"] + @" ORDER BY parcela ").Tables[0]);
                            dts3.mensagens.Rows.Clear();
                            if (radioButton_entradas.Checked)
                            {
                                if (dts1.caixa_movimento.Rows.Count > 0)
                                {
                                    dts3.mensagens.Rows.Clear();
                                    // As for uso 7, the message is fetched only in entries mode,
                                    // by the pedido of the first installment found with uso 1.
                                    dts3.mensagens.Merge(Consulta.RetornaDataSet("SELECT * FROM mensagens WHERE tipo = '12' AND empresa_id = " + Empresa + " and numero = " + dts1.caixa_movimento[0]["pedido"]).Tables[0], true, MissingSchemaAction.Add);
                                }
                            }
                            sAux = "0.00";
                            String sPerSeguro = "0.00";
                            String sPerOutras = "0.00";
                            String sResFrete = "0.00";
                            String sResSeguro = "0.00";
                            String sResOutras = "0.00";
                            // nota_erro is updated before any element of this invoice is written.
                            nota_erro = Convert.ToInt32(dts3.nota.Rows[i]["nota"]);
                            if (dts3.mensagens.Rows.Count > 0)
                            {
                                // Example: "FRETE;10|SEGURO;4" gives freight 10 and insurance 4,
                                // with other expenses 0 because there is no third part.
                                string[] sMensagem = dts3.mensagens[0]["descricao"].ToString().Split('|');
                                // Missing parts default to zero, as in the uso 7 branch.
                                string[] saux1 = sMensagem.Length > 1 ? sMensagem[0].Split(';') : new string[] { "FRETE", "0" };
                                string[] saux2 = sMensagem.Length > 1 ? sMensagem[1].Split(';') : new string[] { "SEGURO", "0" };
                                string[] saux3 = sMensagem.Length > 2 ? sMensagem[2].Split(';') : new string[] { "OUTRAS", "0" };
                                DataView view = new DataView(dts3.nota_item);
                                // The split still counts and updates items matching both nota and
                                // cliente_id, as in uso 7.
                                view.RowFilter = "nota = " + dts3.nota.Rows[i]["nota"] + " AND cliente_id = " + dts3.nota.Rows[i]["cliente_id"];
                                int pro = (view.ToTable().Rows.Count);
                                sAux = (Math.Round(Convert.ToDouble(saux1[1]) / pro, 2)).ToString();
                                sPerSeguro = (Math.Round(Convert.ToDouble(saux2[1]) / pro, 2)).ToString();
                                sPerOutras = (Math.Round(Convert.ToDouble(saux3[1]) / pro, 2)).ToString();
                                // Example: freight of 1.00 over 3 items gives 0.33 each with a
                                // leftover of 0.01, so the first matching item gets 0.34.
                                sResFrete = (Math.Round(Convert.ToDouble(saux1[1]) - (Convert.ToDouble(sAux) * pro), 2)).ToString();
                                sResSeguro = (Math.Round(Convert.ToDouble(saux2[1]) - (Convert.ToDouble(sPerSeguro) * pro), 2)).ToString();
                                sResOutras = (Math.Round(Convert.ToDouble(saux3[1]) - (Convert.ToDouble(sPerOutras) * pro), 2)).ToString();
                                bool primeiro = true;
                                for (int f = 0; f < dts3.nota_item.Rows.Count; f++)
                                {
                                    if (Convert.ToInt32(dts3.nota_item.Rows[f]["nota"]) == Convert.ToInt32(dts3.nota.Rows[i]["nota"]) &&
                                        Convert.ToInt32(dts3.nota_item.Rows[f]["cliente_id"]) == Convert.ToInt32(dts3.nota.Rows[i]["cliente_id"]))
                                    {
                                        if (primeiro && Convert.ToDouble(sResFrete) > 0)
                                            dts3.nota_item.Rows[f]["frete"] = Convert.ToDouble(sAux) + Convert.ToDouble(sResFrete);
                                        else
                                            dts3.nota_item.Rows[f]["frete"] = sAux;
                                        if (primeiro && Convert.ToDouble(sResSeguro) > 0)
                                            dts3.nota_item.Rows[f]["seguro"] = Convert.ToDouble(sPerSeguro) + Convert.ToDouble(sResSeguro);
                                        else
                                            dts3.nota_item.Rows[f]["seguro"] = sPerSeguro;
                                        if (primeiro && Convert.ToDouble(sPerOutras) > 0)
                                            dts3.nota_item.Rows[f]["outras_despesas"] = Convert.ToDouble(sPerOutras) + Convert.ToDouble(sResOutras);
                                        else
                                            dts3.nota_item.Rows[f]["outras_despesas"] = sPerOutras;
                                        primeiro = false;
                                    }
                                }
                            }
                            else
                            {
                                // Without a message, every item with this invoice number gets zero
                                // charges, as in uso 7.
                                DataRow[] linha = dts3.nota_item.Select("nota = " + dts3.nota.Rows[i]["nota"]);
                                foreach (DataRow r in linha)
                                {
                                    r["frete"] = "0,00";
                                    r["seguro"] = "0,00";
                                    r["outras_despesas"] = "0,00";
                                }
                            }
                            int iCodPai;
                            // cUF, the dates, tpNF, the city codes and the IE values are derived
                            // exactly as in the uso 7 branch.
                            if (!saida) iCodPai = Convert.ToInt32(nf_e.codigo_municipio(dts3.nota.Rows[i]["uf"].ToString()).ToString().Substring(0, 2));
                            else iCodPai = Convert.ToInt32(nf_e.codigo_municipio(dts2.diversos.Rows[0]["uf"].ToString()).ToString().Substring(0, 2));
                            string sEmissao;
                            if (String.IsNullOrEmpty(dts3.nota.Rows[i]["data_emissao"].ToString().Trim())) sEmissao = "";
                            else sEmissao = Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).Year.ToString("0000") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).Month.ToString("00") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_emissao"]).Day.ToString("00");
                            string sSaida;
                            if (String.IsNullOrEmpty(dts3.nota.Rows[i]["data_saida"].ToString().Trim())) sSaida = "";
                            else sSaida = Convert.ToDateTime(dts3.nota.Rows[i]["data_saida"]).Year.ToString("0000") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_saida"]).Month.ToString("00") + "-" + Convert.ToDateTime(dts3.nota.Rows[i]["data_saida"]).Day.ToString("00");
                            int siDestinoSaida;
                            if (!saida) siDestinoSaida = Convert.ToInt32(nf_e.codigo_municipio(dts3.nota.Rows[i]["uf"].ToString()));
                            else siDestinoSaida = Convert.ToInt32(nf_e.codigo_municipio(dts2.diversos.Rows[0]["uf"].ToString()));
                            int iNotaSaida = siDestinoSaida;
                            int iNotSai;
                            if (dts3.nota.Rows[i]["tipo"].ToString() != "2") iNotSai = 1; else iNotSai = 0;
                            int iNotaSaida1 = iNotSai;
                            string sChave = dts3.nota.Rows[i]["nfe_chave_acesso"].ToString();
                            int idCidade1 = iNotaSaida;
                            int idCidade = 1058;
                            string sCodigoIE1;
                            if (!saida) sCodigoIE1 = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts3.nota.Rows[i]["inscricao_estadual"].ToString(), "[^\\d]"));
                            else sCodigoIE1 = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts2.diversos.Rows[0]["inscricao_estadual"].ToString(), "[^\\d]"));
                            string sCodigoIE = sCodigoIE1;
                            int codigo_cidade = 0;
                            string codigo_municipio = null;
                            string estado_sigla = null;
                            int codPais;
                            if (!saida) codPais = Convert.ToInt32(nf_e.codigo_pais(dts2.diversos.Rows[0]["pais"].ToString()));
                            else codPais = Convert.ToInt32(nf_e.codigo_pais(dts3.nota.Rows[i]["pais"].ToString()));
                            int idPais = codPais;
                            string sIE_Destinatario;
                            if (!saida) sIE_Destinatario = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts2.diversos.Rows[0]["inscricao_estadual"].ToString(), "[^\\d]"));
                            else sIE_Destinatario = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts3.nota.Rows[i]["inscricao_estadual"].ToString(), "[^\\d]"));
                            if (String.IsNullOrEmpty(sIE_Destinatario)) sIE_Destinatario = "ISENTO";
                            if (saida)
                            {
                                int nCaminho3;
                                if (dts3.nota.Rows[i]["pais"].ToString() == "BRASIL") nCaminho3 = Convert.ToInt32(nf_e.codigo_municipio(dts3.nota.Rows[i]["uf"].ToString())); else nCaminho3 = 9999999;
                                codigo_cidade = nCaminho3;
                                string sUF_Destinatario;
                                if (dts3.nota.Rows[i]["pais"].ToString() == "BRASIL") sUF_Destinatario = dts3.nota.Rows[i]["cidade"].ToString(); else sUF_Destinatario = "EXTERIOR";
                                codigo_municipio = sUF_Destinatario;
                                string sEstado_Sigla1;
                                if (dts3.nota.Rows[i]["pais"].ToString() == "BRASIL") sEstado_Sigla1 = dts3.nota.Rows[i]["uf"].ToString(); else sEstado_Sigla1 = "EX";
                                estado_sigla = sEstado_Sigla1;
                            }
                            else
                            {
                                int nCaminho3;
                                if (dts2.diversos.Rows[0]["pais"].ToString() == "BRASIL") nCaminho3 = Convert.ToInt32(nf_e.codigo_municipio(dts2.diversos.Rows[0]["uf"].ToString()));
                                else nCaminho3 = 9999999;
                                codigo_cidade = nCaminho3;
                                string sAux3;
                                if (dts2.diversos.Rows[0]["pais"].ToString() == "BRASIL") sAux3 = dts2.diversos.Rows[0]["cidade"].ToString();
                                else sAux3 = "EXTERIOR";
                                codigo_municipio = sAux3;
                                string sAux4;
                                if (dts2.diversos.Rows[0]["pais"].ToString() == "BRASIL") sAux4 = dts2.diversos.Rows[0]["uf"].ToString();
                                else sAux4 = "EX";
                                estado_sigla = sAux4;
                            }
                            // The writer wraps the FileStream opened for this row at the top of
                            // the loop.
                            xml = new XmlTextWriter(writer, System.Text.Encoding.UTF8);
                            xml.WriteStartDocument();
                            xml.WriteStartElement("NFe");
                            xml.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");
                            xml.WriteStartElement("infNFe");
                            xml.WriteAttributeString("Id", "NFe" + sChave);
                            xml.WriteAttributeString("versao", "3.10");
                            xml.WriteStartElement("ide");
                            xml.WriteElementString("cUF", iCodPai.ToString());
                            xml.WriteElementString("cNF", "00000000");
                            xml.WriteElementString("natOp", dts3.nota.Rows[i]["descricao_cfop"].ToString().Trim());
                            xml.WriteElementString("indPag", "0");
                            xml.WriteElementString("mod", "55");
                            xml.WriteElementString("serie", dts3.nota.Rows[i]["serie"].ToString());
                            xml.WriteElementString("nNF", dts3.nota.Rows[i]["nota"].ToString());
                            xml.WriteElementString("dEmi", sEmissao);
                            if (!String.IsNullOrEmpty(sSaida)) xml.WriteElementString("dSaiEnt", sSaida);
                            xml.WriteElementString("tpNF", iNotaSaida1.ToString());
                            xml.WriteElementString("cMunFG", iNotaSaida.ToString());
                            xml.WriteElementString("tpImp", "1");
                            xml.WriteElementString("tpEmis", "1");
                            xml.WriteElementString("cDV", "0");
                            xml.WriteElementString("tpAmb", "1");
                            xml.WriteElementString("finNFe", "1");
                            xml.WriteElementString("procEmi", "0");
                            xml.WriteElementString("verProc", "WelnozoNet");
                            xml.WriteEndElement();
                            xml.WriteStartElement("emit");
                            // The emitter and recipient blocks follow the uso 7 rules: the
                            // settings document in output mode, trimmed recipient fields, and
                            // ISENTO for an IE with no digits.
                            if (saida)
                            {
                                if (Mestre.Properties.Settings.Default.SettingCnpj.Trim().Length > 11)
                                    xml.WriteElementString("CNPJ", Mestre.Properties.Settings.Default.SettingCnpj.PadLeft(14, '0'));
                                else
                                    xml.WriteElementString("CPF", Mestre.Properties.Settings.Default.SettingCnpj.PadLeft(11, '0'));
                            }
                            else
                            {
                                if (dts3.nota.Rows[i]["cgc_cic"].ToString().Trim().Length > 11)
                                    xml.WriteElementString("CNPJ", dts3.nota.Rows[i]["cgc_cic"].ToString().PadLeft(14, '0'));
                                else
                                    xml.WriteElementString("CPF", dts3.nota.Rows[i]["cgc_cic"].ToString().PadLeft(11, '0'));
                            }
                            xml.WriteElementString("xNome", (!saida) ? dts3.nota.Rows[i]["nome"].ToString().Trim() : dts2.diversos.Rows[0]["nome"].ToString().Trim());
                            xml.WriteStartElement("enderEmit");
                            if (saida)
                            {
                                if (dts2.diversos.Rows[0]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString().Substring(0, 59));
                                else
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString());
                            }
                            else
                            {
                                if (dts3.nota.Rows[i]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString().Substring(0, 59));
                                else
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString());
                            }
                            xml.WriteElementString("nro", (!saida) ? dts3.nota.Rows[i]["numero_imovel"].ToString() : dts2.diversos.Rows[0]["numero_imovel"].ToString());
                            if (saida)
                            {
                                if (dts2.diversos.Rows[0]["complemento"].ToString() != string.Empty)
                                    xml.WriteElementString("xCpl", dts2.diversos.Rows[0]["complemento"].ToString().Trim());
                            }
                            else
                            {
                                if (dts3.nota.Rows[i]["complemento"].ToString() != string.Empty)
                                    xml.WriteElementString("xCpl", dts3.nota.Rows[i]["complemento"].ToString().Trim());
                            }
                            xml.WriteElementString("xBairro", (!saida) ? dts3.nota.Rows[i]["bairro"].ToString() : dts2.diversos.Rows[0]["bairro"].ToString());
                            xml.WriteElementString("cMun", idCidade1.ToString());
                            xml.WriteElementString("xMun", (!saida) ? dts3.nota.Rows[i]["cidade"].ToString() : dts2.diversos.Rows[0]["cidade"].ToString());
                            xml.WriteElementString("UF", (!saida) ? dts3.nota.Rows[i]["uf"].ToString() : dts2.diversos.Rows[0]["uf"].ToString());
                            xml.WriteElementString("CEP", (!saida) ? dts3.nota.Rows[i]["cep"].ToString() : dts2.diversos.Rows[0]["cep"].ToString());
                            xml.WriteElementString("cPais", idCidade.ToString());
                            xml.WriteElementString("xPais", (!saida) ? dts3.nota.Rows[i]["pais"].ToString() : dts2.diversos.Rows[0]["pais"].ToString());
                            xml.WriteEndElement();
                            xml.WriteElementString("IE", sCodigoIE.ToString());
                            xml.WriteEndElement();
                            xml.WriteStartElement("dest");
                            if (saida)
                            {
                                if (dts3.nota.Rows[i]["cgc_cic"].ToString().Trim().Length > 11)
                                {
                                    if (dts3.nota.Rows[i]["pais"].ToString() != "BRASIL") xml.WriteElementString("CNPJ", "");
                                    else xml.WriteElementString("CNPJ", dts3.nota.Rows[i]["cgc_cic"].ToString());
                                }
                                else
                                {
                                    if (dts3.nota.Rows[i]["pais"].ToString() != "BRASIL") xml.WriteElementString("CPF", "");
                                    else xml.WriteElementString("CPF", dts3.nota.Rows[i]["cgc_cic"].ToString());
                                }
                            }
                            else
                            {
                                if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Trim().Length > 11)
                                {
                                    if (dts2.diversos.Rows[0]["pais"].ToString() != "BRASIL") xml.WriteElementString("CNPJ", "");
                                    else xml.WriteElementString("CNPJ", dts2.diversos.Rows[0]["cgc_cic"].ToString());
                                }
                                else
                                {
                                    if (dts2.diversos.Rows[0]["pais"].ToString() != "BRASIL") xml.WriteElementString("CPF", "");
                                    else xml.WriteElementString("CPF", dts2.diversos.Rows[0]["cgc_cic"].ToString());
                                }
                            }
                            xml.WriteElementString("xNome", (!saida) ? dts2.diversos.Rows[0]["nome"].ToString().Trim() : dts3.nota.Rows[i]["nome"].ToString().Trim());
                            xml.WriteStartElement("enderDest");
                            if (saida)
                            {
                                if (dts3.nota.Rows[i]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString().Substring(0, 59).Trim());
                                else
                                    xml.WriteElementString("xLgr", dts3.nota.Rows[i]["rua"].ToString().Trim());
                            }
                            else
                            {
                                if (dts2.diversos.Rows[0]["rua"].ToString().Length > 60)
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString().Substring(0, 59).Trim());
                                else
                                    xml.WriteElementString("xLgr", dts2.diversos.Rows[0]["rua"].ToString().Trim());
                            }
                            xml.WriteElementString("nro", (!saida) ? dts2.diversos.Rows[0]["numero_imovel"].ToString().Trim() : dts3.nota.Rows[i]["numero_imovel"].ToString().Trim());
                            if (saida)
                            {
                                if (dts3.nota.Rows[i]["complemento"].ToString().Trim() != string.Empty)
                                    xml.WriteElementString("xCpl", dts3.nota.Rows[i]["complemento"].ToString().Trim());
                            }
                            else
                            {
                                if (dts2.diversos.Rows[0]["complemento"].ToString().Trim() != string.Empty)
                                    xml.WriteElementString("xCpl", dts2.diversos.Rows[0]["complemento"].ToString().Trim());
                            }
                            xml.WriteElementString("xBairro", (!saida) ? dts2.diversos.Rows[0]["bairro"].ToString().Trim() : dts3.nota.Rows[i]["bairro"].ToString().Trim());
                            xml.WriteElementString("cMun", codigo_cidade.ToString().Trim());
                            xml.WriteElementString("xMun", codigo_municipio.ToString().Trim());
                            xml.WriteElementString("UF", estado_sigla);
                            xml.WriteElementString("CEP", (!saida) ? dts2.diversos.Rows[0]["cep"].ToString().PadLeft(8, '0') : dts3.nota.Rows[i]["cep"].ToString().PadLeft(8, '0'));
                            xml.WriteElementString("cPais", idPais.ToString());
                            xml.WriteElementString("xPais", (!saida) ? dts2.diversos.Rows[0]["pais"].ToString() : dts3.nota.Rows[i]["pais"].ToString());
                            xml.WriteEndElement();
                            xml.WriteElementString("IE", sIE_Destinatario.Trim());
                            xml.WriteEndElement();
                            // For uso 6, items are selected by invoice number and model only.
                            DataRow[] nota_itens = dts3.nota_item.Select("nota = " + dts3.nota.Rows[i]["nota"] + @" AND modelo_nota = " + dts3.nota.Rows[i]["modelo_nota"]);
                            // Without the party filter, items of any party that share this invoice
                            // number and model are written into this file.
                            foreach (DataRow item in nota_itens)
                            {
                                string codigo = "";
                                try
                                {
                                    // The det content matches the uso 7 item writer field for
                                    // field: prod, ICMS chosen by characters 2 and 3 of the tax
                                    // code, an optional IPI, PIS, COFINS and an optional ISSQN.
                                    xml.WriteStartElement("det");

                                    xml.WriteAttributeString("nItem", item["item"].ToString());

                                    xml.WriteStartElement("prod");

                                    xml.WriteElementString("cProd", item["codigo"].ToString());
                                    xml.WriteElementString("cEAN", string.Empty);

                                    if (item["produto"].ToString().Length > 120)
                                        xml.WriteElementString("xProd", item["produto"].ToString().Substring(0, 119).Trim());
                                    else
                                        xml.WriteElementString("xProd", item["produto"].ToString().Trim());

                                    if (String.Join(null, System.Text.RegularExpressions.Regex.Split(item["ncm"].ToString(), "[^\\d]")).Length == 8)
                                        xml.WriteElementString("NCM", (String.Join(null, System.Text.RegularExpressions.Regex.Split(item["ncm"].ToString(), "[^\\d]"))).Substring(0, 8));

                                    xml.WriteElementString("CFOP", item["cfo"].ToString());

                                    if (item["unidade"].ToString().Length > 6)
                                        xml.WriteElementString("uCom", item["unidade"].ToString().Substring(0, 5));
                                    else
                                        xml.WriteElementString("uCom", item["unidade"].ToString());

                                    xml.WriteElementString("qCom", (Convert.ToDouble(item["quantidade"])).ToString("###########0.0000").Replace(',', '.'));
                                    xml.WriteElementString("vUnCom", (Convert.ToDouble(item["unitario"])).ToString("###############0.0000").Replace(',', '.'));
                                    xml.WriteElementString("vProd", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));

                                    xml.WriteElementString("cEANTrib", string.Empty);
                                    xml.WriteElementString("uTrib", item["unidade"].ToString());
                                    xml.WriteElementString("qTrib", (Convert.ToDouble(item["quantidade"])).ToString("###########0.0000").Replace(',', '.'));
                                    xml.WriteElementString("vUnTrib", (Convert.ToDouble(item["unitario"])).ToString("###############0.0000").Replace(',', '.'));

                                    if (Convert.ToDouble(item["frete"]) > 0)
                                        xml.WriteElementString("vFrete", (Convert.ToDouble(item["frete"])).ToString("##############0.00").Replace(',', '.'));

                                    if (Convert.ToDouble(item["seguro"]) > 0)
                                        xml.WriteElementString("vSeguro", (Convert.ToDouble(item["seguro"])).ToString("##############0.00").Replace(',', '.'));

                                    if (Convert.ToDouble(item["desconto"]) > 0)
                                        xml.WriteElementString("vDesc", (Convert.ToDouble(item["desconto"])).ToString("##############0.00").Replace(',', '.'));

                                    if (Convert.ToDouble(item["outras_despesas"]) > 0)
                                        xml.WriteElementString("vOutro", (Convert.ToDouble(item["outras_despesas"])).ToString("##############0.00").Replace(',', '.'));

                                    xml.WriteEndElement();

                                    xml.WriteStartElement("imposto");

                                    String aux = String.IsNullOrEmpty(item["situacao_tributaria"].ToString()) ? "" : item["situacao_tributaria"].ToString().Substring(0, 1);

                                    String Orig = aux;

                                    if (String.IsNullOrEmpty(item["situacao_tributaria"].ToString().Trim()))
                                        item["situacao_tributaria"] = "000";

                                    item["r_b_icms_s_valor"] = String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0" : item["r_b_icms_s_valor"].ToString();
                                    item["r_b_icms_valor"] = String.IsNullOrEmpty(item["r_b_icms_valor"].ToString()) ? "0" : item["r_b_icms_valor"].ToString();
                                    item["valor_icms_st"] = String.IsNullOrEmpty(item["valor_icms_st"].ToString()) ? "0" : item["valor_icms_st"].ToString();

                                    xml.WriteStartElement("ICMS");
                                    // The ICMS groups follow the uso 7 rules; for example, ICMS00
                                    // with a base of 300.00 at 7 gives vICMS 21.00.
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "00")
                                    {
                                        xml.WriteStartElement("ICMS00");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "00");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "10")
                                    {
                                        xml.WriteStartElement("ICMS10");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "10");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("modBCST", "4");
                                        xml.WriteElementString("vBCST", Math.Abs(Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0,00" : item["r_b_icms_s_valor"].ToString())).ToString("##############0.00").Replace(',', '.'));
                                        // pICMSST falls back to 0 only for a blank percentage; a
                                        // non-numeric text throws.
                                        xml.WriteElementString("pICMSST", (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_per"].ToString()) ? 0 : Convert.ToDouble(item["r_b_icms_s_per"]))).ToString("####0.00").Replace(',', '.'));
                                        if (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0,00" : item["r_b_icms_s_valor"].ToString()) > 0)
                                            xml.WriteElementString("vICMSST", Convert.ToDouble(item["valor_icms_st"]).ToString("##############0.00").Replace(',', '.'));
                                        else xml.WriteElementString("vICMSST", "0.00");
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "20")
                                    {
                                        xml.WriteStartElement("ICMS20");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "20");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("pRedBC", Convert.ToDouble(item["r_b_icms_per"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "40" || item["situacao_tributaria"].ToString().Substring(1, 2) == "41" || item["situacao_tributaria"].ToString().Substring(1, 2) == "50")
                                    {
                                        xml.WriteStartElement("ICMS40");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", item["situacao_tributaria"].ToString().Substring(1, 2).Trim());
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "51")
                                    {
                                        xml.WriteStartElement("ICMS51");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "51");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("pRedBC", Convert.ToDouble(item["r_b_icms_per"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "60")
                                    {
                                        xml.WriteStartElement("ICMS60");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "60");
                                        xml.WriteElementString("vBCST", Math.Abs(Convert.ToDouble(item["r_b_icms_s_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMSST", Convert.ToDouble(item["valor_icms_st"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["situacao_tributaria"].ToString().Substring(1, 2) == "90")
                                    {
                                        xml.WriteStartElement("ICMS90");
                                        xml.WriteElementString("orig", Orig);
                                        xml.WriteElementString("CST", "90");
                                        xml.WriteElementString("modBC", "0");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["r_b_icms_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        if (Convert.ToDouble(item["r_b_icms_per"]) > 0)
                                            xml.WriteElementString("pRedBC", Convert.ToDouble(item["r_b_icms_per"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("pICMS", Convert.ToDouble(item["icms_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vICMS", Math.Abs((Convert.ToDouble(item["r_b_icms_valor"]) * Convert.ToDouble(item["icms_percentual"])) / 100).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("modBCST", "4");
                                        if (Convert.ToDouble(item["r_b_icms_s_valor"]) > 0)
                                            xml.WriteElementString("vBCST", Math.Abs(Convert.ToDouble(item["r_b_icms_s_valor"])).ToString("##############0.00").Replace(',', '.'));
                                        else xml.WriteElementString("vBCST", "0.00");
                                        if (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_per"].ToString()) ? "0" : item["r_b_icms_s_per"].ToString()) > 0)
                                            xml.WriteElementString("pICMSST", Convert.ToDouble(item["r_b_icms_s_per"]).ToString("####0.00").Replace(',', '.'));
                                        else xml.WriteElementString("pICMSST", "0.00");
                                        if (Convert.ToDouble(String.IsNullOrEmpty(item["r_b_icms_s_valor"].ToString()) ? "0" : item["r_b_icms_s_valor"].ToString()) > 0)
                                            xml.WriteElementString("vICMSST", Convert.ToDouble(item["valor_icms_st"]).ToString("##############0.00").Replace(',', '.'));
                                        else xml.WriteElementString("vICMSST", "0.00");
                                        xml.WriteEndElement();
                                    }
                                    xml.WriteEndElement();

                                    // Example: 3 units at 20.00 with an IPI rate of 5 give vBC
                                    // 60.00 and vIPI 3.00.
                                    if (Convert.ToDouble(item["ipi_percentual"]) > 0)
                                    {
                                        xml.WriteStartElement("IPI");
                                        xml.WriteElementString("cEnq", "999");
                                        xml.WriteStartElement("IPITrib");
                                        xml.WriteElementString("CST", "00");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pIPI", Convert.ToDouble(item["ipi_percentual"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vIPI", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["ipi_percentual"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                        xml.WriteEndElement();
                                    }

                                    xml.WriteStartElement("PIS");
                                    // A blank cst_pis pads to "00" and matches no group, and
                                    // Convert.ToInt16 then gives 0, so PIS is written with no
                                    // content.
                                    if (item["cst_pis"].ToString().PadLeft(2, '0') == "01" || item["cst_pis"].ToString().PadLeft(2, '0') == "02")
                                    {
                                        xml.WriteStartElement("PISAliq");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pPIS", Convert.ToDouble(item["aliquota_pis"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vPIS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_pis"].ToString().PadLeft(2, '0') == "03")
                                    {
                                        xml.WriteStartElement("PISAliq");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("qBCProd", Convert.ToDouble(item["quantidade"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vAliqProd", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vPIS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_pis"].ToString().PadLeft(2, '0') == "04" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "06" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "07" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "08" ||
                                        item["cst_pis"].ToString().PadLeft(2, '0') == "09")
                                    {
                                        xml.WriteStartElement("PISNT");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        xml.WriteEndElement();
                                    }
                                    if (Convert.ToInt16(item["cst_pis"].ToString().PadLeft(2, '0')) > 48)
                                    {
                                        xml.WriteStartElement("PISOutr");
                                        xml.WriteElementString("CST", item["cst_pis"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Convert.ToDouble(item["total"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pPIS", Convert.ToDouble(item["aliquota_pis"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vPIS", Math.Abs(Convert.ToDouble(item["total"]) * (Convert.ToDouble(item["aliquota_pis"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    xml.WriteEndElement();

                                    xml.WriteStartElement("COFINS");
                                    // Example: a cst_cofins of "50" matches only the above-48 test
                                    // and writes COFINSOutr based on the item total.
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "01" || item["cst_cofins"].ToString().PadLeft(2, '0') == "02")
                                    {
                                        xml.WriteStartElement("COFINSAliq");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pCOFINS", Convert.ToDouble(item["aliquota_cofins"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "03")
                                    {
                                        xml.WriteStartElement("COFINSAliq");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("qBCProd", Convert.ToDouble(item["quantidade"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vAliqProd", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "04" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "06" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "07" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "08" ||
                                        item["cst_cofins"].ToString().PadLeft(2, '0') == "09")
                                    {
                                        xml.WriteStartElement("COFINSNT");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteEndElement();
                                    }
                                    if (Convert.ToInt32(item["cst_cofins"].ToString().PadLeft(2, '0')) > 48)
                                    {
                                        xml.WriteStartElement("COFINSOutr");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Convert.ToDouble(item["total"]).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pCOFINS", Convert.ToDouble(item["aliquota_cofins"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["total"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    if (item["cst_cofins"].ToString().PadLeft(2, '0') == "99")
                                    {
                                        xml.WriteStartElement("COFINSOutr");
                                        xml.WriteElementString("CST", item["cst_cofins"].ToString().PadLeft(2, '0'));
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("pCOFINS", Convert.ToDouble(item["aliquota_cofins"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("qBCProd", "0.0000");
                                        xml.WriteElementString("vAliqProd", "0.0000");
                                        xml.WriteElementString("vCOFINS", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(item["aliquota_cofins"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteEndElement();
                                    }
                                    xml.WriteEndElement();

                                    // tipo_produto is compared through ToString, so a stored
                                    // numeric 3 also matches.
                                    if (item["tipo_produto"].ToString() == "3")
                                    {
                                        xml.WriteStartElement("ISSQN");
                                        xml.WriteElementString("vBC", Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"])).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("vAliq", String.IsNullOrEmpty(dts3.nota.Rows[i]["aliquota_iss"].ToString()) ? "0.00" : Convert.ToDouble(dts3.nota.Rows[i]["aliquota_iss"]).ToString("####0.00").Replace(',', '.'));
                                        xml.WriteElementString("vISSQN", String.IsNullOrEmpty(dts3.nota.Rows[i]["aliquota_iss"].ToString()) ? "0.00" : Math.Abs(Convert.ToDouble(item["unitario"]) * Convert.ToDouble(item["quantidade"]) * (Convert.ToDouble(dts3.nota.Rows[i]["aliquota_iss"]) / 100)).ToString("##############0.00").Replace(',', '.'));
                                        xml.WriteElementString("cMunFG", codigo_cidade.ToString());
                                        xml.WriteElementString("cListServ", item["codigo_servico"].ToString());
                                        xml.WriteEndElement();
                                    }

                                    xml.WriteEndElement();
                                    xml.WriteEndElement();
                                }
                                catch (Exception D)
                                {
                                    MessageBox.Show(codigo + "\n" + D.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    throw new Exception("Erro ao montar produto:" + codigo + "\n" + D.Message);
                                }
                            }
                            // The totals again come from the invoice columns. vCOFINS and vOutro
                            // use a pattern with one fewer #, which changes nothing, because
                            // integer digits beyond the pattern are still written.
                            xml.WriteStartElement("total");
                            xml.WriteStartElement("ICMSTot");
                            xml.WriteElementString("vBC", Convert.ToDouble(dts3.nota.Rows[i]["base_icms"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vICMS", Convert.ToDouble(dts3.nota.Rows[i]["icms"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vBCST", Convert.ToDouble(dts3.nota.Rows[i]["base_icms_s"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vST", Convert.ToDouble(dts3.nota.Rows[i]["icms_s"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vProd", Convert.ToDouble(dts3.nota.Rows[i]["mercadoria"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vFrete", Convert.ToDouble(dts3.nota.Rows[i]["frete"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vSeg", Convert.ToDouble(dts3.nota.Rows[i]["seguro"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vDesc", Convert.ToDouble(dts3.nota.Rows[i]["total_desconto"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vII", String.IsNullOrEmpty(dts3.nota.Rows[i]["ii"].ToString()) ? "0.00" : Convert.ToDouble(dts3.nota.Rows[i]["ii"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vIPI", Convert.ToDouble(dts3.nota.Rows[i]["ipi"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vPIS", Convert.ToDouble(dts3.nota.Rows[i]["pis"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteElementString("vCOFINS", Convert.ToDouble(dts3.nota.Rows[i]["cofins"]).ToString("#############0.00").Replace(',', '.'));
                            xml.WriteElementString("vOutro", String.IsNullOrEmpty(dts3.nota.Rows[i]["outras"].ToString()) ? "0.00" : Convert.ToDouble(dts3.nota.Rows[i]["outras"]).ToString("#############0.00").Replace(',', '.'));
                            xml.WriteElementString("vNF", Convert.ToDouble(dts3.nota.Rows[i]["total"]).ToString("##############0.00").Replace(',', '.'));
                            xml.WriteEndElement();

                            // ISSQNtot and retTrib follow the uso 7 rules: each element needs its
                            // own value above zero.
                            if (Convert.ToDouble(dts3.nota.Rows[i]["servico"]) > 0)
                            {
                                xml.WriteStartElement("ISSQNtot");
                                xml.WriteElementString("vServ", Convert.ToDouble(dts3.nota.Rows[i]["servico"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["servico"]) > 0)
                                    xml.WriteElementString("vBC", Convert.ToDouble(dts3.nota.Rows[i]["servico"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["iss"]) > 0)
                                    xml.WriteElementString("vISS", Convert.ToDouble(dts3.nota.Rows[i]["iss"]).ToString("##############0.00").Replace(',', '.'));
                                xml.WriteEndElement();
                            }

                            if (Convert.ToDouble(dts3.nota.Rows[i]["pis"]) > 0 || Convert.ToDouble(dts3.nota.Rows[i]["cofins"]) > 0 || Convert.ToDouble(dts3.nota.Rows[i]["csll"]) > 0 || Convert.ToDouble(dts3.nota.Rows[i]["irrf"]) > 0)
                            {
                                xml.WriteStartElement("retTrib");
                                if (Convert.ToDouble(dts3.nota.Rows[i]["pis"]) > 0)
                                    xml.WriteElementString("vRetPIS", Convert.ToDouble(dts3.nota.Rows[i]["pis"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["cofins"]) > 0)
                                    xml.WriteElementString("vRetCOFINS", Convert.ToDouble(dts3.nota.Rows[i]["cofins"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["csll"]) > 0)
                                    xml.WriteElementString("vRetCSLL", Convert.ToDouble(dts3.nota.Rows[i]["csll"]).ToString("##############0.00").Replace(',', '.'));
                                if (Convert.ToDouble(dts3.nota.Rows[i]["irrf"]) > 0)
                                {
                                    xml.WriteElementString("vBCIRRF", "0");
                                    xml.WriteElementString("vIRRF", Convert.ToDouble(dts3.nota.Rows[i]["irrf"]).ToString("##############0.00").Replace(',', '.'));
                                }
                                xml.WriteEndElement();
                            }

                            xml.WriteEndElement();
                            xml.WriteStartElement("transp");
                            // modFrete follows the uso 7 rule: blank or 1 gives 0, and any other
                            // number gives 1.
                            if (String.IsNullOrEmpty(dts3.nota.Rows[i]["frete_por_conta"].ToString()))
                                xml.WriteElementString("modFrete", "0");
                            else
                            {
                                if (Convert.ToInt32(dts3.nota.Rows[i]["frete_por_conta"]) == 1)
                                    xml.WriteElementString("modFrete", "0");
                                else
                                    xml.WriteElementString("modFrete", "1");
                            }
                            xml.WriteEndElement();

                            // nDup is the position in the query's parcela order, not the stored
                            // parcela value, so a gap in the parcelas does not show in the file.
                            if (dts1.caixa_movimento.Rows.Count > 0)
                            {
                                xml.WriteStartElement("cobr");
                                xml.WriteStartElement("dup");
                                xml.WriteElementString("nDup", "1");
                                xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[0]["vencimento"]).ToString("yyyy-MM-dd"));
                                xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[0]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                xml.WriteEndElement();
                                if (dts1.caixa_movimento.Rows.Count > 1)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "2");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[1]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[1]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 2)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "3");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[2]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[2]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 3)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "4");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[3]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[3]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 4)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "5");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[4]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[4]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                if (dts1.caixa_movimento.Rows.Count > 5)
                                {
                                    xml.WriteStartElement("dup");
                                    xml.WriteElementString("nDup", "6");
                                    xml.WriteElementString("dVenc", Convert.ToDateTime(dts1.caixa_movimento.Rows[5]["vencimento"]).ToString("yyyy-MM-dd"));
                                    xml.WriteElementString("vDup", Math.Abs(Convert.ToDouble(dts1.caixa_movimento.Rows[5]["valor"])).ToString("##############0.00").Replace(',', '.'));
                                    xml.WriteEndElement();
                                }
                                xml.WriteEndElement();
                            }
                            // These close infNFe and NFe before Close releases the file.
                            xml.WriteEndElement();
                            xml.WriteEndElement();
                            xml.Close();
                        }
                    }
                    // Runs only after every selected invoice has been written. The archive step
                    // comes first and the temp files are deleted after it. The folder is saved
                    // only if both of those finish without throwing.
                    compactar();
                    // If compactar throws, this call is skipped; the catch then runs
                    // deleta_arquivos instead, after pointing dirpath_ at the temp folder.
                    deleta_arquivos();
                    // The chosen folder is stored as parameter item 5 for output and item 6 for
                    // entry. Quotes are doubled for the SQL literal.
                    if (saida) Consulta.RetornaUpdate("UPDATE empresa_parametro SET  campo_string = '" + txt_path_saida.Text.Replace("'", "''") + "' WHERE  " +
                        "empresa_id = " + Empresa.ToString() + " AND item = 5");
                    else Consulta.RetornaUpdate("UPDATE empresa_parametro SET  campo_string = '" + txt_path_entrada.Text.Replace("'", "''") + "' WHERE  " +
                        "empresa_id = " + Empresa.ToString() + " AND item = 6");
                    // The success message comes after the parameter update, so it is shown only
                    // when the folder was also saved.
                    MessageBox.Show("Arquivos gerados com sucesso !!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                catch (Exception th)
                {
                    // The error is logged first, so it is recorded even if cleanup fails.
                    Mestre.classes.sql_padrao1 sql_padrao = new Mestre.classes.sql_padrao1();
                    // relata_erros receives the form's Name, the exception text, the method label
                    // and the stack trace. For an item failure, the text already includes the
                    // product code.
                    sql_padrao.relata_erros(Name, th.Message, "btn_gerar_Click()", th.StackTrace);
                    // Each cleanup step can throw, for example when no writer has been created
                    // yet. The empty catch then stops at the first failure, and the later steps
                    // are skipped.
                    try
                    {
                        // The open XML writer is closed so its file can be removed with the rest
                        // of the temp folder.
                        xml.Close();
                        // dirpath_ is pointed at the temp folder before deleting.
                        if (saida) dirpath_ = txt_path_saida.Text + "\\temp";
                        else dirpath_ = txt_path_entrada.Text + "\\temp";
                        deleta_arquivos();
                        // When xml.Close has already closed this FileStream, closing and disposing
                        // it again has no further effect.
                        writer.Close();
                        writer.Dispose();
                    }
                    catch { }
                    // nota_erro names the last goods invoice that started being built. It stays 0
                    // if the failure came before any.
                    MessageBox.Show("Erro ao montar arquivo " + nota_erro + "!!!\n\n" + th.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
