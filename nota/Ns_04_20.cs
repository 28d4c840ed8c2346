/*
 * Lists the current company's service RPS records in a grid, sends a chosen RPS to the municipal
 * service through nota_servico, and then polls for the issued NFS-e number on a BackgroundWorker.
 * btnPesquisar_Click fills the monitoracao table from the database, the grid shows it through
 * MonitoracaoBindingSource, and ColorirGrid paints each row by its state. EnviarLote reads and
 * advances the lote sequence, sends, and parses the reply according to the GeradorXML value. For
 * replies that have to be polled it calls ChamaConsultaLote, which either starts bgW1 or queues
 * the RPS in enviar_Lista_RPS. bgW1 runs ConsultaLote for up to tentativas passes, and
 * bgW1_RunWorkerCompleted handles substitutions and starts the next queued RPS. Generator,
 * environment, emitter data and certificate name are all read from the static Ns_04_00.ns_04_00
 * form, so that instance has to be set before any of these methods run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using Npgsql;
using padrao;

namespace nota
{
    /// <summary>
    /// The form keeps its run state in public fields that the UI thread, the background pass and
    /// the completion handler all read and write. RPS_enviando, numero_recibo, esperar and
    /// tentar_novamente must hold the right values before bgW1 starts, and EnviarLote and
    /// ChamaConsultaLote set them in that order.
    /// </summary>
    public class Ns_04_20 : Form
    {
        /// <summary>
        /// Shared query helper for the methods that run on the UI thread. ConsultaLote declares a
        /// local with the same name, so inside that method only the calls written as
        /// this.ConsultaSQL use this instance.
        /// </summary>
        comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Static handle to the most recently constructed instance. The constructor assigns it, and
        /// ConsultaLote uses it to reach enviar_Lista_RPS when it drops an RPS from the queue.
        /// </summary>
        public static Ns_04_20 ns_04_20;
        /// <summary>
        /// Company id, read from settings once when the form is built. Every query and update in
        /// this form filters on it, so a settings change made later does not reach a form that is
        /// already open.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Builds the controls, selects a search type, adds the columns the designer table lacks,
        /// publishes the static instance and hooks the worker's events. The steps run in that order
        /// so that the columns exist before any data is merged in.
        /// </summary>
        public Ns_04_20()
        {
            // Selecting the Todas item (index 4) means the first search filters by date range
            // only.
            InitializeComponent(); cbTipoPesquisa.Text = "Todas";
            // Mono drops the designer's DataMember while dts's tables wait for its EndInit; it is set again here
            MonitoracaoBindingSource.DataMember = "monitoracao";

            // The designer table has no situacao, recibo_nfe or motivo_erro_retorno_nfe columns,
            // yet ColSituacao, colRecibo and the error column bind to them, and EnviarLote and
            // ConsultaLote write them. Adding them as string columns before any Merge guarantees
            // they exist even for rows merged by queries that do not return them.
            monitoracao.Columns.Add("situacao", typeof(string));
            monitoracao.Columns.Add("recibo_nfe", typeof(string));
            monitoracao.Columns.Add("motivo_erro_retorno_nfe", typeof(string));

            // The instance is published before any send can start, because ConsultaLote reaches
            // the queue through this field.
            ns_04_20 = this;
            // The handlers are hooked only here. ChamaConsultaLote just calls RunWorkerAsync, so
            // DoWork runs the poll loop off the UI thread and RunWorkerCompleted brings control
            // back to it.
            bgW1.DoWork += new DoWorkEventHandler(bgW1_DoWork);
            bgW1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgW1_RunWorkerCompleted);
        }

        /// <summary>
        /// One nota_servico client serves sends, polls and cancellations. Each caller sets its
        /// generator, environment, TLS flag and city before use. XMLRetorno, msg_erro and
        /// ErroRetorno hold the last reply until the next call.
        /// </summary>
        public nota.classes.nota_servico nf_s = new nota.classes.nota_servico();
        /// <summary>
        /// Last error text from the certificate lookup, the send or the poll. EnviarLote shows it
        /// in a balloon when it contains more than dashes and spaces.
        /// </summary>
        public string msg_erro = "";
        /// <summary>
        /// File name under nota_servico\pendente that ConsultaLote deletes after a result.
        /// EnviarLote resets it to empty, and an empty name makes the path point at the folder
        /// itself. FileInfo.Exists is false for a folder, so in that case nothing is deleted.
        /// </summary>
        public string nome_arquivo_pendente = "";
        /// <summary>
        /// Last SQL text built by the send, poll and manual-save paths.
        /// </summary>
        public string StrSQL = "";

        /// <summary>
        /// Folder of RPS files waiting to be sent, each named &lt;rps&gt;-env-RPS.xml. EnviarLote
        /// reads from it and a successful poll deletes the file. Ns_04_20_Shown creates the folder
        /// if it is missing.
        /// </summary>
        public string caminho_envio = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\envio\\";
        /// <summary>
        /// Folder of returned XML for issued notes. The poll writes
        /// RPS_&lt;rps&gt;_NFSe_&lt;n&gt;_Verificacao_&lt;code&gt;.xml here, which is the name the
        /// e-mail action looks for when it attaches the file.
        /// </summary>
        public string caminho_enviados = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\enviados\\";

        /// <summary>
        /// The designer hooks this handler to the tab's Paint event, and it draws nothing.
        /// </summary>
        private void tabMonitoracao_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// While true, ConsultaLote waits 10 seconds before it asks for the result, which gives the
        /// service time to process a lote. EnviarLote sets it just before it starts a poll, and the
        /// generator 8 poll sets it again after each reply.
        /// </summary>
        public bool esperar = false;
        /// <summary>
        /// True while bgW1 is working. Ns_04_20_FormClosing refuses to close the form while it is
        /// set, and the completion handler clears it.
        /// </summary>
        public bool protocolandoRPS = false;
        /// <summary>
        /// Set by each ConsultaLote pass. True asks bgW1_DoWork for another query (reply code E89,
        /// or a generator 8 lote not processed yet); false ends the loop.
        /// </summary>
        public bool tentar_novamente = false;
        /// <summary>
        /// Receipt or protocol from the send reply, copied in by ChamaConsultaLote. Only the
        /// generator 6 poll uses it, to ask about the lote.
        /// </summary>
        public string numero_recibo = "";
        /// <summary>
        /// Emitter registration and city, copied from Ns_04_00's labels in ChamaConsultaLote so
        /// that the worker reads plain strings for these two values.
        /// </summary>
        public string im_emitente = "";
        public string municipio_prestador = "";
        /// <summary>
        /// RPS currently being polled. ConsultaLote can overwrite it with the RPS number it finds
        /// in the reply's IdentificacaoRps, and the database and grid updates then target that
        /// number.
        /// </summary>
        public int RPS_enviando = 0;
        /// <summary>
        /// Number of passes bgW1_DoWork makes. The first pass may call ConsultaLote twice, so up to
        /// six queries can run for one RPS.
        /// </summary>
        public int tentativas = 5;
        /// <summary>
        /// ConsultaLote resets this to 0 at the start of each call and sets it to the RPS that
        /// received an NFS-e number. bgW1_RunWorkerCompleted acts on it only when it is above 0.
        /// </summary>
        public int rps_protocolado = 0;
        /// <summary>
        /// Lote sequence for the send in progress. It is read from empresa_parametro and
        /// incremented before the send. It starts at -1, so a failed read on the first send ends
        /// with the missing-parameter message.
        /// </summary>
        public int numero_lote = -1;
        /// <summary>
        /// Worker that runs the poll loop. ChamaConsultaLote checks its IsBusy to decide whether an
        /// RPS starts polling now or waits in enviar_Lista_RPS.
        /// </summary>
        private BackgroundWorker bgW1 = new BackgroundWorker();
        private BackgroundWorker bgW2 = new BackgroundWorker();
        /// <summary>
        /// Rebuilds monitoracao from the database using the selected search type and the search
        /// text, then sums the totals, clears the search box and recolors the grid.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            string busca = "";
            // The date range is added only for Tomador (index 0) and Todas (index 4). RPS, NFS-e
            // and Lote searches ignore dtInicio and dtFim.
            string date_filtro = " AND data_emissao between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.ToString() + "'";
            // Single quotes are removed because the text is placed inside SQL literals as it
            // stands. For example, O'BRIEN becomes OBRIEN.
            string aux = txtBusca.Text.Trim().Replace("'","");
            // The cases follow the item order of cbTipoPesquisa: Tomador, RPS, NFS-e, Lote, Todas.
            switch (cbTipoPesquisa.SelectedIndex)
            {
                case 0: busca = " AND d.nome like '%" + aux + "%'" + date_filtro; break;
                // For the numeric searches, text that utilitarios.RetornaNumeros turns into
                // nothing becomes 0. An empty RPS search therefore matches nota = 0 and still
                // forms a valid comparison.
                case 1:
                    if (utilitarios.RetornaNumeros(aux).Trim().Length == 0)
                        aux = "0";
                    else
                        aux = utilitarios.RetornaNumeros(aux).Trim();
                    busca = " AND n.nota = " + aux;

                    break;
                case 2:
                    if (utilitarios.RetornaNumeros(aux).Trim().Length == 0)
                        aux = "0";
                    else
                        aux = utilitarios.RetornaNumeros(aux).Trim();
                    busca = " AND n.numero = " + aux; break;
                // The lote is compared inside quotes, that is, as text.
                case 3: busca = " AND n.lote_nfe = '" + aux+ "'"; break;
                case 4: busca = date_filtro; break;
            }
            // Existing rows are cleared before the merge. The table has no primary key, so Merge
            // appends every returned row, and by default it adds any returned column the table
            // lacks, such as estornada and cidade.
            monitoracao.Rows.Clear();
            // The order of the CASE decides situacao. estornada false gives FECHADA before status
            // is looked at, so CANCELADA appears only when estornada is not false and status is
            // false. The dc.tipo = 3 and dc.local = 1 conditions sit in WHERE, so only tomadores
            // that have such a contact row are listed. uso = 12 is the value every note query in
            // this form uses.
            monitoracao.Merge(ConsultaSQL.RetornaDataSet("SELECT n.nota, n.numero,n.data_emissao as emissao, n.serie, n.lote_nfe, n.recibo_nfe, d.nome as tomador, n.total, de.cidade, dc.descricao as email, n.motivo_erro_retorno_nfe, n.protocolo_nfe, n.status,n.email  AS email_enviado, dc.descricao as email, n.estornada  ,CASE WHEN n.estornada = false THEN 'FECHADA'  WHEN n.status = false THEN 'CANCELADA' WHEN n.estornada = true THEN 'ESTORNADA' END AS situacao  FROM nota n, diversos d LEFT JOIN diversos_contatos dc ON d.record_id = dc.empresa_id, diversos_enderecos de  WHERE d.record_id = n.cliente_id AND d.record_id  = de.empresa_id AND de.tipo_endereco = 1 AND  dc.tipo = 3 and dc.local = 1  AND n.empresa_id = " + Empresa.ToString() + " AND n.uso = 12 " + busca + " ORDER BY nota DESC").Tables[0]);
            // The total covers every row in the table, regardless of the BindingSource filter.
            // SomaTotal, by contrast, sums only the rows the grid shows.
            decimal total = new decimal();
            for(int i= 0; i<monitoracao.Rows.Count;i++)
            {
                total += Convert.ToDecimal(monitoracao.Rows[i]["total"]);
                // A stored value of just - is blanked, so ColorirGrid, which paints any non-empty
                // error text yellow, treats the row as free of errors.
                if (monitoracao.Rows[i]["motivo_erro_retorno_nfe"].ToString() == "-")
                    monitoracao.Rows[i]["motivo_erro_retorno_nfe"] = "";
            }

            // n2 gives two decimals with the current culture's separators. For example, 1234.5
            // shows as 1,234.50 under an English culture.
            lblTotal.Text = total.ToString("n2");

            txtBusca.Clear();
            txtBusca.Focus();
            ColorirGrid();
        }

        /// <summary>
        /// Sums the total cell of the rows the grid currently shows, so after a radio-button filter
        /// the label reflects only the matching rows. For example, visible rows of 100 and 50.25
        /// give 150.25.
        /// </summary>
        public void SomaTotal()
        {
            decimal total = new decimal();
            for (int i = 0; i < grid_monitoracao.Rows.Count; i++)
            {
                total += Convert.ToDecimal(grid_monitoracao.Rows[i].Cells["totalDataGridViewTextBoxColumn"].Value);
            }

            lblTotal.Text = total.ToString("n2");
        }
        /// <summary>
        /// Enter or Tab in the search box runs the same search as the Localizar button.
        /// </summary>
        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                btnPesquisar_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Every change of search type clears the text and resets tomador_busca. Choosing Tomador
        /// opens a picker dialog. A returned row puts its nome in the box and its record_id in
        /// tomador_busca, and the search then matches on that name text.
        /// </summary>
        private void cbTipoPesquisa_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtBusca.Clear();
            txtBusca.Focus();
            tomador_busca = 0;
            if (cbTipoPesquisa.Text == "Tomador")
            {
                padrao.Ge_63_00 CF1 = new padrao.Ge_63_00(this.Name);
                CF1.TipoFiltro = 1;
                CF1.label_Controles.Text = "PESQUISA TOMADOR";
                CF1.ShowDialog();
                // When drRetorno is null, the box stays empty and tomador_busca stays 0.
                if (CF1.drRetorno != null)
                {
                    tomador_busca = Convert.ToInt32(CF1.drRetorno["record_id"]);
                    txtBusca.Text = CF1.drRetorno["nome"].ToString();
                }

            }

        }

        /// <summary>
        /// Shared CheckedChanged handler for the four filter buttons, chosen by the sender's Name.
        /// It does not test Checked, so it also runs for the button being cleared. The filter left
        /// in place is the one set by the last call.
        /// </summary>
        private void rbTodas_CheckedChanged(object sender, EventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "rbTodas":
                    MonitoracaoBindingSource.Filter = "";
                    SomaTotal();
                    break;
                case "rbTransmitidas":
                    // Transmitted means a non-empty protocol and status true. These strings are
                    // DataView filter expressions over monitoracao's columns.
                    MonitoracaoBindingSource.Filter = "protocolo_nfe <> '' AND status = true";
                    SomaTotal();
                    break;
                case "rbCancelada":
                    MonitoracaoBindingSource.Filter = "status = false";
                    SomaTotal();
                    break;
                case "rbCriticas":
                    // Rows with critical errors are those with any stored error text, which is the
                    // same test ColorirGrid uses for yellow.
                    MonitoracaoBindingSource.Filter = "motivo_erro_retorno_nfe <> ''";
                    SomaTotal();
                    break;

            }
            // A filter change rebuilds the visible rows, so the colors have to be applied again.
            ColorirGrid();
        }

        /// <summary>
        /// Acts on the clicked row according to the column: send, reverse, cancel, view, e-mail, or
        /// open the manual NFS-e panel from the numero cell. Reverse and cancel go through the
        /// Ns_04_00 form: they fill its RPS search box and simulate Enter there.
        /// </summary>
        private void grid_monitoracao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            grid_monitoracao.EndEdit();
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            // The RPS number is read from the nota cell of CurrentRow. The cell is bound to
            // monitoracao.nota.
            int nota = Convert.ToInt32(Convert.ToInt32(grid_monitoracao.CurrentRow.Cells["nota"].Value));
            switch (grid_monitoracao.Columns[e.ColumnIndex].Name)
            {
                case "colEnviar":
                    // An RPS is sent only while its hidden protocol cell (protocolo_nfe) is empty.
                    // A non-empty value means a result already exists.
                    if (string.IsNullOrEmpty(grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString()))
                    {
                        EnviarLote(nota);
                    }
                    else
                    {
                        MessageBox.Show("RPS já enviado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case "colEstornar":
                    // Loads the RPS into Ns_04_00 by writing its search box and calling its
                    // PreviewKeyDown handler with Enter. Whether Ns_04_00's Estornar button is
                    // then visible decides if the reversal can go ahead.
                    Ns_04_00.ns_04_00.txtPesqRPS.Text = nota.ToString();
                    Ns_04_00.ns_04_00.txtPesqPedido_PreviewKeyDown(Ns_04_00.ns_04_00.txtPesqRPS, new PreviewKeyDownEventArgs(Keys.Enter));
                    if (Ns_04_00.ns_04_00.tbrEstornarRPS.Visible)
                    {
                        Ns_04_00.ns_04_00.tbrEstornarRPS_Click(new object(), new EventArgs());

                    }
                    else
                    {
                        MessageBox.Show("Esse RPS não pode ser estornado pois já foi enviado, está aberto ou já foi cancelado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case "colCancelar":
                    Ns_04_00.ns_04_00.txtPesqRPS.Text = nota.ToString();
                    Ns_04_00.ns_04_00.txtPesqPedido_PreviewKeyDown(Ns_04_00.ns_04_00.txtPesqRPS, new PreviewKeyDownEventArgs(Keys.Enter));
                    // If Ns_04_00 shows no Cancelar button, a fallback applies to a loaded RPS
                    // whose status is false and whose pedido has situacao_pedido true. It
                    // constructs Mestre.classes.estorno with the pedido's id_caixa and deletes
                    // <nota>.xml from the send folder.
                    if (Ns_04_00.ns_04_00.tbrCancelarRPS.Visible)
                    {
                        Ns_04_00.ns_04_00.tbrCancelarRPS_Click(new object(), new EventArgs());

                    }
                    else
                    {
                        if (Ns_04_00.ns_04_00.dtPedido.Rows.Count > 0&& !Convert.ToBoolean(Ns_04_00.ns_04_00.dtRPS.Rows[0]["status"]))
                        {
                            if (Convert.ToBoolean(Ns_04_00.ns_04_00.dtPedido.Rows[0]["situacao_pedido"]))
                            {
                                string caminho = Path.Combine(caminho_envio, Ns_04_00.ns_04_00.dtRPS.Rows[0]["nota"].ToString() + ".xml");
                                int id_caixa = Convert.ToInt32(Ns_04_00.ns_04_00.dtPedido.Rows[0]["id_caixa"]);
                                
                                // The estorno object is constructed and not kept. Its constructor
                                // receives the form name, the RPS number, 12, Empresa and
                                // id_caixa.
                                Mestre.classes.estorno CP2 = new Mestre.classes.estorno("Ns_04_00", Ns_04_00.ns_04_00.dtRPS.Rows[0]["nota"].ToString(), 12, Empresa,id_caixa);
                                if (File.Exists(caminho))
                                    File.Delete(caminho);
                                    
                            }
                        }
                        else
                        {
                            MessageBox.Show("Esse RPS não pode ser cancelado pois já foi enviado, está aberto ou já foi cancelado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    break;
                case "colImprimir":
                    // Viewing needs the verification code in the protocol cell; without one, a
                    // message is shown.
                    if (!string.IsNullOrEmpty(grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString()))
                    {
                        // In ambiente_nfse 1 the viewer depends on GeradorXML. Ambiente 2 has a
                        // single viewer page, and any other value does nothing.
                        if (Ns_04_00.ns_04_00.ambiente_nfse == 1)
                        {
                            switch (Ns_04_00.ns_04_00.GeradorXML)
                            {
                               // Generators 1, 4 and 5 open a viewer page in the default browser,
                               // built from the verification code and the NFS-e number; generator
                               // 4 also uses the emitter's inscricao_municipal. Generator 2 does
                               // nothing.
                               case 1:
                                    System.Diagnostics.Process.Start("http://visualizar.ginfes.com.br/report/consultarNota?__report=nfs_ver15&cdVerificacao=" + grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString().Trim() + "&numNota=" + grid_monitoracao.CurrentRow.Cells["numero"].Value.ToString().Trim() + "&cnpjPrestador=null");
                                    break;
                                case 2:
                                    break;
                                
                                case 4:
                                    System.Diagnostics.Process.Start("https://notacarioca.rio.gov.br/nfse.aspx?ccm=" + Ns_04_00.ns_04_00.dtEmitente.Rows[0]["inscricao_municipal"].ToString() + "&nf=" + grid_monitoracao.CurrentRow.Cells["numero"].Value.ToString().Trim() + "&cod=" + grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString().Trim());
                                    break;
                                case 5:
                                    System.Diagnostics.Process.Start("http://saomanuel.sistemas4r.com.br/CS/Em_Impressao_Nfe.aspx?id=" + grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString().Trim());
                                    break;
                                case 6:
                                    // Generator 6 asks the service for the note through a separate
                                    // nota_servico that gets its own settings. It uses the
                                    // certificate that localiza_certificado has just placed on
                                    // nf_s.
                                    nota.classes.nota_servico NF_S_DF = new nota.classes.nota_servico();
                                    NF_S_DF.GeradorXML = Ns_04_00.ns_04_00.GeradorXML;
                                    NF_S_DF.vAmbiente = Ns_04_00.ns_04_00.ambiente_nfse;
                                    NF_S_DF.CodigoMunicipioPrestador = Ns_04_00.ns_04_00.dtEmitente.Rows[0]["codigo_municipio"].ToString();
                                    NF_S_DF.utilizar_tls = Ns_04_00.ns_04_00.ckTLS.Checked;
                                    localiza_certificado();
                                    NF_S_DF.oCertificado = nf_s.oCertificado;
                                    NF_S_DF.utilizar_tls = Ns_04_00.ns_04_00.ckTLS.Checked;
                                    NF_S_DF.impressao_nfe(Ns_04_00.ns_04_00.dtEmitente.Rows[0]["inscricao_municipal"].ToString(), Convert.ToInt32(grid_monitoracao.CurrentRow.Cells["numero"].Value));

                                    try
                                    {
                                        // Takes the text between the UrlVisualizacao tags. For
                                        // ...<UrlVisualizacao>X</UrlVisualizacao>, the Substring
                                        // from the start tag up to the end tag gives
                                        // <UrlVisualizacao>X, and the Replace calls leave X. A
                                        // missing tag gives -1 and Substring throws; the empty
                                        // catch absorbs it and nothing opens.
                                        int posicao = NF_S_DF.XMLRetorno.IndexOf("<UrlVisualizacao>");
                                        int posicao_fim = NF_S_DF.XMLRetorno.IndexOf("</UrlVisualizacao>");
                                        string url = NF_S_DF.XMLRetorno.Substring(posicao, posicao_fim - posicao).Replace("<UrlVisualizacao>", "").Replace("</UrlVisualizacao>", "");
                                        System.Diagnostics.Process.Start(url);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Outside ambiente 1, only ambiente 2 opens a page, whatever the
                            // generator.
                            if (Ns_04_00.ns_04_00.ambiente_nfse == 2)
                            {
                                System.Diagnostics.Process.Start("http://saocarlos.ginfesh.com.br/report/consultarNota?__report=nfs_ver4&cdVerificacao=" + grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString().Trim() + "&numNota=" + grid_monitoracao.CurrentRow.Cells["numero"].Value.ToString().Trim() + "&cnpjPrestador=null");
                            }
                           
                        }

                        
                    }
                    else
                    {
                        MessageBox.Show("Esse RPS não pode ser impresso pois ainda não foi protocolado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case "colEmail":
                    // After confirmation, the address of the tomador in the current row is
                    // validated and the company's SMTP settings are checked. A message with the
                    // NFS-e number, verification code and CNPJ is then composed and sent.
                    if(MessageBox.Show("Deseja enviar um e-mail com os dados para consultar a nota na web para este Tomador?", "Atenção!",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
                    {
                        // The address comes from the email column of the BindingSource's current
                        // row view. The hidden colEmailDesc column shows the same field and is
                        // used as the recipient below.
                        if (utilitarios.ValidaEmail(((DataRowView)MonitoracaoBindingSource.Current)["email"].ToString()))
                        {
                            if (!Ns_04_00.ns_04_00.empresa_possui_email_config)
                                MessageBox.Show("Empresa não configurou e-mail (SMTP,Porta,SSL,Usuario,Senha)!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else
                            {
                                if (string.IsNullOrEmpty(((DataRowView)MonitoracaoBindingSource.Current)["email"].ToString()))
                                    MessageBox.Show("Tomador não possui e-mail cadastrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                {
                                    StringBuilder texto = new StringBuilder();
                                    texto.Append("Nota Fiscal eletrônica de serviço emitida por:");
                                    texto.Append(Environment.NewLine);
                                    texto.Append(Mestre.Ge_00_00.mestre.nome_empresa + "    CNPJ:" + Mestre.Properties.Settings.Default.SettingCnpj);

                                    texto.Append(Environment.NewLine);
                                    texto.Append(Environment.NewLine);
                                    texto.Append("Para poder visualizar a NFS-e acesse:");
                                    texto.Append(Environment.NewLine);
                                    // The access line depends on Ns_04_00's emitter city text.
                                    // Cities not listed get a generic instruction instead.
                                    switch (Ns_04_00.ns_04_00.lblCidadeEmitente.Text)
                                    {
                                        case "SAO CARLOS":
                                            texto.Append("http://saocarlos.ginfes.com.br");
                                            break;
                                        case "ARARAQUARA":
                                            texto.Append("http://araraquara.ginfes.com.br/");
                                            break;
                                        case "RIBEIRAO PRETO":
                                            texto.Append("http://ribeiraopreto.ginfes.com.br/");
                                            break;
                                        default:
                                            texto.Append("Entre no site do Ginfes de sua cidade.");
                                            break;
                                    }
                                    texto.Append(Environment.NewLine);
                                    texto.Append(Environment.NewLine);
                                    texto.Append("Clique em autenticação e em seguida preencha com os seguintes dados:");
                                    texto.Append(Environment.NewLine);
                                    texto.Append("Número da NFS-e: " + grid_monitoracao.CurrentRow.Cells["numero"].Value.ToString());
                                    texto.Append(Environment.NewLine);
                                    texto.Append("Código de Verificação: " + grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString());
                                    texto.Append(Environment.NewLine);
                                    texto.Append("CNPJ Prestador: " + Mestre.Properties.Settings.Default.SettingCnpj);

                                    try
                                    {
                                        System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();

                                        // Attaches the reply saved by ConsultaLote when a file
                                        // with exactly this name exists:
                                        // RPS_<nota>_NFSe_<numero>_Verificacao_<code>.xml. A
                                        // missing file only means the mail goes without an
                                        // attachment.
                                        string caminho = Path.Combine(caminho_enviados, "RPS_" + grid_monitoracao.CurrentRow.Cells["nota"].Value.ToString() + "_NFSe_" + grid_monitoracao.CurrentRow.Cells["numero"].Value.ToString() + "_Verificacao_" + grid_monitoracao.CurrentRow.Cells["colProtocolo"].Value.ToString() + ".xml");
                                        if (File.Exists(caminho))
                                        {
                                            System.Net.Mail.Attachment attachment;
                                            attachment = new System.Net.Mail.Attachment(caminho);
                                            mail.Attachments.Add(attachment);
                                        }
                                        // ConfigEmail is read by position: 0 host, 1 port, 2 SSL
                                        // flag, 3 user name and sender address, 4 password.
                                        mail.From = new System.Net.Mail.MailAddress(Ns_04_00.ns_04_00.ConfigEmail[3].ToString().Trim());
                                        mail.To.Add(grid_monitoracao.CurrentRow.Cells["colEmailDesc"].Value.ToString().Trim());
                                        mail.Subject = "Consultar NFS-e";
                                        mail.Body = texto.ToString();

                                        System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(Ns_04_00.ns_04_00.ConfigEmail[0].ToString().Trim());
                                        // SSL is on only when the text is true, in any letter
                                        // case.
                                        smtp.EnableSsl = Ns_04_00.ns_04_00.ConfigEmail[2].ToString().Trim().ToLower() == "true" ? true : false;
                                        // An empty port entry gives 0. A non-numeric entry throws,
                                        // and the catch below reports it.
                                        smtp.Port = Ns_04_00.ns_04_00.ConfigEmail[1].ToString().Trim() != string.Empty ? Convert.ToInt32(Ns_04_00.ns_04_00.ConfigEmail[1]) : 0;
                                        smtp.Credentials = new System.Net.NetworkCredential(Ns_04_00.ns_04_00.ConfigEmail[3].Trim(), Ns_04_00.ns_04_00.ConfigEmail[4].Trim());
                                        smtp.Send(mail);
                                        // The note is flagged email=true only after Send returns
                                        // without error. ColorirGrid paints such rows orange, and
                                        // the current row is painted orange right away.
                                        ConsultaSQL.RetornaUpdate("UPDATE nota SET email=true WHERE modelo_nota=12 AND nota=" + grid_monitoracao.CurrentRow.Cells["nota"].Value + " AND empresa_id = " + Empresa.ToString());
                                        grid_monitoracao.CurrentRow.DefaultCellStyle.BackColor = Color.Orange;
                                        MessageBox.Show("E-mail enviado com sucesso!", "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    catch (Exception error)
                                    {
                                        // Any failure, from parsing an address to the SMTP send,
                                        // is logged through sql_padrao1.relata_erros under this
                                        // method's name and shown with its message. The email flag
                                        // is then not set.
                                        Mestre.classes.sql_padrao1 SP1 = new Mestre.classes.sql_padrao1();
                                        SP1.relata_erros(this.Name, error.Message, "grid_monitoracao_CellClick()", error.StackTrace);
                                        MessageBox.Show("Problemas ao enviar e-mail !!\nVerifique se sua conta de email possui o SMTP configurado corretamente !!!\n\n" + error.Message, "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                }

                            }
                        }
                        else
                        {
                            MessageBox.Show("Empresa não possui e-mail cadastrado ou e-mail é inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    break;
                // Clicking the NFS-e cell of a FECHADA row whose number is still 0 opens the
                // manual panel, where btnSalvaConfig_Click saves a number and code the user types
                // in.
                case "numero":
                    if (grid_monitoracao.CurrentRow.Cells["ColSituacao"].Value.ToString() == "FECHADA")
                    {
                        // numero is an int column, so a note without an NFS-e shows the text 0.
                        bool visor = grid_monitoracao.CurrentRow.Cells["numero"].Value.ToString() == "0" ? true : false;
                        if(visor)
                        {
                            pnAtRSP.Visible = true;
                            txtNFs.Text = "";
                            txtCodigoVerificacao.Text = "";
                            txtNFs.Focus();

                        }

                    }

                    break;

            }
        }

        /// <summary>
        /// Re-enables double buffering on the grid at every scroll through
        /// utilitarios.DoubleBufferedGrid.
        /// </summary>
        private void grid_monitoracao_Scroll(object sender, ScrollEventArgs e)
        {
            utilitarios.DoubleBufferedGrid(sender as DataGridView, true);
        }
        /// <summary>
        /// Looks in the current user's personal store (MY) for certificates whose subject
        /// distinguished name matches Ns_04_00.nome_certificado and puts the first match on
        /// nf_s.oCertificado. With no match it sets msg_erro and leaves oCertificado as it was.
        /// </summary>
        public void localiza_certificado()
        {
            X509Store st = new X509Store("MY", StoreLocation.CurrentUser);
            // With OpenExistingOnly, Open throws when the store is absent instead of creating it.
            st.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection stcollection = st.Certificates;
            // validOnly is false, so expired or otherwise invalid certificates still match.
            X509Certificate2Collection retorno = stcollection.Find(X509FindType.FindBySubjectDistinguishedName, Ns_04_00.ns_04_00.nome_certificado, false);

            if (retorno.Count > 0)
            {
                nf_s.oCertificado = retorno[0];
            }
            else
                msg_erro = "Certificado não localizado !!!";
        }

        /// <summary>
        /// Sends one RPS file and records the outcome. The steps are: clear errors, find the
        /// certificate, read the lote sequence, send, parse the reply by GeradorXML, update the
        /// grid row, then persist the results. Synchronous generators 2 and 5 finish here;
        /// generators 1, 6 and 8 start polling through ChamaConsultaLote.
        /// </summary>
        public void EnviarLote(int numero_rps)
        {
            msg_erro = "";
            nome_arquivo_pendente = "";
            // The file sent is <rps>-env-RPS.xml in caminho_envio, for example 1500-env-RPS.xml,
            // read through nf_s.XmlToString.
            string caminho = Path.Combine(caminho_envio, numero_rps.ToString() + "-env-RPS.xml");
            nf_s.mostrar_msgbox = false;
            localiza_certificado();
            // If the certificate was not found, nothing is sent. The method then only shows
            // msg_erro and refreshes the grid.
            if (String.IsNullOrEmpty(msg_erro))
            {
                string xmlPadrao = null;
                
                try
                {
                    // Item 50 of empresa_parametro holds the last lote number used; the error text
                    // below calls it the lote sequence parameter. A failed read (no row, or not a
                    // number) is swallowed and leaves numero_lote unchanged.
                    StrSQL = "SELECT campo_valor FROM empresa_parametro WHERE item=50 and empresa_id=" + Empresa.ToString();
                    numero_lote = Convert.ToInt32(ConsultaSQL.RetornaDataSet(StrSQL).Tables[0].Rows[0]["campo_valor"]);
                }
                catch
                {

                }

                // A negative value means no sequence was read, so nothing is sent.
                if (numero_lote < 0)
                    msg_erro = "Empresa não possui parâmetro nº de sequência do lote NFS-e - (50) !!!";

                else
                {
                    // The send settings are copied from Ns_04_00 on every call. XMLRetorno is
                    // cleared so that an empty value afterwards can only mean the service returned
                    // nothing.
                    nf_s.MunicipioPrestador = Ns_04_00.ns_04_00.lblCidadeEmitente.Text;
                    nf_s.CodigoMunicipioPrestador = Ns_04_00.ns_04_00.lblCidadeEmitente.Tag.ToString();
                    nf_s.vAmbiente = Ns_04_00.ns_04_00.ambiente_nfse;
                    nf_s.XMLRetorno = "";
                    nf_s.GeradorXML = Ns_04_00.ns_04_00.GeradorXML;
                    nf_s.utilizar_tls = Ns_04_00.ns_04_00.ckTLS.Checked;
                    msg_erro = "";
                    // xmlPadrao starts as null; concatenating null yields an empty string, so
                    // after += it holds exactly the file's text.
                    xmlPadrao += nf_s.XmlToString(caminho);

                    // The lote number is advanced before the send. For example, a stored 41 sends
                    // lote 42, and 42 is written back only in the branches below that store it.
                    numero_lote++;
                    

                    nf_s.enviar_lote(xmlPadrao, DateTime.Now.ToString(), DateTime.Now.ToString(), "1", Convert.ToDouble(Ns_04_00.ns_04_00.txtDeducao.Text),Convert.ToDouble(Ns_04_00.ns_04_00.txtTotalServico.Text), numero_lote.ToString(), Mestre.Properties.Settings.Default.SettingCnpj, Ns_04_00.ns_04_00.lblIEEmitente.Text,Ns_04_00.ns_04_00.WsNFSeItirapina);

                    // Validation messages collected by nf_s are passed on to Ns_04_00.InserirErro,
                    // with two namespace strings blanked out of the text.
                    for (int i = 0; i < nf_s.erros_validacao.Count; i++)
                    {
                        Ns_04_00.ns_04_00.InserirErro(nf_s.erros_validacao[i].Replace(" 'http://www.prefeitura.sp.gov.br/nfe", " ").Replace("http://www.prefeitura.sp.gov.br/nfe/tipos"," "), null, null, null, null);
                    }

                    // For generator 6, the raw reply is also saved as teste retorno RPS_<rps>.xml
                    // in the send folder.
                    if (Ns_04_00.ns_04_00.GeradorXML == 6)
                    {

                        using (FileStream fs = File.Create(caminho_envio + "teste retorno RPS_" + numero_rps.ToString() + ".xml"))
                        {
                            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                            sw.Write(nf_s.XMLRetorno);
                            sw.Flush();
                            sw.Close();
                            fs.Close();
                        }
                    }

                    // Values parsed from the reply. Everywhere below, an empty codigo_erro or the
                    // code E2 counts as success.
                    string codigo_erro = "", mensagem_erro = "", correcao_erro = "", protocolo = "", recibo = "";
                    long numero_nfse = 0;
                    string codigo_verificacao = "";
                    bool validos = false;

                    // An empty reply skips parsing. Only the advanced lote number is written back,
                    // so the next send uses a new lote.
                    if (!String.IsNullOrEmpty(nf_s.XMLRetorno))
                    {
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        // Generator 8 replies are plain text split on the ¢ character, not XML, so
                        // loading is skipped for them.
                        if (Ns_04_00.ns_04_00.GeradorXML != 8)
                        {
                            doc.LoadXml(nf_s.XMLRetorno);
                        }
                        switch (Ns_04_00.ns_04_00.GeradorXML)
                        {
                            // Generator 1 replies use prefixed tag names. With several
                            // MensagemRetorno elements the last one wins, because each iteration
                            // overwrites the strings. NumeroLote and Protocolo are read only when
                            // no code was found.
                            case 1:
                                System.Xml.XmlNodeList elemento = doc.GetElementsByTagName("ns2:MensagemRetorno");
                                foreach (System.Xml.XmlNode node in elemento)
                                {
                                    System.Xml.XmlElement elemento2 = (System.Xml.XmlElement)node;
                                    codigo_erro = elemento2.GetElementsByTagName("ns2:Codigo")[0].InnerText;
                                    mensagem_erro = elemento2.GetElementsByTagName("ns2:Mensagem")[0].InnerText;
                                    correcao_erro = elemento2.GetElementsByTagName("ns2:Correcao")[0].InnerText;
                                }
                                if (string.IsNullOrEmpty(codigo_erro))
                                {

                                    elemento = doc.GetElementsByTagName("ns3:EnviarLoteRpsResposta");
                                    foreach (System.Xml.XmlNode node in elemento)
                                    {
                                        System.Xml.XmlElement elemento2 = (System.Xml.XmlElement)node;
                                        recibo = elemento2.GetElementsByTagName("ns3:NumeroLote")[0].InnerText;
                                        protocolo = elemento2.GetElementsByTagName("ns3:Protocolo")[0].InnerText;
                                    }
                                }
                                break;
                            // Generator 2 answers synchronously. Cabecalho/Sucesso decides between
                            // reading the issued note's NumeroNFe and CodigoVerificacao, or the
                            // Erro code and description.
                            case 2:
                                XmlNodeList cabecalho = doc.GetElementsByTagName("Cabecalho");
                                foreach (XmlNode node in cabecalho)
                                {
                                    XmlElement elemento2 = (XmlElement)node;
                                    validos = Convert.ToBoolean(elemento2.GetElementsByTagName("Sucesso")[0].InnerText);
                                }
                                if (validos)
                                {
                                    cabecalho = doc.GetElementsByTagName("ChaveNFe");
                                    foreach (XmlNode node in cabecalho)
                                    {
                                        XmlElement elemento2 = (XmlElement)node;
                                        numero_nfse = Convert.ToInt64(elemento2.GetElementsByTagName("NumeroNFe")[0].InnerText);
                                        codigo_verificacao = elemento2.GetElementsByTagName("CodigoVerificacao")[0].InnerText;
                                    }
                                }
                                else
                                {
                                    cabecalho = doc.GetElementsByTagName("Erro");
                                    foreach (XmlNode node in cabecalho)
                                    {
                                        XmlElement elemento2 = (XmlElement)node;
                                        codigo_erro = elemento2.GetElementsByTagName("Codigo")[0].InnerText;
                                        mensagem_erro = elemento2.GetElementsByTagName("Descricao")[0].InnerText;
                                    }
                                }
                                break;
                            // Generator 5 also answers synchronously with the InfNfse number and
                            // verification code. The lote and protocol are read when the code is
                            // empty or E2.
                            case 5:
                                XmlNodeList elemento1 = doc.GetElementsByTagName("MensagemRetorno");
                                foreach (XmlNode node in elemento1)
                                {
                                    XmlElement elemento2 = (XmlElement)node;
                                    codigo_erro = elemento2.GetElementsByTagName("Codigo")[0].InnerText;
                                    mensagem_erro = elemento2.GetElementsByTagName("Mensagem")[0].InnerText;
                                }

                                elemento1 = doc.GetElementsByTagName("InfNfse");
                                foreach (XmlNode node in elemento1)
                                {
                                    XmlElement elemento2 = (XmlElement)node;
                                    numero_nfse = Convert.ToInt32(elemento2.GetElementsByTagName("Numero")[0].InnerText);
                                    codigo_verificacao = elemento2.GetElementsByTagName("CodigoVerificacao")[0].InnerText;
                                }
                                if (string.IsNullOrEmpty(codigo_erro) || codigo_erro == "E2")
                                {

                                    elemento1 = doc.GetElementsByTagName("EnviarLoteRpsSincronoResposta");
                                    foreach (XmlNode node in elemento1)
                                    {
                                        XmlElement elemento2 = (XmlElement)node;
                                        recibo = elemento2.GetElementsByTagName("NumeroLote")[0].InnerText;
                                        protocolo = elemento2.GetElementsByTagName("Protocolo")[0].InnerText;
                                    }
                                }
                                break;
                            // Generator 6 looks for Codigo inside EnviarLoteRpsResposta. When a
                            // success reply has no Codigo, the indexer yields null and InnerText
                            // throws. The catch absorbs that, codigo_erro stays empty, and the
                            // success branch reads NumeroLote and Protocolo.
                            case 6:
                                XmlNodeList elemento3 = doc.GetElementsByTagName("EnviarLoteRpsResposta");
                                codigo_erro = "";
                                try
                                {
                                    foreach (XmlNode node in elemento3)
                                    {
                                        XmlElement elemento2 = (XmlElement)node;
                                        codigo_erro = elemento2.GetElementsByTagName("Codigo")[0].InnerText;
                                        mensagem_erro = elemento2.GetElementsByTagName("Mensagem")[0].InnerText;
                                        correcao_erro = elemento2.GetElementsByTagName("Correcao")[0].InnerText;
                                    }
                                }
                                catch
                                {

                                }
                                if (string.IsNullOrEmpty(codigo_erro))
                                {

                                    elemento3 = doc.GetElementsByTagName("EnviarLoteRpsResposta");
                                    foreach (XmlNode node in elemento3)
                                    {
                                        XmlElement elemento2 = (XmlElement)node;
                                        recibo = elemento2.GetElementsByTagName("NumeroLote")[0].InnerText;
                                        protocolo = elemento2.GetElementsByTagName("Protocolo")[0].InnerText;
                                    }

                                }

                                break;
                            // Generator 8: if the first field contains E or A, it is an error, and
                            // fields 0 to 2 are code, message and correction. Otherwise field 0 is
                            // the receipt and field 2 the protocol; for example, 12¢x¢987 gives
                            // recibo 12 and protocolo 987.
                            case 8:

                                string[] retorno = nf_s.XMLRetorno.Split('¢');
                                if (retorno[0].Contains("E") || retorno[0].Contains("A"))
                                {
                                    codigo_erro = retorno[0].Trim();
                                    mensagem_erro = retorno[1].Trim();
                                    correcao_erro = retorno[2].Trim();

                                }
                                else
                                {
                                    recibo = retorno[0];
                                    protocolo = retorno[2];
                                    protocolo = retorno[2];
                                    codigo_erro = "";
                                    mensagem_erro = "";
                                    correcao_erro = "";
                                }
                                break;

                        }

                        comandos_sql CS12 = new comandos_sql();
                        // Looks for this RPS's row in monitoracao. If the RPS is not listed, it is
                        // queried alone and merged in so that its outcome can still be shown.
                        DataRow[] linha = monitoracao.Select("nota = " + numero_rps.ToString());
                        if (linha.Length == 0)
                        {
                            monitoracao.Merge(ConsultaSQL.RetornaDataSet("SELECT n.nota, n.numero,n.data_emissao as emissao, n.serie, n.lote_nfe, n.recibo_nfe, d.nome as tomador, n.total, de.cidade, dc.descricao as email, n.motivo_erro_retorno_nfe, n.protocolo_nfe,n.status,n.email as email_enviado  FROM nota n, diversos d LEFT JOIN diversos_contatos dc ON d.record_id = dc.empresa_id, diversos_enderecos de  WHERE d.record_id = n.cliente_id AND d.record_id  = de.empresa_id AND de.tipo_endereco = 1 AND  dc.tipo = 3 and dc.local = 1  AND n.empresa_id = " + Empresa.ToString() + " AND n.uso = 12 and nota = " + numero_rps.ToString() + " ORDER BY nota DESC").Tables[0]);
                            linha = monitoracao.Select("nota = " + numero_rps.ToString());
                            if (linha.Length != 0)
                            {


                                // Stored error text has the form code-message, a newline, then the
                                // correction.
                                if (!String.IsNullOrEmpty(codigo_erro))
                                    linha[0]["motivo_erro_retorno_nfe"] = codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro;
                                if (string.IsNullOrEmpty(codigo_erro) || codigo_erro == "E2")
                                {
                                    // Synchronous generators 2 and 5 mark the row FECHADA with the
                                    // new NFS-e number and code. Generators 1 and 6 mark it as
                                    // transmitted and waiting for the poll.
                                    switch (Ns_04_00.ns_04_00.GeradorXML)
                                    {
                                        case 1:
                                            linha[0]["situacao"] = "TRANSMITIDA - PROTOCOLANDO";
                                            break;
                                        case 2:
                                            linha[0]["situacao"] = "FECHADA";
                                            linha[0]["numero"] = numero_nfse;
                                            linha[0]["protocolo_nfe"] = codigo_verificacao;
                                            break;
                                        case 5:
                                            linha[0]["situacao"] = "FECHADA";
                                            linha[0]["numero"] = numero_nfse;
                                            linha[0]["protocolo_nfe"] = codigo_verificacao;
                                            break;
                                        case 6:
                                            linha[0]["situacao"] = "TRANSMITIDA - PROTOCOLANDO";
                                            break;
                                    }
                                }
                                else
                                {
                                    linha[0]["situacao"] = "ERRO NA TRANSMISSÃO";
                                }

                            }
                        }
                        else
                        {
                            // For a row that was already listed, the error text, lote and protocol
                            // are refreshed as well. An empty code clears any earlier error.
                            if (codigo_erro != "")
                                linha[0]["motivo_erro_retorno_nfe"] = codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro;
                            else
                                linha[0]["motivo_erro_retorno_nfe"] = "";
                            linha[0]["lote_nfe"] = numero_lote;
                            linha[0]["protocolo_nfe"] = protocolo;
                            if (string.IsNullOrEmpty(codigo_erro) || codigo_erro == "E2")
                            {
                                // Same situacao rules as for a freshly merged row.
                                switch (Ns_04_00.ns_04_00.GeradorXML)
                                {
                                    case 2:
                                        linha[0]["situacao"] = "FECHADA";
                                        linha[0]["numero"] = numero_nfse;
                                        linha[0]["protocolo_nfe"] = codigo_verificacao;
                                        break;
                                    case 1: linha[0]["situacao"] = "TRANSMITIDA - PROTOCOLANDO"; break;
                                    case 5:
                                        linha[0]["situacao"] = "FECHADA";
                                        linha[0]["numero"] = numero_nfse;
                                        linha[0]["protocolo_nfe"] = codigo_verificacao;
                                        break;
                                    case 6:
                                        linha[0]["situacao"] = "TRANSMITIDA - PROTOCOLANDO";
                                        break;
                                }
                            }
                            else
                            {
                                linha[0]["situacao"] = "ERRO NA TRANSMISSÃO";
                            }
                        }
                        // Each generator stores its results differently. For generators 1, 6 and
                        // 8, a reply without a code also starts the background poll.
                        switch (Ns_04_00.ns_04_00.GeradorXML)
                        {
                            case 2:

                                // Generator 2 stores the NFS-e number and code on success, or the
                                // error text on failure. It never writes the lote sequence back.
                                if (validos)
                                {
                                    StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '', numero=" + numero_nfse.ToString() + ",protocolo_nfe='" + codigo_verificacao.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + numero_rps.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    long atual = ConsultaSQL.RetornaUpdate(StrSQL);
                                }
                                else
                                {
                                    string msg = (codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro).Trim();
                                    StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + msg.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + numero_rps.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);
                                }
                                // Novo on Ns_04_00 is called only when no RPS is waiting in the
                                // queue.
                                if (enviar_Lista_RPS.Count == 0)
                                    Ns_04_00.ns_04_00.Novo();
                                break;
                            case 1:
                                // Code E315 is replaced by a message about the certificate's
                                // revocation list. Other codes are shown as code-message followed
                                // by the correction.
                                if (codigo_erro == "E315")
                                    msg_erro = "Problema de CRL do Certificado! Verifique se o seu certificado não está desatualizado, não passou do prazo ou está utilizando um certificado obsoleto!";
                                else
                                {
                                    if (!String.IsNullOrEmpty(codigo_erro))
                                        msg_erro = codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro;
                                    else
                                        msg_erro = "";
                                }

                                // Only a reply without a code advances the stored lote sequence
                                // and records the lote and receipt on the note. esperar is then
                                // set and ChamaConsultaLote polls for the NFS-e using the
                                // protocol.
                                if (string.IsNullOrEmpty(codigo_erro))
                                {
                                    StrSQL = "UPDATE empresa_parametro SET campo_valor=" + numero_lote.ToString() + " WHERE item=50 AND empresa_id=" + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);
                                    // With all three parts empty, the joined text is "-" plus a
                                    // newline, which Trim turns into "-". The check below then
                                    // stores an empty error instead.
                                    string msg = (codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro).Trim();
                                    if (msg == "-")
                                        msg = "";
                                    StrSQL = "UPDATE nota SET lote_nfe =" + numero_lote.ToString() + ", recibo_nfe = '" + protocolo.Replace("'", "''") + "', motivo_erro_retorno_nfe = '" + msg.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + numero_rps.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);

                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS transmitido com sucesso! Tentando Protocolar! Aguarde...", ToolTipIcon.Info);

                                    esperar = true;
                                    ChamaConsultaLote(protocolo, numero_rps);


                                    if (enviar_Lista_RPS.Count == 0)
                                        Ns_04_00.ns_04_00.Novo();
                                }
                                break;
                            // Generator 5 writes the lote sequence back for every reply. On
                            // success it saves the CompNfse element to the sent folder and stores
                            // the number, code, lote and receipt on the note.
                            case 5:
                                if (codigo_erro == "E315")
                                    msg_erro = "Problema de CRL do Certificado! Verifique se o seu certificado não está desatualizado, não passou do prazo ou está utilizando um certificado obsoleto!";
                                else
                                {
                                    if (!String.IsNullOrEmpty(codigo_erro))
                                        msg_erro = codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro;
                                    else
                                        msg_erro = "";
                                }

                                StrSQL = "UPDATE empresa_parametro SET campo_valor=" + numero_lote.ToString() + " WHERE item=50 AND empresa_id=" + Empresa.ToString();
                                ConsultaSQL.RetornaUpdate(StrSQL);

                                if (string.IsNullOrEmpty(codigo_erro) || codigo_erro == "E2")
                                {

                                    // doc2[0] is the first CompNfse element. Slashes are removed
                                    // from the verification code before it goes into the file
                                    // name.
                                    XmlNodeList doc2 = doc.GetElementsByTagName("CompNfse");
                                    using (FileStream fs = File.Create(caminho_enviados + "RPS_" + numero_rps.ToString() + "_Nota" + numero_nfse.ToString() + "_codVerificacao_" + codigo_verificacao.Replace("/", "") + ".xml"))
                                    {
                                        StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                        sw.Write(doc2[0].OuterXml);
                                        sw.Flush();
                                        sw.Close();
                                        fs.Close();
                                    }
                                    string msg = (codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro).Trim();
                                    if (msg == "-")
                                        msg = "";

                                    StrSQL = "UPDATE nota SET numero=" + numero_nfse.ToString() + ",protocolo_nfe='" + codigo_verificacao.Replace("'", "''") + "', lote_nfe =" + numero_lote.ToString() + ", recibo_nfe = '" + protocolo.Replace("'", "''") + "', motivo_erro_retorno_nfe = '" + msg.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + numero_rps.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);

                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS transmitido com sucesso! Aguarde...", ToolTipIcon.Info);

                                    if (enviar_Lista_RPS.Count == 0)
                                        Ns_04_00.ns_04_00.Novo();
                                }
                                else
                                {
                                    
                                    // On failure, generator 5 shows the error in a message box.
                                    MessageBox.Show(codigo_erro + " - " + mensagem_erro + "\n" + correcao_erro);
                                }


                                break;
                            // Generator 6 follows the same steps as generator 1, but shows
                            // failures in a message box.
                            case 6:
                                if (codigo_erro == "E315")
                                    msg_erro = "Problema de CRL do Certificado! Verifique se o seu certificado não está desatualizado, não passou do prazo ou está utilizando um certificado obsoleto!";
                                else
                                {
                                    if (!String.IsNullOrEmpty(codigo_erro))
                                        msg_erro = codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro;
                                    else
                                        msg_erro = "";
                                }
                                if (string.IsNullOrEmpty(codigo_erro))
                                {
                                    StrSQL = "UPDATE empresa_parametro SET campo_valor=" + numero_lote.ToString() + " WHERE item=50 AND empresa_id=" + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);
                                    string msg = (codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro).Trim();
                                    if (msg == "-")
                                        msg = "";
                                    StrSQL = "UPDATE nota SET lote_nfe =" + numero_lote.ToString() + ", recibo_nfe = '" + protocolo.Replace("'", "''") + "', motivo_erro_retorno_nfe = '" + msg.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + numero_rps.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);

                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS transmitido com sucesso! Tentando Protocolar! Aguarde...", ToolTipIcon.Info);

                                    esperar = true;
                                    ChamaConsultaLote(protocolo, numero_rps);

                                    if (enviar_Lista_RPS.Count == 0)
                                        Ns_04_00.ns_04_00.Novo();

                                }
                                else
                                {
                                  
                                    MessageBox.Show(codigo_erro + " - " + mensagem_erro + "\n" + correcao_erro);
                                }
                                break;
                            // Generator 8 follows the same steps as generator 1, using the receipt
                            // and protocol taken from the ¢-separated text.
                            case 8:
                                if (codigo_erro == "E315")
                                    msg_erro = "Problema de CRL do Certificado! Verifique se o seu certificado não está desatualizado, não passou do prazo ou está utilizando um certificado obsoleto!";
                                else
                                {
                                    if (!String.IsNullOrEmpty(codigo_erro))
                                        msg_erro = codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro;
                                    else
                                        msg_erro = "";
                                }
                                if (string.IsNullOrEmpty(codigo_erro))
                                {
                                    StrSQL = "UPDATE empresa_parametro SET campo_valor=" + numero_lote.ToString() + " WHERE item=50 AND empresa_id=" + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);
                                    string msg = (codigo_erro + "-" + mensagem_erro + "\n" + correcao_erro).Trim();
                                    if (msg == "-")
                                        msg = "";
                                    StrSQL = "UPDATE nota SET lote_nfe =" + numero_lote.ToString() + ", recibo_nfe = '" + protocolo.Replace("'", "''") + "', motivo_erro_retorno_nfe = '" + msg.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + numero_rps.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    long atual = ConsultaSQL.RetornaUpdate(StrSQL);

                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS transmitido com sucesso! Tentando Protocolar! Aguarde...", ToolTipIcon.Info);

                                    esperar = true;
                                    ChamaConsultaLote(protocolo, numero_rps);

                                    if (enviar_Lista_RPS.Count == 0)
                                        Ns_04_00.ns_04_00.Novo();
                                }
                                break;

                        }
                    }
                    else
                    {
                        // Even when there is no reply, the advanced lote number is stored, so the
                        // next send reads a higher number.
                        StrSQL = "UPDATE empresa_parametro SET campo_valor=" + numero_lote.ToString() + " WHERE item=50 AND empresa_id=" + Empresa.ToString();
                        ConsultaSQL.RetornaUpdate(StrSQL);
                        MessageBox.Show("O servidor da prefeitura não retornou nada!");
                    }
                }
            }
            // Dashes are removed before the empty test, so a message made only of - shows no
            // balloon.
            if(!string.IsNullOrEmpty(msg_erro.Replace("-","").Trim()))
                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Info);
            // Sorting by nota descending puts the newest RPS first again after rows were merged in
            // or changed.
            MonitoracaoBindingSource.Sort = "nota DESC";
            ColorirGrid();
            this.Cursor = Cursors.Arrow;

        }

        /// <summary>
        /// Runs on bgW1's thread. Asks the service for the result of RPS_enviando (or, for
        /// generator 6, of the lote with receipt numero_recibo) and stores the NFS-e number and
        /// verification code on success. After a failed reply it decides through tentar_novamente
        /// whether bgW1_DoWork asks again. rps_protocolado tells the completion handler which RPS
        /// succeeded.
        /// </summary>
        public void ConsultaLote()
        {
            // Resetting this means a pass that ends without a number leaves the completion handler
            // nothing to act on from an earlier RPS.
            rps_protocolado = 0;
            string StrSQL = "";
            // This local hides the form's ConsultaSQL for the rest of the method, so the worker
            // uses its own helper. Only the calls written this.ConsultaSQL below use the shared
            // one.
            comandos_sql ConsultaSQL = new comandos_sql();
            // 10000 ms, a 10-second pause before each query while esperar is true.
            if (esperar)
                System.Threading.Thread.Sleep(10000);
            nf_s.MunicipioPrestador = municipio_prestador;
            nf_s.GeradorXML = Ns_04_00.ns_04_00.GeradorXML;
            nf_s.utilizar_tls = Ns_04_00.ns_04_00.ckTLS.Checked;
            try
            {
                nf_s.vAmbiente = Ns_04_00.ns_04_00.ambiente_nfse;
            }
            catch
            {

            }
            localiza_certificado();


            // Every generator except 6 queries by RPS number with the company CNPJ, emitter
            // registration and Ns_04_00's series. Generator 6 queries the lote by its receipt.
            if (nf_s.GeradorXML != 6)
            {
                nf_s.consulta_nfe_porRPS(RPS_enviando, Mestre.Properties.Settings.Default.SettingCnpj, im_emitente, Ns_04_00.ns_04_00.txtSerie.Text);
            }
            else {
                nf_s.consulta_processamento_lote(Mestre.Properties.Settings.Default.SettingCnpj, im_emitente, numero_recibo);

            }
            msg_erro = nf_s.msg_erro;
            // The reply is parsed only when neither nf_s.ErroRetorno nor msg_erro holds text.
            // Otherwise ErroRetorno, if set, becomes msg_erro in the else branch at the end.
            if (string.IsNullOrEmpty(nf_s.ErroRetorno) & string.IsNullOrEmpty(msg_erro))
            {
                if (!string.IsNullOrEmpty(nf_s.XMLRetorno))
                {
                    string NFS_e = null, cod_verificacao = null;
                    int id_caixa = 0,  notaServico = 0;
                    XmlDocument doc = new XmlDocument();
                    // Generator 8 returns ¢-separated text again, so no XML is loaded for it.
                    if (Ns_04_00.ns_04_00.GeradorXML != 8)
                    {
                        doc.Load(new System.IO.StringReader(nf_s.XMLRetorno));
                    }
                    switch(nf_s.GeradorXML)
                    {
                        // Generator 1 reads ns4-prefixed tags. Any exception in this block,
                        // including the one thrown on purpose when no NFS-e number is found, goes
                        // to the catch, which sorts the reply by its MensagemRetorno code.
                        case 1:
                            try
                            {
                                XmlNodeList no = doc.GetElementsByTagName("ns4:InfNfse");
                                foreach (XmlNode node in no)
                                {
                                    XmlElement elemento = (XmlElement)node;
                                    // Passing the number through Int64 drops leading zeros, so
                                    // 000123 is stored as 123.
                                    NFS_e = Convert.ToInt64(elemento.GetElementsByTagName("ns4:Numero")[0].InnerText).ToString();
                                    cod_verificacao = elemento.GetElementsByTagName("ns4:CodigoVerificacao")[0].InnerText;
                                }

                                no = doc.GetElementsByTagName("ns4:IdentificacaoRps");
                                foreach (XmlNode node in no)
                                {
                                    XmlElement elemento = (XmlElement)node;
                                    // The RPS number found in the reply replaces RPS_enviando, so
                                    // the updates below go to the RPS the service answered for.
                                    RPS_enviando = Convert.ToInt32(elemento.GetElementsByTagName("ns4:Numero")[0].InnerText);

                                }
                                // Puts the first MensagemRetorno code and message into msg_erro
                                // when one is present. A missing element throws and is ignored.
                                try
                                {
                                    XmlNodeList errosProtocolo = doc.GetElementsByTagName("ns4:MensagemRetorno");
                                    XmlElement elemento = (XmlElement)errosProtocolo[0];
                                    
                                    msg_erro = elemento.GetElementsByTagName("ns4:Codigo")[0].InnerText + "- " + elemento.GetElementsByTagName("ns4:Mensagem")[0].InnerText;
                                }
                                catch
                                {

                                }
                                // No NFS-e number means no note was issued. The throw carries
                                // msg_erro into the catch below.
                                if (String.IsNullOrEmpty(NFS_e))
                                    throw new Exception(msg_erro);
                                // When the reply contains a substitution, status is set to false
                                // on the note whose numero equals NfseSubstituidora, and its nota
                                // and caixa are read. A reply without one fails on the null
                                // element, and the catch ignores that.
                                try
                                {
                                   
                                    XmlNodeList NFSE_Substituida = doc.GetElementsByTagName("ns4:NfseSubstituicao");
                                    XmlElement elemento = (XmlElement)NFSE_Substituida[0];
                                    int NFSEsub = 0;
                                    NFSEsub = Convert.ToInt32(elemento.GetElementsByTagName("ns4:NfseSubstituidora")[0].InnerText);
                                    long status = this.ConsultaSQL.RetornaUpdate(@"UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + NFSEsub.ToString());
                                    if (status > 0)
                                    {
                                        DataTable dadosrps = new DataTable();
                                        dadosrps = ConsultaSQL.RetornaDataSet(@"SELECT n.nota, cx.caixa_id, n.numero 
                                                                 FROM nota n, caixa_movimento cx 
                                                                 WHERE cx.nota = n.nota AND cx.empresa_id = n.empresa_id AND n.modelo_nota = cx.modelo_nota AND n.numero = "
                                                                + NFSEsub.ToString() + " AND n.uso = 12 AND n.empresa_id = "
                                                                + Empresa.ToString()).Tables[0];
                                        if (dadosrps.Rows.Count > 0)
                                        {

                                            notaServico = Convert.ToInt32(dadosrps.Rows[0]["nota"]);
                                            id_caixa = Convert.ToInt32(dadosrps.Rows[0]["caixa_id"]);
                                        }

                                    }
                                }
                                catch
                                {

                                }
                                // Deletes the pending file if it exists; see
                                // nome_arquivo_pendente.
                                FileInfo file = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\pendente\\" + nome_arquivo_pendente);
                                if (file.Exists)
                                    file.Delete();

                                // Stores the NFS-e number and verification code and clears the
                                // error. NFS_e was parsed as a number above, so it is written
                                // unquoted.
                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '', numero=" + NFS_e + ",protocolo_nfe='" + cod_verificacao.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                long atual = ConsultaSQL.RetornaUpdate(StrSQL);
                                // This assignment is what makes bgW1_RunWorkerCompleted reload
                                // Ns_04_00 and check for a substituted RPS.
                                rps_protocolado = RPS_enviando;
                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS protocolado com sucesso! Número da NFS-e gerada: " + NFS_e + ".\n", ToolTipIcon.Info);
                                // The grid row is changed here. Only the re-sort and recolor at
                                // the end of the method go through Invoke.
                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                if (linha.Length != 0)
                                {
                                    linha[0]["situacao"] = "FECHADA";
                                    linha[0]["numero"] = NFS_e;
                                    linha[0]["protocolo_nfe"] = cod_verificacao;
                                }

                                // The raw reply is saved in caminho_enviados under the name the
                                // e-mail action attaches, and the RPS file that was sent is
                                // deleted. File errors are ignored; the database update has
                                // already been made.
                                try
                                {
                                    if (!Directory.Exists(caminho_enviados))
                                        Directory.CreateDirectory(caminho_enviados);
                                    using (FileStream fs = File.Create(caminho_enviados + "RPS_" + RPS_enviando.ToString() + "_NFSe_" + NFS_e.ToString() + "_Verificacao_" + cod_verificacao + ".xml"))
                                    {
                                        StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                        sw.Write(nf_s.XMLRetorno);
                                        sw.Flush();
                                        sw.Close();
                                        fs.Close();
                                    }
                                    if (File.Exists(Path.Combine(caminho_envio, RPS_enviando.ToString() + "-env-RPS.xml")))
                                    {
                                        File.Delete(Path.Combine(caminho_envio, RPS_enviando.ToString() + "-env-RPS.xml"));
                                    }
                                    
                                }
                                catch
                                {

                                }
                                // A success ends the retry loop.
                                tentar_novamente = false;



                            }
                            catch (System.Exception error)
                            {
                                DataSet ds = new DataSet();
                                // Reading the reply into a DataSet makes MensagemRetorno reachable
                                // as a table without prefixes. A null XmlResolver keeps the reader
                                // from loading external resources such as a DTD.
                                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(new StringReader(nf_s.XMLRetorno));
                                xtr.XmlResolver = null;
                                ds.ReadXml(xtr);
                                if (ds.Tables["MensagemRetorno"] != null)
                                {
                                    string Codigo = ds.Tables["MensagemRetorno"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = ds.Tables["MensagemRetorno"].Rows[0]["Mensagem"].ToString();
                                    string Correcao = ds.Tables["MensagemRetorno"].Rows[0]["Correcao"].ToString();

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem + "\n\nCorreção: " + Correcao;

                                    // For E4 nothing changes, not even tentar_novamente, so the
                                    // loop repeats only if an earlier pass asked for it. Every
                                    // other code deletes the pending file and is sorted below.
                                    if (Codigo != "E4")
                                    {
                                        FileInfo file = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\pendente\\" + nome_arquivo_pendente);
                                        if (file.Exists)
                                            file.Delete();

                                        // Codes other than S63 split two ways. E89 marks the row
                                        // Tentando novamente n and asks for another pass. Any
                                        // other code stores the error with numero -1, removes the
                                        // RPS from the queue and stops retrying.
                                        if (Codigo != "S63")
                                        {

                                            if (Codigo == "E89")
                                            {
                                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                                if (linha.Length != 0)
                                                {
                                                    // num_tentativa is the current pass, so on pass 2
                                                    // the row reads Tentando novamente 3.
                                                    linha[0]["situacao"] = "Tentando novamente " + (num_tentativa + 1).ToString();
                                                }
                                                else
                                                {
                                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                                }
                                                tentar_novamente = true;
                                            }
                                            else
                                            {
                                                // The error text is stored together with numero -1
                                                // for this RPS.
                                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + (Codigo + "-" + Mensagem + " " + Correcao).Replace("'", "''") + "', numero=-1 WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                                ConsultaSQL.RetornaUpdate(StrSQL);

                                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Erro ao transmitir RPS: ", Codigo + "-" + Mensagem + " " + Correcao, ToolTipIcon.Error);
                                                ns_04_20.enviar_Lista_RPS.Remove(RPS_enviando);

                                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "ERRO TRANSMISSÃO";
                                                    linha[0]["motivo_erro_retorno_nfe"] = Codigo + "-" + Mensagem + " " + Correcao;
                                                }
                                                else
                                                {
                                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                                }
                                                tentar_novamente = false;
                                            }
                                        }
                                        else
                                        {
                                            // S63 only stores the message and shows it, and finds
                                            // the grid row by Ns_04_00.numero_RPS.
                                            // tentar_novamente stays as it was.
                                            if (Codigo != "E10")
                                            {
                                                // Substring(0, 255) keeps the first 255 characters
                                                // of a longer message.
                                                if(msg_erro.Trim().Length>255)
                                                    msg_erro = msg_erro.Substring(0, 255);
                                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + msg_erro.Trim().Replace("'", "''") + "' WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                                ConsultaSQL.RetornaUpdate(StrSQL);
                                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);

                                                DataRow[] linha = monitoracao.Select("nota = " + Ns_04_00.ns_04_00.numero_RPS);
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "ERRO AO PROTOCOLAR";
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a MensagemRetorno table, the exception is logged and
                                    // reported as a transmission problem. tentar_novamente is left
                                    // unchanged.
                                    Mestre.classes.sql_padrao1 SP1 = new Mestre.classes.sql_padrao1();
                                    SP1.relata_erros(this.Name, error.Message, "ConsultaLote()", error.StackTrace);

                                    msg_erro = "Problemas ao transmitir lote !!!\n\n{Erro]\n" + error.Message;
                                }
                            }
                            break;
                        // Generator 2 notes are finished when they are sent, so the poll has
                        // nothing to do for them.
                        case 2:
                            break;
                        // Generator 5 repeats generator 1's handling with unprefixed tag names,
                        // including the substitution, file and retry rules.
                        case 5:
                            try
                            {
                                XmlNodeList no = doc.GetElementsByTagName("InfNfse");
                                foreach (XmlNode node in no)
                                {
                                    XmlElement elemento = (XmlElement)node;
                                    NFS_e = Convert.ToInt64(elemento.GetElementsByTagName("Numero")[0].InnerText).ToString();
                                    cod_verificacao = elemento.GetElementsByTagName("CodigoVerificacao")[0].InnerText;
                                }

                                no = doc.GetElementsByTagName("IdentificacaoRps");
                                foreach (XmlNode node in no)
                                {
                                    XmlElement elemento = (XmlElement)node;
                                    RPS_enviando = Convert.ToInt32(elemento.GetElementsByTagName("Numero")[0].InnerText);

                                }
                                try
                                {
                                    XmlNodeList errosProtocolo = doc.GetElementsByTagName("MensagemRetorno");
                                    XmlElement elemento = (XmlElement)errosProtocolo[0];

                                    msg_erro = elemento.GetElementsByTagName("Codigo")[0].InnerText + "- " + elemento.GetElementsByTagName("Mensagem")[0].InnerText;
                                }
                                catch
                                {

                                }
                                if (String.IsNullOrEmpty(NFS_e))
                                    throw new Exception(msg_erro);
                                try
                                {

                                    XmlNodeList NFSE_Substituida = doc.GetElementsByTagName("NfseSubstituicao");
                                    XmlElement elemento = (XmlElement)NFSE_Substituida[0];
                                    int NFSEsub = 0;
                                    NFSEsub = Convert.ToInt32(elemento.GetElementsByTagName("NfseSubstituidora")[0].InnerText);
                                    long status = this.ConsultaSQL.RetornaUpdate(@"UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + NFSEsub.ToString());
                                    if (status > 0)
                                    {
                                        DataTable dadosrps = new DataTable();
                                        dadosrps = ConsultaSQL.RetornaDataSet(@"SELECT n.nota, cx.caixa_id, n.numero 
                                                                 FROM nota n, caixa_movimento cx 
                                                                 WHERE cx.nota = n.nota AND cx.empresa_id = n.empresa_id AND n.modelo_nota = cx.modelo_nota AND n.numero = "
                                                                + NFSEsub.ToString() + " AND n.uso = 12 AND n.empresa_id = "
                                                                + Empresa.ToString()).Tables[0];
                                        if (dadosrps.Rows.Count > 0)
                                        {

                                            notaServico = Convert.ToInt32(dadosrps.Rows[0]["nota"]);
                                            id_caixa = Convert.ToInt32(dadosrps.Rows[0]["caixa_id"]);
                                        }

                                    }
                                }
                                catch
                                {

                                }
                                FileInfo file = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\pendente\\" + nome_arquivo_pendente);
                                if (file.Exists)
                                    file.Delete();

                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '', numero=" + NFS_e + ",protocolo_nfe='" + cod_verificacao.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                long atual = ConsultaSQL.RetornaUpdate(StrSQL);
                                rps_protocolado = RPS_enviando;
                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS protocolado com sucesso! Número da NFS-e gerada: " + NFS_e + ".\n", ToolTipIcon.Info);
                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                if (linha.Length != 0)
                                {
                                    linha[0]["situacao"] = "FECHADA";
                                    linha[0]["numero"] = NFS_e;
                                    linha[0]["protocolo_nfe"] = cod_verificacao;
                                }

                                try
                                {
                                    if (!Directory.Exists(caminho_enviados))
                                        Directory.CreateDirectory(caminho_enviados);
                                    using (FileStream fs = File.Create(caminho_enviados + "RPS_" + RPS_enviando.ToString() + "_NFSe_" + NFS_e.ToString() + "_Verificacao_" + cod_verificacao.Replace("/", "") + ".xml"))
                                    {
                                        StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                        sw.Write(nf_s.XMLRetorno);
                                        sw.Flush();
                                        sw.Close();
                                        fs.Close();
                                    }
                                    if (File.Exists(Path.Combine(caminho_envio, RPS_enviando.ToString() + "-env-RPS.xml")))
                                    {
                                        File.Delete(Path.Combine(caminho_envio, RPS_enviando.ToString() + "-env-RPS.xml"));
                                    }

                                }
                                catch
                                {

                                }
                                tentar_novamente = false;



                            }
                            catch (System.Exception error)
                            {
                                DataSet ds = new DataSet();
                                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(new StringReader(nf_s.XMLRetorno));
                                xtr.XmlResolver = null;
                                ds.ReadXml(xtr);
                                if (ds.Tables["MensagemRetorno"] != null)
                                {
                                    string Codigo = ds.Tables["MensagemRetorno"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = ds.Tables["MensagemRetorno"].Rows[0]["Mensagem"].ToString();
                                    string Correcao = ds.Tables["MensagemRetorno"].Rows[0]["Correcao"].ToString();

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem + "\n\nCorreção: " + Correcao;

                                    if (Codigo != "E4")
                                    {
                                        FileInfo file = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\pendente\\" + nome_arquivo_pendente);
                                        if (file.Exists)
                                            file.Delete();

                                        if (Codigo != "S63")
                                        {

                                            if (Codigo == "E89")
                                            {
                                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "Tentando novamente " + (num_tentativa + 1).ToString();
                                                }
                                                else
                                                {
                                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                                }
                                                tentar_novamente = true;
                                            }
                                            else
                                            {
                                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + (Codigo + "-" + Mensagem + " " + Correcao).Replace("'", "''") + "', numero=-1 WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                                ConsultaSQL.RetornaUpdate(StrSQL);

                                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Erro ao transmitir RPS: ", Codigo + "-" + Mensagem + " " + Correcao, ToolTipIcon.Error);
                                                ns_04_20.enviar_Lista_RPS.Remove(RPS_enviando);

                                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "ERRO TRANSMISSÃO";
                                                    linha[0]["motivo_erro_retorno_nfe"] = Codigo + "-" + Mensagem + " " + Correcao;
                                                }
                                                else
                                                {
                                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                                }
                                                tentar_novamente = false;
                                            }
                                        }
                                        else
                                        {
                                            if (Codigo != "E10")
                                            {
                                                if (msg_erro.Trim().Length > 255)
                                                    msg_erro = msg_erro.Substring(0, 255);
                                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + msg_erro.Trim().Replace("'", "''") + "' WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                                ConsultaSQL.RetornaUpdate(StrSQL);
                                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);

                                                DataRow[] linha = monitoracao.Select("nota = " + Ns_04_00.ns_04_00.numero_RPS);
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "ERRO AO PROTOCOLAR";
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Mestre.classes.sql_padrao1 SP1 = new Mestre.classes.sql_padrao1();
                                    SP1.relata_erros(this.Name, error.Message, "ConsultaLote()", error.StackTrace);

                                    msg_erro = "Problemas ao transmitir lote !!!\n\n{Erro]\n" + error.Message;
                                }
                            }
                            break;
                        case 6:
                            try
                            {
                                XmlNodeList no;
                                try
                                {
                                    // Generator 6 first saves the raw reply as
                                    // retornoXMLConsLote.xml in the send folder. A write failure
                                    // is ignored.
                                    using (FileStream fs = File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nota_servico\\envio\\retornoXMLConsLote.xml")))
                                    {
                                        StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                        sw.Write(nf_s.XMLRetorno);
                                        sw.Flush();
                                        sw.Close();
                                        fs.Close();
                                    }
                                }
                                catch
                                {

                                }
                                no = doc.GetElementsByTagName("tc:InfNfse");
                                foreach (XmlNode node in no)
                                {
                                    XmlElement elemento = (XmlElement)node;
                                    NFS_e = Convert.ToInt64(elemento.GetElementsByTagName("tc:Numero")[0].InnerText).ToString();
                                    cod_verificacao = elemento.GetElementsByTagName("tc:CodigoVerificacao")[0].InnerText;
                                }

                                no = doc.GetElementsByTagName("tc:IdentificacaoRps");
                                foreach (XmlNode node in no)
                                {
                                    XmlElement elemento = (XmlElement)node;
                                    RPS_enviando = Convert.ToInt32(elemento.GetElementsByTagName("tc:Numero")[0].InnerText);

                                }
                                try
                                {
                                    // Here MensagemRetorno has no prefix while its children use
                                    // the tc: prefix.
                                    XmlNodeList errosProtocolo = doc.GetElementsByTagName("MensagemRetorno");
                                    XmlElement elemento = (XmlElement)errosProtocolo[0];

                                    msg_erro = elemento.GetElementsByTagName("tc:Codigo")[0].InnerText + "- " + elemento.GetElementsByTagName("tc:Mensagem")[0].InnerText;
                                }
                                catch
                                {

                                }
                                if (String.IsNullOrEmpty(NFS_e))
                                    throw new Exception(msg_erro);
                                try
                                {

                                    XmlNodeList NFSE_Substituida = doc.GetElementsByTagName("tc:NfseSubstituicao");
                                    XmlElement elemento = (XmlElement)NFSE_Substituida[0];
                                    int NFSEsub = 0;
                                    NFSEsub = Convert.ToInt32(elemento.GetElementsByTagName("tc:NfseSubstituidora")[0].InnerText);
                                    long status = this.ConsultaSQL.RetornaUpdate(@"UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + NFSEsub.ToString());
                                    if (status > 0)
                                    {
                                        DataTable dadosrps = new DataTable();
                                        dadosrps = ConsultaSQL.RetornaDataSet(@"SELECT n.nota, cx.caixa_id, n.numero 
                                                                 FROM nota n, caixa_movimento cx 
                                                                 WHERE cx.nota = n.nota AND cx.empresa_id = n.empresa_id AND n.modelo_nota = cx.modelo_nota AND n.numero = "
                                                                + NFSEsub.ToString() + " AND n.uso = 12 AND n.empresa_id = "
                                                                + Empresa.ToString()).Tables[0];
                                        if (dadosrps.Rows.Count > 0)
                                        {

                                            notaServico = Convert.ToInt32(dadosrps.Rows[0]["nota"]);
                                            id_caixa = Convert.ToInt32(dadosrps.Rows[0]["caixa_id"]);
                                        }

                                    }
                                }
                                catch
                                {

                                }
                                FileInfo file = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\pendente\\" + nome_arquivo_pendente);
                                if (file.Exists)
                                    file.Delete();

                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '', numero=" + NFS_e + ",protocolo_nfe='" + cod_verificacao.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                long atual = ConsultaSQL.RetornaUpdate(StrSQL);
                                rps_protocolado = RPS_enviando;
                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS protocolado com sucesso! Número da NFS-e gerada: " + NFS_e + ".\n", ToolTipIcon.Info);
                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                if (linha.Length != 0)
                                {
                                    linha[0]["situacao"] = "FECHADA";
                                    linha[0]["numero"] = NFS_e;
                                    linha[0]["protocolo_nfe"] = cod_verificacao;
                                }

                                try
                                {
                                    if (!Directory.Exists(caminho_enviados))
                                        Directory.CreateDirectory(caminho_enviados);
                                    using (FileStream fs = File.Create(caminho_enviados + "RPS_" + RPS_enviando.ToString() + "_NFSe_" + NFS_e.ToString() + "_Verificacao_" + cod_verificacao + ".xml"))
                                    {
                                        StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                        sw.Write(nf_s.XMLRetorno);
                                        sw.Flush();
                                        sw.Close();
                                        fs.Close();
                                    }
                                    if (File.Exists(Path.Combine(caminho_envio, RPS_enviando.ToString() + "-env-RPS.xml")))
                                    {
                                        File.Delete(Path.Combine(caminho_envio, RPS_enviando.ToString() + "-env-RPS.xml"));
                                    }

                                }
                                catch
                                {

                                }
                                tentar_novamente = false;



                            }
                            catch (System.Exception error)
                            {
                                DataSet ds = new DataSet();
                                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(new StringReader(nf_s.XMLRetorno));
                                xtr.XmlResolver = null;
                                ds.ReadXml(xtr);
                                if (ds.Tables["MensagemRetorno"] != null)
                                {
                                    string Codigo = ds.Tables["MensagemRetorno"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = ds.Tables["MensagemRetorno"].Rows[0]["Mensagem"].ToString();
                                    // Correcao is not read for generator 6, so the correction part
                                    // of the messages and of the stored text stays empty.
                                    string Correcao = "";

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem + "\n\nCorreção: " + Correcao;

                                    if (Codigo != "E4")
                                    {
                                        FileInfo file = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\pendente\\" + nome_arquivo_pendente);
                                        if (file.Exists)
                                            file.Delete();

                                        if (Codigo != "S63")
                                        {

                                            if (Codigo == "E89")
                                            {
                                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "Tentando novamente " + (num_tentativa + 1).ToString();
                                                }
                                                else
                                                {
                                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                                }
                                                tentar_novamente = true;
                                            }
                                            else
                                            {
                                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + (Codigo + "-" + Mensagem + " " + Correcao).Replace("'", "''") + "', numero=-1 WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                                ConsultaSQL.RetornaUpdate(StrSQL);

                                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Erro ao transmitir RPS: ", Codigo + "-" + Mensagem + " " + Correcao, ToolTipIcon.Error);
                                                ns_04_20.enviar_Lista_RPS.Remove(RPS_enviando);

                                                DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "ERRO TRANSMISSÃO";
                                                    linha[0]["motivo_erro_retorno_nfe"] = Codigo + "-" + Mensagem + " " + Correcao;
                                                }
                                                else
                                                {
                                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                                }
                                                tentar_novamente = false;
                                            }
                                        }
                                        else
                                        {
                                            if (Codigo != "E10")
                                            {
                                                if (msg_erro.Trim().Length > 255)
                                                    msg_erro = msg_erro.Substring(0, 255);
                                                StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + msg_erro.Trim().Replace("'", "''") + "' WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                                ConsultaSQL.RetornaUpdate(StrSQL);
                                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);

                                                DataRow[] linha = monitoracao.Select("nota = " + Ns_04_00.ns_04_00.numero_RPS);
                                                if (linha.Length != 0)
                                                {
                                                    linha[0]["situacao"] = "ERRO AO PROTOCOLAR";
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Mestre.classes.sql_padrao1 SP1 = new Mestre.classes.sql_padrao1();
                                    SP1.relata_erros(this.Name, error.Message, "ConsultaLote()", error.StackTrace);

                                    msg_erro = "Problemas ao transmitir lote !!!\n\n{Erro]\n" + error.Message;
                                }
                            }
                            break;
                        // Generator 8 splits the text on ¢. Two fields mean the lote is not
                        // processed yet and another pass is requested. Three fields carry the
                        // NFS-e number in field 1 and the code in field 2. Any other count is an
                        // error.
                        case 8:

                            try
                            {
                                string[] atualCaixa = nf_s.XMLRetorno.Split('¢');
                                // Two fields: the lote is not processed, and tentar_novamente
                                // makes bgW1_DoWork query again.
                                if (atualCaixa.Length == 2)
                                {
                                    msg_erro = "Lote não processado";
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                    tentar_novamente = true;
                                }
                                else if (atualCaixa.Length == 3)
                                {
                                    NFS_e = atualCaixa[1];
                                    cod_verificacao = atualCaixa[2];

                                    // Convert.ToInt32 throws on a non-numeric number field. The
                                    // empty catch then drops the reply without any update, and
                                    // esperar is not set.
                                    int numero_nfse_gerada = Convert.ToInt32(NFS_e);
                                    StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '', numero=" + NFS_e + ",protocolo_nfe='" + cod_verificacao.Replace("'", "''") + "'  WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    long atual = ConsultaSQL.RetornaUpdate(StrSQL);
                                    rps_protocolado = RPS_enviando;
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS protocolado com sucesso! Número da NFS-e gerada: " + NFS_e + ".\n", ToolTipIcon.Info);
                                    DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                    if (linha.Length != 0)
                                    {
                                        linha[0]["situacao"] = "FECHADA";
                                        linha[0]["numero"] = NFS_e;
                                        linha[0]["protocolo_nfe"] = cod_verificacao;
                                    }
                                    tentar_novamente = false;
                                }
                                else
                                {
                                    // The whole text becomes the error with each ¢ shown as a
                                    // dash; for example, E1¢msg¢fix¢x gives E1 - msg - fix - x.
                                    msg_erro = nf_s.XMLRetorno.Replace("¢", " - ");
                                    StrSQL = "UPDATE nota SET motivo_erro_retorno_nfe = '" + msg_erro.Replace("'", "''") + "', numero=-1 WHERE modelo_nota=12 AND nota=" + RPS_enviando.ToString() + " AND empresa_id= " + Empresa.ToString();
                                    ConsultaSQL.RetornaUpdate(StrSQL);

                                    ns_04_20.enviar_Lista_RPS.Remove(RPS_enviando);

                                    DataRow[] linha = monitoracao.Select("nota = " + RPS_enviando.ToString());
                                    if (linha.Length != 0)
                                    {
                                        linha[0]["situacao"] = "ERRO TRANSMISSÃO";
                                        linha[0]["motivo_erro_retorno_nfe"] = msg_erro;
                                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                    }
                                    else
                                    {
                                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", msg_erro, ToolTipIcon.Error);
                                    }
                                    tentar_novamente = false;
                                }

                                // Later passes wait the 10 seconds again.
                                esperar = true;

                            }
                            catch(Exception)
                            {

                            }
                            break;

                    }
                    
                    
                }

            }
            else {
                // Transport or service errors reported by nf_s replace msg_erro here.
                if (!string.IsNullOrEmpty(nf_s.ErroRetorno))
                    msg_erro = nf_s.ErroRetorno;
            }

            // Sorting and recoloring touch the grid, so they are marshalled to the UI thread with
            // Invoke, which blocks the worker until they are done.
            this.Invoke((MethodInvoker)delegate
            {
                MonitoracaoBindingSource.Sort = "nota DESC";
                ColorirGrid();
            });
        }
        /// <summary>
        /// record_id of the tomador picked in the search dialog, or 0 when none was picked.
        /// </summary>
        public int tomador_busca = 0;

        /// <summary>
        /// Reset for every new poll. id_caixa_substituido is passed to estorno when the completion
        /// handler deals with a substituted RPS.
        /// </summary>
        public int rps_substituido = 0;
        public int id_caixa_substituido = 0;
        /// <summary>
        /// Loads the poll fields from the arguments and from Ns_04_00 (emitter registration, city,
        /// environment, TLS) and starts bgW1. If the worker is already busy, the RPS is added to
        /// enviar_Lista_RPS once and the user is told it is queued. The completion handler later
        /// takes queued RPS in order.
        /// </summary>
        public void ChamaConsultaLote(string recibo, int nroRPS)
        {
            im_emitente = Ns_04_00.ns_04_00.lblIEEmitente.Text;
            municipio_prestador = Ns_04_00.ns_04_00.lblCidadeEmitente.Text;
            numero_recibo = recibo;
            RPS_enviando = nroRPS;
            rps_substituido = 0;
            id_caixa_substituido = 0;
            nf_s.vAmbiente = Ns_04_00.ns_04_00.ambiente_nfse;
            nf_s.utilizar_tls = Ns_04_00.ns_04_00.ckTLS.Checked;
            if (!bgW1.IsBusy)
            {
                bgW1.RunWorkerAsync();
            }
            else
            {
                // The Contains check keeps an RPS from being queued twice.
                if (!enviar_Lista_RPS.Contains(nroRPS))
                    enviar_Lista_RPS.Add(nroRPS);
                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS " + nroRPS.ToString() + " foi adicionado à fila de envio, pois já existe um sendo enviado!", ToolTipIcon.Info);
            }
        }
        private void remove_arquivos(string arquivo)
        {
            for (int i = 0; i < dts.Tables["transmissao"].Rows.Count; i++)
            {
                FileInfo file = new FileInfo(arquivo.Trim());
                if (file.Exists)
                    file.Delete();
            }

        }

        private void grid_monitoracao_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        /// <summary>
        /// Paints every grid row by state. The checks run in order and each one overwrites the
        /// colors, so the last true one wins: error text yellow, protocol green, e-mail sent
        /// orange, status false red. For example, a row with a protocol and a sent e-mail ends up
        /// orange, and a cancelled row is red whatever else is true. These colors match the legend
        /// panels.
        /// </summary>
        public void ColorirGrid()
        {
            for (int i = 0; i < grid_monitoracao.RowCount; i++)
            {
                if (!String.IsNullOrEmpty(grid_monitoracao.Rows[i].Cells["motivo_erro_retorno_nfe"].Value.ToString().Trim()))
                {
                    grid_monitoracao.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    grid_monitoracao.Rows[i].DefaultCellStyle.ForeColor = Color.DodgerBlue;
                }
                if(!String.IsNullOrEmpty(grid_monitoracao.Rows[i].Cells["colProtocolo"].Value.ToString().Trim()))
                {
                    grid_monitoracao.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                    grid_monitoracao.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
                var aux = grid_monitoracao.Rows[i].Cells["ColEnviadoEmail"].Value;
                if (Convert.ToBoolean(grid_monitoracao.Rows[i].Cells["ColEnviadoEmail"].Value))
                {
                    grid_monitoracao.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                    grid_monitoracao.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
                // status is converted from its text, so the cell has to hold True or False.
                if (!Convert.ToBoolean(grid_monitoracao.Rows[i].Cells["status"].Value.ToString()))
                {
                    grid_monitoracao.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    grid_monitoracao.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }

            }
        }

        /// <summary>
        /// Hides the manual NFS-e panel without saving.
        /// </summary>
        private void btnFecharAtRPS_Click(object sender, EventArgs e)
        {
            pnAtRSP.Visible = false;
        }

        /// <summary>
        /// After confirmation, saves a manually typed NFS-e number and verification code on the RPS
        /// of the current grid row. An empty number throws, and the catch shows the text as a
        /// message.
        /// </summary>
        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja salvar o número da NFS-e e o código de verificação para esse RPS?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    if(string.IsNullOrEmpty(txtNFs.Text))
                    {
                        throw new Exception("Digite o número da NFS-e que recebeu da prefeitura!");
                    }
                    // Only the digits of txtNFs (at most 5 characters) are used, and quotes in the
                    // code are doubled for the SQL literal.
                    long atual = ConsultaSQL.RetornaUpdate("UPDATE nota SET  numero = " + utilitarios.RetornaNumeros(txtNFs.Text.Trim()) + ", protocolo_nfe = '" + txtCodigoVerificacao.Text.Trim().Replace("'", "''")
                                                         + "' WHERE empresa_id = " + Empresa.ToString() + " AND uso =  12 AND nota =  "
                                                         + grid_monitoracao.CurrentRow.Cells["nota"].Value);
                    // Only when a row was updated is the search re-run, reloading the grid, and
                    // the panel closed.
                    if(atual > 0)
                    {
                        btnPesquisar_Click(new object(), new EventArgs());

                        MessageBox.Show("Dados salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        pnAtRSP.Visible = false;
                    }

                }
                catch(Exception error)
                {
                    MessageBox.Show(error.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Poll loop on the worker thread. Pass 1 always calls ConsultaLote, and each pass calls it
        /// again while tentar_novamente is true. A pass that finds the flag false sets achou and
        /// stops. With tentativas at 5 and the flag always true, ConsultaLote runs twice on pass 1
        /// and once on each of passes 2 to 5, six calls in all, and achou stays false.
        /// </summary>
        private void bgW1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Blocks form closing until the completion handler clears it.
            protocolandoRPS = true;
            bool achou = false;
            // ConsultaLote reads num_tentativa for the Tentando novamente label.
            num_tentativa = 0;
            for (int i = 1; i <= tentativas; i++)
            {
                num_tentativa = i;
                if (i == 1)
                    ConsultaLote();
                if (tentar_novamente)
                {
                    achou = false;
                    ConsultaLote();
                }
                else
                {
                    achou = true;
                    break;
                }

            }
            // When every pass fails, the user is warned and the RPS is dropped from the queue.
            if (!achou)
            {
                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "Foram feitas " + tentativas.ToString() + " de protocolação do RPS, mas falhou em todas, tente abrir o RPS mais tarde, o sistema tentará protocolar automaticamente.", ToolTipIcon.Warning);
                enviar_Lista_RPS.Remove(RPS_enviando);
            }

        }

        /// <summary>
        /// Current pass of bgW1_DoWork, from 1 to tentativas.
        /// </summary>
        public int num_tentativa = 0;
        /// <summary>
        /// Queue of RPS numbers waiting to be polled. ChamaConsultaLote adds to it while bgW1 is
        /// busy, bgW1_RunWorkerCompleted takes entries from the front one at a time, and failed RPS
        /// are removed by ConsultaLote.
        /// </summary>
        public List<int> enviar_Lista_RPS = new List<int>();

        /// <summary>
        /// Runs on the UI thread after the poll loop. It clears protocolandoRPS, deals with the RPS
        /// that received its NFS-e, and starts the next queued RPS.
        /// </summary>
        private void bgW1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            protocolandoRPS = false;
            if (rps_protocolado > 0)
            {
                // If Ns_04_00 shows the same RPS, it is reloaded there by simulating Enter in its
                // search box.
                if (Ns_04_00.ns_04_00.txtRPS.Text.Trim() == rps_protocolado.ToString())
                {
                    Ns_04_00.ns_04_00.txtPesqRPS.Text = rps_protocolado.ToString();
                    Ns_04_00.ns_04_00.txtPesqPedido_PreviewKeyDown(Ns_04_00.ns_04_00.txtPesqRPS, new PreviewKeyDownEventArgs(Keys.Enter));
                }

                // The transportadora column, read as rps_subst, holds an RPS number linked to this
                // one. A value above 0 releases that RPS's pedido (em_uso false), constructs
                // estorno for it with id_caixa_substituido and tells the user.
                DataTable NFSESUB = ConsultaSQL.RetornaDataSet("SELECT  transportadora AS rps_subst FROM nota WHERE uso = 12 AND empresa_id = " + Empresa.ToString() + " AND nota = " + rps_protocolado.ToString() + " AND modelo_nota = 12").Tables[0];
                if (NFSESUB.Rows.Count > 0)
                {
                    if(Convert.ToInt32(NFSESUB.Rows[0]["rps_subst"])>0)
                    {
                        DataTable pedidoRPSNFSE = ConsultaSQL.RetornaDataSet(@"SELECT  nota, pedido FROM nota WHERE uso = 12 AND empresa_id = " + Empresa.ToString() + " AND nota = " + NFSESUB.Rows[0]["rps_subst"] + " AND modelo_nota = 12").Tables[0];
                        if (Convert.ToInt32(pedidoRPSNFSE.Rows[0]["pedido"]) > 0)
                            ConsultaSQL.RetornaUpdate("UPDATE pedido SET em_uso = false WHERE empresa_id = " + Empresa.ToString() + " AND uso = 1 AND pedido = " + pedidoRPSNFSE.Rows[0]["pedido"].ToString());

                        Mestre.classes.estorno CE = new Mestre.classes.estorno("Ns_04_00", NFSESUB.Rows[0]["rps_subst"].ToString(), 12, Empresa,id_caixa_substituido);
                        string avisoSubstituicao = "";

                        avisoSubstituicao = "O RPS " + NFSESUB.Rows[0]["rps_subst"].ToString() + " foi cancelado na prefeitura! O RPS " + RPS_enviando.ToString() + " ficará em seu lugar. Será feito o estorno deste RPS no sistema!";
                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Situação do RPS", "RPS protocolado com sucesso! " + avisoSubstituicao+".", ToolTipIcon.Info);
                    }
                }
            }
            // The finished RPS leaves the queue. The first waiting RPS is then polled with its
            // stored recibo_nfe, or with an empty receipt when no row is found. bgW1 is no longer
            // busy at this point, so ChamaConsultaLote starts it at once.
            if (enviar_Lista_RPS.Contains(rps_protocolado))
                enviar_Lista_RPS.Remove(rps_protocolado);
            if (enviar_Lista_RPS.Count > 0)
            {
                int proximo_rps = enviar_Lista_RPS[0];
                enviar_Lista_RPS.RemoveAt(0);
                // nota and empresa go in as Npgsql parameters through comandos_sql.ComParametros.
                DataTable reciboRPS = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros("SELECT recibo_nfe FROM nota WHERE modelo_nota=12 AND nota=@nota AND empresa_id=@empresa",
                    new NpgsqlParameter("nota", proximo_rps), new NpgsqlParameter("empresa", Empresa))).Tables[0];
                ChamaConsultaLote(reciboRPS.Rows.Count > 0 ? reciboRPS.Rows[0]["recibo_nfe"].ToString() : "", proximo_rps);
            }
            try
            {
                // If Ns_04_00 reports a form named Ge_23_23 as open, that form's PedidoNumero is
                // reset to 0 and its txtPedido_Validating is run again. Any error there is
                // ignored.
                if (Ns_04_00.ns_04_00.Verifica_Aberto("Ge_23_23"))
                {

                    financeiro.Ge_23_23.ge_23_00.txtPedido.Text = financeiro.Ge_23_23.ge_23_00.txtPedido.Text.Trim();
                    financeiro.Ge_23_23.ge_23_00.PedidoNumero = 0;
                    financeiro.Ge_23_23.ge_23_00.txtPedido_Validating(financeiro.Ge_23_23.ge_23_00.txtPedido, new System.ComponentModel.CancelEventArgs());
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// The close is cancelled while a poll is running, so the form stays open until the worker
        /// has finished.
        /// </summary>
        private void Ns_04_20_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (protocolandoRPS)
            {
                e.Cancel = true;
            }
        }

        private void rbTransmitidas_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels the NFS-e of the RPS loaded in Ns_04_00. It returns true when the cancellation
        /// is accepted or reported as already done (E79 for every generator, K02 for generator 5),
        /// and false otherwise. Generator 7 only marks the note cancelled and saves a signed
        /// cancellation file; the other generators call nf_s.cancelamento and read the reply
        /// according to the generator.
        /// </summary>
        public bool CancelaRPS()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("codigo_servico", typeof(string));
            dt.Columns.Add("produto", typeof(string));

            System.Data.DataRow row = dt.NewRow();


            // The service code is the text before the dash, minus one character and trimmed. For
            // 1.05 - Limpeza, IndexOf('-') is 5 and Substring(0, 4) gives 1.05.
            row["codigo_servico"] = Ns_04_00.ns_04_00.cbCodServico.Text.Substring(0, Ns_04_00.ns_04_00.cbCodServico.Text.IndexOf('-') - 1).Trim();
            row["produto"] = Ns_04_00.ns_04_00.txtDiscServico.Text;

            dt.Rows.Add(row);
            string email_tomador = "";
            // When ckNaoEmviaEmailPref is checked, an empty tomador e-mail is passed on.
            if (Ns_04_00.ns_04_00.ckNaoEmviaEmailPref.Checked)
                email_tomador = "";
            else
                email_tomador = Ns_04_00.ns_04_00.drTomador["email"].ToString().Trim();

            // Generator 7: the taxes are recalculated, monta_xml_municipio.cria_xml builds the
            // municipal XML from the whole Ns_04_00 form, and the note is marked with status false
            // before its signed XML is saved.
            if (Ns_04_00.ns_04_00.GeradorXML == 7)
            {
                try
                {
                    Ns_04_00.ns_04_00.CalcularImpostosTotais();
                    Ns_04_00.ns_04_00.monta_xml_municipio.cria_xml(utilitarios.RetornaNumeros(Ns_04_00.ns_04_00.lblCNPJEmitente.Text),
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblRazaoEmitente.Text),
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblCidadeEmitente.Text),
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.dtEmitente.Rows[0]["fone"].ToString()),
                                                                    Ns_04_00.ns_04_00.lblIEEmitente.Text,
                                                                    Ns_04_00.ns_04_00.txtSerie.Text,
                                                                    Ns_04_00.ns_04_00.txtRPS.Text.ToString(),
                                                                    Ns_04_00.ns_04_00.cbTipo.Text,
                                                                    Ns_04_00.ns_04_00.dtEmissao.Value,
                                                                    Ns_04_00.ns_04_00.cbTributacao.Text.Substring(0, 1),
                                                                    Ns_04_00.ns_04_00.cbOperacao.Text.Substring(0, 1),
                                                                    Ns_04_00.ns_04_00.cbOpcaoSimples.Text.Substring(0, 1),
                                                                    Ns_04_00.ns_04_00.cbIncentivador.Text.Substring(0, 1),
                                                                    utilitarios.RetornaNumeros(Ns_04_00.ns_04_00.lblCNPJTomador.Text),
                                                                    utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblNomeTomador.Text)).Replace(".", "").Replace("-", ""),
                                                                    Ns_04_00.ns_04_00.lblIMTomador.Text,
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblEnderecoTomador.Text),
                                                                    Ns_04_00.ns_04_00.lblNroTomador.Text,
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblComplementoTomador.Text),
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblBairroTomador.Text),
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblCidadeTomador.Text),
                                                                    Ns_04_00.ns_04_00.lblUFTomador.Text,
                                                                    utilitarios.RemoverCaracteresEspeciais(Ns_04_00.ns_04_00.lblCEPTomador.Text).Replace("-", ""),
                                                                    email_tomador,
                                                                    utilitarios.RetornaNumeros(Ns_04_00.ns_04_00.drTomador["fone"].ToString()).Trim(),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtTotalServico.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtBaseCalculo.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorLiquido.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtDescIncondicionado.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtDescCondicionado.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtDeducao.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtOutrasRetencoes.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorISS.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorPIS.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorCofins.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorINSS.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorIRRF.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorCSLL.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtAliquotaISS.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtAliquotaPIS.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtAliquotaCofins.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtAliquotaInss.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtAliquotaIRRF.Text),
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtAliquotaCSLL.Text),
                                                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex == 0 ? "true" : "false",
                                                                    Convert.ToDouble(Ns_04_00.ns_04_00.txtValorISSRetido.Text),
                                                                     "N", dt,
                                                                    Ns_04_00.ns_04_00.cbAtividade.Text,
                                                                    Ns_04_00.ns_04_00.txtMsgImposto.Text,0,Ns_04_00.ns_04_00.codigo_municipio_servico_prestado,
                                                                    Ns_04_00.ns_04_00.txtCodigoObra.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.txtCodigoArt.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.drTomador["tipo_empresa"].ToString() == "4",Ns_04_00.ns_04_00.GeradorXML,
                                                                    Ns_04_00.ns_04_00.dtEmitente.Rows[0]["cnae_fiscal"].ToString(),
                                                                    Convert.ToInt32(Ns_04_00.ns_04_00.cbExigINSS.Text.Substring(0,1)),
                                                                    Ns_04_00.ns_04_00.codigo_municipio_incidencia,
                                                                    Ns_04_00.ns_04_00.inscricao_estadual,
                                                                    Ns_04_00.ns_04_00.valor_aprox_tributos,
                                                                    Ns_04_00.ns_04_00.base_iss,
                                                                    Ns_04_00.ns_04_00.base_irrf,
                                                                    Ns_04_00.ns_04_00.base_pis,
                                                                    Ns_04_00.ns_04_00.base_cofins,
                                                                    Ns_04_00.ns_04_00.base_csll,
                                                                    Ns_04_00.ns_04_00.base_inss,
                                                                    Ns_04_00.ns_04_00.drTomador["pais"].ToString(),true,"", Ns_04_00.ns_04_00.cbISSRetido.Text, Convert.ToInt32(Ns_04_00.ns_04_00.txtNFs.Text), Ns_04_00.ns_04_00.dtFinanceiro,
                                                                    Ns_04_00.ns_04_00.txtCEPPrestacao.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.txtEnderecoPrestacao.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.txtNumeroPrestacao.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.txtBairroPrestacao.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.txtComplementoPrestacao.Text.Trim(),
                                                                    Ns_04_00.ns_04_00.cbCidadePrestacao.Text,
                                                                    Ns_04_00.ns_04_00.cbUFPrestacao.Text,
                                                                    Ns_04_00.ns_04_00.dtServicos);

                    // The note is marked cancelled first. Only if that update hits a row is the
                    // signed XML written to <rps>_cancelar.txt in the send folder and true
                    // returned.
                    long atual = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id = " + Empresa.ToString() + " AND nota = " + Ns_04_00.ns_04_00.txtRPS.Text);

                    if (atual > 0)
                    {
                        string caminho = Ns_04_00.ns_04_00.monta_xml_municipio.xml_assinado;

                        string caminho_novo = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\envio\\" + Ns_04_00.ns_04_00.txtRPS.Text + "_cancelar.txt";
                        StreamWriter txt = File.CreateText(caminho_novo);

                        txt.Write(Ns_04_00.ns_04_00.monta_xml_municipio.xml_assinado);
                        txt.Close();
              
                        this.Cursor = Cursors.Arrow;
                        return true;
                    }
                    else
                        return false;

                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
            {
                // The other generators send the cancellation with the emitter registration, the
                // NFS-e number, the tomador's municipality code and the company CNPJ.
                this.Cursor = Cursors.WaitCursor;
                localiza_certificado();
                nf_s.MunicipioPrestador = Ns_04_00.ns_04_00.lblCidadeEmitente.Text;
                nf_s.vAmbiente = Ns_04_00.ns_04_00.ambiente_nfse;
                nf_s.GeradorXML = Ns_04_00.ns_04_00.GeradorXML;
                nf_s.utilizar_tls= Ns_04_00.ns_04_00.ckTLS.Checked;
                msg_erro = "";
                nf_s.cancelamento(Ns_04_00.ns_04_00.lblIEEmitente.Text, Ns_04_00.ns_04_00.txtNFs.Text, Ns_04_00.ns_04_00.drTomador["codigo_municipio"].ToString(), "", Mestre.Properties.Settings.Default.SettingCnpj);
                msg_erro = nf_s.msg_erro;

                // The reply is parsed only when neither error field holds text. Otherwise the
                // method ends with false.
                if (String.IsNullOrEmpty(msg_erro) & String.IsNullOrEmpty(nf_s.ErroRetorno))
                {

                    System.Data.DataSet dsRetorno = new System.Data.DataSet();
                    // XML replies are read into a DataSet so that each generator can check its
                    // tables by name. Generator 8 returns ¢-separated text instead.
                    if (nf_s.GeradorXML != 8)
                    {
                        System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(new StringReader(nf_s.XMLRetorno));
                        xtr.XmlResolver = null;
                        dsRetorno.ReadXml(xtr);
                    }
                    try
                    {
                        switch (nf_s.GeradorXML)
                        {
                            // For generator 1, success is the text true in
                            // CancelarNfseResposta/Sucesso. The note with that NFS-e number is
                            // then marked status false.
                            case 1:
                                if (dsRetorno.Tables["CancelarNfseResposta"].Rows[0]["Sucesso"].ToString() == "true")
                                {
                                    long atual = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + Ns_04_00.ns_04_00.txtNFs.Text);
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                    return true;
                                }
                                else
                                {
                                    string Codigo = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Mensagem"].ToString();
                                    string Correcao = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Correcao"].ToString();

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem + "\n\nCorreção: " + Correcao;
                                    
                                    // E79 counts as success; the balloon tells the user the RPS
                                    // was already cancelled.
                                    if (Codigo == "E79")
                                    {
                                        
                                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS já foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                        return true;
                                    }
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", Codigo + "-" + Mensagem + "\n" + Correcao, ToolTipIcon.Warning);
                                    return false;
                                }
                            // Generator 2 reads Cabecalho/Sucesso as a boolean and reads Erro on
                            // failure.
                            case 2:

                                if (Convert.ToBoolean(dsRetorno.Tables["Cabecalho"].Rows[0]["Sucesso"]))
                                {
                                    long atual = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + Ns_04_00.ns_04_00.txtNFs.Text);
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                    return true;
                                }
                                else
                                {
                                    string Codigo = dsRetorno.Tables["Erro"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = dsRetorno.Tables["Erro"].Rows[0]["Mensagem"].ToString();

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem;
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", Codigo + "-" + Mensagem, ToolTipIcon.Warning);
                                    return false;
                                }
                            // Generator 5 treats code K02 as success. Other codes are handled as
                            // in generator 1, E79 included.
                            case 5:
                                if (dsRetorno.Tables["MensagemRetorno"].Rows[0]["codigo"].ToString() == "K02")
                                {
                                    long atual = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + Ns_04_00.ns_04_00.txtNFs.Text);
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                    return true;
                                }
                                else
                                {
                                    string Codigo = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Mensagem"].ToString();
                                    string Correcao = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Correcao"].ToString();

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem + "\n\nCorreção: " + Correcao;

                                    if (Codigo == "E79")
                                    {
                                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS já foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                        return true;
                                    }
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", Codigo + "-" + Mensagem + "\n" + Correcao, ToolTipIcon.Warning);

                                    return false;
                                }

                            // Generator 6 saves the reply as xmlCancelamento.xml and succeeds when
                            // infConfirmacaoCancelamento/Sucesso is 1. Otherwise it falls through
                            // to MensagemRetorno, and with neither table it returns false.
                            case 6:
                                using (FileStream fs = File.Create(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\envio\\" + "xmlCancelamento.xml"))
                                {
                                    StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                    sw.Write(nf_s.XMLRetorno);
                                    sw.Flush();
                                    sw.Close();
                                    fs.Close();
                                }
                                if (dsRetorno.Tables.Contains("infConfirmacaoCancelamento"))
                                {
                                    bool valida = false;
                                    if (dsRetorno.Tables["infConfirmacaoCancelamento"].Rows[0]["Sucesso"].ToString() == "1")
                                    {
                                        long atualCaixa = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                                " AND numero = " + Ns_04_00.ns_04_00.txtNFs.Text);
                                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                        return true;
                                    }
                                }
                                if (dsRetorno.Tables.Contains("MensagemRetorno"))
                                {


                                    string Codigo = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Codigo"].ToString();
                                    string Mensagem = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Mensagem"].ToString();
                                    string Correcao = dsRetorno.Tables["MensagemRetorno"].Rows[0]["Correcao"].ToString();

                                    msg_erro = "Código: " + Codigo + "\n\nMensagem: " + Mensagem + "\n\nCorreção: " + Correcao;

                                    if (Codigo == "E79")
                                    {
                                        Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS já foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                        return true;
                                    }
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", Codigo + "-" + Mensagem + "\n" + Correcao, ToolTipIcon.Warning);
                                    return false;
                                }
                                return false;
                            // Generator 8 reads code, message and correction from the ¢-separated
                            // text. E1005 asks whether to cancel in the system only, and E79
                            // counts as success.
                            case 8:
                                bool res = false;
                                if(res)
                                {
                                    long atualCaixa = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                            " AND numero = " + Ns_04_00.ns_04_00.txtNFs.Text);
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                    return true;

                                }
                                string[] returnAtual = nf_s.XMLRetorno.Split('¢');
                                string cod = returnAtual[0];
                                string mensagem_Man = returnAtual[1];
                                string correc = returnAtual[2];

                                msg_erro = "Código: " + cod + "\n\nMensagem: " + mensagem_Man + "\n\nCorreção: " + correc;
                                
                                if (cod == "E1005")
                                {
                                    // Yes marks the note cancelled locally without the service. No
                                    // falls through to the warning and false.
                                    if (DialogResult.Yes == MessageBox.Show("O serviço de cancelamento não está disponível neste município, deseja cancelar no sistema?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                    {
                                        long atualCaixa = ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false WHERE uso = 12 AND empresa_id =  " + Empresa.ToString() +
                                                                                " AND numero = " + Ns_04_00.ns_04_00.txtNFs.Text);
                                        return true;
                                    }
                                }
                                else if (cod == "E79")
                                {
                                    Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", "O RPS já foi cancelado na prefeitura! O sistema irá estorná-lo!", ToolTipIcon.Warning);
                                    return true;
                                }

                                Ns_04_00.ns_04_00.nfIcon.ShowBalloonTip(5000, "Atenção!", cod + "-" + mensagem_Man + "\n" + correc, ToolTipIcon.Warning);

                                return false;
                        }
                    }
                    catch (Exception error)
                    {
                        // A reply that lacks an expected table or column throws inside the switch.
                        // The exception is logged through relata_erros and the method ends with
                        // false.
                        Mestre.classes.sql_padrao1 SP1 = new Mestre.classes.sql_padrao1();
                        SP1.relata_erros(this.Name, error.Message, "CancelaRPS()", error.StackTrace);

                        msg_erro = "Problemas ao ler arquivo de retorno do cancelamento !!!\n\n[Erro]\n" + error.Message;
                    }
                }
                this.Cursor = Cursors.Arrow;
                return false;
            }
        }

        /// <summary>
        /// Attaching a DataError handler stops the DataGridView from showing its default error
        /// dialog; this handler ignores the error.
        /// </summary>
        private void grid_monitoracao_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a data cell opens that RPS in Ns_04_00 through the same simulated Enter
        /// in its search box. Image columns and hidden columns are not included.
        /// </summary>
        private void grid_monitoracao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            grid_monitoracao.EndEdit();
            if (e.RowIndex < 0)
                return;
            int nota = Convert.ToInt32(Convert.ToInt32(grid_monitoracao.CurrentRow.Cells["nota"].Value));
            switch (grid_monitoracao.Columns[e.ColumnIndex].Name)
            {
                case "nota":
                case "numero":
                case "serieDataGridViewTextBoxColumn":
                case "emissaoDataGridViewTextBoxColumn":
                case "tomadorDataGridViewTextBoxColumn":
                case "totalDataGridViewTextBoxColumn":
                case "ColSituacao":
                case "motivo_erro_retorno_nfe":
                    Ns_04_00.ns_04_00.txtPesqRPS.Text = nota.ToString();
                    Ns_04_00.ns_04_00.txtPesqPedido_PreviewKeyDown(Ns_04_00.ns_04_00.txtPesqRPS, new PreviewKeyDownEventArgs(Keys.Enter));
                    break;
            }
        }

        /// <summary>
        /// Sorting by a header reorders the rows, so the colors are applied again.
        /// </summary>
        private void grid_monitoracao_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColorirGrid();
        }

        /// <summary>
        /// Creates the send and sent folders on first show, so later file writes and the
        /// open-folder menu items find them.
        /// </summary>
        private void Ns_04_20_Shown(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(caminho_envio))
                Directory.CreateDirectory(caminho_envio);
            if (!Directory.Exists(caminho_enviados))
                Directory.CreateDirectory(caminho_enviados);
        }

        /// <summary>
        /// Opens the send folder through the shell.
        /// </summary>
        private void arquivosParaEnvioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(caminho_envio);
        }

        private void arquivosEnviadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(caminho_enviados);
        }

        /// <summary>
        /// Collects every listed RPS that has no NFS-e number (numero 0) and is not reversed, asks
        /// once while showing the list (for example 101,102), then sends them one after another on
        /// the UI thread. The estornada column exists only after a search has merged it in.
        /// </summary>
        private void tbrEnviar_Click(object sender, EventArgs e)
        {
            List<int> lote = new List<int>();
            for(int I = 0; I < monitoracao.Rows.Count; I++)
            {
                if (monitoracao.Rows[I]["numero"].ToString() == "0" && !Convert.ToBoolean(monitoracao.Rows[I]["estornada"]))
                {
                    lote.Add(Convert.ToInt32(monitoracao.Rows[I]["nota"]));
                }
            }
            if (lote.Count == 0)
                MessageBox.Show("Nenhum nota a ser enviada", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                if (DialogResult.Yes == MessageBox.Show("As notas abaixo ainda não foram enviadas? Deseja enviá-las agora?\n\n"+ String.Join(",",lote), "Atenção!", MessageBoxButtons.YesNo,MessageBoxIcon.Question))
                {
                    for(int I = 0; I < lote.Count;I++)
                    {
                        // Ns_04_00.numero_RPS is set to each RPS before it is sent, because
                        // ConsultaLote's S63 branch finds the grid row through it.
                        Ns_04_00.ns_04_00.numero_RPS = lote[I];
                        EnviarLote(lote[I]);
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. AutoGenerateColumns is false and the columns are bound by
        /// DataPropertyName, so the code reads cells by grid column name: colProtocolo is
        /// protocolo_nfe, ColSituacao is situacao, ColEnviadoEmail is email_enviado, colEmailDesc
        /// is email, colRecibo is recibo_nfe. The order of cbTipoPesquisa's items fixes the indexes
        /// used by btnPesquisar_Click, and rbTransmitidas starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ns_04_20));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dts = new System.Data.DataSet();
            this.monitoracao = new System.Data.DataTable();
            this.lote = new System.Data.DataColumn();
            this.n_rps = new System.Data.DataColumn();
            this.serie = new System.Data.DataColumn();
            this.tipo = new System.Data.DataColumn();
            this.emissao = new System.Data.DataColumn();
            this.n_nfse = new System.Data.DataColumn();
            this.tomador = new System.Data.DataColumn();
            this.tomador_cid = new System.Data.DataColumn();
            this.total = new System.Data.DataColumn();
            this.obs = new System.Data.DataColumn();
            this.protocolo_nfe = new System.Data.DataColumn();
            this.email = new System.Data.DataColumn();
            this.email_enviado = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.transmissao = new System.Data.DataTable();
            this.gerar = new System.Data.DataColumn();
            this.n_rps2 = new System.Data.DataColumn();
            this.tomador2 = new System.Data.DataColumn();
            this.total2 = new System.Data.DataColumn();
            this.rps_substituida = new System.Data.DataColumn();
            this.dados_substituida = new System.Data.DataColumn();
            this.emissao2 = new System.Data.DataColumn();
            this.deducao = new System.Data.DataColumn();
            this.nome_arquivo = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.protocolo = new System.Data.DataColumn();
            this.MonitoracaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMonitoracao = new System.Windows.Forms.TabPage();
            this.grid_monitoracao = new Meus_Controles.Grid3();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.toolStrip_monitoracao = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbTipoPesquisa = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtBusca = new System.Windows.Forms.ToolStripTextBox();
            this.btnPesquisar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.arquivosParaEnvioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arquivosEnviadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbrEnviar = new System.Windows.Forms.ToolStripButton();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.label1 = new System.Windows.Forms.Label();
            this.rbCriticas = new System.Windows.Forms.RadioButton();
            this.rbTodas = new System.Windows.Forms.RadioButton();
            this.rbCancelada = new System.Windows.Forms.RadioButton();
            this.rbTransmitidas = new System.Windows.Forms.RadioButton();
            this.pnAtRSP = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnFecharAtRPS = new System.Windows.Forms.PictureBox();
            this.txtCodigoVerificacao = new Meus_Controles.TextBox_global();
            this.label40 = new System.Windows.Forms.Label();
            this.txtNFs = new Meus_Controles.TextBox_global();
            this.label_numero_nota = new System.Windows.Forms.Label();
            this.btnSalvaConfig = new Meus_Controles.BotaoGrad2(this.components);
            this.selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lote_nfe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero = new System.Windows.Forms.DataGridViewButtonColumn();
            this.serieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tomadorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motivo_erro_retorno_nfe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnviar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEstornar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colCancelar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colImprimir = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEmailDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEnviadoEmail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monitoracao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonitoracaoBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabMonitoracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_monitoracao)).BeginInit();
            this.panel5.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.toolStrip_monitoracao.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.pnAtRSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharAtRPS)).BeginInit();
            this.SuspendLayout();
            // 
            // dts
            // 
            this.dts.DataSetName = "NewDataSet";
            this.dts.Tables.AddRange(new System.Data.DataTable[] {
            this.monitoracao,
            this.transmissao,
            this.dataTable1});
            // 
            // monitoracao
            // 
            this.monitoracao.Columns.AddRange(new System.Data.DataColumn[] {
            this.lote,
            this.n_rps,
            this.serie,
            this.tipo,
            this.emissao,
            this.n_nfse,
            this.tomador,
            this.tomador_cid,
            this.total,
            this.obs,
            this.protocolo_nfe,
            this.email,
            this.email_enviado,
            this.dataColumn1});
            this.monitoracao.TableName = "monitoracao";
            // 
            // lote
            // 
            this.lote.Caption = "lote_nfe";
            this.lote.ColumnName = "lote_nfe";
            this.lote.DataType = typeof(string);
            // 
            // n_rps
            // 
            this.n_rps.Caption = "nota";
            this.n_rps.ColumnName = "nota";
            this.n_rps.DataType = typeof(int);
            // 
            // serie
            // 
            this.serie.Caption = "serie";
            this.serie.ColumnName = "serie";
            this.serie.DataType = typeof(string);
            // 
            // tipo
            // 
            this.tipo.ColumnName = "tipo";
            this.tipo.DataType = typeof(short);
            // 
            // emissao
            // 
            this.emissao.Caption = "emissao";
            this.emissao.ColumnName = "emissao";
            this.emissao.DataType = typeof(System.DateTime);
            // 
            // n_nfse
            // 
            this.n_nfse.Caption = "numero";
            this.n_nfse.ColumnName = "numero";
            this.n_nfse.DataType = typeof(int);
            // 
            // tomador
            // 
            this.tomador.ColumnName = "tomador";
            // 
            // tomador_cid
            // 
            this.tomador_cid.Caption = "tomador_id";
            this.tomador_cid.ColumnName = "tomador_id";
            this.tomador_cid.DataType = typeof(int);
            // 
            // total
            // 
            this.total.ColumnName = "total";
            this.total.DataType = typeof(double);
            // 
            // obs
            // 
            this.obs.ColumnName = "obs";
            // 
            // protocolo_nfe
            // 
            this.protocolo_nfe.Caption = "protocolo_nfe";
            this.protocolo_nfe.ColumnName = "protocolo_nfe";
            // 
            // email
            // 
            this.email.ColumnName = "email";
            // 
            // email_enviado
            // 
            this.email_enviado.ColumnName = "email_enviado";
            this.email_enviado.DataType = typeof(bool);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "status";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // transmissao
            // 
            this.transmissao.Columns.AddRange(new System.Data.DataColumn[] {
            this.gerar,
            this.n_rps2,
            this.tomador2,
            this.total2,
            this.rps_substituida,
            this.dados_substituida,
            this.emissao2,
            this.deducao,
            this.nome_arquivo});
            this.transmissao.TableName = "transmissao";
            // 
            // gerar
            // 
            this.gerar.ColumnName = "gerar";
            this.gerar.DataType = typeof(bool);
            // 
            // n_rps2
            // 
            this.n_rps2.ColumnName = "n_rps2";
            this.n_rps2.DataType = typeof(int);
            // 
            // tomador2
            // 
            this.tomador2.ColumnName = "tomador2";
            // 
            // total2
            // 
            this.total2.ColumnName = "total2";
            this.total2.DataType = typeof(double);
            // 
            // rps_substituida
            // 
            this.rps_substituida.ColumnName = "rps_substituida";
            this.rps_substituida.DataType = typeof(int);
            // 
            // dados_substituida
            // 
            this.dados_substituida.ColumnName = "dados_substituida";
            // 
            // emissao2
            // 
            this.emissao2.ColumnName = "emissao2";
            this.emissao2.DataType = typeof(System.DateTime);
            // 
            // deducao
            // 
            this.deducao.ColumnName = "deducao";
            this.deducao.DataType = typeof(double);
            // 
            // nome_arquivo
            // 
            this.nome_arquivo.ColumnName = "nome_arquivo";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.protocolo});
            this.dataTable1.TableName = "pendente_consulta";
            // 
            // protocolo
            // 
            this.protocolo.ColumnName = "protocolo";
            // 
            // MonitoracaoBindingSource
            // 
            this.MonitoracaoBindingSource.DataMember = "monitoracao";
            this.MonitoracaoBindingSource.DataSource = this.dts;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabMonitoracao);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(969, 443);
            this.tabControl1.TabIndex = 3;
            // 
            // tabMonitoracao
            // 
            this.tabMonitoracao.BackColor = System.Drawing.Color.White;
            this.tabMonitoracao.Controls.Add(this.pnAtRSP);
            this.tabMonitoracao.Controls.Add(this.grid_monitoracao);
            this.tabMonitoracao.Controls.Add(this.panel5);
            this.tabMonitoracao.Controls.Add(this.groupBoxCustom2);
            this.tabMonitoracao.Controls.Add(this.label10);
            this.tabMonitoracao.Controls.Add(this.dtFim);
            this.tabMonitoracao.Controls.Add(this.label8);
            this.tabMonitoracao.Controls.Add(this.dtInicio);
            this.tabMonitoracao.Controls.Add(this.toolStrip_monitoracao);
            this.tabMonitoracao.Controls.Add(this.groupBoxCustom1);
            this.tabMonitoracao.Location = new System.Drawing.Point(4, 25);
            this.tabMonitoracao.Name = "tabMonitoracao";
            this.tabMonitoracao.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonitoracao.Size = new System.Drawing.Size(961, 414);
            this.tabMonitoracao.TabIndex = 0;
            this.tabMonitoracao.Text = "Monitoração";
            this.tabMonitoracao.Paint += new System.Windows.Forms.PaintEventHandler(this.tabMonitoracao_Paint);
            // 
            // grid_monitoracao
            // 
            this.grid_monitoracao.AllowUserToAddRows = false;
            this.grid_monitoracao.AllowUserToDeleteRows = false;
            this.grid_monitoracao.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_monitoracao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_monitoracao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_monitoracao.AutoGenerateColumns = false;
            this.grid_monitoracao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_monitoracao.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_monitoracao.BackgroundColor = System.Drawing.Color.White;
            this.grid_monitoracao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_monitoracao.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_monitoracao.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_monitoracao.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_monitoracao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_monitoracao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_monitoracao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionar,
            this.lote_nfe,
            this.nota,
            this.numero,
            this.serieDataGridViewTextBoxColumn,
            this.emissaoDataGridViewTextBoxColumn,
            this.tomadorDataGridViewTextBoxColumn,
            this.totalDataGridViewTextBoxColumn,
            this.ColSituacao,
            this.colRecibo,
            this.motivo_erro_retorno_nfe,
            this.colEnviar,
            this.colEstornar,
            this.colCancelar,
            this.colImprimir,
            this.colEmail,
            this.colEmailDesc,
            this.obsDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn2,
            this.colProtocolo,
            this.ColEnviadoEmail,
            this.status});
            this.grid_monitoracao.colunas_decimais = null;
            this.grid_monitoracao.colunas_numerico = null;
            this.grid_monitoracao.DataSource = this.MonitoracaoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_monitoracao.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_monitoracao.EnableHeadersVisualStyles = false;
            this.grid_monitoracao.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_monitoracao.Location = new System.Drawing.Point(8, 102);
            this.grid_monitoracao.Name = "grid_monitoracao";
            this.grid_monitoracao.ReadOnly = true;
            this.grid_monitoracao.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_monitoracao.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_monitoracao.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_monitoracao.RowHeadersVisible = false;
            this.grid_monitoracao.RowHeadersWidth = 23;
            this.grid_monitoracao.Size = new System.Drawing.Size(944, 275);
            this.grid_monitoracao.TabIndex = 13;
            this.grid_monitoracao.texto_maiusculo = true;
            this.grid_monitoracao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_monitoracao_CellClick);
            this.grid_monitoracao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_monitoracao_CellDoubleClick);
            this.grid_monitoracao.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_monitoracao_ColumnHeaderMouseClick);
            this.grid_monitoracao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_monitoracao_DataError);
            this.grid_monitoracao.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grid_monitoracao_RowPrePaint);
            this.grid_monitoracao.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grid_monitoracao_Scroll);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.lblTotal);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 383);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(955, 28);
            this.panel5.TabIndex = 268;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(729, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 28);
            this.label19.TabIndex = 22;
            this.label19.Text = "Total: R$:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(792, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(163, 28);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.label2);
            this.groupBoxCustom2.Controls.Add(this.label11);
            this.groupBoxCustom2.Controls.Add(this.label42);
            this.groupBoxCustom2.Controls.Add(this.panel1);
            this.groupBoxCustom2.Controls.Add(this.panel2);
            this.groupBoxCustom2.Controls.Add(this.panel3);
            this.groupBoxCustom2.Controls.Add(this.panel4);
            this.groupBoxCustom2.Controls.Add(this.label12);
            this.groupBoxCustom2.Controls.Add(this.label5);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(386, 31);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 5;
            this.groupBoxCustom2.Size = new System.Drawing.Size(574, 65);
            this.groupBoxCustom2.TabIndex = 266;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(572, 20);
            this.label2.TabIndex = 22;
            this.label2.Text = "Legenda";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(30, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "RPS Transmitido";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label42.Location = new System.Drawing.Point(160, 36);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(94, 13);
            this.label42.TabIndex = 15;
            this.label42.Text = "Nota cancelada";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Green;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(6, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(18, 19);
            this.panel1.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(136, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(18, 19);
            this.panel2.TabIndex = 18;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Yellow;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(260, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(18, 19);
            this.panel3.TabIndex = 19;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Orange;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(450, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(18, 19);
            this.panel4.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(284, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(160, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "RPS com crítica de retorno";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(474, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Enviado E-mail";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.RoyalBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(772, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Data Fim:";
            // 
            // dtFim
            // 
            this.dtFim.CalendarFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(847, 3);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(102, 21);
            this.dtFim.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.RoyalBlue;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(590, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Data Início:";
            // 
            // dtInicio
            // 
            this.dtInicio.CalendarFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(665, 3);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(102, 21);
            this.dtInicio.TabIndex = 23;
            // 
            // toolStrip_monitoracao
            // 
            this.toolStrip_monitoracao.BackColor = System.Drawing.Color.RoyalBlue;
            this.toolStrip_monitoracao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cbTipoPesquisa,
            this.toolStripSeparator1,
            this.txtBusca,
            this.btnPesquisar,
            this.toolStripButton1,
            this.tbrEnviar});
            this.toolStrip_monitoracao.Location = new System.Drawing.Point(3, 3);
            this.toolStrip_monitoracao.Name = "toolStrip_monitoracao";
            this.toolStrip_monitoracao.Size = new System.Drawing.Size(955, 25);
            this.toolStrip_monitoracao.TabIndex = 22;
            this.toolStrip_monitoracao.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(67, 22);
            this.toolStripLabel1.Text = "Pesquisar:";
            // 
            // cbTipoPesquisa
            // 
            this.cbTipoPesquisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoPesquisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoPesquisa.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoPesquisa.ForeColor = System.Drawing.Color.Navy;
            this.cbTipoPesquisa.Items.AddRange(new object[] {
            "Tomador",
            "RPS",
            "NFS-e",
            "Lote",
            "Todas"});
            this.cbTipoPesquisa.Name = "cbTipoPesquisa";
            this.cbTipoPesquisa.Size = new System.Drawing.Size(121, 25);
            this.cbTipoPesquisa.SelectedIndexChanged += new System.EventHandler(this.cbTipoPesquisa_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtBusca
            // 
            this.txtBusca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBusca.ForeColor = System.Drawing.Color.Navy;
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(200, 25);
            this.txtBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyDown);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.ForeColor = System.Drawing.Color.White;
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(69, 22);
            this.btnPesquisar.Text = "Localizar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivosParaEnvioToolStripMenuItem,
            this.arquivosEnviadosToolStripMenuItem});
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Gainsboro;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Abrir Pastas";
            // 
            // arquivosParaEnvioToolStripMenuItem
            // 
            this.arquivosParaEnvioToolStripMenuItem.Name = "arquivosParaEnvioToolStripMenuItem";
            this.arquivosParaEnvioToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.arquivosParaEnvioToolStripMenuItem.Text = "Arquivos para Envio";
            this.arquivosParaEnvioToolStripMenuItem.Click += new System.EventHandler(this.arquivosParaEnvioToolStripMenuItem_Click);
            // 
            // arquivosEnviadosToolStripMenuItem
            // 
            this.arquivosEnviadosToolStripMenuItem.Name = "arquivosEnviadosToolStripMenuItem";
            this.arquivosEnviadosToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.arquivosEnviadosToolStripMenuItem.Text = "Arquivos Enviados";
            this.arquivosEnviadosToolStripMenuItem.Click += new System.EventHandler(this.arquivosEnviadosToolStripMenuItem_Click);
            // 
            // tbrEnviar
            // 
            this.tbrEnviar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrEnviar.ForeColor = System.Drawing.Color.White;
            this.tbrEnviar.Image = ((System.Drawing.Image)(resources.GetObject("tbrEnviar.Image")));
            this.tbrEnviar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrEnviar.Name = "tbrEnviar";
            this.tbrEnviar.Size = new System.Drawing.Size(56, 22);
            this.tbrEnviar.Text = "Enviar";
            this.tbrEnviar.Click += new System.EventHandler(this.tbrEnviar_Click);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.label1);
            this.groupBoxCustom1.Controls.Add(this.rbCriticas);
            this.groupBoxCustom1.Controls.Add(this.rbTodas);
            this.groupBoxCustom1.Controls.Add(this.rbCancelada);
            this.groupBoxCustom1.Controls.Add(this.rbTransmitidas);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(8, 31);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 5;
            this.groupBoxCustom1.Size = new System.Drawing.Size(372, 65);
            this.groupBoxCustom1.TabIndex = 267;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(372, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "Opções de Pesquisa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbCriticas
            // 
            this.rbCriticas.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCriticas.AutoSize = true;
            this.rbCriticas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCriticas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbCriticas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCriticas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCriticas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCriticas.Location = new System.Drawing.Point(261, 30);
            this.rbCriticas.Name = "rbCriticas";
            this.rbCriticas.Size = new System.Drawing.Size(90, 25);
            this.rbCriticas.TabIndex = 3;
            this.rbCriticas.Text = "Com críticas";
            this.rbCriticas.UseVisualStyleBackColor = true;
            this.rbCriticas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbTodas
            // 
            this.rbTodas.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTodas.AutoSize = true;
            this.rbTodas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTodas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbTodas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodas.Location = new System.Drawing.Point(15, 30);
            this.rbTodas.Name = "rbTodas";
            this.rbTodas.Size = new System.Drawing.Size(52, 25);
            this.rbTodas.TabIndex = 0;
            this.rbTodas.Text = "Todos";
            this.rbTodas.UseVisualStyleBackColor = true;
            this.rbTodas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbCancelada
            // 
            this.rbCancelada.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCancelada.AutoSize = true;
            this.rbCancelada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCancelada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbCancelada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCancelada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCancelada.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCancelada.Location = new System.Drawing.Point(170, 30);
            this.rbCancelada.Name = "rbCancelada";
            this.rbCancelada.Size = new System.Drawing.Size(85, 25);
            this.rbCancelada.TabIndex = 2;
            this.rbCancelada.Text = "Cancelados";
            this.rbCancelada.UseVisualStyleBackColor = true;
            this.rbCancelada.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbTransmitidas
            // 
            this.rbTransmitidas.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTransmitidas.AutoSize = true;
            this.rbTransmitidas.Checked = true;
            this.rbTransmitidas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTransmitidas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbTransmitidas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTransmitidas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTransmitidas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTransmitidas.Location = new System.Drawing.Point(73, 30);
            this.rbTransmitidas.Name = "rbTransmitidas";
            this.rbTransmitidas.Size = new System.Drawing.Size(91, 25);
            this.rbTransmitidas.TabIndex = 1;
            this.rbTransmitidas.TabStop = true;
            this.rbTransmitidas.Text = "Transmitidos";
            this.rbTransmitidas.UseVisualStyleBackColor = true;
            this.rbTransmitidas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // pnAtRSP
            // 
            this.pnAtRSP.BackColor = System.Drawing.Color.Gainsboro;
            this.pnAtRSP.Controls.Add(this.btnSalvaConfig);
            this.pnAtRSP.Controls.Add(this.txtCodigoVerificacao);
            this.pnAtRSP.Controls.Add(this.txtNFs);
            this.pnAtRSP.Controls.Add(this.label40);
            this.pnAtRSP.Controls.Add(this.label_numero_nota);
            this.pnAtRSP.Controls.Add(this.btnFecharAtRPS);
            this.pnAtRSP.Controls.Add(this.label3);
            this.pnAtRSP.Location = new System.Drawing.Point(355, 167);
            this.pnAtRSP.Name = "pnAtRSP";
            this.pnAtRSP.Size = new System.Drawing.Size(323, 131);
            this.pnAtRSP.TabIndex = 269;
            this.pnAtRSP.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(323, 20);
            this.label3.TabIndex = 23;
            this.label3.Text = "Atualizar RPS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFecharAtRPS
            // 
            this.btnFecharAtRPS.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharAtRPS.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharAtRPS.Image")));
            this.btnFecharAtRPS.Location = new System.Drawing.Point(306, 3);
            this.btnFecharAtRPS.Name = "btnFecharAtRPS";
            this.btnFecharAtRPS.Size = new System.Drawing.Size(14, 15);
            this.btnFecharAtRPS.TabIndex = 201;
            this.btnFecharAtRPS.TabStop = false;
            this.btnFecharAtRPS.Click += new System.EventHandler(this.btnFecharAtRPS_Click);
            // 
            // txtCodigoVerificacao
            // 
            this.txtCodigoVerificacao.BackColor = System.Drawing.Color.White;
            this.txtCodigoVerificacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigoVerificacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoVerificacao.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigoVerificacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoVerificacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCodigoVerificacao.Location = new System.Drawing.Point(15, 92);
            this.txtCodigoVerificacao.MaxLength = 30;
            this.txtCodigoVerificacao.Name = "txtCodigoVerificacao";
            this.txtCodigoVerificacao.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoVerificacao.TabIndex = 322;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label40.Location = new System.Drawing.Point(15, 76);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(107, 12);
            this.label40.TabIndex = 324;
            this.label40.Text = "Código de Verifiação";
            // 
            // txtNFs
            // 
            this.txtNFs.BackColor = System.Drawing.Color.White;
            this.txtNFs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNFs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNFs.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNFs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNFs.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNFs.Location = new System.Drawing.Point(15, 46);
            this.txtNFs.MaxLength = 5;
            this.txtNFs.Name = "txtNFs";
            this.txtNFs.Size = new System.Drawing.Size(79, 21);
            this.txtNFs.TabIndex = 321;
            this.txtNFs.Text = "0";
            this.txtNFs.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // label_numero_nota
            // 
            this.label_numero_nota.AutoSize = true;
            this.label_numero_nota.BackColor = System.Drawing.Color.Transparent;
            this.label_numero_nota.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_numero_nota.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_numero_nota.Location = new System.Drawing.Point(15, 30);
            this.label_numero_nota.Name = "label_numero_nota";
            this.label_numero_nota.Size = new System.Drawing.Size(49, 12);
            this.label_numero_nota.TabIndex = 323;
            this.label_numero_nota.Text = "Nº NFS-e";
            // 
            // btnSalvaConfig
            // 
            this.btnSalvaConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaConfig.BackgroundImage")));
            this.btnSalvaConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvaConfig.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvaConfig.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvaConfig.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvaConfig.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.Degrade = true;
            this.btnSalvaConfig.FlatAppearance.BorderSize = 0;
            this.btnSalvaConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaConfig.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaConfig.ForeColor = System.Drawing.Color.White;
            this.btnSalvaConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaConfig.Image")));
            this.btnSalvaConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaConfig.Location = new System.Drawing.Point(211, 33);
            this.btnSalvaConfig.Name = "btnSalvaConfig";
            this.btnSalvaConfig.Size = new System.Drawing.Size(98, 43);
            this.btnSalvaConfig.TabIndex = 358;
            this.btnSalvaConfig.Text = "Salvar ";
            this.btnSalvaConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvaConfig.UseVisualStyleBackColor = true;
            this.btnSalvaConfig.Click += new System.EventHandler(this.btnSalvaConfig_Click);
            // 
            // selecionar
            // 
            this.selecionar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selecionar.DataPropertyName = "selecionar";
            this.selecionar.FillWeight = 16.81614F;
            this.selecionar.Frozen = true;
            this.selecionar.HeaderText = "";
            this.selecionar.Name = "selecionar";
            this.selecionar.ReadOnly = true;
            this.selecionar.Visible = false;
            this.selecionar.Width = 16;
            // 
            // lote_nfe
            // 
            this.lote_nfe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.lote_nfe.DataPropertyName = "lote_nfe";
            this.lote_nfe.FillWeight = 50F;
            this.lote_nfe.Frozen = true;
            this.lote_nfe.HeaderText = "Lote";
            this.lote_nfe.Name = "lote_nfe";
            this.lote_nfe.ReadOnly = true;
            this.lote_nfe.Visible = false;
            this.lote_nfe.Width = 41;
            // 
            // nota
            // 
            this.nota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nota.DataPropertyName = "nota";
            this.nota.FillWeight = 70F;
            this.nota.Frozen = true;
            this.nota.HeaderText = "RPS";
            this.nota.Name = "nota";
            this.nota.ReadOnly = true;
            this.nota.Width = 56;
            // 
            // numero
            // 
            this.numero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.numero.DataPropertyName = "numero";
            this.numero.FillWeight = 70F;
            this.numero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.numero.Frozen = true;
            this.numero.HeaderText = "NFS-e";
            this.numero.Name = "numero";
            this.numero.ReadOnly = true;
            this.numero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.numero.Width = 56;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "serie";
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Width = 40;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tomadorDataGridViewTextBoxColumn
            // 
            this.tomadorDataGridViewTextBoxColumn.DataPropertyName = "tomador";
            this.tomadorDataGridViewTextBoxColumn.FillWeight = 250F;
            this.tomadorDataGridViewTextBoxColumn.HeaderText = "Tomador";
            this.tomadorDataGridViewTextBoxColumn.Name = "tomadorDataGridViewTextBoxColumn";
            this.tomadorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            this.totalDataGridViewTextBoxColumn.DataPropertyName = "total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "n2";
            this.totalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.totalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            this.totalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ColSituacao
            // 
            this.ColSituacao.DataPropertyName = "situacao";
            this.ColSituacao.HeaderText = "Situação";
            this.ColSituacao.Name = "ColSituacao";
            this.ColSituacao.ReadOnly = true;
            // 
            // colRecibo
            // 
            this.colRecibo.DataPropertyName = "recibo_nfe";
            this.colRecibo.HeaderText = "Recibo";
            this.colRecibo.Name = "colRecibo";
            this.colRecibo.ReadOnly = true;
            this.colRecibo.Visible = false;
            // 
            // motivo_erro_retorno_nfe
            // 
            this.motivo_erro_retorno_nfe.DataPropertyName = "motivo_erro_retorno_nfe";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.motivo_erro_retorno_nfe.DefaultCellStyle = dataGridViewCellStyle6;
            this.motivo_erro_retorno_nfe.FillWeight = 200F;
            this.motivo_erro_retorno_nfe.HeaderText = "Erro Envio";
            this.motivo_erro_retorno_nfe.Name = "motivo_erro_retorno_nfe";
            this.motivo_erro_retorno_nfe.ReadOnly = true;
            // 
            // colEnviar
            // 
            this.colEnviar.FillWeight = 50F;
            this.colEnviar.HeaderText = "Enviar";
            this.colEnviar.Image = ((System.Drawing.Image)(resources.GetObject("colEnviar.Image")));
            this.colEnviar.Name = "colEnviar";
            this.colEnviar.ReadOnly = true;
            this.colEnviar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEnviar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEstornar
            // 
            this.colEstornar.FillWeight = 60F;
            this.colEstornar.HeaderText = "Estornar";
            this.colEstornar.Image = ((System.Drawing.Image)(resources.GetObject("colEstornar.Image")));
            this.colEstornar.Name = "colEstornar";
            this.colEstornar.ReadOnly = true;
            this.colEstornar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEstornar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colCancelar
            // 
            this.colCancelar.FillWeight = 60F;
            this.colCancelar.HeaderText = "Cancelar";
            this.colCancelar.Image = ((System.Drawing.Image)(resources.GetObject("colCancelar.Image")));
            this.colCancelar.Name = "colCancelar";
            this.colCancelar.ReadOnly = true;
            this.colCancelar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCancelar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCancelar.ToolTipText = "Cancelar";
            // 
            // colImprimir
            // 
            this.colImprimir.FillWeight = 60F;
            this.colImprimir.HeaderText = "Imprimir";
            this.colImprimir.Image = ((System.Drawing.Image)(resources.GetObject("colImprimir.Image")));
            this.colImprimir.Name = "colImprimir";
            this.colImprimir.ReadOnly = true;
            this.colImprimir.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImprimir.ToolTipText = "Visualizar Nfs-e para impressão";
            // 
            // colEmail
            // 
            this.colEmail.FillWeight = 50F;
            this.colEmail.HeaderText = "E-mail";
            this.colEmail.Image = ((System.Drawing.Image)(resources.GetObject("colEmail.Image")));
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            this.colEmail.ToolTipText = "Enviar e-mail para o Tomador com o dados para visualizar a nfs-e na internet";
            // 
            // colEmailDesc
            // 
            this.colEmailDesc.DataPropertyName = "email";
            this.colEmailDesc.HeaderText = "email";
            this.colEmailDesc.Name = "colEmailDesc";
            this.colEmailDesc.ReadOnly = true;
            this.colEmailDesc.Visible = false;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "obs";
            this.obsDataGridViewTextBoxColumn.HeaderText = "Observação";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "tipo";
            this.dataGridViewTextBoxColumn2.HeaderText = "tipo";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // colProtocolo
            // 
            this.colProtocolo.DataPropertyName = "protocolo_nfe";
            this.colProtocolo.HeaderText = "protocolo_nfe";
            this.colProtocolo.Name = "colProtocolo";
            this.colProtocolo.ReadOnly = true;
            this.colProtocolo.Visible = false;
            // 
            // ColEnviadoEmail
            // 
            this.ColEnviadoEmail.DataPropertyName = "email_enviado";
            this.ColEnviadoEmail.HeaderText = "";
            this.ColEnviadoEmail.Name = "ColEnviadoEmail";
            this.ColEnviadoEmail.ReadOnly = true;
            this.ColEnviadoEmail.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            // 
            // Ns_04_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(969, 443);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Ns_04_20";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ns_04_20_FormClosing);
            this.Shown += new System.EventHandler(this.Ns_04_20_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monitoracao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonitoracaoBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabMonitoracao.ResumeLayout(false);
            this.tabMonitoracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_monitoracao)).EndInit();
            this.panel5.ResumeLayout(false);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.toolStrip_monitoracao.ResumeLayout(false);
            this.toolStrip_monitoracao.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.pnAtRSP.ResumeLayout(false);
            this.pnAtRSP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharAtRPS)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds monitoracao and the tables transmissao and pendente_consulta.
        /// MonitoracaoBindingSource binds to it through the monitoracao member.
        /// </summary>
        private System.Data.DataSet dts;
        /// <summary>
        /// Grid data: the designer columns, plus the three added in the constructor, plus any
        /// column merged in from queries.
        /// </summary>
        private System.Data.DataTable monitoracao;
        private System.Data.DataColumn lote;
        private System.Data.DataColumn n_rps;
        private System.Data.DataColumn serie;
        private System.Data.DataColumn tipo;
        private System.Data.DataColumn emissao;
        private System.Data.DataColumn n_nfse;
        private System.Data.DataColumn tomador;
        private System.Data.DataColumn tomador_cid;
        private System.Data.DataColumn total;
        private System.Data.DataColumn obs;
        private System.Data.DataColumn protocolo_nfe;
        private System.Data.DataColumn email;
        private System.Data.DataColumn email_enviado;
        private System.Data.DataTable transmissao;
        private System.Data.DataColumn gerar;
        private System.Data.DataColumn n_rps2;
        private System.Data.DataColumn tomador2;
        private System.Data.DataColumn total2;
        private System.Data.DataColumn rps_substituida;
        private System.Data.DataColumn dados_substituida;
        private System.Data.DataColumn emissao2;
        private System.Data.DataColumn deducao;
        private System.Data.DataColumn nome_arquivo;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn protocolo;
        /// <summary>
        /// View between monitoracao and the grid. The radio buttons set its Filter, and the send
        /// and poll paths set its Sort.
        /// </summary>
        private System.Windows.Forms.BindingSource MonitoracaoBindingSource;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMonitoracao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// Read-only grid. Clicks on its image columns and its numero button column drive
        /// grid_monitoracao_CellClick.
        /// </summary>
        private Meus_Controles.Grid3 grid_monitoracao;
        private System.Windows.Forms.RadioButton rbCriticas;
        private System.Windows.Forms.RadioButton rbCancelada;
        private System.Windows.Forms.RadioButton rbTransmitidas;
        private System.Windows.Forms.RadioButton rbTodas;
        public Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.ToolStrip toolStrip_monitoracao;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cbTipoPesquisa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtBusca;
        private System.Windows.Forms.ToolStripButton btnPesquisar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem arquivosParaEnvioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arquivosEnviadosToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.ToolStripButton tbrEnviar;
        /// <summary>
        /// Manual NFS-e panel, hidden until the numero cell of a FECHADA row with number 0 is
        /// clicked.
        /// </summary>
        private System.Windows.Forms.Panel pnAtRSP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox btnFecharAtRPS;
        public Meus_Controles.TextBox_global txtCodigoVerificacao;
        /// <summary>
        /// Numeric box of at most 5 characters, read by btnSalvaConfig_Click.
        /// </summary>
        public Meus_Controles.TextBox_global txtNFs;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label_numero_nota;
        private Meus_Controles.BotaoGrad2 btnSalvaConfig;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn lote_nfe;
        private System.Windows.Forms.DataGridViewTextBoxColumn nota;
        /// <summary>
        /// Button column, so that a click on the NFS-e number can open the manual panel.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn serieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tomadorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecibo;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivo_erro_retorno_nfe;
        private System.Windows.Forms.DataGridViewImageColumn colEnviar;
        private System.Windows.Forms.DataGridViewImageColumn colEstornar;
        private System.Windows.Forms.DataGridViewImageColumn colCancelar;
        private System.Windows.Forms.DataGridViewImageColumn colImprimir;
        private System.Windows.Forms.DataGridViewImageColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmailDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn obsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Hidden protocolo_nfe column. An empty value allows sending in CellClick, and a non-empty
        /// one gives the green color.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colProtocolo;
        /// <summary>
        /// Hidden email_enviado flag, read by ColorirGrid for the orange color.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColEnviadoEmail;
        /// <summary>
        /// Hidden status column, read by ColorirGrid for the red color.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
    }
}
