/*
 * Drives the MDFe manifest entry form. The constructor builds the in-memory tables, creates the
 * working folders under the application's mdfe directory and sets the default combo values. The
 * Shown handler then loads the emitter record, the company parameters, the settings and the schema
 * files, and fills the emitter labels from the loaded record. After that it reads the required
 * parameters and the e-mail settings and starts a blank manifest. LimparDados resets every field
 * and table to the emitter's defaults. The tab handlers switch between the entry, XML, monitoring
 * and DANFE views and render the DANFE through MontaMDFE.
 */
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Ionic.Zip;
using nota;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace nota
{
    #region Classe Principal

    public partial class Md_01_00 : Form_pai2
    {
        #region Variáveis
        /// <summary>
        /// Starts at the moment the form is created, so the certificate tooltip reports today's
        /// date until a certificate is picked in picCertificado_Click.
        /// </summary>
        DateTime vencimento_certificado = DateTime.Now;

        /// <summary>
        /// Company id read once at construction. It filters every parameter and emitter query and
        /// the emitter lookup in the Shown handler.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public comandos_sql ConsultaSQL = new comandos_sql();
        public sql_padrao1 sqlPadrao = new sql_padrao1();
        public csEmail ConfigEmail = new csEmail();

        public DataTable dtEstado = new DataTable();
        public DataTable dtCidade = new DataTable();
        public DataTable dtCidade2 = new DataTable();
        public DataTable dtCidade3 = new DataTable();
        public DataTable dtMDFe = new DataTable();
        /// <summary>
        /// Holds only parameter items 1, 48 and 58 of the current company, as loaded by
        /// CarregaParametros.
        /// </summary>
        public DataTable dtEmpresaParametros = new DataTable();

        public nota_eletronica nfe = new nota_eletronica();
        public string codigo_numerico = "";
        public string caminho_xml = "";
        public string chave_mdfe = "";
        public int modal_id = 1;
        public int numero_mdfe = 0;
        public int MDFeAnterior = 0;
        public int orientacao = 1;
        public string codigo_municipio_carregamento1 = "";
        public string codigo_municipio_carregamento2 = "";
        public string codigo_municipio_carregamento3 = "";
        public bool mdfe_existente = false;
        public bool mdfe_fechado = false;
        public bool possui_mdfe = false;
        /// <summary>
        /// When true, closing the form skips the confirmation prompt in Md_01_00_FormClosing.
        /// LimparDados sets it to false and the end of the Shown handler sets it back to true.
        /// </summary>
        public bool aut_fechar_tela = true;
        public string MeuXML = "";
        public string protocolo_mdfe = "";
        public string recibo_mdfe = "";
        public string justificativa_cancelamento = "";
        public string ErroEnvio = "";

        DataSet dsMDFe = new DataSet();

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor / Destrutor

        public Md_01_00()
        {
            InitializeComponent();

            md_01_00 = this;
            md_02_00 = new Md_02_00();
            MontaMDFE = new mdfe();

            //Define o tamanho da tela
            this.Top = 0;
            // Top-aligns the form, makes it 100 pixels shorter than the main window and centres it
            // horizontally in that window.
            this.Height = Ge_00_00.mestre.Height - 100;
            this.Left = (Ge_00_00.mestre.Width / 2) - (this.Width / 2);
            tabMae.Height = pnInferior.Top + tabMae.Top - 50;

            #region Criando tables

            //Conhecimentos
            dtConhecimento.Columns.Add("modelo", typeof(string));
            // The column names and types defined here are the schema that rows added to these
            // tables must follow, because rows are added by column name.
            dtConhecimento.Columns.Add("chCTe", typeof(string));
            dtConhecimento.Columns.Add("SegCodBarra", typeof(string));
            dtConhecimento.Columns.Add("nCT", typeof(int));
            dtConhecimento.Columns.Add("serie", typeof(string));
            dtConhecimento.Columns.Add("subser", typeof(string));
            dtConhecimento.Columns.Add("dEmi", typeof(DateTime));
            dtConhecimento.Columns.Add("vCarga", typeof(double));
            dtConhecimento.Columns.Add("peso", typeof(double));
            dtConhecimento.Columns.Add("cidade", typeof(string));


            //NF's/NFE
            dtNF.Columns.Add("nNF", typeof(int));
            dtNF.Columns.Add("modelo", typeof(string));
            dtNF.Columns.Add("chNFe", typeof(string));
            dtNF.Columns.Add("SegCodBarra", typeof(string));
            dtNF.Columns.Add("vNF", typeof(double));

            //Lacres
            dtLacres.Columns.Add("nLacre", typeof(string));

            //Condutores
            dtCondutor.Columns.Add("xNome", typeof(string));
            dtCondutor.Columns.Add("CPF", typeof(string));
            dtCondutor.Columns.Add("decimaisq", typeof(Int16));
            dtCondutor.Columns.Add("tpRod", typeof(string));
            dtCondutor.Columns.Add("tpCar", typeof(string));
            dtCondutor.Columns.Add("UF", typeof(string));

            //Reboques
            dtReboque.Columns.Add("cInt", typeof(string));
            dtReboque.Columns.Add("placa", typeof(string));
            dtReboque.Columns.Add("tara", typeof(double));
            dtReboque.Columns.Add("capKG", typeof(double));
            dtReboque.Columns.Add("capM3", typeof(double));
            dtReboque.Columns.Add("tpCar", typeof(string));
            dtReboque.Columns.Add("UF", typeof(string));
            dtReboque.Columns.Add("proprietario", typeof(bool));
            dtReboque.Columns.Add("CNPJ", typeof(string));
            dtReboque.Columns.Add("RNTRC", typeof(string));
            dtReboque.Columns.Add("xNome", typeof(string));
            dtReboque.Columns.Add("IE", typeof(string));
            dtReboque.Columns.Add("UFProp", typeof(string));
            dtReboque.Columns.Add("tpProp", typeof(string));


            //Vale Pedágios
            dtPedagio.Columns.Add("CNPJForn", typeof(string));
            dtPedagio.Columns.Add("CNPJPg", typeof(string));
            dtPedagio.Columns.Add("nCompra", typeof(string));
            dtPedagio.Columns.Add("CPFPg", typeof(string));
            dtPedagio.Columns.Add("vValePed", typeof(double));

            //Vagões - Notas ferroviário
            dtVagoes.Columns.Add("pesoBC", typeof(double));
            dtVagoes.Columns.Add("pesoR", typeof(double));
            dtVagoes.Columns.Add("tpVag", typeof(string));
            dtVagoes.Columns.Add("serie", typeof(string));
            dtVagoes.Columns.Add("nVag", typeof(string));
            dtVagoes.Columns.Add("nSeq", typeof(string));
            dtVagoes.Columns.Add("TU", typeof(string));

            //Localidades Carregamento
            dtLocCarr.Columns.Add("codigo_municipio", typeof(string));
            dtLocCarr.Columns.Add("uf", typeof(string));
            dtLocCarr.Columns.Add("cidade", typeof(string));

            //Percurso
            dtUFPercurso.Columns.Add("uf", typeof(string));

            //Localidades Descarregamento
            dtLocDesc.Columns.Add("codigo_municipio", typeof(string));
            dtLocDesc.Columns.Add("uf", typeof(string));
            dtLocDesc.Columns.Add("cidade", typeof(string));

            #endregion

            #region Verifica criação de pasta/diretórios
            //Verifica se as pastas do mdfe existem, senão cria.
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\envio\");
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\envio\temp\");
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\enviados\");
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\encerrados\");
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\erros\");
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\retorno\");
            VerificaCriaDiretorio(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\lotes\");
            #endregion Cria as pastas de trabalho para a aplicação

            //Remove TabPage de XML e DANFE
            tabMae.TabPages.Remove(tabXML);
            tabMae.TabPages.Remove(tabDanfe);

            //Remove Tabpage modais

            tabModal.TabPages.Remove(tabAereo);
            tabModal.TabPages.Remove(tabMaritimo);
            tabModal.TabPages.Remove(tabFerroviario);

            txtSerieConfig.Text = "0";

            //Definindo DropDown List Default.
            //Configurações
            cbTipoEmitConfig.SelectedIndex = 0;
            cbModalConfig.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 0;

            //Cabeçalho
            cbTipoCarroceria.SelectedIndex = 0;
            cbUFEncerramento.Text = "SP";

            //Rodoviário
            cbTipoTransportador.SelectedIndex = 0;
            cbTipoRodado.SelectedIndex = 0;
            cbUFVeiculo.Text = "SP";

            #region Estilo Tabela
            TU.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            vNF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            tara.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            capKGReb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            capM3reb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            peso.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            #endregion

            // When the index changes, cbModal_SelectedIndexChanged runs and keeps only the road
            // tab, with modal_id 1, for index 0.
            cbModal.SelectedIndex = 0;
            cbTipoEmissao.SelectedIndex = 0;
            cbTipoEmitente.SelectedIndex = 0;
            cbModal.SelectedIndex = 0;
            
            cbTpPropVeicPrinc.SelectedIndex = 0;
        }

        private void Md_01_00_Shown(object sender, EventArgs e)
        {
            txtMDFe.Focus();

            // Because the scheduler comes from the UI synchronization context, all four loaders
            // run on the UI thread and may touch the form. Parallel.Invoke returns only after
            // every one of them has finished, which is why dtDiversos can be read right below.
            ParallelOptions parallelOption = new ParallelOptions();
            parallelOption.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            Parallel.Invoke(
                parallelOption,
                CarregaDiversos,
                CarregarConfiguracoes,
                CarregaParametros,
                VerificaArquivoSchemas
                );

            // Finds the current company's row. Only the first match is used. If nothing is found,
            // the labels keep their old text and MontaMDFE keeps the instance built without a
            // state.
            drEmitente = dtDiversos.Select("record_id = " + Empresa);

            if (drEmitente.Length != 0)
            {
                lblCNPJEmitente.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(drEmitente[0]["cgc_cic"].ToString());
                lblIEEmitente.Text = drEmitente[0]["inscricao_estadual"].ToString();
                // Name, street, district and complement are cut to 59 characters before accents
                // and special characters are removed.
                lblRazaoEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(VerificaTamanho(drEmitente[0]["nome"].ToString(), 59)));
                lblCEPEmitente.Text = padrao.utilitarios.RetornaMascaraCep(drEmitente[0]["cep"].ToString());
                lblEnderecoEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(VerificaTamanho(drEmitente[0]["endereco"].ToString(), 59)));
                lblNumeroEmitente.Text = drEmitente[0]["numero_imovel"].ToString();
                lblBairroEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(VerificaTamanho(drEmitente[0]["bairro"].ToString(), 59)));
                lblCidadeEmitente.Text = drEmitente[0]["cidade"].ToString();
                lblUFEmitente.Text = drEmitente[0]["estado"].ToString();
                lblComplementoEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(VerificaTamanho(drEmitente[0]["complemento"].ToString(), 59)));
                // Rebuilds MontaMDFE with the emitter's state, replacing the instance made in the
                // constructor.
                MontaMDFE = new mdfe(drEmitente[0]["estado"].ToString());
            }

            try
            {
                // The parameters are checked in order. A missing item 1 throws before item 48 is
                // looked at, so only the first missing parameter is reported through the catch
                // below.
                DataRow[] drPar = dtEmpresaParametros.Select("item = 1");
                if (drPar.Length == 0)
                {
                    throw new Exception("Falta parâmetro sequencial de MDFe! Parâmetro 1.");
                }
                drPar = dtEmpresaParametros.Select("item = 48");
                if (drPar.Length == 0)
                {
                    throw new Exception("Falta parâmetro do logotipo! Parâmetro 48.");
                }
                else
                {

                    drLogo = drPar[0];

                }
                // Without parameter 58 the e-mail fields are left as they are.
                drPar = dtEmpresaParametros.Select("item = 58");

                // Item 58 holds the e-mail settings as one pipe-separated string in the order
                // server, port, SSL flag, address, password. The port must parse as an integer and
                // the SSL flag as "True" or "False". Otherwise the Convert call throws and the
                // catch reports the error.
                String[] EmailSplit = drPar.Length > 0 ? drPar[0]["campo_string"].ToString().Split('|') : new String[0];
                if (EmailSplit.Length > 3)
                {
                    ConfigEmail.Smtp = EmailSplit[0];
                    ConfigEmail.Porta = Convert.ToInt32(EmailSplit[1]);
                    ConfigEmail.Ssl = Convert.ToBoolean(EmailSplit[2]);
                    ConfigEmail.Email = EmailSplit[3];
                    ConfigEmail.Senha = EmailSplit[4];
                }
            }
            catch (Exception ex)
            {
                sqlPadrao.relata_erros(this.Name, ex.Message, "Md_01_00_Shown()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Starts a new manifest. The error table is cleared afterwards and aut_fechar_tela is
            // set to true, so closing the freshly opened form raises no confirmation.
            tbrNovo_Click(new object(), new EventArgs());

            dtErrosXML.Rows.Clear();
            aut_fechar_tela = true;
        }

        private void Md_01_00_Resize(object sender, EventArgs e)
        {
            // Recomputes the tab height from the bottom panel's position on every resize and keeps
            // the monitoring form as tall as its tab.
            tabMae.Height = pnInferior.Top + tabMae.Top - 80;
            md_02_00.Height = tabMonitoracao.Height;
            if (this.WindowState == FormWindowState.Normal)
            {
                
                // When the monitoring or DANFE tab is shown in a normal-sized window, the toolbars
                // and panels are hidden and the form is maximized. tabMae_SelectedIndexChanged
                // does the reverse whenever the tab changes.
                if (tabMae.SelectedTab == tabMonitoracao || tabMae.SelectedTab == tabDanfe)
                {
                    painelGradiente_Controles.Visible = false;
                    pnInferior.Visible = false;
                    pnPedido.Visible = false;
                    painelGradiente_Controles.Visible = false;
                    pnInferior.Visible = false;
                    pnPedido.Visible = false;

                    this.WindowState = FormWindowState.Maximized;
                    md_02_00.Width = this.Width - 20;
                }
            }


        }

        #endregion

        #region Eventos da Tela

        private void Md_01_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the DANFE or monitoring tab only returns to the MDFe tab and keeps the
            // form open.
            if (tabMae.SelectedTab == tabDanfe || tabMae.SelectedTab == tabMonitoracao)
            {
                e.Cancel = true;
                tabMae.SelectedTab = tabMDFe;
            }
            else
            {
                if (!aut_fechar_tela)
                {
                    // With fewer than three tabs the form closes without asking. Otherwise the
                    // user confirms, the temp sending folder is deleted, any error there is
                    // ignored, and the monitoring form and this form are disposed.
                    if (tabMae.TabCount < 3)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (MessageBox.Show("Deseja realmente fechar a tela, se houve alterações, elas serão perdidas?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                System.IO.Directory.Delete(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\envio\temp\", true);
                            }
                            catch { }
                            md_01_00 = null;
                            md_02_00.Close();
                            md_02_00.Dispose();
                            this.Dispose();
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }

        }

        #endregion

        #region Métodos Auxiliares

        public void txtMDFe_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter or Tab loads the typed manifest number through CarregarMDFe. The previous and
            // next buttons are enabled only when the box holds a number greater than zero. For
            // example, "5" enables them, while "0" or an empty box disables them.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                CarregarMDFe();

                if (!string.IsNullOrEmpty(txtMDFe.Text.Trim()))
                {
                    if (Convert.ToInt32(txtMDFe.Text.Trim()) > 0)
                    {
                        btnAvancarP.Enabled = true;
                        btnVoltarP.Enabled = true;
                    }
                    else
                    {
                        btnAvancarP.Enabled = false;
                        btnVoltarP.Enabled = false;
                    }
                }
                else
                {
                    btnAvancarP.Enabled = false;
                    btnVoltarP.Enabled = false;
                }

            }
        }


        /// <summary>
        /// Replaces the cached parameters with items 1, 48 and 58 of the current company.
        /// MissingSchemaAction.Add lets the first merge create the table's columns from the query
        /// result.
        /// </summary>
        public void CarregaParametros()
        {
            dtEmpresaParametros.Rows.Clear();
            dtEmpresaParametros.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM Empresa_parametro WHERE item in(1, 48,58) AND empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
        }

        public void VerificaCriaDiretorio(string path)
        {
            //Se já não existe 
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// After a certificate is chosen, the user may save its subject as the default. The expiry
        /// date is then read for the saved default certificate, which may not be the one just
        /// picked if the user answered no. The round trip through a "dd/MM/yyyy" string drops the
        /// time part of the date.
        /// </summary>
        private void picCertificado_Click(object sender, EventArgs e)
        {
            nota_eletronica notaEletro = new nota_eletronica();

            if (notaEletro.SelecionarCertificado())
            {
                if (MessageBox.Show("DESEJA DEFINIR ESSE CERTIFICADO COMO PADRÃO ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Mestre.Properties.Settings.Default["certificado_nfe"] = notaEletro.oCertificado.Subject.ToString();
                    Mestre.Properties.Settings.Default.Save();
                }

                string certificado_data_validade = Convert.ToDateTime(notaEletro.retorna_data_validade_certificado(Mestre.Properties.Settings.Default["certificado_nfe"].ToString())).ToString("dd/MM/yyyy");

                vencimento_certificado = Convert.ToDateTime(certificado_data_validade);
            }
            toolTip1.ToolTipTitle = "Atenção!";
            toolTip1.Active = true;
            // The text says "venceu" when the date has already passed and "vence" otherwise. The
            // second call shows the same text for 3000 ms.
            toolTip1.Show("Seu certificado " + (vencimento_certificado < DateTime.Now ? "venceu" : "vence")  + " em " + vencimento_certificado.ToString("dd/MM/yyyy"), picCertificado, 0);
            toolTip1.Show("Seu certificado " + (vencimento_certificado < DateTime.Now ? "venceu" : "vence") + " em " + vencimento_certificado.ToString("dd/MM/yyyy"), picCertificado, 3000);

        }

        private void btnGerarNFe_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DoubleBuffered is not public on Control, so reflection is used to switch it on for the
        /// tab page while it scrolls.
        /// </summary>
        private void tabMDFe_Scroll(object sender, ScrollEventArgs e)
        {
            Type type = tabMDFe.GetType();
            PropertyInfo aProp = type.GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);
            aProp.SetValue(tabMDFe, true, null);
        }

        /// <summary>
        /// Downloads the schema archive from the server address in padrao.utilitarios and unpacks
        /// it into the mdfe folder, but only when the schemas_mdfe300 folder is not already there.
        /// Once the folder exists, no network call is made.
        /// </summary>
        public void VerificaArquivoSchemas()
        {
            try
            {
                string caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "mdfe");
                string link = (Path.Combine(padrao.utilitarios.endereco_servidor, "schemas_mdfe300.zip"));
                string zip = (Path.Combine(caminho, "schemas_mdfe300.zip"));

                // The check looks for the "schemas_mdfe300" folder inside the mdfe folder, and the
                // download runs only when that folder is missing.
                if (!Directory.Exists(Path.Combine(caminho, Path.GetFileNameWithoutExtension(zip))))
                {
                    if (!Directory.Exists(caminho))
                        Directory.CreateDirectory(caminho);

                    // Setting Proxy to null makes WebClient connect directly, without the system
                    // proxy.
                    var client = new WebClient();
                    client = new WebClient();

                    Uri uri = new Uri(link);
                    client.Proxy = null;

                    client.DownloadFile(uri, zip);
                    client.Dispose();
                    try
                    {
                        using (ZipFile zipN = ZipFile.Read(zip))
                        {
                            // A trailing separator is added so the prefix test below matches only
                            // paths inside the folder itself. Without it, a sibling folder such as
                            // "mdfeX" would also pass.
                            string pastaBase = Path.GetFullPath(caminho);
                            if (!pastaBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                                pastaBase += Path.DirectorySeparatorChar;

                            foreach (ZipEntry entrada in zipN)
                            {
                                // GetFullPath resolves ".." segments. An entry named "..\a.xsd"
                                // therefore ends up outside pastaBase and is skipped, not
                                // extracted.
                                string destino = Path.GetFullPath(Path.Combine(pastaBase, entrada.FileName));
                                if (!destino.StartsWith(pastaBase, StringComparison.OrdinalIgnoreCase))
                                    continue;

                                // Existing files are overwritten without prompting. Errors while
                                // extracting or deleting the zip are swallowed by the empty
                                // catches, so only download and other outer errors reach the user.
                                entrada.Extract(caminho, ExtractExistingFileAction.OverwriteSilently);
                            }
                            zipN.Dispose();
                            try
                            {
                                //EXCLUI O ARQUIVO ZIP DEPOIS DE EXTRAÍDO
                                File.Delete(zip);
                            }
                            catch { }
                        }
                    }
                    catch { }
                }

            }
            catch (WebException ex)
            {
                MessageBox.Show("Erro ao tentar baixar o arquivo!\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                sqlPadrao.relata_erros(this.Name, ex.Message, "VerificaArquivoSchemas()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cuts a string to at most tamanho_maximo characters. For example, a 70-character name
        /// with a limit of 59 keeps the first 59 characters, and shorter strings come back
        /// unchanged.
        /// </summary>
        public String VerificaTamanho(String info, Int32 tamanho_maximo)
        {
            return info.Length > tamanho_maximo ? info.Substring(0, tamanho_maximo) : info;
        }

        private void cbUFDestinatario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the city list on a state change makes the next click on the city box reload
            // the cities for the new state.
            cbCidadeDestinatario.Items.Clear();
        }

        private void cbCidadeDestinatario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the chosen city name to its municipality code in
            // codigo_municipio_carregamento1. Single quotes are doubled so the name fits in the
            // quoted filter text. If nothing matches, the previous code is kept.
            if (dtCidade.Rows.Count > 0)
            {
                DataRow[] drCid = dtCidade.Select("nome_cidade = '" + cbCidadeDestinatario.Text.ToString().Replace("'", "''") + "'");

                if (drCid.Length != 0)
                {
                    codigo_municipio_carregamento1 = drCid[0]["codigo_municipio"].ToString();
                }
            }
        }

        /// <summary>
        /// Reloads the city list for the selected state on every click and then restores the text
        /// that was typed before the reload. Without a state selected, the user is only asked to
        /// pick one.
        /// </summary>
        private void cbCidadeDestinatario_Click(object sender, EventArgs e)
        {
            String cidadeRemetente = cbCidadeDestinatario.Text;

            if (!string.IsNullOrEmpty(cbUFDestinatario.Text.ToString()))
            {
                dtCidade = new DataTable();
                cbCidadeDestinatario.Items.Clear();
                dtCidade.Rows.Clear();

                dtCidade.Merge(ConsultaSQL.RetornaDataSet(@"SELECT * FROM cidades c, estados e WHERE e.uf = '" + cbUFDestinatario.Text.ToString().Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.pais_id = 31 ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);

                for (int i = 0; i < dtCidade.Rows.Count; i++)
                {
                    cbCidadeDestinatario.Items.Add(dtCidade.Rows[i]["nome_cidade"].ToString());
                }

                try
                {
                    cbCidadeDestinatario.Text = cidadeRemetente;
                }
                catch { }
            }
            else
            {
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void CarregaDiversos()
        {
            // Loads the registry rows of the current company only, replacing whatever dtDiversos
            // held before.
            String comp = " AND d.record_id = " + Empresa;
            dtDiversos.Rows.Clear();
            dtDiversos.Merge(sqlPadrao.CarregaDiversos(comp, new List<string> { "1" }), true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Affects only Panel controls placed directly on the MDFe tab. Nested panels follow their
        /// parent's visibility.
        /// </summary>
        public void EsconderMostrarPaineisNota(bool mostrar)
        {
            foreach (var item in tabMDFe.Controls)
            {
                if (item is Panel)
                    ((Control)item).Visible = mostrar;
            }
        }

        /// <summary>
        /// Resets the form to a blank manifest. The series, issuer type and mode come from the
        /// configuration fields, and the state fields come from the emitter labels. It relies on
        /// drEmitente holding the emitter row found in the Shown handler, because the city combos
        /// and municipality codes are read from drEmitente[0].
        /// </summary>
        public void LimparDados()
        {
            numero_mdfe = 0;

            possui_mdfe = false;
            dtErrosXML.Rows.Clear();
            dtAvisos.Rows.Clear();
            mdfe_fechado = false;
            mdfe_existente = false;
            txtMDFe.Text = "";
            txtNMDFe.Text = "0";
            txtSerie.Text = txtSerieConfig.Text;
            dtEmissao.Value = DateTime.Now;
            cbTipoEmitente.Text = cbTipoEmitConfig.Text;
            cbTipoEmissao.SelectedIndex = 0;
            cbUFDestinatario.Text = lblUFEmitente.Text;
            cbCidadeDestinatario.Text = lblCidadeEmitente.Text;
            cbUFPercurso.Text = lblUFEmitente.Text;
            cbUFDesc.Text = lblUFEmitente.Text;
            cbModal.Text = cbModalConfig.Text;
            txtRNTCRodo.Clear();
            txtCodIntRodo.Clear();
            txtPlacaRodo.Clear();
            txtTaraRodo.Text = "0,00";
            txtCapRodo.Text = "0,00";
            txtCapm3Rodo.Text = "0,00";
            ckProp.Checked = true;
            txtRNTCOutroProp.Clear();
            txtNacionalidade.Clear();
            txtMatricula.Clear();
            txtAerodromoEmb.Clear();
            dtDataVoo.Value = DateTime.Now;
            txtNroVoo.Clear();
            txtAerodromoDest.Clear();
            txtPrefixoTrem.Clear();
            dtDataLibTrem.Value = DateTime.Now;
            txtOrigemTrem.Clear();
            txtDestinoTrem.Clear();
            txtQtdVagoes.Text = "1";
            txtTotalCTEMani.Text = "0";
            txtTotalNFeMani.Text = "0";
            txtTotalMDFe.Text = "0";
            txtTotalValMerc.Text = "0,00";
            txtPesoBruto.Text = "0,00";
            cbUnidPesoBruto.SelectedIndex = 0;
            txtDadosAdicionais.Clear();
            txtDadosContribuinte.Clear();
            dtEmissao.Value = DateTime.Now;
            dtIniViagem.Value = DateTime.Now;
            txtChaveMDFE.Text = "";

            dtMDFe.Rows.Clear();
            dtCondutor.Rows.Clear();
            dtReboque.Rows.Clear();
            dtConhecimento.Rows.Clear();
            dtNF.Rows.Clear();
            dtLacres.Rows.Clear();
            dtVagoes.Rows.Clear();
            dtLocCarr.Rows.Clear();
            dtLocDesc.Rows.Clear();
            dtUFPercurso.Rows.Clear();
            dtPedagio.Rows.Clear();
            dtAvisos.Rows.Clear();
            dtMDFeDocs.Rows.Clear();
            dtCiot.Rows.Clear();
            dtSeguroCarga.Rows.Clear();
            dtContratante.Rows.Clear();
            dtErrosXML.Rows.Clear();
            dtAvisos.Rows.Clear();
            cbCidadeDestinatario.Items.Add(drEmitente[0]["cidade"].ToString());
            cbCidadeDestinatario.SelectedIndex = 0;
            cbCidadeDesc.Items.Add(drEmitente[0]["cidade"].ToString());
            cbCidadeDesc.SelectedIndex = 0;
            cbUFEncerramento.Text = "SP";
            cbCidadeEncerramento.Items.Clear();
            cbCidadeEncerramento.Items.Add(drEmitente[0]["cidade"].ToString());
            cbCidadeEncerramento.SelectedIndex = 0;
            txtRNTCOutroProp.Enabled = false;
            btnLocalizaProprietario.Enabled = false;
            cbTpPropVeicPrinc.Enabled = false;
            // All three loading municipality codes start as the emitter's municipality, until a
            // city is picked in the destination city box.
            codigo_municipio_carregamento1 = drEmitente[0]["codigo_municipio"].ToString();
            codigo_municipio_carregamento2 = drEmitente[0]["codigo_municipio"].ToString();
            codigo_municipio_carregamento3 = drEmitente[0]["codigo_municipio"].ToString();
            txtApoliceSeg.Text = txtApoliceSeguro.Text.Trim();
            txtAverbacaoSeg.Clear();
            protocolo_mdfe = "";
            recibo_mdfe = "";
            justificativa_cancelamento = "";
            ErroEnvio= "";
            lblStatusMDFe.Text = "Não Enviado";
            // From here on, closing the form asks for confirmation, because the new manifest can
            // hold unsaved data.
            aut_fechar_tela = false;

            // Issuer type index 0 opens the CTe document list. Any other type opens the NF list.
            if (cbTipoEmitente.SelectedIndex == 0)
            {
                tabDocumentos.SelectedTab = tabCTe;
            }
            else
            {
                tabDocumentos.SelectedTab = tabNF;
            }
            tabAvisos.Text = "Avisos(0)";
            }

        /// <summary>
        /// Removes all four mode tabs and re-adds the one matching the selection. Indexes 0 to 3
        /// map to modal_id 1 to 4. Any other index leaves no mode tab and modal_id unchanged.
        /// </summary>
        private void cbModal_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabModal.TabPages.Remove(tabRod);
            tabModal.TabPages.Remove(tabAereo);
            tabModal.TabPages.Remove(tabMaritimo);
            tabModal.TabPages.Remove(tabFerroviario);
            switch (cbModal.SelectedIndex)
            {
                case 0:
                    tabModal.TabPages.Add(tabRod);
                    modal_id = 1;
                    break;
                case 1:
                    tabModal.TabPages.Add(tabAereo);
                    modal_id = 2;
                    break;
                case 2:
                    tabModal.TabPages.Add(tabMaritimo);
                    modal_id = 3;
                    break;
                case 3:
                    tabModal.TabPages.Add(tabFerroviario);
                    modal_id = 4;
                    break;
            }
        }

        private void tabMae_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change first restores the panels and a normal window. Md_01_00_Resize then
            // hides them again for the monitoring and DANFE tabs.
            painelGradiente_Controles.Visible = true;
            pnInferior.Visible = true;
            pnPedido.Visible = true;
            this.WindowState = FormWindowState.Normal;
            if (tabMae.SelectedTab == tabXML)
            {

                // When a manifest is loaded and its percentual value is not zero, its stored
                // descricao is shown as the XML. Without a loaded manifest, validation runs and
                // the XML at caminho_xml is displayed, or a blank page if that file does not
                // exist.
                if (dtMDFe.Rows.Count > 0)
                {
                    if (Convert.ToInt16(dtMDFe.Rows[0]["percentual"]) != 0)
                    {
                        wbXML.DocumentText = dtMDFe.Rows[0]["descricao"].ToString();
                    }
                }
                else
                {
                    ChamandoValidacao_Validating(new object(), new CancelEventArgs());

                    if (File.Exists(caminho_xml))
                        wbXML.Navigate(caminho_xml);
                    else
                        wbXML.Navigate("");
                }
            }
            else if (tabMae.SelectedTab == tabMonitoracao)
            {
                if (!tabMonitoracao.Controls.Contains(tabMonitoracao))
                {
                    md_02_00.TopLevel = false;
                    md_02_00.AutoScroll = true;
                    tabMonitoracao.Controls.Add(md_02_00);
                    md_02_00.cbTipoMonitoracao.SelectedIndex = 0;
                    md_02_00.pnArquivosXML.Width = 0;
                    md_02_00.Show();

                    // Print and export on the monitoring report stay hidden only while there is no
                    // protocol and the issue type text starts with "1". Once a protocol exists,
                    // both are always shown.
                    if (string.IsNullOrEmpty(protocolo_mdfe))
                    {                        
                        if (cbTipoEmissao.Text.Substring(0, 1) == "1")
                        {
                            md_02_00.crArquivos.ShowPrintButton = false;
                            md_02_00.crArquivos.ShowExportButton = false;
                        }
                        else
                        {
                            md_02_00.crArquivos.ShowPrintButton = true;
                            md_02_00.crArquivos.ShowExportButton = true;
                        }
                    }
                    else
                    {
                        md_02_00.crArquivos.ShowPrintButton = true;
                        md_02_00.crArquivos.ShowExportButton = true;
                    }
                    Md_01_00_Resize(new object(), new EventArgs());
                }
                if (possui_mdfe)
                {
                    if (Convert.ToInt32(dtMDFe.Rows[0]["percentual"]) > 0)
                    {

                        // BeginInvoke queues the DANFE build until the tab switch and resize have
                        // finished, so the report is assigned to an already laid-out viewer.
                        this.BeginInvoke((MethodInvoker)(() =>
                        {
                            ChamaDanfe(cbOrientacao.SelectedIndex + 1, 0);
                        }));
                    }
                }
            }
            else if (tabMae.SelectedTab == tabDanfe)
            {
                Md_01_00_Resize(new object(), new EventArgs());
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    ChamaDanfe(cbOrientacao.SelectedIndex + 1, 1);
                }));

            }

        }

        /// <summary>
        /// Sets the access key on MontaMDFE before building the report. Orientation comes from
        /// cbOrientacao plus one. tipo 0 sends the report to the monitoring form's viewer, and any
        /// other value sends it to the preview viewer on the DANFE tab.
        /// </summary>
        public void ChamaDanfe(int orientacao, int tipo)
        {
            MontaMDFE.chave_acesso = chave_mdfe;
            if (tipo == 0)
                Md_02_00.md_02_00.crArquivos.ReportSource = MontaMDFE.MontaDanfe(orientacao);
            else
                crPre.ReportSource = MontaMDFE.MontaDanfe(orientacao);
        }
    }

        #endregion

    }
    #endregion
