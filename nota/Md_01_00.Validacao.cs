/*
 * Validates the manifest being edited on this form and adds rows to its detail tables. Each add
 * button puts a row with default values into its DataTable and then calls
 * ChamandoValidacao_Validating. Unless the form is closed, that handler runs Totalizadores and
 * then PrevalidacaoNFe, which clears dtErrosXML and fills it again through InserirErro. When no
 * error rows remain, it queues GeraValidaXML, which builds the XML through MontaMDFE.CriaXML and
 * enables the send and save buttons only if the error table is still empty. Each error row keeps
 * the control and tab pages its caller passed in.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
namespace nota
{
    public partial class Md_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Adds one error row to dtErrosXML. Line and column are fixed at 0 and the nota column is
        /// always "999999". The first three control arguments are stored with the row and the
        /// fourth is ignored. After the row is added, any file at MontaMDFE.path_arq is deleted.
        /// Exceptions from that delete, such as a locked file, are swallowed, so recording an error
        /// never throws from here.
        /// </summary>
        public void InserirErro(string descricao, object controle, object tabControle, object tabControle2, object tabControle3)
        {
            DataRow wdr = dtErrosXML.NewRow();
            wdr["linha"] = 0;
            wdr["coluna"] = 0;
            // Removes only the fixed prefix text and keeps what follows it, including a leading
            // space. For example, "O valor do elemento X é inválido" is stored as " X é inválido".
            wdr["descricao"] = descricao.Replace("O valor do elemento", "");
            wdr["nota"] = "999999";
            wdr["controle"] = controle;
            wdr["tabSelected"] = tabControle;
            wdr["tabSelected2"] = tabControle2;
            dtErrosXML.Rows.Add(wdr);
            try
            {
                System.IO.File.Delete(MontaMDFE.path_arq);
            }
            catch { }
        }

        /// <summary>
        /// Adds a warning row. Unlike dtErrosXML, the warning table has no schema until the first
        /// call, so the columns are created when the column count is zero. The third tab argument
        /// is also stored. After each add, the grid is rebound to bsAvisos and the tab caption
        /// shows the new count, for example "Avisos(3)" after the third warning.
        /// </summary>
        public void InserirAvisos(string descricao, object controle, object tabControle, object tabControle2, object tabControle3)
        {
            if (dtAvisos.Columns.Count == 0)
            {
                dtAvisos.Columns.Add("descricao", typeof(string));
                dtAvisos.Columns.Add("controle", typeof(object));
                dtAvisos.Columns.Add("tabSelected", typeof(object));
                dtAvisos.Columns.Add("tabSelected2", typeof(object));
                dtAvisos.Columns.Add("tabSelected3", typeof(object));
            }
            DataRow wdr = dtAvisos.NewRow();
            wdr["descricao"] = descricao;
            wdr["controle"] = controle;
            wdr["tabSelected"] = tabControle;
            wdr["tabSelected2"] = tabControle2;
            wdr["tabSelected3"] = tabControle3;
            dtAvisos.Rows.Add(wdr);
            gridAvisos.DataSource = bsAvisos;
            tabAvisos.Text = "Avisos(" + dtAvisos.Rows.Count.ToString() + ")";
        }
        /// <summary>
        /// Adds a conductor row only while fewer than 10 exist; otherwise it only shows a message.
        /// CPF and name start empty, so the revalidation that follows reports them as errors until
        /// the user fills them in.
        /// </summary>
        private void btnAddCondutor_Click(object sender, EventArgs e)
        {
            if (dtCondutor.Rows.Count < 10)
            {
                DataRow wdr = dtCondutor.NewRow();
                wdr["cpf"] = "";
                wdr["xnome"] = "";
                wdr["decimaisq"] = "1";
                wdr["tpRod"] = "01-Truck";
                wdr["tpCar"] = "00-não aplicável";
                wdr["UF"] = "SP";
                dtCondutor.Rows.Add(wdr);
                // The sender and CancelEventArgs are placeholders. The validation handler reads
                // neither argument, so any values work here.
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());

            }
            else MessageBox.Show("Não é possível adicionar mais de 10 condutores!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// A document row needs at least one unloading city, because its city is pre-filled from
        /// the first row of dtLocDesc.
        /// </summary>
        private void btnAddCN_Click(object sender, EventArgs e)
        {
            if (dtLocDesc.Rows.Count > 0)
            {
                DataRow wdr = dtConhecimento.NewRow();
                // Builds the "cidade/uf" text, for example "Campinas/SP". PrevalidacaoNFe later
                // splits this text on '/' and looks up only the part before the slash in
                // dtLocDesc.
                wdr["cidade"] = dtLocDesc.Rows[0]["cidade"]?.ToString()+"/"+dtLocDesc.Rows[0]["uf"]?.ToString();
                dtConhecimento.Rows.Add(wdr);
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
            else MessageBox.Show("Não há cidades de descarregamento. Irforme ao menos uma!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a note row with modelo preset to "E" and no key. The revalidation therefore reports
        /// a missing chNFe until the key is typed.
        /// </summary>
        private void btnAddNF_Click(object sender, EventArgs e)
        {
            DataRow wdr = dtNF.NewRow();
            wdr["modelo"] = "E";
            dtNF.Rows.Add(wdr);
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// The seal number starts empty, so this row shows up as an error right away and stays one
        /// until a number is entered.
        /// </summary>
        private void btnAddLacre_Click(object sender, EventArgs e)
        {
            DataRow wdr = dtLacres.NewRow();
            wdr["nLacre"] = "";
            dtLacres.Rows.Add(wdr);
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }
        /// <summary>
        /// Allows at most three trailer rows. Both the trailer UF and the owner UF come from the
        /// first row of drEmitente, so that array must hold at least one row.
        /// </summary>
        private void btnAddReboque_Click(object sender, EventArgs e)
        {
            if (dtReboque.Rows.Count < 3)
            {
                DataRow wdr2 = dtReboque.NewRow();
                wdr2["tara"] = 0;
                wdr2["capKG"] = 0;
                wdr2["capM3"] = 0;
                wdr2["tpCar"] = "00 = Não aplicável";
                wdr2["UF"] = drEmitente[0]["estado"].ToString();
                wdr2["UFProp"] = drEmitente[0]["estado"].ToString();
                wdr2["tpProp"] = "0 - TAC-Agregado";
                // proprietario = true makes PrevalidacaoNFe skip the owner checks (CNPJ, RNTRC,
                // name) for this trailer until the flag is cleared.
                wdr2["proprietario"] = true;
                dtReboque.Rows.Add(wdr2);
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
            else MessageBox.Show("Não é possível escolher mais de três veículos reboques!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a wagon row with serie and TU set to zero. The validation shown has no wagon
        /// checks, so this only triggers the general revalidation.
        /// </summary>
        private void btnAddVagoes_Click(object sender, EventArgs e)
        {
            DataRow wdr = dtVagoes.NewRow();
            wdr["serie"] = 0;
            wdr["TU"] = 0;
            dtVagoes.Rows.Add(wdr);
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());

        }

        /// <summary>
        /// Adds the selected destination city to the loading-city list. It refuses an empty city
        /// and any UF and city pair that is already listed.
        /// </summary>
        private void btnAddLocPercurso_Click(object sender, EventArgs e)
        {
            DataRow[] i;
            if (!string.IsNullOrEmpty(cbCidadeDestinatario.Text))
            {

                // Single quotes are doubled so the values can sit inside the DataTable filter
                // literals. For example, a city "D'Oeste" becomes 'D''Oeste' in the expression.
                i = dtLocCarr.Select("UF = '" + cbUFDestinatario.Text.Replace("'", "''") + "' AND cidade = '" + cbCidadeDestinatario.Text.Replace("'", "''") + "'");
                
                if (i.Length == 0)
                {
                    DataRow wdr0 = dtLocCarr.NewRow();
                    wdr0["uf"] = cbUFDestinatario.Text;
                    wdr0["cidade"] = cbCidadeDestinatario.Text;
                    // The municipality code comes from the field codigo_municipio_carregamento1,
                    // not from the combo boxes. If that field is empty, PrevalidacaoNFe reports
                    // the row as having no code.
                    wdr0["codigo_municipio"] = codigo_municipio_carregamento1;
                    
                    dtLocCarr.Rows.Add(wdr0);
                    ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                }
                else MessageBox.Show("Cidade de carregamento já inserida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else MessageBox.Show("Escolha uma cidade de carregamento!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Adds a route UF only if the same value is not already in dtUFPercurso. The value is used
        /// in the filter as typed, without doubling quotes.
        /// </summary>
        private void btnAddUFPerc_Click(object sender, EventArgs e)
        {
            DataRow[] i2 = dtUFPercurso.Select("uf = '" + cbUFPercurso.Text + "'");
            if (i2.Length == 0)
            {
                DataRow wdr1 = dtUFPercurso.NewRow();
                 wdr1["uf"] = cbUFPercurso.Text;
                dtUFPercurso.Rows.Add(wdr1);
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
            else MessageBox.Show(cbUFPercurso.Text + " já foi inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Builds the XML and refreshes the form around it. The path returned by CriaXML is kept in
        /// caminho_xml, and the browser control shows that file if it exists or a blank page if
        /// not. The row and column grid columns hidden by PrevalidacaoNFe become visible again
        /// here. Any exception while updating the UI is swallowed.
        /// </summary>
        public void GeraValidaXML(bool cria_arquivo)
        {
            caminho_xml = MontaMDFE.CriaXML(cria_arquivo);

            // The send and save toolbar buttons depend only on the error count after CriaXML runs,
            // so errors that CriaXML adds also disable them.
            tbrEnviarMDFe.Enabled = (dtErrosXML.Rows.Count == 0 ? true : false);
            tbrSalvarMDFe.Enabled = (dtErrosXML.Rows.Count == 0 ? true : false);
            try
            {
                tabErros.Text = "Erros(" + dtErrosXML.Rows.Count.ToString() + ")";
                tabAvisos.Text = "Avisos(" + dtAvisos.Rows.Count.ToString() + ")";
                tabErros.Refresh();
                tabAvisos.Refresh();
                linhaDataGridViewTextBoxColumn.Visible = true;
                colunaDataGridViewTextBoxColumn.Visible = true;
                if (System.IO.File.Exists(caminho_xml)) wbXML.Navigate(caminho_xml);
                else wbXML.Navigate("");
            }
            catch
            { }
        }
        /// <summary>
        /// Shared revalidation entry point, called by every add button and usable as a Validating
        /// handler. It does nothing when mdfe_fechado is true. Totalizadores runs before the checks
        /// so they see the current totals.
        /// </summary>
        public void ChamandoValidacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(mdfe_fechado==false)
            { 
                Totalizadores();
            PrevalidacaoNFe();
            // The XML is built only when the pre-validation found nothing. BeginInvoke queues
            // GeraValidaXML on the UI thread, so it runs after the current event finishes instead
            // of inside it.
            if (dtErrosXML.Rows.Count == 0)
                BeginInvoke((MethodInvoker)delegate ()
                {
                    // Running on the UI thread
                   GeraValidaXML(false);
                });
            else
            {
                // With errors present, the buttons are disabled directly and no XML is generated.
                this.tbrEnviarMDFe.Enabled = false;
                this.tbrSalvarMDFe.Enabled = false;
            }
        }
        }

        /// <summary>
        /// Rebuilds dtErrosXML from scratch from the current form state. It also hides the row and
        /// column columns, which only GeraValidaXML shows again. Each check adds its own row, so
        /// one bad item can produce several errors.
        /// </summary>
        private void PrevalidacaoNFe()
        {
            linhaDataGridViewTextBoxColumn.Visible = false;
            colunaDataGridViewTextBoxColumn.Visible = false;
            MeuXML = "";
            dtErrosXML.Rows.Clear();
            // Pending cell edits are committed first. Without this, a value still being typed in a
            // grid would not yet be in its DataTable and would be validated as missing.
            gridCidadesDesc.EndEdit();
            gridLocCarr.EndEdit();
            gridUFPerc.EndEdit();
            gridCondutores.EndEdit();
            gridConhecimentos.EndEdit();
            gridNFe.EndEdit();
            gridVagao.EndEdit();
            gridPedagios.EndEdit();
            gridReboques.EndEdit();
            gridContratante.EndEdit();
            // The loading, unloading and conductor lists must each have at least one row.
            if (dtLocCarr.Rows.Count == 0) InserirErro("Informar municípios de carregamento.", cbUFDestinatario, tabMDFe, null, null);
            if (dtLocDesc.Rows.Count == 0) InserirErro("Informar municípios de descarregamento.", cbUFDesc, tabMDFe, null, null);
            if (dtCondutor.Rows.Count ==  0) InserirErro("Informar os condutores do veículo!", gridCondutores, tabMDFe, tabCondutores, null);
            DataRow[] wdr;
            // Each route UF must not also appear as the UF of any loading or unloading city. A
            // match on either list adds a separate error.
            for (int i = 0; i < dtUFPercurso.Rows.Count; i++)
            {
                wdr = dtLocCarr.Select("uf = '" + dtUFPercurso.Rows[i]["uf"]?.ToString()+"'");
                if (wdr.Length != 0) InserirErro("UF de Percurso: O estado "+ dtUFPercurso.Rows[i]["uf"]?.ToString() +" já existe na lista de cidades de carregamento! Remova este estado!", cbUFPercurso, tabNF, null, null);
                wdr = dtLocDesc.Select("uf = '" + dtUFPercurso.Rows[i]["uf"]?.ToString() + "'");
                if (wdr.Length != 0) InserirErro("UF de Percurso: O estado " + dtUFPercurso.Rows[i]["uf"]?.ToString() + " já existe na lista de cidades de descarregamento! Remova este estado!", cbUFPercurso, tabNF, null, null);

            }
            // Every unloading city needs a municipality code; an empty code adds an error naming
            // the city.
            for (int i = 0; i < dtLocDesc.Rows.Count; i++)
            {
                wdr = dtLocCarr.Select("uf = '" + dtLocDesc.Rows[i]["uf"]?.ToString() + "'");
                if (string.IsNullOrEmpty(dtLocDesc.Rows[i]["codigo_municipio"].ToString())) InserirErro("O Código do Município da cidade " + dtLocDesc.Rows[i]["cidade"].ToString() + " do local de descarregamento está em branco! Favor entrar em contato com a Welnozo.", cbUFDesc, tabMDFe, null, null);
            }
            // Same municipality code check for the loading cities.
            for (int i = 0; i < dtLocCarr.Rows.Count; i++)
            {
                wdr = dtLocDesc.Select("uf = '" + dtLocCarr.Rows[i]["uf"]?.ToString() + "'");
                if (string.IsNullOrEmpty(dtLocCarr.Rows[i]["codigo_municipio"].ToString())) InserirErro("O Código do Município da cidade " + dtLocCarr.Rows[i]["cidade"].ToString() + " do local de carregamento está em branco! Favor entrar em contato com a Welnozo.", cbUFDestinatario, tabMDFe, null, null);
            }

            if (string.IsNullOrEmpty(cbCidadeEncerramento.Text.Trim()))
                InserirErro("Inserir cidade de encerramento!", cbCidadeEncerramento, tabMDFe, null, null);

            // An error is added only when all three document tables (notes, transport documents,
            // manifests) are empty. One document of any type is enough.
            if(dtNF.Rows.Count==0 && dtConhecimento.Rows.Count == 0 && dtMDFeDocs.Rows.Count==0) 
                InserirErro("Obrigatório informar documentos fiscais(NF-e, CT-e, MDF-e)!", gridNFe, tabMDFe, null, null);

            #region validações gerais CTe
            // Rows in the Deleted or Detached state are skipped, because reading fields from a
            // deleted row throws. The reported item number is i + 1 over all rows, so skipped rows
            // still take up numbers.
            for (int i = 0; i < dtConhecimento.Rows.Count; i++)
            {
                if (dtConhecimento.Rows[i].RowState != DataRowState.Detached && dtConhecimento.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (string.IsNullOrEmpty(dtConhecimento.Rows[i]["chCTe"].ToString()))
                        InserirErro("Informe a chave do conhecimento. Item: " + (i + 1).ToString(), gridConhecimentos, tabMDFe, tabCTe, null);
                    if (string.IsNullOrEmpty(dtConhecimento.Rows[i]["cidade"].ToString()))
                        InserirErro("Informe a cidade do conhecimento. Item: " + (i + 1).ToString(), gridConhecimentos, tabMDFe, tabCTe, null);

                    // Splits "Campinas/SP" into ["Campinas", "SP"]. Only the first part is matched
                    // against dtLocDesc. An empty city gives [""], which matches nothing, so it
                    // also produces the "not found" error.
                    string[] ledt = dtConhecimento.Rows[i]["cidade"].ToString().Split('/');

                    DataRow[] dr = dtLocDesc.Select("cidade = '" + ledt[0].Replace("'", "''") + "'");
                    if (dr.Length == 0)
                    {
                        InserirErro("A cidade não foi encontrada na cidade de descarregamento. Item: " + (i + 1).ToString(), gridConhecimentos, tabMDFe, tabCTe, null);
                    }

                }
            }
            #endregion

            #region validações gerais nf
            // Each live note row must have a chNFe key.
            for (int i = 0; i < dtNF.Rows.Count; i++)
            {
                if (dtNF.Rows[i].RowState != DataRowState.Detached && dtNF.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (string.IsNullOrEmpty(dtNF.Rows[i]["chNFe"].ToString())) InserirErro("Documentos Nota: Informe a chave da nota! Item: " + (i + 1).ToString(), gridNFe, tabMDFe, tabNF, null);
                }
            }
            #endregion

            #region validações gerais MDFe
            // Each live manifest document row must have a chMDFe key. The message is the same text
            // as the note check.
            for (int i = 0; i < dtMDFeDocs.Rows.Count; i++)
            {
                if (dtMDFeDocs.Rows[i].RowState != DataRowState.Detached && dtMDFeDocs.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (string.IsNullOrEmpty(dtMDFeDocs.Rows[i]["chMDFe"].ToString())) InserirErro("Documentos Nota: Informe a chave da nota! Item: " + (i + 1).ToString(), gridMDFe, tabMDFe, tabMDFesDocs, null);
                }
            }
            #endregion

            #region validações gerais Lacres
            // Every seal row must have a non-empty nLacre. Row state is not checked here.
            for (int i = 0; i < dtLacres.Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(dtLacres.Rows[i]["nLacre"].ToString())) InserirErro("Informe o número do Lacre! Item: " + (i + 1).ToString(), gridLacres, tabMDFe, tabLacres, null);
            }
            #endregion

            #region validações veiculo

            // Vehicle checks run only for the "Rodoviário" modal. "Aéreo" and "Ferroviário" add
            // nothing, "Marítimo" always adds a fixed error, and any other text adds nothing.
            if (cbModal.Text == "Rodoviário")
            {
                #region previação veiculo ANTT
                // When the vehicle belongs to someone other than the issuer (ckProp unchecked), an
                // owner must be selected and the owner RNTRC must be exactly 8 characters after
                // trimming.
                if (ckProp.Checked == false)
                {
                    if (drProprietarioVeicPrincipal == null) InserirErro("Selecione um proprietário ao veículo principal", tabMDFe, btnLocalizaProprietario, null, null);
                    if (txtRNTCOutroProp.Text.Trim().Length != 8)
                        InserirErro("Quando informado o proprietário do veículo principal é obrigatório informar o RNTRC", txtRNTCOutroProp, tabMDFe, null, null);
                }

                // The main RNTRC is optional. If it is given, it must be exactly 8 characters
                // after trimming.
                if (!string.IsNullOrEmpty(txtRNTCRodo.Text.Trim()))
                {
                    if (txtRNTCRodo.Text.Trim().Length != 8) InserirErro("O RNTRC deve ter 8 caracteres!", txtRNTCRodo, tabMDFe, tabRod, null);
                }
                if (ckProp.Checked == false)
                {
                    if (txtRNTCOutroProp.Text.Trim().Length != 8) InserirErro("Quando informado o proprietário do veículo principal, o RNTRC deve ser infomrado com 8 caracteres!", txtRNTCOutroProp, tabMDFe, tabRod, null);
                }

                // Commits pending edits in the conductor binding source so the CPF and name checks
                // below read the latest values.
                bsCondutores.EndEdit();
                for (int i = 0; i < dtCondutor.Rows.Count; i++)
                {
                    if (dtCondutor.Rows[i].RowState != DataRowState.Deleted && dtCondutor.Rows[i].RowState != DataRowState.Detached)
                    {
                        // Only the length is checked, and it must be exactly 11. A formatted CPF
                        // such as "123.456.789-00" has 14 characters and is rejected.
                        if (dtCondutor.Rows[i]["cpf"].ToString().Length != 11) InserirErro("O CPF do condutor é inválido!", gridCondutores, tabMDFe, tabRod, null);
                        if (dtCondutor.Rows[i]["xnome"].ToString().Length == 0) InserirErro("O nome do condutor é inválido!", gridCondutores, tabMDFe, tabRod, null);
                    }
                }

                // Owner data is required only for trailers whose proprietario flag is false. The
                // cnpj column accepts 11 characters (CPF) or 14 (CNPJ), the RNTRC must be 8, and
                // the name must not be empty.
                for (int i = 0; i < dtReboque.Rows.Count; i++)
                {
                    if (dtReboque.Rows[i].RowState != DataRowState.Deleted && dtReboque.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (Convert.ToBoolean(dtReboque.Rows[i]["proprietario"]) == false)
                        {
                            if (dtReboque.Rows[i]["cnpj"].ToString().Length != 11 && dtReboque.Rows[i]["cnpj"].ToString().Length != 14) InserirErro("O CNPJ do proprietário do veículo reboque é inválido! Item: " + (i + 1).ToString(), gridReboques, tabMDFe, tabReboque, null);
                            if (dtReboque.Rows[i]["RNTRC"].ToString().Length != 8) InserirErro("O RNTRC do proprietário do veículo reboque é inválido! Item: " + (i + 1).ToString(), gridReboques, tabMDFe, tabReboque, null);
                            if (string.IsNullOrEmpty(dtReboque.Rows[i]["xNome"].ToString())) InserirErro("O Nome do proprietário do veículo reboque é inválido! Item: " + (i + 1).ToString(), gridReboques, tabMDFe, tabReboque, null);
                        }
                    }
                }

                // Checks each toll voucher row. The supplier document must have 14 characters and
                // the purchase number must be present.
                for (int i = 0; i < dtPedagio.Rows.Count; i++)
                {
                    if (dtPedagio.Rows[i]["CNPJForn"].ToString().Length != 14)
                        InserirErro("O CNPJ da empresa forncedora de pedágio é inválido!", gridCondutores, tabMDFe, tabValePedagio, null);
                    if (!string.IsNullOrEmpty(dtPedagio.Rows[i]["CNPJForn"].ToString()))
                    {
                        if (dtPedagio.Rows[i]["CNPJForn"].ToString().Length != 14)
                            InserirErro("O CNPJ  do responsável pelo pagamento do Vale-Pedágio é inválido!", gridCondutores, tabMDFe, tabValePedagio, null);
                    }
                    if (string.IsNullOrEmpty(dtPedagio.Rows[i]["nCompra"].ToString()))
                        InserirErro("Número do comprovante de compra é inválido!", gridCondutores, tabMDFe, tabValePedagio, null);
                    else if (dtPedagio.Rows[i]["nCompra"].ToString().Trim().Trim('0').Length == 0)
                        InserirErro("Número do comprovante de compra é inválido!", gridCondutores, tabMDFe, tabValePedagio, null);
                }

                // Each CIOT code must be 12 characters after trimming, and its document must be 11
                // (CPF) or 14 (CNPJ).
                for (int i = 0; i < dtCiot.Rows.Count; i++)
                {
                   if(dtCiot.Rows[i]["ciot"].ToString().Trim().Length!=12)
                    InserirErro("Código Identificador da Operação de Transporte inválido! Deve ter 12 caracteres!", gridCiot, tabMDFe, tabCIOT, null);
                   if(dtCiot.Rows[i]["cnpj"].ToString().Trim().Length != 14 && dtCiot.Rows[i]["cnpj"].ToString().Trim().Length != 11)
                    InserirErro("Código Identificador da Operação de Transporte inválido! Deve ter 11 caracteres para CPF ou 14 para CNPJ!", gridCiot, tabMDFe, tabCIOT, null);
                }
                #region seguro
                // Checks each live insurance row. The responsible document must be 11 or 14
                // characters, the insurer CNPJ must be exactly 14, and the insurer name must be
                // present.
                if (dtSeguroCarga.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSeguroCarga.Rows.Count; i++)
                    {
                        if (dtSeguroCarga.Rows[i].RowState != DataRowState.Deleted && dtSeguroCarga.Rows[i].RowState != DataRowState.Detached)
                        {
                            if(!(dtSeguroCarga.Rows[i]["CNPJ"].ToString().Length == 14 || dtSeguroCarga.Rows[i]["CNPJ"].ToString().Length == 11))
                                InserirErro("Informar o CNPJ ou CPF responsável pelo seguro! Deve ter 11 número para CPF e 14 para CNPJ!", gridSeguroCarga, tabMDFe, tabSeguro, null);
                            if (dtSeguroCarga.Rows[i]["CNPJ_Seguradora"].ToString().Length != 14 )
                                InserirErro("Informar o CNPJ da Seguradora! Deve ter 11 número para CPF e 14 para CNPJ!", gridSeguroCarga, tabMDFe, tabSeguro, null);
                            if (string.IsNullOrEmpty(dtSeguroCarga.Rows[i]["xSeg"].ToString()))
                                InserirErro("Informar o nome da seguradora!", gridSeguroCarga, tabMDFe, tabSeguro, null);
                        }
                    }
                }
                #endregion
                #endregion
            }
            else if(cbModal.Text == "Aéreo") { }
            else if (cbModal.Text == "Marítimo")
                InserirErro("Módulo não implementado pelo SEFAZ ainda!", cbModal, tabMDFe, null, null);
            else if (cbModal.Text == "Ferroviário")
            {
            }

            #endregion

            DataRow[] dr1 = dtLocCarr.Select("uf = '" + cbUFEncerramento.Text + "'");
            // The closing municipality code is read from the field codigo_municipio_carregamento3.
            // When it is empty, an error quoting the closing city text is added.
            if (string.IsNullOrEmpty(codigo_municipio_carregamento3))
                InserirErro("O município de encerramento '' " + cbCidadeEncerramento.Text + "'' não possui código de município! Entre em contato com a Welnozo para resolver este problema!", cbCidadeEncerramento, tabMDFe, null, null);
        }

    }
}
