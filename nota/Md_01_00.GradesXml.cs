/*
 * Handles cell clicks and buttons on the MDF-e form's editing grids and configuration tab, and
 * stores that configuration. A single cell-click handler branches on the clicked grid's name. In
 * most grids column 0 deletes the bound row after the user confirms. Other columns open a Ge_63_00
 * search and copy the chosen record's cgc_cic and related fields into the current row. Every click
 * on a cell ends by re-running ChamandoValidacao_Validating. CriarXML builds the configuration as
 * an XML string, btnSalvaConfig_Click writes it to nota_calculos, and CarregarConfiguracoes reads
 * it back through VerificaCampo into the controls.
 */
using Ionic.Zip;
using Meus_Controles;
using Mestre;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using nota.ws_MDFe;
using padrao;

namespace nota
{
    public partial class Md_01_00 : Form_pai2
    {
        #region Navegação Grid
        /// <summary>
        /// Shared CellClick handler for the form's grids. The sender's Name chooses the case, so
        /// each case label must match a grid's designer name exactly, and a grid with an unlisted
        /// name only triggers the validation call at the end.
        /// </summary>
        private void gridLocCarr_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header or row header give an index of -1 and are ignored
            // completely, including the validation call.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                switch (((DataGridView)sender).Name)
                {
                    case "gridLocCarr":
                        if (e.ColumnIndex == 0)
                        {
                            // Column 0 acts as the remove button. Delete on the current
                            // DataRowView marks a loaded row as Deleted, or drops a row that was
                            // only added, in the bound table.
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover esta Local de Carregamento?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsLocCarr.Current)).Delete();
                            }
                        }
                        break;
                    case "gridUFPerc":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este UF de percurso?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsUFPerc.Current)).Delete();
                            }
                        }
                        break;
                    case "gridCondutores":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este condutor?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsCondutores.Current)).Delete();
                            }
                        }
                        if (e.ColumnIndex == 1)
                        {
                            // A new Ge_63_00 is created for each click and kept in the ge_63_00
                            // field. ShowDialog blocks until the dialog closes, and when drRetorno
                            // stays null the current row is left unchanged.
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.TipoFiltro = 3;
                            ge_63_00.label_Controles.Text = "PESQUISA CONDUTORES";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                // Duplicate check against dtCondutor. If the chosen cgc_cic
                                // already appears in any CPF cell, the warning is shown and
                                // nothing is copied. The value is placed inside quotes in the
                                // filter expression.
                                DataRow[] dr = dtCondutor.Select("CPF = '" + ge_63_00.drRetorno["cgc_cic"].ToString() + "'");
                                if (dr.Length == 0)
                                {
                                    // The values are written through the cells of CurrentRow, so
                                    // they reach dtCondutor through the grid's binding rather than
                                    // by direct row access.
                                    gridCondutores.CurrentRow.Cells["colCPFCond"].Value = ge_63_00.drRetorno["cgc_cic"];
                                    gridCondutores.CurrentRow.Cells["colNomeCond"].Value = ge_63_00.drRetorno["nome"];
                                }
                                else
                                    MessageBox.Show("Condutor já existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        break;

                    case "gridReboques":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este reboque?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsReboque.Current)).Delete();
                            }
                        }
                        else if (e.ColumnIndex == 8)
                        {
                            // Column 8 commits the cell's edit at once, instead of waiting for the
                            // cell to lose focus.
                            gridReboques.EndEdit();
                        }
                        else if (e.ColumnIndex == 9)
                        {
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.TipoFiltro = 3;
                            ge_63_00.label_Controles.Text = "PESQUISA PROPRIETÁRIOS";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                gridReboques.CurrentRow.Cells["colCNPJReb"].Value = ge_63_00.drRetorno["cgc_cic"];
                                gridReboques.CurrentRow.Cells["colNomeReb"].Value = ge_63_00.drRetorno["nome"];
                                gridReboques.CurrentRow.Cells["colIEReb"].Value = ge_63_00.drRetorno["inscricao_estadual"];
                                gridReboques.CurrentRow.Cells["colUFReb"].Value = ge_63_00.drRetorno["estado"];
                                // The owner type is always set to this fixed item, whatever record
                                // was chosen.
                                gridReboques.CurrentRow.Cells["colTpProReb"].Value = "0 - TAC-Agregado";
                            }
                        }
                        break;
                    case "gridPedagios":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este item de pedágio?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsPedagio.Current)).Delete();
                            }
                        }
                        else if (e.ColumnIndex == 1)
                        {
                            // Unlike the driver and trailer searches, this dialog gets no
                            // TipoFiltro, so it opens with its own default filter.
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.label_Controles.Text = "FORNECEDORA VALE PEDÁGIO";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                // Only cgc_cic is copied, and there is no duplicate check, so
                                // several toll rows may name the same supplier.
                                gridPedagios.CurrentRow.Cells["CNPJForn"].Value = ge_63_00.drRetorno["cgc_cic"];
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.label_Controles.Text = "RESPONSÁVEL PAGAMENTO";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                gridPedagios.CurrentRow.Cells["CNPJPg"].Value = ge_63_00.drRetorno["cgc_cic"];
                            }
                        }
                        break;
                    case "gridConhecimentos":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este conhecimento?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsConhecimento.Current)).Delete();
                            }
                        }
                        else if (e.ColumnIndex == cidadeestado.Index)
                        {
                            pnCidade.Visible = true;
                        }
                        break;
                    case "gridNFe":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover esta NF?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsNFe.Current)).Delete();
                            }
                        }
                        break;
                    case "gridMDFe":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover esta MDF-e?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsMDFe.Current)).Delete();
                            }
                        }
                        break;
                    case "gridLacres":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este lacre?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsLacres.Current)).Delete();
                            }
                        }
                        break;
                    case "gridVagao":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover este vagão?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsVagoes.Current)).Delete();
                            }
                        }
                        break;
                    case "gridCidadesDesc":
                        if (e.ColumnIndex == 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover esta Local de Descarregamento?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsLocalDesc.Current)).Delete();
                            }
                        }
                        break;
                    case "gridCiot":
                        // This grid uses named column indices rather than column 0 for its remove
                        // and search buttons.
                        if (e.ColumnIndex == colRemCiot.Index)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover o CIOT?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsCiot.Current)).Delete();
                            }
                        }
                        if (e.ColumnIndex == colLocCiot.Index)
                        {
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.label_Controles.Text = "RESPONSÁVEL PELA GERAÇÃO DO CIOT";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                // A CNPJ already present in dtCiot is rejected, so each CIOT
                                // responsible appears only once.
                                DataRow[] dr = dtCiot.Select("CNPJ = '" + ge_63_00.drRetorno["cgc_cic"].ToString() + "'");
                                if (dr.Length == 0)
                                {
                                    gridCiot.CurrentRow.Cells["cNPJDataGridViewTextBoxColumn"].Value = ge_63_00.drRetorno["cgc_cic"];
                                }
                                else
                                    MessageBox.Show("CIOT já existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        break;
                    case "gridSeguroCarga":
                        // The three checks are separate ifs, each against a different column's
                        // index, so only the clicked column's branch acts.
                        if (e.ColumnIndex == colRemSeg.Index)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover esses dados de seguro?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsSeguroCarga.Current)).Delete();
                            }
                        }

                        if (e.ColumnIndex == colAddRespSeg.Index)
                        {
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.TipoFiltro = 3;
                            ge_63_00.label_Controles.Text = "PESQUISA RESPONSÁVEL PELO SEGURO";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                // The responsible party is checked for duplicates on the cnpj
                                // column, while the insurer below is checked on CNPJ_seguradora.
                                // Both checks search the same dtSeguroCarga table.
                                DataRow[] dr = dtSeguroCarga.Select("cnpj = '" + ge_63_00.drRetorno["cgc_cic"].ToString() + "'");
                                if (dr.Length == 0)
                                    gridSeguroCarga.CurrentRow.Cells["colCNPJRespSeg"].Value = ge_63_00.drRetorno["cgc_cic"];
                                else
                                    MessageBox.Show("Responsável pelo seguro já existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        if (e.ColumnIndex == colAddSeguradora.Index)
                        {
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.label_Controles.Text = "PESQUISA SEGURADORA";
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                DataRow[] dr = dtSeguroCarga.Select("CNPJ_seguradora = '" + ge_63_00.drRetorno["cgc_cic"].ToString() + "'");
                                if (dr.Length == 0)
                                {
                                    gridSeguroCarga.CurrentRow.Cells["CNPJ_seguradora"].Value = ge_63_00.drRetorno["cgc_cic"];
                                    gridSeguroCarga.CurrentRow.Cells["xSeg"].Value = ge_63_00.drRetorno["nome"];
                                }
                                else
                                    MessageBox.Show("Condutor já existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        break;
                    case "gridContratante":
                        if (e.ColumnIndex == colExcluiContratante.Index)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover esse contratne?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                            {
                                ((DataRowView)(bsContratante.Current)).Delete();
                            }
                        }
                        break;
                    case "gridCidadeEstado":
                        if (e.ColumnIndex == cidadeestado.Index)
                        {
                            // Copies the picked city's name into the cidade cell of the current
                            // row in gridConhecimentos, which completes the selection opened
                            // through pnCidade.
                            gridConhecimentos.CurrentRow.Cells["cidade"].Value = gridCidadeEstado.CurrentRow.Cells["cidade"].Value.ToString();
                        }
                        break;
                }
                // Runs after every case, including cases with no matching column. Any deletion or
                // fill is therefore revalidated at once.
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
        }
        #endregion
        #region Botões
        /// <summary>
        /// Rebuilds the unloading city list on each click from the UF chosen in cbUFDesc, then
        /// tries to keep the city text the user had entered.
        /// </summary>
        private void cbCidadeDesc_Click(object sender, EventArgs e)
        {
            string cidadeAnt = cbCidadeDesc.Text;
            if (!string.IsNullOrEmpty(cbUFDesc.Text))
            {
                // A new table is created each time, so rows and columns from the previous UF are
                // not kept. Merge with MissingSchemaAction.Add takes the columns from the query
                // result.
                dtCidade2 = new DataTable();
                cbCidadeDesc.Items.Clear();
                dtCidade2.Rows.Clear();
                // Apostrophes in the UF are doubled to keep the SQL literal intact.
                dtCidade2.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE e.uf = '" + cbUFDesc.Text.Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.pais_id = 31 ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dtCidade2.Rows.Count; i++)
                {
                    cbCidadeDesc.Items.Add(dtCidade2.Rows[i]["nome_cidade"].ToString());
                }
                // Clearing Items can also clear the text, so the earlier text is restored here.
                // Any failure while doing so is swallowed.
                try
                {
                    cbCidadeDesc.Text = cidadeAnt;
                }
                catch
                {

                }
            }
            else
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Looks up the IBGE-style codigo_municipio for the current text. The filter needs both
            // nome_cidade and uf, and both come from the join with estados.
            if (dtCidade2.Rows.Count > 0)
            {
                DataRow[] dr = dtCidade2.Select("nome_cidade = '" + cbCidadeDesc.Text.Replace("'", "") + "' AND uf = '" + cbUFDesc.Text + "'");
                if (dr.Length != 0)
                    codigo_municipio_carregamento2 = dr[0]["codigo_municipio"].ToString();
            }
        }

        /// <summary>
        /// Adds the selected city as an unloading place, after checks for duplicates and for a
        /// single UF.
        /// </summary>
        private void btnAddLocDesc_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbCidadeDesc.Text))
            {
                // DataTable.Select with only a filter returns current rows and leaves out Deleted
                // ones. A city removed through the grid can therefore be added again.
                DataRow[] dr = dtLocDesc.Select("UF = '" + cbUFDesc.Text + "' AND cidade = '" + cbCidadeDesc.Text.Replace("'", "''") + "'");
                if (dr.Length == 0)
                {
                    // All unloading rows must share one UF. For example, while rows for SP exist,
                    // adding a city of MG is refused with this message.
                    DataRow[] dr2 = dtLocDesc.Select("UF <> '" + cbUFDesc.Text + "'");
                    if (dr2.Length != 0)
                        MessageBox.Show("Não é possível incluir outro estado para este Documento! Caso seja necessário, gere outro documento!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else
                    {
                        if (dtCidade2.Rows.Count > 0)
                        {
                            // Resolves the municipality code again by name only, using the cities
                            // last loaded into dtCidade2.
                            DataRow[] dr3 = dtCidade2.Select("nome_cidade = '" + cbCidadeDesc.Text.Replace("'", "''") + "'");
                            if (dr3.Length != 0)
                                codigo_municipio_carregamento2 = dr3[0]["codigo_municipio"].ToString();
                        }

                        DataRow dr1 = dtLocDesc.NewRow();
                        dr1["uf"] = cbUFDesc.Text;
                        dr1["cidade"] = cbCidadeDesc.Text;
                        // If no city matched above, codigo_municipio_carregamento2 keeps whatever
                        // value it was last given.
                        dr1["codigo_municipio"] = codigo_municipio_carregamento2;
                        dtLocDesc.Rows.Add(dr1);
                        ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                    }
                }
                else
                {
                    MessageBox.Show("Cidade já inserida como município de descarregamento!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
                MessageBox.Show("Escolha um município de descarregamento!!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        #endregion
        #region Funções
        /// <summary>
        /// Accepts exactly three ASCII letters followed by four digits, in either case. "ABC1234"
        /// and "abc1234" pass, while "ABC-1234" and "ABC1D23" fail. A null value makes
        /// Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public bool EPlacaValida(string value)
        {
            Regex placaRegex = new Regex(@"^[a-zA-Z]{3}\d{4}$");

            if (placaRegex.IsMatch(value))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion

        private void cbTipoEmitente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only when the user changes the choice, so a
            // change made in code does not re-run validation here.
            ChamandoValidacao_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        private void btnAddValePed_Click(object sender, EventArgs e)
        {
            // The row is added first and vValePed is then set to 0. A new toll row therefore
            // starts at zero rather than empty.
            DataRow rNew = dtPedagio.NewRow();
            dtPedagio.Rows.Add(rNew);
            rNew["vValePed"] = 0;
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            bool campos = false;

            try
            {
                if (!string.IsNullOrEmpty(txtPlacaPadrao.Text))
                {
                }
                campos = true;
            }
            catch (Exception a)
            {
                sqlPadrao.relata_erros(Name, a.Message, "btnSalvaConfig_Click()", a.StackTrace);
                MessageBox.Show(a.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                campos = false;
            }

            if (campos)
            {
                try
                {
                    List<string> comandos = new List<string>();
                    // A delete followed by an insert replaces any configuration row for this
                    // Empresa that has numero 51 and tipo_nota 11. CarregarConfiguracoes reads
                    // these same keys.
                    comandos.Add("DELETE FROM nota_calculos WHERE empresa_id = " + Empresa + " AND numero = 51 and tipo_nota = 11");
                    // Apostrophes in the generated XML are doubled so the whole document fits
                    // inside one SQL string literal in descricao.
                    comandos.Add("INSERT INTO nota_calculos(empresa_id,tipo_nota,nome_calculo,ativo,percentual,numero,selecionado, descricao) "
                                    + "VALUES( " + Empresa + ", 11, 'CONFIG_MDFE',true,0,51,true, '" + CriarXML().Replace("'", "''") + "')");
                    // The code treats any positive return from RetornaUpdate as success.
                    long id = ConsultaSQL.RetornaUpdate(comandos);
                    if (id > 0)
                    {
                        // Reloading right away pushes the saved serie into txtSerie and updates
                        // the header label for the chosen environment.
                        CarregarConfiguracoes();
                        MessageBox.Show("Configurações da MDFe salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // When no configuration existed at load time, CarregarConfiguracoes
                        // removed the MDF-e tab and does not add it back. In that case the form
                        // closes after saving.
                        if (!tabMae.TabPages.Contains(tabMDFe))
                            Close();
                        // Sends a notification mail whose body holds the current date (dd/MM/yyyy)
                        // and time (HH:mm:ss).
                        utilitarios.EnviarEmail("Configurações de MDF-e", "Alteração feita em " + DateTime.Now.ToString("dd/MM/yyyy") + " às " + DateTime.Now.ToString("HH:mm:ss"), true);
                    }
                    else
                        MessageBox.Show("Erro ao salvar as configurações!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception a)
                {
                    sqlPadrao.relata_erros(Name, a.Message, "btnSalvaConfig_Click()2", a.StackTrace);
                    MessageBox.Show(a.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Serializes the configuration controls into a single configuracoes/parametros XML
        /// document and returns it as a string. This is the value btnSalvaConfig_Click stores.
        /// </summary>
        public string CriarXML()
        {
            string versao = "1";

            StringWriter ss = new StringWriter();
            // An empty serie is replaced by "0" in the control itself, so the screen also shows
            // the value that gets stored.
            if (string.IsNullOrEmpty(txtSerieConfig.Text.Trim()))
                txtSerieConfig.Text = "0";


            System.IO.MemoryStream ms;
            ms = new System.IO.MemoryStream();
            XmlTextWriter x = new XmlTextWriter(ss);
            string diretorioBin = AppDomain.CurrentDomain.BaseDirectory.ToString();
            // The mdfe/config folder under the application base directory is created when it does
            // not exist.
            string nomeArqCNPJ = Path.Combine(diretorioBin, "mdfe", "config");
            if (!System.IO.Directory.Exists(nomeArqCNPJ))
                System.IO.Directory.CreateDirectory(nomeArqCNPJ);
            //Onde o arquivo será salvo!
            System.IO.FileStream fs = new System.IO.FileStream(Path.Combine(nomeArqCNPJ, Mestre.Properties.Settings.Default.SettingCnpj + "-" + versao + ".xml"), System.IO.FileMode.Create);
            // The <cnpj>-1.xml file was just opened with FileMode.Create, which creates it or
            // empties an existing one. The XML itself is written through x into ss, not into this
            // stream.
            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fs, System.Text.Encoding.UTF8);

            x.WriteStartDocument();
            //Aqui será gravado o cabeçalho do arquivo xml!
            x.WriteStartElement("configuracoes");

            // Homologação maps to "2" and produção to "1". If neither radio button is checked, an
            // empty value is stored, and on load that empty value falls into the produção branch.
            string tipoAmbiente = "";
            if (rbHomo.Checked)
            {
                tipoAmbiente = "2";
            }
            else if (rbProd.Checked)
            {
                tipoAmbiente = "1";
            }

            x.WriteStartElement("parametros");
            // With versao "1", the stored element holds "2", while the file name above uses "1".
            x.WriteElementString("versao", (Convert.ToInt32(versao) + 1).ToString());
            x.WriteElementString("ambiente", tipoAmbiente);
            x.WriteElementString("tipo_emit", cbTipoEmitConfig.Text);
            x.WriteElementString("serie", txtSerieConfig.Text);
            x.WriteElementString("cbModalConfig", cbModalConfig.Text);
            x.WriteElementString("condutor_padrao", lblCondutorPadrao.Text.Trim());
            x.WriteElementString("cod_interno_padrao", txtCodIntPadrao.Text.Trim());
            x.WriteElementString("placa_padrao", txtPlacaPadrao.Text.Trim());
            x.WriteElementString("tara_padrao", txtTaraPadrao.Text.Trim());
            x.WriteElementString("capkg_padrao", txtCapKgPadrao.Text.Trim());
            x.WriteElementString("capm3_padrao", txtCapM3padrao.Text.Trim());
            // Stores the text before the first '-' of the chosen item, including any trailing
            // space. int.TryParse accepts that space when the value is read back.
            x.WriteElementString("orientacao", cbOrientacao.Text.Split('-')[0]);
            x.WriteElementString("emailContador", txtEmailContador.Text.Trim());
            x.WriteElementString("tpTransp", cbTipoTransportador.Text.Trim());
            x.WriteElementString("apoliceSeguro", txtApoliceSeguro.Text.Trim());
            x.WriteElementString("RNTRCPadrao", txtRNTRCPadrao.Text.Trim());
            // bool.ToString gives "True" or "False", and Convert.ToBoolean reads either back on
            // load.
            x.WriteElementString("ImprimeQRCode", ckQRCode.Checked.ToString());
            x.WriteEndElement();
            x.WriteEndElement();
            w.Close();
            w = x;
            w.Flush();
            w.Close();
            x.Flush();
            x.Close();

            // The returned string is the whole document, starting with the declaration from
            // WriteStartDocument. It is taken before the writers are disposed.
            string xmlString = ss.ToString();
            ss.Close();
            ss.Dispose();
            ms.Close();
            ms.Dispose();
            return xmlString;
        }

        /// <summary>
        /// Loads this company's saved configuration into the controls, or hides the MDF-e and
        /// monitoring tabs when none has been saved.
        /// </summary>
        public void CarregarConfiguracoes()
        {
            DataTable d = new DataTable();
            // Only descricao is read, and only the first returned row is used below.
            d.Merge(ConsultaSQL.RetornaDataSet("SELECT descricao FROM nota_calculos WHERE tipo_nota = 11 AND numero = 51 AND empresa_id = " + Empresa + " order by numero").Tables[0], true, MissingSchemaAction.Add);

            if (d.Rows.Count > 0)
            {
                DataSet dsTeste = new DataSet();
                XmlTextReader xmlLeitura = new XmlTextReader(new StringReader(d.Rows[0]["descricao"].ToString().Trim()));
                // With a null XmlResolver, no external DTDs or entities are resolved while the
                // stored XML is read.
                xmlLeitura.XmlResolver = null;
                // ReadXml infers a parametros table with one column for each child element and a
                // single row, which VerificaCampo then reads.
                dsTeste.ReadXml(xmlLeitura);

                try
                {
                    // The stored serie fills both the configuration field and the serie box used
                    // when issuing.
                    txtSerieConfig.Text = VerificaCampo(dsTeste, "parametros", "serie", "0");
                    this.txtSerie.Text = VerificaCampo(dsTeste, "parametros", "serie", "0");
                    cbTipoEmitConfig.Text = VerificaCampo(dsTeste, "parametros", "tipo_emit", "1 - Prestador de serviço de transporte");
                    cbModalConfig.Text = VerificaCampo(dsTeste, "parametros", "cbModalConfig", "Rodoviário");
                    lblCondutorPadrao.Text = VerificaCampo(dsTeste, "parametros", "condutor_padrao", "Escolha o condutor padrão");
                    txtCodIntPadrao.Text = VerificaCampo(dsTeste, "parametros", "cod_interno_padrao", "0");
                    txtPlacaPadrao.Text = VerificaCampo(dsTeste, "parametros", "placa_padrao", "");
                    txtTaraPadrao.Text = VerificaCampo(dsTeste, "parametros", "tara_padrao", "0,00");
                    txtCapKgPadrao.Text = VerificaCampo(dsTeste, "parametros", "capkg_padrao", "0,00");
                    txtCapM3padrao.Text = VerificaCampo(dsTeste, "parametros", "capm3_padrao", "0,00");
                    cbTipoTransportador.Text = VerificaCampo(dsTeste, "parametros", "tpTransp", "0 - Nenhum");
                    // The stored "orientacao" value is the text before the first '-' of the chosen
                    // item, so it is taken as 1-based and shifted by one to become the list index.
                    // For example, a stored "2" selects index 1. A value that does not parse, such
                    // as an empty one, is taken as a missing one and selects nothing. An index out
                    // of range throws and falls into the catch below.
                    cbOrientacao.SelectedIndex = (int.TryParse(VerificaCampo(dsTeste, "parametros", "orientacao", "0"), out int ordem) ? ordem : 0) - 1;
                    txtEmailContador.Text = VerificaCampo(dsTeste, "parametros", "emailContador", "");
                    txtApoliceSeguro.Text = VerificaCampo(dsTeste, "parametros", "apoliceSeguro", "");
                    txtRNTRCPadrao.Text = VerificaCampo(dsTeste, "parametros", "RNTRCPadrao", "");
                    // Any text other than true or false (in any letter case) throws here. The
                    // catch below then skips the environment settings that follow.
                    ckQRCode.Checked = Convert.ToBoolean(VerificaCampo(dsTeste, "parametros", "ImprimeQRCode", "false"));
                    // A missing ambiente defaults to "2" and selects homologação. "1", or the
                    // empty value saved with no radio checked, selects produção.
                    if (VerificaCampo(dsTeste, "parametros", "ambiente", "2") == "2")
                    {
                        rbHomo.Checked = true;
                        label_Controles.Text = "GERAR MDF-e(Homologação)";
                        label_Controles.ForeColor = Color.Yellow;
                    }
                    else
                    {
                        rbProd.Checked = true;
                        // The produção branch does not reset the label color, so it keeps the
                        // color it already had.
                        label_Controles.Text = "GERAR MDF-e(Produção)";
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Without a saved row, only the configuration tab stays reachable, so the user
                // must save a configuration before issuing.
                this.tabMae.TabPages.Remove(tabMDFe);
                this.tabMae.TabPages.Remove(tabMonitoracao);
                this.tabMae.SelectedTab = tabConfig;
            }
        }


        /// <summary>
        /// Returns the field from the first row of the table, or padrao when the table, the column
        /// or any row is missing. For example, XML without a RNTRCPadrao element yields "". A
        /// DBNull value becomes "" through ToString.
        /// </summary>
        public string VerificaCampo(DataSet ds, String tabela, String campo, String padrao)
        {
            if (ds.Tables.Contains(tabela))
            {
                if (ds.Tables[tabela].Columns.Contains(campo))
                {
                    if (ds.Tables[tabela].Rows.Count > 0)
                        return ds.Tables[tabela].Rows[0][campo].ToString();
                    else
                        return padrao;
                }
                else
                    return padrao;
            }
            else
                return padrao;
        }

        /// <summary>
        /// Counts the current rows of the CT-e, NF-e and MDF-e document tables and shows the counts
        /// in the three total boxes.
        /// </summary>
        public void Totalizadores()
        {
            // Ending the grid edits first pushes any pending cell edit into the bound rows, so
            // those rows are counted.
            gridNFe.EndEdit();
            gridConhecimentos.EndEdit();
            int qtdCTE = 0, qtdNF = 0, qtdMDFe = 0;
            for (int i = 0; i < dtConhecimento.Rows.Count; i++)
            {
                // Deleted rows stay in Rows until AcceptChanges, so they are skipped here. For
                // example, three rows with one deleted give a count of 2.
                if ((dtConhecimento.Rows[i].RowState != DataRowState.Deleted) && (dtConhecimento.Rows[i].RowState != DataRowState.Detached))
                    qtdCTE++;
            }
            for (int i = 0; i < dtNF.Rows.Count; i++)
            {
                if ((dtNF.Rows[i].RowState != DataRowState.Deleted) && (dtNF.Rows[i].RowState != DataRowState.Detached))
                    qtdNF++;
            }
            for (int i = 0; i < dtMDFeDocs.Rows.Count; i++)
            {
                if ((dtMDFeDocs.Rows[i].RowState != DataRowState.Deleted) && (dtMDFeDocs.Rows[i].RowState != DataRowState.Detached))
                    qtdMDFe++;
            }
            txtTotalCTEMani.Text = qtdCTE.ToString();
            txtTotalNFeMani.Text = qtdNF.ToString();
            txtTotalMDFe.Text = qtdMDFe.ToString();
        }
    }
}
