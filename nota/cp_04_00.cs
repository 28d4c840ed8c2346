/*
 * Fills the CT-e entry form from an XML file the user picks. ImportarXML first rejects files by
 * their extension and by any elements that belong to other fiscal documents. It then walks each
 * CTe element, requiring infCte version 3.00, and copies these into controls and the form's
 * tables: identification, parties, payer, billing installments, ICMS group, service totals, cargo,
 * modal and referenced documents. Each party's CNPJ or CPF is collected as it is read, and all of
 * them are matched to database records in one query; the resulting rows end up in the drTomador,
 * drEmitente and related members. At the end, a stored note with the same access key blocks the
 * import. Any exception shows a warning, clears the form and invokes the import button's click
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;
using Npgsql;

namespace nota
{
    public partial class Cp_04_00 : Form_pai3
    {
        /// <summary>
        /// Takes the full path of the file to import. Nothing is returned or rethrown: every
        /// failure inside lands in the single catch at the end, including the exceptions raised on
        /// purpose below. That catch reports the failure and resets the form.
        /// </summary>
        public void ImportarXML(String enderecoArq)
        {
            try
            {
                // Path.GetExtension keeps the leading dot, so the result is compared with ".xml".
                // The comparison is ordinal and case-sensitive, so a name ending in ".XML" is
                // rejected here.
                String extensao = System.IO.Path.GetExtension(enderecoArq);
                String extencao_correta = ".xml";
                if (extensao != extencao_correta)
                {
                    throw new Exception("O arquivo que você está tentando importar não é do tipo XML!");
                }

                // Load parses the whole file into memory. A malformed document throws, and the
                // outer catch shows that exception's message.
                System.Xml.XmlDocument Arquivo = new System.Xml.XmlDocument();
                Arquivo.Load(enderecoArq);

                // Every foreign-document check below compares the string form of a child element
                // with this text. Convert.ToString turns a missing child (null) into an empty
                // string and a present one into its type name. Neither equals "nCT", so each NFe,
                // CFe, infMDFe or descEvento element found makes the import stop with the mismatch
                // message.
                string cte = "nCT";
                // GetElementsByTagName matches the tag name at any depth, so an NFe element is
                // found wherever it sits in the file.
                System.Xml.XmlNodeList nNFE = Arquivo.GetElementsByTagName("NFe");
                // ToString on the OfType sequence gives the name of its enumerable type, which is
                // never null or empty. The guard on the next line therefore passes, and the loop
                // alone decides: it runs once per NFe element and does nothing when there is none.
                string nNFEString = Arquivo.GetElementsByTagName("nNF").OfType<System.Xml.XmlNode>().ToString();
                if (nNFEString != null && nNFEString.Count() > 0)
                {
                    // In an NF-e, nNF sits deeper than a direct child of NFe, so node["nNF"] is
                    // null here and the first NFe element raises the message.
                    foreach (System.Xml.XmlNode node in nNFE)
                    {
                        if (Convert.ToString(node["nNF"]) != cte)
                        {
                            throw new Exception("Você está tentando importar um arquivo XML que não corresponde à CT-e!");
                        }
                    }
                }

                // SAT coupons follow the same pattern: any CFe element in the document ends the
                // import with the CT-e mismatch message.
                System.Xml.XmlNodeList nCFE = Arquivo.GetElementsByTagName("CFe");
                string nCFEString = Arquivo.GetElementsByTagName("nCFe").OfType<System.Xml.XmlNode>().ToString();
                if (nCFEString != null && nCFEString.Count() > 0)
                {
                    foreach (System.Xml.XmlNode node in nCFE)
                    {
                        if (Convert.ToString(node["nCFe"]) != cte)
                        {
                            throw new Exception("Você está tentando importar um arquivo XML que não corresponde à CT-e!");
                        }
                    }
                }

                // Any descEvento element, which marks an event file rather than a CT-e itself, is
                // rejected the same way before any field is filled.
                System.Xml.XmlNodeList descEventoCanc = Arquivo.GetElementsByTagName("descEvento");
                string descEventoCancString = Arquivo.GetElementsByTagName("descEvento").OfType<System.Xml.XmlNode>().ToString();
                if (descEventoCancString != null && descEventoCancString.Count() > 0)
                {
                    foreach (System.Xml.XmlNode node in descEventoCanc)
                    {
                        if (Convert.ToString(node["descEvento"]) != cte)
                        {
                            throw new Exception("Você está tentando importar um arquivo XML que não corresponde à CT-e!");
                        }
                    }
                }

                // An xJust whose parent is not ide raises the mismatch message. One directly under
                // ide passes, because the && stops before the text comparison.
                System.Xml.XmlNodeList xJust = Arquivo.GetElementsByTagName("xJust");
                string xJustString = Arquivo.GetElementsByTagName("xJust").OfType<System.Xml.XmlNode>().ToString();
                if (xJustString != null && xJustString.Count() > 0)
                {
                    foreach (System.Xml.XmlNode node in xJust)
                    {
                        // A CT-e issued in contingency carries its justification in ide.
                        if (node.ParentNode.Name != "ide" && Convert.ToString(node["xJust"]) != cte)
                        {
                            throw new Exception("Você está tentando importar um arquivo XML que não corresponde à CT-e!");
                        }
                    }
                }

                // The list holds infMDFe elements while the guard reads nMDF. The loop raises the
                // message for any infMDFe, since nMDF is not a direct child of it.
                System.Xml.XmlNodeList infMDFe = Arquivo.GetElementsByTagName("infMDFe");
                string infMDFeString = Arquivo.GetElementsByTagName("nMDF").OfType<System.Xml.XmlNode>().ToString();
                if (infMDFeString != null && infMDFeString.Count() > 0)
                {
                    foreach (System.Xml.XmlNode node in infMDFe)
                    {
                        if (Convert.ToString(node["nMDF"]) != cte)
                        {
                            throw new Exception("Você está tentando importar um arquivo XML que não corresponde à CT-e!");
                        }
                    }
                }

                System.Xml.XmlNodeList cte_ = Arquivo.GetElementsByTagName("CTe");
                System.Xml.XmlNodeList cteProtocolo = Arquivo.GetElementsByTagName("protCTe");
                // cnpjToma holds the payer code (0 to 4) read from toma3 or toma4, not a CNPJ. It
                // is declared outside the loop, so a CTe with neither group keeps the code of the
                // previous one, or stays empty.
                String cnpjToma = "";
                String grupoImposto = "";
                String versao = "";
                // Diversos collects each party's CNPJ or CPF already wrapped in single quotes,
                // with inner quotes doubled, ready to be joined into the SQL IN list of the party
                // lookup. It lives outside the CTe loop, so numbers from earlier CTe elements in
                // the same file stay in it.
                List<string> Diversos = new List<string>();
                // Each iteration overwrites the form controls and appends rows to dtFinanceiro,
                // dtQtdCarga and dtNotas, so with several CTe elements the controls show the last
                // one while the tables hold all of them.
                foreach (System.Xml.XmlNode node in cte_)
                {
                    System.Xml.XmlElement ele = (System.Xml.XmlElement)node;
                    
                    // Only the first infCte inside this CTe is read. A missing infCte or versao
                    // attribute gives null, and the resulting exception is reported by the outer
                    // catch.
                    versao = ele.GetElementsByTagName("infCte")[0].Attributes["versao"].InnerText;
                    // Only layout 3.00 is parsed. Any other versao text goes to the else branch
                    // and aborts the whole import.
                    if (versao == "3.00") {
                        // The Id attribute is "CTe" followed by the access key. Replace strips
                        // that prefix, leaving the bare key that the duplicate check after the
                        // loop searches for.
                        txtChave.Text = ele.GetElementsByTagName("infCte")[0].Attributes["Id"].InnerText.Replace("CTe", "");
                        // GetElementsByTagName searches all descendants, so each lookup under ide
                        // finds its tag at any depth, and [0] takes the first one in document
                        // order.
                        System.Xml.XmlNodeList ide = ele.GetElementsByTagName("ide");

                        foreach (System.Xml.XmlNode node2 in ide)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                            // The same nCT value is shown in two controls, txtNumeroCTe and
                            // txtCTe. A missing nCT or serie throws and aborts the import.
                            txtNumeroCTe.Text = ele2.GetElementsByTagName("nCT")[0].InnerText;
                            txtCTe.Text = ele2.GetElementsByTagName("nCT")[0].InnerText;
                            txtSerie.Text = ele2.GetElementsByTagName("serie")[0].InnerText;

                            #region TIPO_CTE
                            //Tipo do CT-e
                            switch (ele2.GetElementsByTagName("tpCTe")[0].InnerText)
                            {
                                // The combo text is set to the exact item string. A tpCTe outside
                                // 0 to 3 matches no case and leaves cbFinalidadeEmissao with
                                // whatever text it already had.
                                case "0":
                                    cbFinalidadeEmissao.Text = "0 - CT-e Normal";
                                    break;
                                case "1":
                                    cbFinalidadeEmissao.Text = "1 - CT-e de Complemento de Valores";
                                    break;
                                case "2":
                                    cbFinalidadeEmissao.Text = "2 - CT-e de Anulação";
                                    break;
                                case "3":
                                    cbFinalidadeEmissao.Text = "3 - CT-e Substituto";
                                    break;
                            }
                            #endregion

                            #region TIPO_SERVICO
                            //Tipo de Serviço
                            switch (ele2.GetElementsByTagName("tpServ")[0].InnerText)
                            {
                                // A tpServ outside 0 to 3 leaves cbTipoServico unchanged, in the
                                // same way.
                                case "0":
                                    cbTipoServico.Text = "0 - Normal";
                                    break;
                                case "1":
                                    cbTipoServico.Text = "1 - Subcontratação";
                                    break;
                                case "2":
                                    cbTipoServico.Text = "2 - Redespacho";
                                    break;
                                case "3":
                                    cbTipoServico.Text = "3 - Redespacho Intermediário";
                                    break;
                            }
                            #endregion

                            #region MODELO_CTE
                            //Modelo da CT-e
                            switch (ele2.GetElementsByTagName("mod")[0].InnerText)
                            {
                                // Only models 57 and 67 are mapped; any other mod leaves
                                // cbModeloCTe as it was.
                                case "57":
                                    cbModeloCTe.Text = "57 - Modelo Normal";
                                    break;
                                case "67":
                                    cbModeloCTe.Text = "67 - Modelo OS(Serviço)";
                                    break;
                            }
                            #endregion

                            #region TIPO_TOMADOR
                            //Toma 3 é o ID
                            try
                            {
                                // toma3 holds only the toma code, so its InnerText is that code.
                                // When toma3 is absent, [0] is null, the access throws and the
                                // empty catch keeps the earlier value.
                                cnpjToma = ele2.GetElementsByTagName("toma3")[0].InnerText;
                            }
                            catch
                            {
                            }
                            // toma4 is read second and wins when present; its direct child toma
                            // gives the code. Without toma4, the lookup yields null, the exception
                            // is swallowed and the toma3 value stays.
                            try
                            {
                                cnpjToma = ele2.GetElementsByTagName("toma4")[0]["toma"].InnerText;
                            }
                            catch
                            {
                            }
                            //Tipo do Tomador
                            switch (cnpjToma)
                            {
                                // Codes 0 to 3 only set the label here. The payer's number and
                                // name are copied from the matching party once all party groups
                                // have been read.
                                case "0":
                                    cbTomador.Text = "Remetente";
                                    break;
                                case "1":
                                    cbTomador.Text = "Expedidor";
                                    break;
                                case "2":
                                    cbTomador.Text = "Recebedor";
                                    break;
                                case "3":
                                    cbTomador.Text = "Destinatário";
                                    break;
                                case "4":
                                    cbTomador.Text = "Outros";
                                    // The CNPJ (or CPF) and name are filled here only for "4 - Outros". For
                                    // codes 0 to 3 the paying party is one of the other parties
                                    // already read from their own groups.
                                    txtCgcCicTomador.Text = (ele2.GetElementsByTagName("toma4")[0]["CNPJ"] ?? ele2.GetElementsByTagName("toma4")[0]["CPF"]).InnerText;
                                    // The ?? on the line above falls back to CPF when toma4 has no
                                    // CNPJ child; if it has neither, or lacks xNome, the exception
                                    // aborts the import.
                                    txtTomador.Text = ele2.GetElementsByTagName("toma4")[0]["xNome"].InnerText;
                                    // The payer's number joins Diversos only in this case. For
                                    // codes 0 to 3, the matching party adds its own number in its
                                    // group below.
                                    Diversos.Add("'" + txtCgcCicTomador.Text.Replace("'", "''") + "'");
                                    break;
                            }
                            #endregion

                            #region UF_CIDADE
                            //UF e Cidades
                            cbUFInicioPrest.Text = ele2.GetElementsByTagName("UFIni")[0].InnerText;
                            // Each city combo is emptied and given the single city from the XML,
                            // so the text set next is always one of its items.
                            cbCidadeInicio.Items.Clear();
                            cbCidadeInicio.Items.Add(ele2.GetElementsByTagName("xMunIni")[0].InnerText);
                            cbCidadeInicio.Text = ele2.GetElementsByTagName("xMunIni")[0].InnerText;
                            cbUFTermino.Text = ele2.GetElementsByTagName("UFFim")[0].InnerText;
                            cbCidadeTermino.Items.Clear();
                            cbCidadeTermino.Items.Add(ele2.GetElementsByTagName("xMunFim")[0].InnerText);
                            cbCidadeTermino.Text = ele2.GetElementsByTagName("xMunFim")[0].InnerText;
                            #endregion

                            // dhEmi carries the date, time and a UTC offset, and DateTime.Parse
                            // converts it to local time. A value it cannot parse throws into the
                            // outer catch.
                            dtEmissao.Value = DateTime.Parse(ele2.GetElementsByTagName("dhEmi")[0].InnerText.ToString());
                            // The CFOP code and its description (natOp) fill the two fields side
                            // by side. A missing tag aborts the import.
                            txtCFOP.Text = ele2.GetElementsByTagName("CFOP")[0].InnerText;
                            txtDescricaoCFOP.Text = ele2.GetElementsByTagName("natOp")[0].InnerText;
                        }

                        #region EMITENTE
                        //Empresa que emitiu o CT-E
                        try
                        {
                            // emit is read from the whole CTe, not from ide. A missing group makes
                            // the [0] access on the next line throw, and the catch blanks both
                            // fields instead of aborting.
                            System.Xml.XmlNodeList emit = ele.GetElementsByTagName("emit");

                            // The name of emit's first child decides which tag holds the number,
                            // CNPJ or CPF. Any other name sets neither number field, but xNome is
                            // still read.
                            string cnpjCpf = ele.GetElementsByTagName("emit")[0].FirstChild.Name;

                            foreach (System.Xml.XmlNode node2 in emit)
                            {

                                System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;

                                switch (cnpjCpf)
                                {
                                    case "CNPJ":
                                        txtCgcCicEmitente.Text = ele2.GetElementsByTagName("CNPJ")[0].InnerText;
                                        // The number goes into Diversos quoted, with any single
                                        // quote doubled, so it can be joined into the IN list of
                                        // the lookup query.
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CNPJ")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                    case "CPF":
                                        txtCgcCicEmitente.Text = ele2.GetElementsByTagName("CPF")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CPF")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                }
                                txtEmitente.Text = ele2.GetElementsByTagName("xNome")[0].InnerText;
                            }
                        }
                        catch
                        {
                            txtCgcCicEmitente.Text = "";
                            txtEmitente.Text = "";
                        }
                        #endregion

                        #region REMENTENTE
                        //Remetente do CT-E
                        try
                        {
                            // The sender follows the same scheme as emit. Its number also feeds
                            // Diversos, and the payer fields when the payer code is 0.
                            System.Xml.XmlNodeList rem = ele.GetElementsByTagName("rem");

                            // Without rem, this access throws and the catch leaves both sender
                            // fields empty. The payer copy for code 0 then copies those empty
                            // values.
                            string cnpjCpf = ele.GetElementsByTagName("rem")[0].FirstChild.Name;

                            foreach (System.Xml.XmlNode node2 in rem)
                            {

                                System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                                switch (cnpjCpf)
                                {
                                    case "CNPJ":
                                        txtCgcCicRemetente.Text = ele2.GetElementsByTagName("CNPJ")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CNPJ")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                    case "CPF":
                                        txtCgcCicRemetente.Text = ele2.GetElementsByTagName("CPF")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CPF")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                }
                                txtRemetente.Text = ele2.GetElementsByTagName("xNome")[0].InnerText;
                            }
                        }
                        catch
                        {
                            txtCgcCicRemetente.Text = "";
                            txtRemetente.Text = "";
                        }

                        #endregion

                        #region DESTINATARIO
                        try
                        {
                            //Destinatário do CT-E
                            System.Xml.XmlNodeList dest = ele.GetElementsByTagName("dest");
                            // Recipient group: its number and name become the payer's when the
                            // code is 3. A missing dest blanks both fields through the catch.
                            string cnpjCpf = ele.GetElementsByTagName("dest")[0].FirstChild.Name;

                            foreach (System.Xml.XmlNode node2 in dest)
                            {

                                System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;

                                switch (cnpjCpf)
                                {
                                    case "CNPJ":
                                        txtCgcCicDestinatario.Text = ele2.GetElementsByTagName("CNPJ")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CNPJ")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                    case "CPF":
                                        txtCgcCicDestinatario.Text = ele2.GetElementsByTagName("CPF")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CPF")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                }
                                txtDestinatario.Text = ele2.GetElementsByTagName("xNome")[0].InnerText;
                            }
                        }
                        catch
                        {
                            txtCgcCicDestinatario.Text = "";
                            txtDestinatario.Text = "";
                        }
                        #endregion

                        #region EXPEDIDOR
                        try
                        {
                            //Expedidor do CT-E
                            System.Xml.XmlNodeList exped = ele.GetElementsByTagName("exped");

                            // Dispatcher group, used as the payer for code 1. When exped is
                            // absent, this access throws and both fields are left empty.
                            string cnpjCpf = ele.GetElementsByTagName("exped")[0].FirstChild.Name;

                            foreach (System.Xml.XmlNode node2 in exped)
                            {

                                System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                                switch (cnpjCpf)
                                {
                                    case "CNPJ":
                                        txtCgcCicExpedidor.Text = ele2.GetElementsByTagName("CNPJ")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CNPJ")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                    case "CPF":
                                        txtCgcCicExpedidor.Text = ele2.GetElementsByTagName("CPF")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CPF")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                }
                                txtExpedidor.Text = ele2.GetElementsByTagName("xNome")[0].InnerText;
                            }
                        }
                        catch
                        {
                            txtCgcCicExpedidor.Text = "";
                            txtExpedidor.Text = "";
                        }
                        #endregion

                        #region RECEBEDOR
                        try
                        {
                            //Recebedor do CT-E
                            System.Xml.XmlNodeList receb = ele.GetElementsByTagName("receb");

                            // Receiver group, used as the payer for code 2. When receb is absent,
                            // both fields are left empty through the catch.
                            string cnpjCpf = ele.GetElementsByTagName("receb")[0].FirstChild.Name;

                            foreach (System.Xml.XmlNode node2 in receb)
                            {

                                System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;

                                switch (cnpjCpf)
                                {
                                    case "CNPJ":
                                        txtCgcCicRecebedor.Text = ele2.GetElementsByTagName("CNPJ")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CNPJ")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                    case "CPF":
                                        txtCgcCicRecebedor.Text = ele2.GetElementsByTagName("CPF")[0].InnerText;
                                        Diversos.Add("'" + ele2.GetElementsByTagName("CPF")[0].InnerText.Replace("'", "''") + "'");
                                        break;
                                }
                                txtRecebedor.Text = ele2.GetElementsByTagName("xNome")[0].InnerText;
                            }
                        }
                        catch
                        {
                            txtCgcCicRecebedor.Text = "";
                            txtRecebedor.Text = "";
                        }
                        #endregion

                        // toma3: the tomador is one of the parties read above (0 remetente, 1 expedidor, 2 recebedor, 3 destinatário).
                        switch (cnpjToma)
                        {
                            // This must run after every party group has been read, since it copies
                            // their fields. Code 4 was already filled from toma4 and matches none
                            // of these cases.
                            case "0": txtCgcCicTomador.Text = txtCgcCicRemetente.Text; txtTomador.Text = txtRemetente.Text; break;
                            case "1": txtCgcCicTomador.Text = txtCgcCicExpedidor.Text; txtTomador.Text = txtExpedidor.Text; break;
                            case "2": txtCgcCicTomador.Text = txtCgcCicRecebedor.Text; txtTomador.Text = txtRecebedor.Text; break;
                            case "3": txtCgcCicTomador.Text = txtCgcCicDestinatario.Text; txtTomador.Text = txtDestinatario.Text; break;
                        }

                        // The join gives a text like 'a','b' with one quoted entry per number
                        // read. A number shared by two parties appears twice, which an IN list
                        // accepts.
                        string sDiversos = string.Join(",", Diversos);
                        // Clearing first keeps rows from an earlier import out of the table. Merge
                        // with MissingSchemaAction.Add creates the record_id and cgc_cic columns
                        // if dtDiversos lacks them.
                        dtDiversos.Rows.Clear();
                        // One query fetches the record ids of all collected numbers. The parties
                        // are then matched against this in-memory copy, not by one query each.
                        dtDiversos.Merge(Consulta.RetornaDataSet("SELECT record_id, cgc_cic FROM diversos WHERE cgc_cic IN (" + sDiversos + ")").Tables[0], true, MissingSchemaAction.Add);
                        List<string> records = new List<string>();

                        // Each party is matched in memory by its exact cgc_cic text. On a match,
                        // the control's Tag keeps the record_id and the id is queued for the
                        // detail query; otherwise Tag is set to 0, so the later record_id filters
                        // still receive a number.
                        DataRow[] dRow = dtDiversos.Select("cgc_cic = '" + txtCgcCicTomador.Text + "'");
                        if (dRow.Length > 0)
                        {
                            // Tag stores the raw record_id object from the row. Later filters turn
                            // it back into text with ToString.
                            txtCgcCicTomador.Tag = dRow[0]["record_id"];
                            records.Add("'" + txtCgcCicTomador.Tag?.ToString() + "'");
                        }
                        else
                            txtCgcCicTomador.Tag = 0;

                        // The same lookup follows for the emitter and then each other party.
                        // Parties sharing one number get the same record_id, and it is queued once
                        // for each of them.
                        dRow = dtDiversos.Select("cgc_cic = '" + txtCgcCicEmitente.Text + "'");
                        if (dRow.Length > 0)
                        {
                            txtCgcCicEmitente.Tag = dRow[0]["record_id"];
                            records.Add("'" + txtCgcCicEmitente.Tag?.ToString() + "'");
                        }
                        else
                            txtCgcCicEmitente.Tag = 0;

                        dRow = dtDiversos.Select("cgc_cic = '" + txtCgcCicRemetente.Text + "'");
                        if (dRow.Length > 0)
                        {
                            txtCgcCicRemetente.Tag = dRow[0]["record_id"];
                            records.Add("'" + txtCgcCicRemetente.Tag?.ToString() + "'");
                        }
                        else
                            txtCgcCicRemetente.Tag = 0;

                        dRow = dtDiversos.Select("cgc_cic = '" + txtCgcCicDestinatario.Text + "'");
                        if (dRow.Length > 0)
                        {
                            txtCgcCicDestinatario.Tag = dRow[0]["record_id"];
                            records.Add("'" + txtCgcCicDestinatario.Tag?.ToString() + "'");
                        }
                        else
                            txtCgcCicDestinatario.Tag = 0;

                        dRow = dtDiversos.Select("cgc_cic = '" + txtCgcCicExpedidor.Text + "'");
                        if (dRow.Length > 0)
                        {
                            txtCgcCicExpedidor.Tag = dRow[0]["record_id"];
                            records.Add("'" + txtCgcCicExpedidor.Tag?.ToString() + "'");
                        }
                        else
                            txtCgcCicExpedidor.Tag = 0;

                        dRow = dtDiversos.Select("cgc_cic = '" + txtCgcCicRecebedor.Text + "'");
                        if (dRow.Length > 0)
                        {
                            txtCgcCicRecebedor.Tag = dRow[0]["record_id"];
                            records.Add("'" + txtCgcCicRecebedor.Tag?.ToString() + "'");
                        }
                        else
                            txtCgcCicRecebedor.Tag = 0;

                        // records holds quoted ids such as '12','40'. CarregaDiversos receives
                        // them as an extra AND condition on d.record_id, together with a list
                        // holding "1".
                        string srecords = string.Join(",", records);
                        DataTable dt = sqlPadrao.CarregaDiversos(" AND d.record_id in (" + srecords + ")", new List<string>() { "1" });

                        // Each party's detail row is taken from dt by the id in its Tag and stored
                        // in the matching dr member. A party with no matching row gets null.
                        dRow = dt.Select("record_id = " + txtCgcCicTomador.Tag.ToString());
                        drTomador = dRow.Length > 0 ? dRow[0] : null;

                        dRow = dt.Select("record_id = " + txtCgcCicEmitente.Tag.ToString());
                        drEmitente = dRow.Length > 0 ? dRow[0] : null;

                        dRow = dt.Select("record_id = " + txtCgcCicDestinatario.Tag.ToString());
                        drDestinatario = dRow.Length > 0 ? dRow[0] : null;

                        dRow = dt.Select("record_id = " + txtCgcCicRemetente.Tag.ToString());
                        drRemetente = dRow.Length > 0 ? dRow[0] : null;

                        dRow = dt.Select("record_id = " + txtCgcCicRecebedor.Tag.ToString());
                        drRecebedor = dRow.Length > 0 ? dRow[0] : null;
 
                        dRow = dt.Select("record_id = " + txtCgcCicExpedidor.Tag.ToString());
                        drExpedidor = dRow.Length > 0 ? dRow[0] : null;

                        // Billing: each cobr group is scanned for up to 60 installments, reading
                        // the i-th nDup, dVenc and vDup together.
                        System.Xml.XmlNodeList cobr = ele.GetElementsByTagName("cobr");
                        foreach (System.Xml.XmlNode node2 in cobr)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                            for (int i = 0; i < 60; i++)
                            {

                                try
                                {
                                    // Reading nDup first is what ends the loop. Once i runs past
                                    // the last nDup, the indexer returns null, InnerText throws
                                    // and the catch breaks. The value itself is not stored;
                                    // parcela is numbered i + 1 instead.
                                    String NumeroParcela = ele2.GetElementsByTagName("nDup")[i].InnerText;

                                    DataRow dr = dtFinanceiro.NewRow();
                                    dr["parcela"] = (i + 1);
                                    // dVenc arrives as yyyy-MM-dd. The three substrings reorder it
                                    // to dd/MM/yyyy by taking characters 8-9 for the day, 5-6 for
                                    // the month and 0-3 for the year. A shorter text throws and,
                                    // like a missing nDup, ends the loop without adding that row.
                                    dr["vencimento"] = ele2.GetElementsByTagName("dVenc")[i].InnerText.Substring(8, 2) + "/" + ele2.GetElementsByTagName("dVenc")[i].InnerText.Substring(5, 2) + "/" + ele2.GetElementsByTagName("dVenc")[i].InnerText.Substring(0, 4);
                                    // XML decimals use a dot, and swapping it for a comma gives
                                    // comma-decimal text: 1500.00 becomes 1500,00.
                                    dr["valor"] = ele2.GetElementsByTagName("vDup")[i].InnerText.Replace(".", ",");
                                    // Every installment gets type 8 with the label DUPLICATAS, and
                                    // takes the debit auxiliary account and account name currently
                                    // shown on the form.
                                    dr["tipo"] = 8;
                                    dr["tipo_string"] = "DUPLICATAS";
                                    dr["auxiliar"] = txtContaAuxDebito.Text;
                                    dr["nome_conta"] = Nome_conta_deb;
                                    dtFinanceiro.Rows.Add(dr);
                                }
                                catch
                                {
                                    break;
                                }
                            }
                        }

                        // Inside each imp group, the parent of the first CST decides the case: its
                        // element name, such as ICMS00 or ICMS20, picks the branch. A name
                        // matching no case leaves the ICMS fields untouched.
                        System.Xml.XmlNodeList imp = ele.GetElementsByTagName("imp");
                        foreach (System.Xml.XmlNode node2 in imp)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                            grupoImposto = ele2.GetElementsByTagName("CST")[0].ParentNode.Name;

                            switch (grupoImposto)
                            {
                                case "ICMS00":
                                    cbCodSitTrib.Text = "00 - TRIBUTAÇÃO NORMAL DO ICMS";
                                    // Each value sits in its own try, so a missing tag only sets
                                    // that one field to 0,00 instead of skipping the rest of the
                                    // group.
                                    try
                                    {
                                        txtBase.Text = ele2.GetElementsByTagName("vBC")[0].InnerText.Replace(".",",");
                                    }
                                    catch
                                    {
                                        txtBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtAliqICMS.Text = ele2.GetElementsByTagName("pICMS")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtAliqICMS.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtValICMS.Text = ele2.GetElementsByTagName("vICMS")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValICMS.Text = "0,00";
                                    }
                                    break;
                                // ICMS20 also carries the base reduction percentage, pRedBC,
                                // before the base, rate and value.
                                case "ICMS20":
                                    cbCodSitTrib.Text = "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS";
                                    try
                                    {
                                        txtPercRedBase.Text = ele2.GetElementsByTagName("pRedBC")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtPercRedBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtBase.Text = ele2.GetElementsByTagName("vBC")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtAliqICMS.Text = ele2.GetElementsByTagName("pICMS")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtAliqICMS.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtValICMS.Text = ele2.GetElementsByTagName("vICMS")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValICMS.Text = "0,00";
                                    }
                                    break;
                                // ICMS45 groups three situations that have no values to copy, so
                                // the CST text alone picks the label: 40, 41 or 51.
                                case "ICMS45":
                                    switch (ele2.GetElementsByTagName("CST")[0].InnerText)
                                    {
                                        case "40":
                                            cbCodSitTrib.Text = "40 - ICMS ISENÇÃO";
                                            break;
                                        case "41":
                                            cbCodSitTrib.Text = "41 - ICMS NÃO TRIBUTADO";
                                            break;
                                        case "51":
                                            cbCodSitTrib.Text = "51 - ICMS DIFERIDO";
                                            break;
                                    }
                                    break;
                                // ICMS60 shows the retained ST base, rate and value in the same
                                // base, rate and ICMS fields as the other groups; vCred goes to
                                // its own field.
                                case "ICMS60":
                                    cbCodSitTrib.Text = "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB";
                                    try
                                    {
                                        txtValCred.Text = ele2.GetElementsByTagName("vCred")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValCred.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtBase.Text = ele2.GetElementsByTagName("vBCSTRet")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtAliqICMS.Text = ele2.GetElementsByTagName("pICMSSTRet")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtAliqICMS.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtValICMS.Text = ele2.GetElementsByTagName("vICMSSTRet")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValICMS.Text = "0,00";
                                    }
                                    break;
                                // ICMS90 reads all four values, including pRedBC, each with a 0,00
                                // default.
                                case "ICMS90":
                                    cbCodSitTrib.Text = "90 - ICMS OUTROS";
                                    try
                                    {
                                        txtBase.Text = ele2.GetElementsByTagName("vBC")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtAliqICMS.Text = ele2.GetElementsByTagName("pICMS")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtAliqICMS.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtValICMS.Text = ele2.GetElementsByTagName("vICMS")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValICMS.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtPercRedBase.Text = ele2.GetElementsByTagName("pRedBC")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtPercRedBase.Text = "0,00";
                                    }
                                    break;
                                // ICMSOutraUF uses its own suffixed tags but fills the same four
                                // fields, under a label that also starts with 90.
                                case "ICMSOutraUF":
                                    cbCodSitTrib.Text = "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO";
                                    try
                                    {
                                        txtPercRedBase.Text = ele2.GetElementsByTagName("pRedBCOutraUF")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtPercRedBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtBase.Text = ele2.GetElementsByTagName("vBCOutraUF")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtBase.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtAliqICMS.Text = ele2.GetElementsByTagName("pICMSOutraUF")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtAliqICMS.Text = "0,00";
                                    }
                                    try
                                    {
                                        txtValICMS.Text = ele2.GetElementsByTagName("vICMSOutraUF")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValICMS.Text = "0,00";
                                    }
                                    break;
                                // Only vTotTrib is read for Simples Nacional, into the total-taxes
                                // field; base and rate keep their earlier values.
                                case "ICMSSN":
                                    cbCodSitTrib.Text = "SIMPLES NACIONAL";
                                    try
                                    {
                                        txtValTotTributos.Text = ele2.GetElementsByTagName("vTotTrib")[0].InnerText.Replace(".", ",");
                                    }
                                    catch
                                    {
                                        txtValTotTributos.Text = "0,00";
                                    }
                                    break;
                            }
                        }

                        // infCte's own vPrest only: the waterway group (aquav) has one too, without vTPrest.
                        System.Xml.XmlNodeList vPrest = ele.GetElementsByTagName("infCte")[0].SelectNodes("*[local-name()='vPrest']");
                        // local-name() matches the element whatever its namespace, so no namespace
                        // manager is needed. vTPrest gives the total service value and vRec the
                        // amount to receive; a missing one throws into the outer catch.
                        foreach (System.Xml.XmlNode node2 in vPrest)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                            txtTotalPrestServico.Text = ele2.GetElementsByTagName("vTPrest")[0].InnerText.Replace(".", ",");
                            txtValReceber.Text = ele2.GetElementsByTagName("vRec")[0].InnerText.Replace(".", ",");
                        }

                        // Each infCarga adds one row to dtQtdCarga. cUnid, tpMed and qCarga are
                        // read only at index 0, so only the first quantity entry is imported.
                        System.Xml.XmlNodeList infCarga = ele.GetElementsByTagName("infCarga");
                        foreach (System.Xml.XmlNode node2 in infCarga)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                            try
                            {
                                // The row is added only after the unit, type and quantity are
                                // read, so if one is missing the empty catch drops the row
                                // silently. A missing vCarga after that point keeps the row but
                                // skips the product field.
                                DataRow dr = dtQtdCarga.NewRow();
                                // Codes outside 00 to 05 leave cod_unid_medido unset on the row,
                                // which is still added.
                                switch (ele2.GetElementsByTagName("cUnid")[0].InnerText)
                                {
                                    case "00":
                                        dr["cod_unid_medido"] = "00-M3";
                                        break;
                                    case "01":
                                        dr["cod_unid_medido"] = "01-KG";
                                        break;
                                    case "02":
                                        dr["cod_unid_medido"] = "02-TON";
                                        break;
                                    case "03":
                                        dr["cod_unid_medido"] = "03-UNIDADE";
                                        break;
                                    case "04":
                                        dr["cod_unid_medido"] = "04-LITROS";
                                        break;
                                    case "05":
                                        dr["cod_unid_medido"] = "05-MMBTU ";
                                        break;
                                }
                                dr["unid_medida"] = ele2.GetElementsByTagName("tpMed")[0].InnerText;
                                dr["qtd_carga"] = ele2.GetElementsByTagName("qCarga")[0].InnerText.Replace(".", ",");
                                dtQtdCarga.Rows.Add(dr);
                                txtValCarga.Text = ele2.GetElementsByTagName("vCarga")[0].InnerText.Replace(".", ",");
                                try
                                {
                                    txtProdutoPred.Text = ele2.GetElementsByTagName("proPred")[0].InnerText;
                                }
                                catch
                                {
                                    txtProdutoPred.Text = "";
                                }
                            }
                            catch
                            {

                            }
                        }

                        #region INF_DOC
                        System.Xml.XmlNodeList infModal = ele.GetElementsByTagName("infModal");
                        // The name of infModal's first child picks the modal branch below. A CTe
                        // without infModal makes this access throw and aborts the import.
                        string tipoTranspViaModal = ele.GetElementsByTagName("infModal")[0].FirstChild.Name;

                        foreach (System.Xml.XmlNode node2 in infModal)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;
                            switch (tipoTranspViaModal)
                            {
                                // SelectedIndex 0 to 4 follows the order rodo, aereo, aquav,
                                // ferrov, duto, so the cbTipoTransp items must stay in that order.
                                case "rodo":
                                    cbTipoTransp.SelectedIndex = 0;
                                    txtRNTRC.Text = ele2.GetElementsByTagName("RNTRC")[0].InnerText;
                                    break;
                                case "aereo":
                                    cbTipoTransp.SelectedIndex = 1;
                                    txtMinutaAereo.Text = ele2.GetElementsByTagName("nMinu")[0].InnerText;
                                    // The expected air delivery date is assigned as text straight
                                    // to the date control.
                                    dtPrevEntregaAereo.Text = ele2.GetElementsByTagName("dPrevAereo")[0].InnerText;
                                    switch (ele2.GetElementsByTagName("CL")[0].InnerText)
                                    {
                                        case "M":
                                            cbClasseAereo.Text = "M - Tarifa Mínima";
                                            break;
                                        case "G":
                                            cbClasseAereo.Text = "G - Tarifa Geral";
                                            break;
                                        case "E":
                                            cbClasseAereo.Text = "E - Tarifa Específica";
                                            break;
                                    }
                                    txtValTarifaAereo.Text = ele2.GetElementsByTagName("vTar")[0].InnerText;
                                    txtDimensaoAereo.Text = ele2.GetElementsByTagName("xDime")[0].InnerText;
                                    break;
                                case "aquav":
                                    cbTipoTransp.SelectedIndex = 2;
                                    txtIdNavio.Text = ele2.GetElementsByTagName("xNavio")[0].InnerText;
                                    // This vPrest is found by searching only within infModal, so
                                    // it is the waterway group's own value, not the service total
                                    // read earlier.
                                    txtValorPrestacaoAqua.Text = ele2.GetElementsByTagName("vPrest")[0].InnerText;
                                    txtAdicionalFrete.Text = ele2.GetElementsByTagName("vAFRMM")[0].InnerText;
                                    break;
                                case "ferrov":
                                    cbTipoTransp.SelectedIndex = 3;
                                    // The rail traffic type, the billing railway and the issuing
                                    // railway are each mapped to a combo label; unmatched codes
                                    // leave the combo unchanged.
                                    switch(ele2.GetElementsByTagName("tpTraf")[0].InnerText)
                                    {
                                        case "0":
                                            cbTipoTrafegoFerr.Text = "0-Próprio";
                                            break;
                                        case "1":
                                            cbTipoTrafegoFerr.Text = "1-Mútuo";
                                            break;
                                        case "2":
                                            cbTipoTrafegoFerr.Text = "2-Rodoferroviário";
                                            break;
                                        case "3":
                                            cbTipoTrafegoFerr.Text = "3-Rodoviário";
                                            break;
                                    }
                                    switch (ele2.GetElementsByTagName("respFat")[0].InnerText)
                                    {
                                        case "1":
                                            cbRespFatFerr.Text = "1-Ferrovia de origem";
                                                break;
                                        case "2":
                                            cbRespFatFerr.Text = "2-Ferrovia de destino ";
                                            break;
                                    }

                                    switch (ele2.GetElementsByTagName("ferrEmi")[0].InnerText)
                                    {
                                        case "1":
                                            cbFerrEmit.Text = "1-Ferrovia de origem";
                                            break;
                                        case "2":
                                            cbFerrEmit.Text = "2-Ferrovia de destino ";
                                            break;
                                    }

                                    txtValFreteFerr.Text = ele2.GetElementsByTagName("vFrete")[0].InnerText;
                                    txtFluxoFerr.Text = ele2.GetElementsByTagName("fluxo")[0].InnerText;
                                    break;
                                case "duto":
                                    cbTipoTransp.SelectedIndex = 4;
                                    // Pipeline start and end dates are assigned as text straight
                                    // to the date controls, then the tariff is copied.
                                    dtInicioDuto.Text = ele2.GetElementsByTagName("dIni")[0].InnerText;
                                    dtFimDuto.Text = ele2.GetElementsByTagName("dFim")[0].InnerText;
                                    txtValTarifaDuto.Text = ele2.GetElementsByTagName("vTar")[0].InnerText;
                                    break;

                            }
                            
                        }

                        // infCTeNorm's own infDoc only: a waterway container (aquav/detCont) may list its notes again.
                        System.Xml.XmlNodeList infDoc = ele.SelectNodes(".//*[local-name()='infCTeNorm']/*[local-name()='infDoc']");
                        // tipoDoc comes from the first infDoc anywhere in the CTe and is applied
                        // to every infDoc in the list. Its first child names the kind: infNFe,
                        // infNF or infOutros. A CTe without infDoc throws here.
                        string tipoDoc = ele.GetElementsByTagName("infDoc")[0].FirstChild.Name;

                        foreach (System.Xml.XmlNode node2 in infDoc)
                        {
                            System.Xml.XmlElement ele2 = (System.Xml.XmlElement)node2;

                            switch (tipoDoc)
                            {
                                case "infNFe":
                                    // SelectedIndex 0 to 2 matches infNFe, infNF and infOutros, in
                                    // that order.
                                    cbTipoDoc.SelectedIndex = 0;
                                    // Every chave under infDoc is read. The note number (nNF) is
                                    // the 9 characters starting at index 25 of the key.
                                    foreach (System.Xml.XmlNode chave in ele2.GetElementsByTagName("chave"))
                                    {
                                        DataRow linhaNFE = dtNotas.NewRow();
                                        // In the 44-digit key, the first 25 characters are 2 for
                                        // the state code, 4 for year and month, 14 for the issuer
                                        // CNPJ, 2 for the model and 3 for the series, which puts
                                        // nNF at index 25. A key shorter than 34 characters throws
                                        // and aborts the import.
                                        linhaNFE["nota"] = chave.InnerText.Substring(25, 9);
                                        linhaNFE["chave_acesso"] = chave.InnerText;
                                        dtNotas.Rows.Add(linhaNFE);
                                    }
                                    break;
                                case "infNF":
                                    cbTipoDoc.SelectedIndex = 1;
                                    // infNF yields a single row built from the first occurrence of
                                    // each tag, even when the group lists more.
                                    DataRow linhaNF = dtNotas.NewRow();
                                    try
                                    {
                                        linhaNF["pedido"] = ele2.GetElementsByTagName("nPed")[0].InnerText;
                                    }
                                    catch
                                    {
                                        // A missing nPed stores 0 in pedido instead of aborting.
                                        linhaNF["pedido"] = 0;
                                    }
                                    // Models other than 01 and 04 leave mod unset on the row.
                                    switch (ele2.GetElementsByTagName("mod")[0].InnerText)
                                    {
                                        case "01":
                                            linhaNF["mod"] = "01 - NF Modelo 01/1A e Avulsa";
                                            break;
                                        case "04":
                                            linhaNF["mod"] = "04 - NF de Produtor";
                                            break;
                                    }
                                    linhaNF["serie"] = ele2.GetElementsByTagName("serie")[0].InnerText;
                                    linhaNF["nota"] = ele2.GetElementsByTagName("nDoc")[0].InnerText;
                                    // These values go into the row as written in the XML, with dot
                                    // decimals, and any missing tag aborts the import.
                                    linhaNF["data_emissao"] = ele2.GetElementsByTagName("dEmi")[0].InnerText;
                                    linhaNF["vBC"] = ele2.GetElementsByTagName("vBC")[0].InnerText;
                                    linhaNF["vICMS"] = ele2.GetElementsByTagName("vICMS")[0].InnerText;
                                    linhaNF["vBCST"] = ele2.GetElementsByTagName("vBCST")[0].InnerText;
                                    linhaNF["vST"] = ele2.GetElementsByTagName("vST")[0].InnerText;
                                    linhaNF["vNF"] = ele2.GetElementsByTagName("vNF")[0].InnerText;
                                    linhaNF["vProd"] = ele2.GetElementsByTagName("vProd")[0].InnerText;
                                    linhaNF["nCFOP"] = ele2.GetElementsByTagName("nCFOP")[0].InnerText;
                                    linhaNF["nPeso"] = ele2.GetElementsByTagName("nPeso")[0].InnerText;
                                    dtNotas.Rows.Add(linhaNF);
                                    break;
                                case "infOutros":
                                    cbTipoDoc.SelectedIndex = 2;
                                    // Up to 20 entries are read, matched by index across dEmi,
                                    // vDocFisc, descOutros and tpDoc. The first index missing any
                                    // of them ends the loop, so that entry and every one after it
                                    // are skipped.
                                    for (int i = 0; i < 20; i++)
                                    {
                                        try
                                        {
                                            DataRow linhaOut = dtNotas.NewRow();
                                            // nDoc is the running position i + 1, not a value read
                                            // from the XML.
                                            linhaOut["nDoc"] = i + 1;
                                            linhaOut["data_emissao"] = ele2.GetElementsByTagName("dEmi")[i].InnerText;
                                            linhaOut["vNF"] = ele2.GetElementsByTagName("vDocFisc")[i].InnerText.Replace(".", ",");
                                            linhaOut["descOutros"] = ele2.GetElementsByTagName("descOutros")[i].InnerText;

                                            // tpDoc codes outside the five listed leave the column
                                            // unset; the row is still added.
                                            switch (ele2.GetElementsByTagName("tpDoc")[i].InnerText)
                                            {
                                                case "00":
                                                    linhaOut["tpDoc"] = "00 - Declaração";
                                                    break;
                                                case "10":
                                                    linhaOut["tpDoc"] = "10 - Dutoviário";
                                                    break;
                                                case "59":
                                                    linhaOut["tpDoc"] = "59 - CF-e SAT";
                                                    break;
                                                case "65":
                                                    linhaOut["tpDoc"] = "65 - NFC-e";
                                                    break;
                                                case "99":
                                                    linhaOut["tpDoc"] = "99 - Outros ";
                                                    break;
                                            }


                                            dtNotas.Rows.Add(linhaOut);
                                        }
                                        catch
                                        {
                                            break;
                                        }
                                    }

                                    break;
                            }
                            
                        }
                        #endregion

                        // The panels are enabled only after the whole CTe has been read; an
                        // exception anywhere earlier skips this call.
                        HabilitaPaineis(true);
                    }
                    else
                    {
                        throw new Exception("A versão do CT-e deve ser a 3.00.");
                    }
                }

                // Runs once after the loop, with the last key placed in txtChave, against rows of
                // the current company with uso 29. The key's quotes are doubled before being
                // placed in the SQL text.
                DataTable dtChave = Consulta.RetornaDataSet("SELECT nota FROM nota WHERE empresa_id = " + Empresa + " AND uso = 29 AND nfe_chave_acesso = '" + txtChave.Text.Trim().Replace("'", "''") + "'").Tables[0];
                // A match means this key was already entered, so the import aborts even though the
                // form has already been filled; the catch then clears it.
                if (dtChave.Rows.Count > 0)
                {
                    throw new Exception("Não é possível carregar o mesmo arquivo com a mesma chave de acesso! Essa nota já foi dada entrada");
                }
                // Focus moves to the emitter data label only when every step succeeded.
                lblDadosEmitente.Focus();
            }
            catch (Exception ex)
            {
                // Every failure ends up here, whether raised above on purpose or thrown by a
                // missing tag or a failed parse, and the message is prefixed with the load-error
                // text.
                MessageBox.Show("Erro ao carregar o arquivo! " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The fields are cleared first, and then the import button's click handler is
                // invoked directly with a new object and empty EventArgs.
                LimpaCampos();
                btn_importXML_Click(new object(), new EventArgs());
            }
        }
    }
}
