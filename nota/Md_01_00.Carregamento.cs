/*
 * Loads a stored MDF-e by the number typed in txtMDFe and fills the whole form from it.
 * CarregarMDFe reads one row from nota_calculos for the current company and splits its
 * pipe-separated nome_calculo text into the closing location, receipt, justification, loading
 * municipality and last send error. It parses the XML held in descricao twice. The DataSet dsMDFe
 * has inferred tables that feed the form's grid tables. An XmlDocument is used only to pair each
 * CT-e key with the unloading city it sits under. The stored percentual code then sets the status
 * label, toolbar buttons and visible tabs, while PegaValorCombo, CampoLinha and LinhaFilha map
 * codes to combo items and read optional columns or nested rows without throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Xml.Schema;
using Meus_Controles;
using Ionic.Zip;
using Npgsql;
using System.Drawing.Printing;
using System.Net.Mail;
using financeiro;

namespace nota
{
    #region pai
    public partial class Md_01_00 : Form_pai2
    {
        public void CarregarMDFe()
        {
            pnEmitente.Focus();
            // The XML and DANFE tabs are removed up front, so a search that finds nothing or fails
            // leaves them hidden; on a successful load, the status branches below put the XML tab
            // back at index 1 and the DANFE tab at index 2.
            tabMae.TabPages.Remove(tabXML);
            tabMae.TabPages.Remove(tabDanfe);
            // Empty text or "0" skips loading entirely; only the tab removal above and the refresh
            // at the end still happen.
            if (!string.IsNullOrEmpty(txtMDFe.Text.Trim()))
            {
                if (txtMDFe.Text != "0")
                {
                    // The typed number is kept in a local before LimparDados runs and written back
                    // after it, so the search key survives the form reset.
                    var numero_digitado = txtMDFe.Text.Trim();
                    LimparDados();
                    txtMDFe.Text = numero_digitado;
                    // define a aba como default
                    tabMae.SelectedTab = tabMDFe;
                    // limpa avisos e erros
                    dtErrosXML.Rows.Clear();
                    dtAvisos.Rows.Clear();
                    dtMDFe.Rows.Clear();
                    // TryParse leaves numero_consulta at 0 for text that isn't a whole number, so
                    // for example "12a" queries numero = 0 instead of throwing. The parsed value
                    // and Empresa are concatenated into the SQL text.
                    long.TryParse(txtMDFe.Text.Trim(), out long numero_consulta);
                    // Only rows with tipo_nota = 12 for this company and number are read.
                    // descricao holds the XML parsed below, percentual the status code and
                    // nome_calculo the pipe-joined extra fields. dtMDFe was just cleared, so the
                    // merge leaves only this query's rows, and only row 0 is used.
                    dtMDFe.Merge(ConsultaSQL.RetornaDataSet
                                ("SELECT numero, descricao, percentual, nome_calculo " +
                                " FROM nota_calculos WHERE empresa_id = " + Empresa.ToString() + " AND tipo_nota = 12 AND numero = " + numero_consulta.ToString()).Tables[0]);

                    if (dtMDFe.Rows.Count > 0)
                    {
                        // Index 0 of the split is never read. Example: "a|U|X|R|J|C|E" gives
                        // closing UF U, city X, receipt R, cancellation justification J, loading
                        // municipality code C and send error E.
                        var dados_mdfe = dtMDFe.Rows[0]["nome_calculo"].ToString().Split('|');
                        if (dados_mdfe.Length > 1)
                        {
                            // The closing city combo is rebuilt with just the stored city name and
                            // selected, so it shows the saved value without loading a city list
                            // for the UF.
                            cbUFEncerramento.Text = dados_mdfe[1];
                            cbCidadeEncerramento.Items.Clear();
                            cbCidadeEncerramento.Items.Add(dados_mdfe[2]);
                            cbCidadeEncerramento.SelectedIndex = 0;

                            recibo_mdfe = dados_mdfe[3];
                            justificativa_cancelamento = dados_mdfe[4];
                            codigo_municipio_carregamento3 = dados_mdfe[5];

                            // verifica se há erros
                            if (dados_mdfe.Length > 6)
                            {
                                // The seventh field exists only when a send error was stored; a
                                // non-empty one is shown as a warning through InserirAvisos.
                                ErroEnvio = dados_mdfe[6];
                                if (!string.IsNullOrEmpty(ErroEnvio))
                                    InserirAvisos(ErroEnvio, tbrEstornarMDFe, tabNF, null, null);
                            }

                            cbCidadeEncerramento.Enabled = true;
                        }


                        // ReadXml with XmlReadMode.Auto infers one DataTable per nested or
                        // repeating element (ide, veicTracao, prop, condutor and so on), and
                        // attributes such as Id become columns. Child tables get parent-link
                        // columns, which the prop, infResp and infSeg lookups below rely on.
                        var reader_mdfe = new XmlTextReader(new StringReader(dtMDFe.Rows[0]["descricao"].ToString().Trim()));
                        // A new DataSet is created on every load, so tables inferred from a
                        // previously loaded MDF-e cannot mix with this one.
                        dsMDFe = new DataSet();
                        dsMDFe.Clear();
                        dsMDFe.ReadXml(reader_mdfe, XmlReadMode.Auto);

                        // The same XML is loaded as an XmlDocument so each infMunDescarga element
                        // can be walked together with its nested infCTe children; newlines are
                        // then stripped from the markup.
                        var xmlDoc_mdfe = new XmlDocument();
                        xmlDoc_mdfe.LoadXml(dtMDFe.Rows[0]["descricao"].ToString().Trim());
                        xmlDoc_mdfe.InnerXml = xmlDoc_mdfe.InnerXml.Replace("\n", "");

                        // The flag is set before the field mapping, so it is already true when the
                        // try block below starts.
                        mdfe_existente = true;

                        // datas
                        try
                        {
                            // When dhEmi is absent the fallback is the current time; text that
                            // Convert.ToDateTime can't parse lands in the catch.
                            dtEmissao.Value = Convert.ToDateTime(VerificaCampo(dsMDFe, "ide", "dhEmi", DateTime.Now.ToString()));

                            // Stored codes start at 1 and combo indexes at 0, so tpEmit "2"
                            // selects index 1. A missing field falls back to "1" and so to index
                            // 0; the same shift applies to tpEmis on the next line.
                            cbTipoEmitente.SelectedIndex = (Convert.ToInt16(VerificaCampo(dsMDFe, "ide", "tpEmit", "1")) - 1);
                            cbTipoEmissao.SelectedIndex = (Convert.ToInt16(VerificaCampo(dsMDFe, "ide", "tpEmis", "1")) - 1);
                            txtSerie.Text = VerificaCampo(dsMDFe, "ide", "serie", "0");
                            txtNMDFe.Text = VerificaCampo(dsMDFe, "ide", "nMDF", "0");
                            // If VerificaCampo hands back null, the trip start falls back to the
                            // current time instead of failing in Convert.ToDateTime.
                            object dhIni = VerificaCampo(dsMDFe, "ide", "dhIniViagem", DateTime.Now.ToString());
                            this.dtIniViagem.Value = Convert.ToDateTime(dhIni == null ? DateTime.Now : dhIni);


                            // cMDF is kept as text, while nMDF is converted to int; a non-numeric
                            // nMDF throws into the catch.
                            codigo_numerico = VerificaCampo(dsMDFe, "ide", "cMDF", "0");
                            numero_mdfe = Convert.ToInt32(VerificaCampo(dsMDFe, "ide", "nMDF", "0"));

                            // The Id attribute of infMDFe is read as a column and carries the
                            // prefix "MDFe" before the access key. Removing it leaves only the
                            // key, so "MDFe" followed by 44 digits becomes those 44 digits.
                            chave_mdfe = VerificaCampo(dsMDFe, "infMDFe", "Id", "").Replace("MDFe", "");
                            txtChaveMDFE.Text = chave_mdfe;

                            // info do municipio de descarga

                            var xnl = xmlDoc_mdfe.GetElementsByTagName("infMunDescarga");
                            // mun_descarga pairs every CT-e key with the name of the unloading
                            // city whose element contains it; it is looked up by key when the
                            // dtConhecimento rows are built further down.
                            DataTable mun_descarga = new DataTable();
                            mun_descarga.Columns.Add("cidade", typeof(string));
                            mun_descarga.Columns.Add("chave", typeof(string));

                            foreach (XmlNode n in xnl)
                            {

                                XmlElement node = (XmlElement)n;
                                // Each infMunDescarga needs an xMunDescarga child and each infCTe
                                // a chCTe child. Indexing [0] on an empty node list yields null,
                                // so InnerText then throws and the catch below runs.
                                var munDescarga = node.GetElementsByTagName("xMunDescarga")[0].InnerText;
                                var xnlcte = node.GetElementsByTagName("infCTe");
                                foreach (XmlNode ncte in xnlcte)
                                {
                                    XmlElement nodecte = (XmlElement)ncte;
                                    DataRow nr_munDescarga = mun_descarga.NewRow();
                                    nr_munDescarga["cidade"] = munDescarga;
                                    nr_munDescarga["chave"] = nodecte.GetElementsByTagName("chCTe")[0].InnerText;
                                    mun_descarga.Rows.Add(nr_munDescarga);
                                }
                            }
                            // Inicio Local de carga

                            dtLocCarr.Rows.Clear();
                            // infMunCarrega is read without a Contains check, so XML without it
                            // throws into the catch. The UF comes from the first two digits of the
                            // municipality code: for example, "3550308" passes "35" to
                            // BuscaSiglaEstado.
                            for (int LC = 0; LC < dsMDFe.Tables["infMunCarrega"].Rows.Count; LC++)
                            {
                                DataRow NovaLinha3 = dtLocCarr.NewRow();
                                NovaLinha3["codigo_municipio"] = dsMDFe.Tables["infMunCarrega"].Rows[LC]["cMunCarrega"].ToString();
                                NovaLinha3["uf"] = MontaMDFE.BuscaSiglaEstado(dsMDFe.Tables["infMunCarrega"].Rows[LC]["cMunCarrega"].ToString().Substring(0, 2));
                                NovaLinha3["cidade"] = dsMDFe.Tables["infMunCarrega"].Rows[LC]["xMunCarrega"].ToString();
                                dtLocCarr.Rows.Add(NovaLinha3);
                            }

                            // Fim Local de carga

                            // Inicio UF Percurso

                            dtUFPercurso.Rows.Clear();
                            // Route states are optional; when infPercurso is absent, dtUFPercurso
                            // stays empty after the clear above.
                            if (dsMDFe.Tables.Contains("infPercurso"))
                            {
                                for (int EH = 0; EH < dsMDFe.Tables["infPercurso"].Rows.Count; EH++)
                                {
                                    DataRow NovaLinha = dtUFPercurso.NewRow();
                                    NovaLinha["uf"] = dsMDFe.Tables["infPercurso"].Rows[EH]["ufPer"].ToString();
                                    dtUFPercurso.Rows.Add(NovaLinha);
                                }
                            }

                            // Fim UF Percurso

                            // Inicio Local de descarga 

                            dtLocDesc.Rows.Clear();
                            // Built like the loading locations, from infMunDescarga. Row 0 of
                            // dtLocDesc also supplies the UF appended to every CT-e city further
                            // down.
                            for (int LD = 0; LD < dsMDFe.Tables["infMunDescarga"].Rows.Count; LD++)
                            {
                                DataRow NovaLinha4 = dtLocDesc.NewRow();
                                NovaLinha4["codigo_municipio"] = dsMDFe.Tables["infMunDescarga"].Rows[LD]["cMunDescarga"].ToString();
                                NovaLinha4["uf"] = MontaMDFE.BuscaSiglaEstado(dsMDFe.Tables["infMunDescarga"].Rows[LD]["cMunDescarga"].ToString().Substring(0, 2));
                                NovaLinha4["cidade"] = dsMDFe.Tables["infMunDescarga"].Rows[LD]["xMunDescarga"].ToString();
                                dtLocDesc.Rows.Add(NovaLinha4);
                            }

                            // RNTRC comes from infAntt and defaults to empty text.
                            txtRNTCRodo.Text = VerificaCampo(dsMDFe, "infAntt", "RNTRC", "");
                            // Fim Local de Descarga

                            // Início Aba CIOT

                            if (dsMDFe.Tables.Contains("infCiot"))
                            {
                                // One CIOT row is added however many infCiot rows exist. The
                                // holder's document goes into the CNPJ column whether the XML
                                // carried a CNPJ or a CPF.
                                DataRow NovaLinhaCiot = dtCiot.NewRow();
                                NovaLinhaCiot["ciot"] = VerificaCampo(dsMDFe, "infCiot", "ciot", "");
                                if (dsMDFe.Tables["infCiot"].Columns.Contains("CNPJ"))
                                    NovaLinhaCiot["CNPJ"] = VerificaCampo(dsMDFe, "infCiot", "CNPJ", "");
                                else if (dsMDFe.Tables["infCiot"].Columns.Contains("CPF"))
                                    NovaLinhaCiot["CNPJ"] = VerificaCampo(dsMDFe, "infCiot", "CPF", "");
                                dtCiot.Rows.Add(NovaLinhaCiot);
                            }

                            // Início Aba Contratante

                            if (dsMDFe.Tables.Contains("infContratante"))
                            {
                                // As with the CIOT, a single contracting-party row is added, and a
                                // CPF is stored in the CNPJ column when the table has no CNPJ
                                // column.
                                DataRow NovaLinhaContratante = dtContratante.NewRow();
                                if (dsMDFe.Tables["infContratante"].Columns.Contains("CNPJ"))
                                    NovaLinhaContratante["CNPJ"] = VerificaCampo(dsMDFe, "infContratante", "CNPJ", "");
                                else if (dsMDFe.Tables["infContratante"].Columns.Contains("CPF"))
                                    NovaLinhaContratante["CNPJ"] = VerificaCampo(dsMDFe, "infContratante", "CPF", "");
                                dtContratante.Rows.Add(NovaLinhaContratante);
                            }

                            // Fim Aba CIOT
                            // Início Informações carregadas na aba Modal Rodoviário

                            txtCodIntRodo.Text = VerificaCampo(dsMDFe, "veicTracao", "cInt", "");
                            // Traction vehicle fields come from veicTracao; tare and both
                            // capacities default to "0" when absent.
                            txtPlacaRodo.Text = VerificaCampo(dsMDFe, "veicTracao", "placa", "");
                            txtTaraRodo.Text = VerificaCampo(dsMDFe, "veicTracao", "tara", "0");
                            txtCapRodo.Text = VerificaCampo(dsMDFe, "veicTracao", "capKG", "0");
                            txtCapm3Rodo.Text = VerificaCampo(dsMDFe, "veicTracao", "capM3", "0");
                            // Carrega dados do proprietario Principal
                            if (dsMDFe.Tables.Contains("prop"))
                            {
                                // The prop table has a VeicTracao_ID column only when some owner
                                // element sits under the traction vehicle. Selecting id 0 ties the
                                // owner to the first veicTracao row.
                                if (dsMDFe.Tables["prop"].Columns.Contains("VeicTracao_ID"))
                                {
                                    DataRow[] drProp = dsMDFe.Tables["prop"].Select("VeicTracao_ID = 0");

                                    if (drProp.Length > 0)
                                    {
                                        // The principal owner is copied into a one-row local table
                                        // held through drProprietarioVeicPrincipal, using the
                                        // form's own field names (cgc_cic, nome, estado and so
                                        // on). ckProp is unchecked whenever such an owner row
                                        // exists.
                                        DataTable dtProprietario = new DataTable();
                                        dtProprietario.Columns.Add("cgc_cic", typeof(string));
                                        dtProprietario.Columns.Add("RNTRC", typeof(string));
                                        dtProprietario.Columns.Add("nome", typeof(string));
                                        dtProprietario.Columns.Add("inscricao_estadual", typeof(string));
                                        dtProprietario.Columns.Add("estado", typeof(string));
                                        dtProprietario.Columns.Add("tpProp", typeof(string));
                                        ckProp.Checked = false;
                                        drProprietarioVeicPrincipal = dtProprietario.NewRow();
                                        // The existence of a CNPJ column only shows that some prop
                                        // row had one. For an owner identified by CPF in that
                                        // table, the CNPJ is DBNull, so the CPF column is read.
                                        if (dsMDFe.Tables["prop"].Columns.Contains("CNPJ") && (drProp[0]["CNPJ"] != DBNull.Value || !dsMDFe.Tables["prop"].Columns.Contains("CPF")))
                                        {
                                            drProprietarioVeicPrincipal["cgc_cic"] = drProp[0]["CNPJ"];
                                        }
                                        else
                                        {
                                            drProprietarioVeicPrincipal["cgc_cic"] = drProp[0]["CPF"];
                                        }

                                        txtRNTCOutroProp.Text = drProp[0]["RNTRC"].ToString();
                                        drProprietarioVeicPrincipal["RNTRC"] = drProp[0]["RNTRC"];
                                        // The owner name has its accents removed first and then
                                        // its special characters.
                                        drProprietarioVeicPrincipal["nome"] = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(drProp[0]["xNome"].ToString()));
                                        drProprietarioVeicPrincipal["inscricao_estadual"] = drProp[0]["IE"];
                                        drProprietarioVeicPrincipal["estado"] = drProp[0]["UF"];
                                        drProprietarioVeicPrincipal["tpProp"] = drProp[0]["tpProp"];
                                        dtProprietario.Rows.Add(drProprietarioVeicPrincipal);

                                        // The tooltip appends the loaded owner's document and name
                                        // after a line break, so the user can see which owner came
                                        // from the XML.
                                        toolTip1.SetToolTip(btnLocalizaProprietario, $"Localiza o proprietário quando este é diferente da Empresa\n{drProprietarioVeicPrincipal["cgc_cic"]?.ToString()}-{drProprietarioVeicPrincipal["nome"]?.ToString()}");
                                        // Once an owner was loaded, the owner RNTRC box, the owner
                                        // search button and the owner-type combo are enabled for
                                        // editing.
                                        txtRNTCOutroProp.Enabled = true;
                                        btnLocalizaProprietario.Enabled = true;
                                        cbTpPropVeicPrinc.Enabled = true;
                                    }
                                }
                            }
                            // condutor is read without a Contains check, so an MDF-e without
                            // driver rows throws into the catch. Every loaded driver gets
                            // decimaisq = 1.
                            dtCondutor.Rows.Clear();
                            for (int CD = 0; CD < dsMDFe.Tables["condutor"].Rows.Count; CD++)
                            {
                                DataRow NovaLinha2 = dtCondutor.NewRow();
                                NovaLinha2["xnome"] = dsMDFe.Tables["condutor"].Rows[CD]["xnome"].ToString();
                                NovaLinha2["CPF"] = dsMDFe.Tables["condutor"].Rows[CD]["CPF"].ToString();
                                NovaLinha2["decimaisq"] = 1;

                                dtCondutor.Rows.Add(NovaLinha2);
                            }
                            // PegaValorCombo turns each two-character code into the full combo
                            // item text, and an unknown code shows the combo's first item. Only
                            // veicTracao row 0 is read.
                            cbTipoCarroceria.Text = PegaValorCombo(cbTipoCarroceria, 2, dsMDFe.Tables["veicTracao"].Rows[0]["tpCar"].ToString());
                            cbTipoRodado.Text = PegaValorCombo(cbTipoRodado, 2, dsMDFe.Tables["veicTracao"].Rows[0]["tpRod"].ToString());
                            cbUFVeiculo.Text = PegaValorCombo(cbUFVeiculo, 2, dsMDFe.Tables["veicTracao"].Rows[0]["uf"].ToString());

                            // Inicio Reboque Rodo 
                            dtReboque.Rows.Clear();
                            if (dsMDFe.Tables.Contains("veicReboque"))
                            {
                                for (int RB = 0; RB < dsMDFe.Tables["veicReboque"].Rows.Count; RB++)
                                {
                                    DataRow NovaLinha8 = dtReboque.NewRow();
                                    // The cInt, capKG, capM3 and tpCar values are read from row
                                    // RB, like placa and tara. The UF still comes from
                                    // VerificaCampo, which reads one fixed row of the whole table.
                                    NovaLinha8["cInt"] = CampoLinha(dsMDFe.Tables["veicReboque"].Rows[RB], "cInt", "");
                                    NovaLinha8["placa"] = dsMDFe.Tables["veicReboque"].Rows[RB]["placa"].ToString();
                                    // Tare is copied with the XML decimal point replaced by a
                                    // comma, the separator the form's fields use.
                                    NovaLinha8["tara"] = dsMDFe.Tables["veicReboque"].Rows[RB]["tara"].ToString().Replace(".", ",");
                                    NovaLinha8["capKG"] = CampoLinha(dsMDFe.Tables["veicReboque"].Rows[RB], "capKG", "0");
                                    NovaLinha8["capM3"] = CampoLinha(dsMDFe.Tables["veicReboque"].Rows[RB], "capM3", "0");
                                    // proprietario starts true and is set to false only when a
                                    // prop row is linked to this trailer.
                                    NovaLinha8["proprietario"] = true;
                                    string selecionado = "";
                                    // The trailer's tpCar code is compared with the first two
                                    // characters of each coCarro item. The loop doesn't stop at a
                                    // match, so the last matching item wins, and no match leaves
                                    // the cell empty.
                                    for (int CC = 0; CC < coCarro.Items.Count; CC++)
                                    {
                                        if (CampoLinha(dsMDFe.Tables["veicReboque"].Rows[RB], "tpCar", "0") == coCarro.Items[CC].ToString().Substring(0, 2))
                                        {
                                            selecionado = coCarro.Items[CC].ToString();
                                        }
                                    }
                                    NovaLinha8["tpCar"] = selecionado;
                                    // The emitter's state from drEmitente row 0 is the default
                                    // when the XML has no trailer UF.
                                    NovaLinha8["UF"] = VerificaCampo(dsMDFe, "veicReboque", "UF", drEmitente[0]["estado"].ToString());
                                    if (dsMDFe.Tables.Contains("prop"))
                                    {
                                        if (dsMDFe.Tables["prop"].Columns.Contains("veicReboque_id"))
                                        {
                                            // Owner rows are linked through veicReboque_id, with
                                            // the trailer's row index as the key. For example,
                                            // trailer row 2 looks for veicReboque_id = 2.
                                            DataRow[] drPropVeicRebo = dsMDFe.Tables["prop"].Select("veicReboque_id = " + RB.ToString());

                                            if (drPropVeicRebo.Length > 0)
                                            {
                                                NovaLinha8["proprietario"] = false;
                                                // A 14-character CNPJ is kept. Anything else,
                                                // including DBNull whose text is empty, is replaced
                                                // by the CPF column's value.
                                                if (dsMDFe.Tables["prop"].Columns.Contains("CNPJ"))
                                                {
                                                    if (drPropVeicRebo[0]["CNPJ"].ToString().Length == 14)
                                                        NovaLinha8["CNPJ"] = drPropVeicRebo[0]["CNPJ"].ToString();
                                                    else
                                                        NovaLinha8["CNPJ"] = drPropVeicRebo[0]["CPF"].ToString();
                                                }
                                                else if (dsMDFe.Tables["prop"].Columns.Contains("CPF"))
                                                {
                                                    if (drPropVeicRebo[0]["CPF"].ToString().Length == 14)
                                                        NovaLinha8["CNPJ"] = drPropVeicRebo[0]["CNPJ"].ToString();
                                                    else
                                                        NovaLinha8["CNPJ"] = drPropVeicRebo[0]["CPF"].ToString();
                                                }
                                                // The owner's RNTRC, name, IE and UF are copied as
                                                // they are, so absent values stay DBNull in
                                                // dtReboque.
                                                NovaLinha8["RNTRC"] = drPropVeicRebo[0]["RNTRC"];
                                                NovaLinha8["xNome"] = drPropVeicRebo[0]["xNome"];
                                                NovaLinha8["IE"] = drPropVeicRebo[0]["IE"];
                                                NovaLinha8["UFProp"] = drPropVeicRebo[0]["UF"];
                                                string selecionadoTPROP = "";
                                                // tpProp is matched against the first character of
                                                // each colTpProReb item. As with tpCar, the last
                                                // match wins and no match leaves an empty string.
                                                for (int ALT = 0; ALT < colTpProReb.Items.Count; ALT++)
                                                {
                                                    string a = drPropVeicRebo[0]["tpProp"].ToString(), b =
                                                        colTpProReb.Items[ALT].ToString().Substring(0, 1);
                                                    if (drPropVeicRebo[0]["tpProp"].ToString() ==
                                                        colTpProReb.Items[ALT].ToString().Substring(0, 1))
                                                    {
                                                        selecionadoTPROP = colTpProReb.Items[ALT].ToString();
                                                    }
                                                }
                                                NovaLinha8["tpProp"] = selecionadoTPROP;
                                            }
                                        }
                                    }
                                    dtReboque.Rows.Add(NovaLinha8);
                                }
                            }

                            // Fim Reboque Rodo 

                            // Abertura dos Pedagios

                            dtPedagio.Rows.Clear();
                            // Toll vouchers are optional. The payer's document goes into CNPJPg
                            // from either the CNPJpg or the CPFpg column, and the voucher value's
                            // decimal point becomes a comma.
                            if (dsMDFe.Tables.Contains("disp"))
                            {
                                for (int PD = 0; PD < dsMDFe.Tables["disp"].Rows.Count; PD++)
                                {
                                    DataRow NovaLinha9 = dtPedagio.NewRow();
                                    NovaLinha9["CNPJForn"] = dsMDFe.Tables["disp"].Rows[PD]["CNPJForn"].ToString();
                                    if (dsMDFe.Tables["disp"].Columns.Contains("CNPJpg"))
                                        NovaLinha9["CNPJPg"] = dsMDFe.Tables["disp"].Rows[PD]["CNPJPg"].ToString();
                                    else if (dsMDFe.Tables["disp"].Columns.Contains("CPFpg"))
                                        NovaLinha9["CNPJPg"] = dsMDFe.Tables["disp"].Rows[PD]["CPFpg"].ToString();
                                    NovaLinha9["nCompra"] = dsMDFe.Tables["disp"].Rows[PD]["nCompra"].ToString();
                                    NovaLinha9["vValePed"] = dsMDFe.Tables["disp"].Rows[PD]["vValePed"].ToString().Replace(".", ",");
                                    dtPedagio.Rows.Add(NovaLinha9);
                                }
                            }
                            // Fim dos Pedagios

                            // Início Lacres 

                            dtLacres.Rows.Clear();
                            // Verifica se existem lacres
                            if (dsMDFe.Tables.Contains("lacres"))
                            {
                                // Each seal number becomes one row of dtLacres; without a lacres
                                // table the grid stays empty.
                                for (int LN = 0; LN < dsMDFe.Tables["lacres"].Rows.Count; LN++)
                                {
                                    DataRow NovaLinha14 = dtLacres.NewRow();
                                    NovaLinha14["nLacre"] = dsMDFe.Tables["lacres"].Rows[LN]["nLacre"].ToString();
                                    dtLacres.Rows.Add(NovaLinha14);
                                }
                            }
                            // Fim dos Lacres
                            // Início dos Campos Aba Aqua 
                            if (dsMDFe.Tables.Contains("aquav"))
                            {
                                // Waterway fields are set through md_01_00 and each defaults to
                                // empty text when absent.
                                md_01_00.txtIrinNavio.Text = VerificaCampo(dsMDFe, "aquav", "irin", "");
                                md_01_00.txtCodTipoEmb.Text = VerificaCampo(dsMDFe, "aquav", "tpEmb", "");
                                md_01_00.txtEmbarcacaoNavio.Text = VerificaCampo(dsMDFe, "aquav", "cEmbar", "");
                                md_01_00.txtNomeEmbarcacao.Text = VerificaCampo(dsMDFe, "aquav", "xEmbar", "");
                                md_01_00.txtViagemNavio.Text = VerificaCampo(dsMDFe, "aquav", "nViag", "");
                                md_01_00.txtCodPortoEmbarque.Text = VerificaCampo(dsMDFe, "aquav", "cPrtEmb", "");
                                md_01_00.txtCodPortoDestino.Text = VerificaCampo(dsMDFe, "aquav", "cPrtDest", "");
                            }
                            // Fim dos campos Aabas Aqua
                            // Inico dos Campos da Aba Aereo
                            if (dsMDFe.Tables.Contains("aereo"))
                            {
                                // Air fields follow the same pattern; a missing dVoo falls back to
                                // the current time.
                                md_01_00.txtNacionalidade.Text = VerificaCampo(dsMDFe, "aereo", "nac", "");
                                md_01_00.txtMatricula.Text = VerificaCampo(dsMDFe, "aereo", "matr", "");
                                md_01_00.txtAerodromoEmb.Text = VerificaCampo(dsMDFe, "aereo", "cAerEmb", "");
                                md_01_00.dtDataVoo.Value = Convert.ToDateTime(VerificaCampo(dsMDFe, "aereo", "dVoo", DateTime.Now.ToString()));
                                md_01_00.txtNroVoo.Text = VerificaCampo(dsMDFe, "aereo", "nVoo", "");
                                md_01_00.txtAerodromoDest.Text = VerificaCampo(dsMDFe, "aereo", "cAerDes", "");
                            }
                            // Fim da Aba Aereo

                            // Inicio dos Campos da Aba Trem

                            if (dsMDFe.Tables.Contains("trem"))
                            {
                                txtPrefixoTrem.Text = VerificaCampo(dsMDFe, "trem", "dhTrem", ""); ;
                                txtOrigemTrem.Text = VerificaCampo(dsMDFe, "trem", "xOri", "");
                                txtDestinoTrem.Text = VerificaCampo(dsMDFe, "trem", "xDest", "");
                                // Rail fields default to empty text, except the wagon count, which
                                // defaults to "0".
                                txtQtdVagoes.Text = VerificaCampo(dsMDFe, "trem", "qVag", "0");
                            }
                            // Fim dos Campos Aba Trem

                            // Início Vagoões Trem 

                            if (dsMDFe.Tables.Contains("vag"))
                            {
                                // Most wagon columns are indexed directly, so a missing pesoBC,
                                // pesoR, serie, nVag or TU column throws into the catch; tpVag and
                                // nSeq go through CampoLinha and may be absent.
                                for (int vg = 0; vg < dsMDFe.Tables["vag"].Rows.Count; vg++)
                                {
                                    DataRow NovaLinha15 = dtVagoes.NewRow();
                                    NovaLinha15["pesoBC"] = dsMDFe.Tables["vag"].Rows[vg]["pesoBC"];
                                    NovaLinha15["pesoR"] = dsMDFe.Tables["vag"].Rows[vg]["pesoR"];
                                    NovaLinha15["tpVag"] = CampoLinha(dsMDFe.Tables["vag"].Rows[vg], "tpVag", "");
                                    NovaLinha15["serie"] = dsMDFe.Tables["vag"].Rows[vg]["serie"];
                                    NovaLinha15["nVag"] = dsMDFe.Tables["vag"].Rows[vg]["nVag"];
                                    NovaLinha15["nSeq"] = CampoLinha(dsMDFe.Tables["vag"].Rows[vg], "nSeq", "");
                                    NovaLinha15["TU"] = dsMDFe.Tables["vag"].Rows[vg]["TU"];
                                    dtVagoes.Rows.Add(NovaLinha15);
                                }
                            }

                            // Fim Vagoões Trem 
                            // Início dos campos da aba Conhecimentos
                            dtConhecimento.Rows.Clear();
                            if (dsMDFe.Tables.Contains("infCTe"))
                            {
                                for (int CI = 0; CI < dsMDFe.Tables["infCTe"].Rows.Count; CI++)
                                {
                                    DataRow nr_CTMDFE = dtConhecimento.NewRow();
                                    nr_CTMDFE["chCTe"] = dsMDFe.Tables["infCTe"].Rows[CI]["chCTe"].ToString();
                                    nr_CTMDFE["modelo"] = "E";
                                    // The CT-e number is cut from its 44-digit access key.
                                    // Substring(25, 9) skips the UF (2), year-month (4), CNPJ
                                    // (14), model (2) and series (3) digits and reads the 9-digit
                                    // document number, kept here as text.
                                    nr_CTMDFE["ncT"] = dsMDFe.Tables["infCTe"].Rows[CI]["chCTe"].ToString().Substring(25, 9);
                                    // The city is looked up by key in mun_descarga, and the cell
                                    // is left empty when no city holds the key. The UF after the
                                    // slash is always taken from dtLocDesc row 0.
                                    DataRow[] row = mun_descarga.Select($"chave = '{dsMDFe.Tables["infCTe"].Rows[CI]["chCTe"].ToString()}'");
                                    if (row.Length > 0)
                                    {
                                        nr_CTMDFE["cidade"] = $"{row[0]["cidade"]?.ToString()}/{dtLocDesc.Rows[0]["uf"]?.ToString()}";
                                    }
                                    dtConhecimento.Rows.Add(nr_CTMDFE);
                                }
                            }

                            // Fim dos campos Conhecimento
                            // Início dos campos da aba Nota Fiscal
                            dtNF.Rows.Clear();
                            if (dsMDFe.Tables.Contains("infNFe"))
                            {
                                for (int NF = 0; NF < dsMDFe.Tables["infNFe"].Rows.Count; NF++)
                                {
                                    DataRow NovaLinha6 = dtNF.NewRow();
                                    NovaLinha6["chNFe"] = dsMDFe.Tables["infNFe"].Rows[NF]["chNFe"].ToString();
                                    // The same slice of the NF-e key gives its number, converted
                                    // to int so leading zeros drop: "000001234" becomes 1234.
                                    NovaLinha6["nNF"] = Convert.ToInt32(dsMDFe.Tables["infNFe"].Rows[NF]["chNFe"].ToString().Substring(25, 9));
                                    NovaLinha6["modelo"] = "E";
                                    dtNF.Rows.Add(NovaLinha6);
                                }
                            }

                            // Fim dos campos Nota Fiscal
                            // Início dos campos Aba MDFe

                            dtMDFeDocs.Rows.Clear();

                            if (dsMDFe.Tables.Contains("infMDFeTransp"))
                            {
                                for (int DG = 0; DG < dsMDFe.Tables["infMDFeTransp"].Rows.Count; DG++)
                                {
                                    DataRow dtNR_mdfe = dtMDFeDocs.NewRow();
                                    dtNR_mdfe["chMDFe"] = dsMDFe.Tables["infMDFeTransp"].Rows[DG]["chMDFe"].ToString();
                                    // Referenced MDF-e numbers come from the same key slice, while
                                    // indReentrega is read through VerificaCampo for each row.
                                    dtNR_mdfe["mdfe"] = Convert.ToInt32(dsMDFe.Tables["infMDFeTransp"].Rows[DG]["chMDFe"].ToString().Substring(25, 9));
                                    dtNR_mdfe["indReentrega"] = VerificaCampo(dsMDFe, "infMDFeTransp", "indReentrega", "");
                                    dtMDFeDocs.Rows.Add(dtNR_mdfe);
                                }
                            }

                            // Fim dos campos Aba MDFe

                            //Inicio dos campos aba Seguro

                            if (dsMDFe.Tables.Contains("seg"))
                            {
                                for (int SG = 0; SG < dsMDFe.Tables["seg"].Rows.Count; SG++)
                                {
                                    DataRow dtNR_seg = dtSeguroCarga.NewRow();
                                    // Responsibility and insurer fields are read from the infResp
                                    // and infSeg rows linked to seg row SG through seg_Id. The
                                    // check compares against "1", while the
                                    // fallback text only keeps the default from matching.
                                    DataRow drResp = LinhaFilha(dsMDFe, "infResp", "seg_Id", SG);
                                    DataRow drInfSeg = LinhaFilha(dsMDFe, "infSeg", "seg_Id", SG);
                                    if (CampoLinha(drResp, "respSeg", "1- Emitente do MDF-e") == "1")
                                        dtNR_seg["respSeg"] = "1-Emitente do MDF-e";
                                    else
                                        dtNR_seg["respSeg"] = "2-Responsável pela contratação do serviço de transporte (contratante)";

                                    // The responsible party's document prefers a non-empty CNPJ
                                    // and falls back to the CPF when that column exists; either
                                    // one ends up in the CNPJ column.
                                    if (dsMDFe.Tables["infResp"].Columns.Contains("CNPJ") && (CampoLinha(drResp, "CNPJ", "") != "" || !dsMDFe.Tables["infResp"].Columns.Contains("CPF")))
                                        dtNR_seg["CNPJ"] = CampoLinha(drResp, "CNPJ", "");
                                    else if (dsMDFe.Tables["infResp"].Columns.Contains("CPF"))
                                        dtNR_seg["CNPJ"] = CampoLinha(drResp, "CPF", "");
                                    // The insurer's name and CNPJ come from the infSeg row linked
                                    // to this seg row, or are empty text when none is linked.
                                    dtNR_seg["xSeg"] = CampoLinha(drInfSeg, "xSeg", "");
                                    dtNR_seg["CNPJ_Seguradora"] = CampoLinha(drInfSeg, "CNPJ", "");
                                    dtSeguroCarga.Rows.Add(dtNR_seg);
                                }
                                // Policy and endorsement numbers are read once after the loop, not
                                // once per insurance row.
                                txtApoliceSeg.Text = VerificaCampo(dsMDFe, "seg", "nApol", "");
                                txtAverbacaoSeg.Text = VerificaCampo(dsMDFe, "seg", "nAver", "");
                            }

                            // Fim dos campos aba Seguro
                            // Inicio campos Aba TOTAIS
                            txtTotalCTEMani.Text = VerificaCampo(dsMDFe, "tot", "qCTe", "0");
                            txtTotalNFeMani.Text = VerificaCampo(dsMDFe, "tot", "qNFe", "0");
                            txtTotalMDFe.Text = VerificaCampo(dsMDFe, "tot", "qMDFe", "0");
                            txtTotalValMerc.Text = VerificaCampo(dsMDFe, "tot", "vCarga", "0,00").Replace(".", ",");
                            cbUnidPesoBruto.SelectedIndex = Convert.ToInt32(VerificaCampo(dsMDFe, "tot", "cUnid", "1")) - 1;
                            txtPesoBruto.Text = VerificaCampo(dsMDFe, "tot", "qCarga", "0,00").Replace(".", ",");
                            // Fim dos campos aba Totais

                            // Aba Dados Adicionais

                            txtDadosAdicionais.Text = VerificaCampo(dsMDFe, "infAdic", "infAdFisco", "").Trim();
                            txtDadosContribuinte.Text = VerificaCampo(dsMDFe, "infAdic", "infCpl", "").Trim();

                            // Fim Aba Dados Adicionais

                            if (dsMDFe.Tables.Contains("infProt"))
                            {
                                // aqui pega o protocolo de autorização
                                if (dsMDFe.Tables["infProt"].Rows.Count > 0)
                                    protocolo_mdfe = dsMDFe.Tables["infProt"].Rows[0]["nProt"].ToString();
                            }

                            // percentual holds the stored status, and each branch sets the
                            // matching label: 0 Estornado, 1 Fechado, 2 Cancelado, 3 Enviado, 4
                            // Encerrado. Any other value matches no branch and leaves the toolbar
                            // and label as they were. Status 0 reopens the record for editing, and
                            // validation runs once with a placeholder sender and event args.
                            if (Convert.ToInt32(dtMDFe.Rows[0]["percentual"]) == 0)
                            {
                                mdfe_fechado = false;
                                HabilitaPaineis(true);
                                tbrSalvarMDFe.Enabled = true;
                                tbrEnviarMDFe.Enabled = true;
                                possui_mdfe = true;
                                tbrEstornarMDFe.Visible = false;
                                tbrEncerrarMDFe.Visible = false;
                                tbrCancelarMDFe.Visible = false;
                                if (!tabMae.Contains(tabXML))
                                    tabMae.TabPages.Insert(1, tabXML);
                                lblStatusMDFe.Text = "Estornado";
                                aut_fechar_tela = false;
                                ChamandoValidacao_Validating(new object(), new CancelEventArgs());
                            }
                            else if (Convert.ToInt32(dtMDFe.Rows[0]["percentual"]) == 1)
                            {
                                // Status 1 locks the panels. Sending stays enabled only while no
                                // authorization protocol was found, and closing is offered only
                                // once one exists.
                                mdfe_fechado = true;
                                tbrEncerrarMDFe.Visible = false;
                                HabilitaPaineis(false);
                                tbrEnviarMDFe.Enabled = String.IsNullOrEmpty(protocolo_mdfe);
                                tbrSalvarMDFe.Enabled = false;
                                tbrEstornarMDFe.Visible = true;
                                tbrEncerrarMDFe.Visible = !String.IsNullOrEmpty(protocolo_mdfe);
                                tbrCancelarMDFe.Visible = false;
                                possui_mdfe = true;
                                aut_fechar_tela = true;
                                if (!tabMae.Contains(tabXML))
                                    tabMae.TabPages.Insert(1, tabXML);
                                lblStatusMDFe.Text = "Fechado";
                            }
                            else if (Convert.ToInt32(dtMDFe.Rows[0]["percentual"]) == 2)
                            {
                                // Status 2 locks everything and hides every action; unlike the
                                // other statuses, it doesn't restore the XML tab.
                                mdfe_fechado = true;
                                HabilitaPaineis(false);
                                tbrSalvarMDFe.Enabled = false;
                                tbrEnviarMDFe.Enabled = false;
                                tbrEstornarMDFe.Visible = false;
                                tbrEncerrarMDFe.Visible = false;
                                tbrCancelarMDFe.Visible = false;
                                possui_mdfe = true;
                                aut_fechar_tela = true;
                                lblStatusMDFe.Text = "Cancelado";
                            }
                            else if (Convert.ToInt32(dtMDFe.Rows[0]["percentual"]) == 3)
                            {
                                // Status 3 leaves closing and cancelling as the only available
                                // actions.
                                mdfe_fechado = true;
                                tbrEncerrarMDFe.Visible = true;
                                tbrEnviarMDFe.Enabled = false;
                                tbrSalvarMDFe.Enabled = false;
                                HabilitaPaineis(false);
                                tbrEstornarMDFe.Visible = false;
                                tbrCancelarMDFe.Visible = true;
                                possui_mdfe = true;
                                aut_fechar_tela = true;
                                if (!tabMae.Contains(tabXML))
                                    tabMae.TabPages.Insert(1, tabXML);
                                lblStatusMDFe.Text = "Enviado";
                            }
                            else if (Convert.ToInt32(dtMDFe.Rows[0]["percentual"]) == 4)
                            {
                                // Status 4 is fully locked with no actions left, though the XML
                                // tab is shown again.
                                mdfe_fechado = true;
                                tbrEncerrarMDFe.Visible = false;
                                tbrEnviarMDFe.Enabled = false;
                                tbrSalvarMDFe.Enabled = false;
                                HabilitaPaineis(false);
                                tbrEstornarMDFe.Visible = false;
                                tbrCancelarMDFe.Visible = false;
                                possui_mdfe = true;
                                aut_fechar_tela = true;
                                if (!tabMae.Contains(tabXML))
                                    tabMae.TabPages.Insert(1, tabXML);
                                lblStatusMDFe.Text = "Encerrado";
                            }

                            // Every successfully mapped record gets the DANFE tab back at index 2
                            // and enables the query button.
                            if (!tabMae.Contains(tabDanfe))
                                tabMae.TabPages.Insert(2, tabDanfe);
                            btnPesquisaSefaz.Enabled = true;
                            EsconderMostrarPaineisNota(true);

                        }
                        catch (Exception erro)
                        {
                            // A failure anywhere in the field mapping is shown to the user and
                            // logged through sqlPadrao.relata_erros with the form name, the method
                            // name and the stack trace; the form is then reset.
                            MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            sqlPadrao.relata_erros( Name, erro.Message, nameof(this.CarregarMDFe) + "()", erro.StackTrace);
                            LimparDados();
                        }

                    }
                    else
                    {
                        // No row was found for this company and number, so the input is cleared
                        // and the user is told.
                        mdfe_existente = false;
                        txtMDFe.Clear();
                        MessageBox.Show("MDFe não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            // Runs on every path, including empty input and failed loads.
            tabMae.Refresh();
        }
        /// <summary>
        /// Returns the first item whose first qtdCar characters equal busca; for example, busca
        /// "03" with qtdCar 2 matches an item beginning "03". With no match it returns item 0. An
        /// empty combo, or an item shorter than qtdCar, throws ArgumentOutOfRangeException.
        /// </summary>
        public string PegaValorCombo(ComboBox cb, int qtdCar, string busca)
        {
            for (int CC = 0; CC < cb.Items.Count; CC++)
            {
                if (cb.Items[CC].ToString().Substring(0, qtdCar) == busca)
                {
                    return cb.Items[CC].ToString();
                }
            }
            return cb.Items[0].ToString();
        }

        /// <summary>
        /// Reads one column of one row as text. It returns valorPadrao when the row is null, when
        /// its table has no such column, or when the value is DBNull. Accepting a null row lets it
        /// take LinhaFilha's result directly.
        /// </summary>
        internal static string CampoLinha(DataRow linha, string campo, string valorPadrao)
        {
            if (linha == null || !linha.Table.Columns.Contains(campo) || linha[campo] == DBNull.Value)
                return valorPadrao;
            return linha[campo].ToString();
        }

        /// <summary>
        /// Finds the first row of tabela whose parent-link column equals indice, or returns null
        /// when the table, the column or a matching row is missing. Callers pass the parent's row
        /// index, so, for example, seg row 1 finds the infResp row with seg_Id = 1.
        /// </summary>
        private DataRow LinhaFilha(DataSet ds, string tabela, string colunaPai, int indice)
        {
            if (!ds.Tables.Contains(tabela) || !ds.Tables[tabela].Columns.Contains(colunaPai))
                return null;
            DataRow[] linhas = ds.Tables[tabela].Select(colunaPai + " = " + indice.ToString());
            return linhas.Length > 0 ? linhas[0] : null;
        }
    }

    #endregion
}
