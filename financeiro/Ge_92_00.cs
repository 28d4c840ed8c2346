/*
 * Lists a company's authorised electronic invoices (uso 6 with a protocol) for a chosen emission
 * period, lets the user tick which to send, and emails each ticked note's XML file, plus an
 * optional DANFE PDF, to the client and to the carrier when it has an address. The Shown handler
 * loads the company contact, decides gera_PDF_DANFE and splits the SMTP settings into sep. The
 * filter button fills dts3.nota, merges carrier and NF-e addresses through vincula_dados and
 * colours the rows. The send button builds one body with monta_mensagem, then for each ticked row
 * finds the XML on disk or writes it from the database, optionally calls gera_pdf, mails it and
 * marks the note as emailed. The rows of dts3.nota hold both the grid data and the selection
 * flags, and caminho_xml_pdf carries the current XML path to the PDF step, so a filter must run
 * before anything can be sent.
 */
#region
using Mestre.classes;
using Mestre.Properties;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using Convert = System.Convert;
#endregion

namespace financeiro
{
    /// <summary>
    /// Form_pai2 supplies painelGradiente_Controles, pictureBox_helpControles, label_Controles and
    /// checkBox_controles, which InitializeComponent configures but this class does not declare.
    /// </summary>
    public class Ge_92_00 : Form_pai2
    {
        #region DECLARAÇÕES

        /// <summary>
        /// Public static reference, set to this instance when the form is shown; a form shown later
        /// replaces it.
        /// </summary>
        public static Ge_92_00 ge_92_00;
        /// <summary>
        /// Reused buffer for the message body; monta_mensagem clears it before each build.
        /// </summary>
        private readonly StringBuilder str = new StringBuilder();
        /// <summary>
        /// Read once at construction; every query in this form filters by this company id.
        /// </summary>
        private readonly int Empresa = Settings.Default.SettingEmpresa;
        /// <summary>
        /// Note number and per-client NF-e address pairs, refilled by each filter and read by
        /// vincula_dados.
        /// </summary>
        private DataTable TableEmailsNfe = new DataTable();
        /// <summary>
        /// Pipe-separated SMTP fields from parameter item 58; stays null until the Shown handler
        /// finds that parameter.
        /// </summary>
        private string[] sep;
        /// <summary>
        /// Carrier rows keyed by note number; null until the first filter, which always assigns it
        /// before vincula_dados runs.
        /// </summary>
        private DataTable TableTransportadora;
        /// <summary>
        /// Path of the XML most recently passed to gera_pdf; the send loop derives the PDF
        /// attachment path from it.
        /// </summary>
        public string caminho_xml_pdf;
        /// <summary>
        /// Off by default; turned on in the Shown handler only when parameter item 15 returns a
        /// row.
        /// </summary>
        private bool gera_PDF_DANFE = false;
        /// <summary>
        /// Helper that runs every query and update in this form.
        /// </summary>
        private readonly comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// HTML body shared by every message of one send batch.
        /// </summary>
        private string str_body;
        /// <summary>
        /// Scratch field for query text, overwritten by each method that builds a query.
        /// </summary>
        private string str_sql;
        private IContainer components = null;
        private Panel panel4;
        private Label label10;
        private Panel panel3;
        private Label label11;
        private DateTimePicker dateTimePicker_final;
        private DateTimePicker dateTimePicker_inicial;
        private RadioButton radioButton_nao_email;
        private RadioButton radioButton1;
        private BindingSource notaBindingSource;
        private Grid3 grid31;
        private Label label1;
        private TextBox_global txt_corpo_email;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private BindingSource diversosBindingSource;
        private BindingSource diversos_contatosBindingSource;
        private BindingSource empresa_parametroBindingSource;
        private Label label2;
        private Label label3;
        private CheckBox checkBox_selecionarTodos;
        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataemissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private RadioButton radioButton_canceladas;
        private Label label4;
        private CheckBox checkBox_selecionar_todos_pdf;
        private DataGridViewCheckBoxColumn duplicata;
        private DataGridViewCheckBoxColumn nota_paulista;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Column_nome;
        private DataGridViewTextBoxColumn Column_email;
        private DataGridViewTextBoxColumn nome_transportadora;
        private DataGridViewTextBoxColumn email_transportadora;
        private Panel panel19;
        private Panel panel1;
        private Panel panel21;
        private Panel panel22;
        private Panel panel10;
        private Label label14;
        private Panel panel2;
        private Label label5;
        private BotaoGrad2 btn_filtrar;
        #endregion
        /// <summary>
        /// Only builds the controls; every data load waits for the Shown event.
        /// </summary>
        public Ge_92_00()
        {
            InitializeComponent();
        }

        #region METODOS

        /// <summary>
        /// Runs once when the form first appears. It checks in order: the company's type-3 contact,
        /// then parameter item 15 for PDF generation, then item 58 for SMTP, and closes the form if
        /// either the contact or item 58 is missing.
        /// </summary>
        private void Ge_92_00_Shown(object sender, EventArgs e)
        {
            var g = new nota.nota_eletronica();
            // Publishes this instance through the static field before any check that might close
            // the form.
            ge_92_00 = this;
            // Clearing before Merge replaces earlier rows instead of merging new rows into them.
            dts2.diversos_contatos.Clear();
            dts2.diversos_contatos.Merge(sql_.RetornaDataSet("SELECT dc.*, d.* FROM diversos_contatos dc, diversos d " +
                " WHERE d.record_id = " + Empresa + " AND dc.empresa_id = d.record_id AND dc.tipo = 3").Tables[0]);
            // The form closes when the company has no contact of type 3 or its description is
            // empty, because that contact supplies the name and CNPJ for the email text.
            if (dts2.diversos_contatos.Rows.Count == 0 || dts2.diversos_contatos.Rows[0]["descricao"].ToString() == string.Empty)
            {
                MessageBox.Show("A Empresa não possui e-mail cadastrado, favor verificar !!!!", "ATENÇÃO !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                // Any failure while reading item 15 turns PDF generation off and hides the PDF
                // column, and the form still opens.
                try
                {
                    // The query only returns rows with status false, so whenever a row comes back
                    // the negation sets gera_PDF_DANFE to true. With no row it keeps its default
                    // of false.
                    str_sql = "SELECT status FROM empresa_parametro WHERE item=15 AND status=false AND empresa_id=" + Settings.Default.SettingEmpresa;
                    var e2 = sql_.RetornaDataSet(str_sql).Tables[0];
                    if (e2.Rows.Count > 0)
                        gera_PDF_DANFE = !(bool)sql_.RetornaDataSet(str_sql).Tables[0].Rows[0]["status"];
                }
                catch
                {
                    gera_PDF_DANFE = false;
                    // Hides the PDF checkbox column so no PDF can be ticked.
                    nota_paulista.Visible = false;
                }
                // Only the first contact row is used; nome and cgc_cic come from the diversos row
                // joined to it.
                txt_corpo_email.Text = "Segue em anexo o arquivo digital da Nota Fiscal Eletrônica gerada pela empresa "
                    + dts2.diversos_contatos.Rows[0]["nome"] + " CNPJ: " + dts2.diversos_contatos.Rows[0]["cgc_cic"];
                dts3.empresa_parametro.Clear();
                // Clears and reloads item 58 for this company; only the first row's campo_string
                // is read.
                dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE " +
                    "empresa_id=" + Empresa + "  AND  item=58").Tables[0]);
                // Item 58 holds the SMTP configuration. Without it sep stays null and sending
                // could not work, so the form closes.
                if (dts3.empresa_parametro.Rows.Count > 0 && dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim() != string.Empty)
                {
                    // A value with fewer than five fields still splits, but then the send loop's
                    // sep[3] or sep[4] access throws inside its try block and is reported as a
                    // send error for each note.
                    sep = dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Split('|');
                }
                else
                {
                    MessageBox.Show("A Empresa não configurou o e-mail no menu Configuração de E-Mail da Empresa !!!!",
                        "ATENÇÃO !!!",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Closing here leaves sep null, so the send path is never reached through this
                    // form.
                    Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs four steps in order: the carrier query, the note query chosen by the radio buttons,
        /// the NF-e address query, and then vincula_dados followed by row colouring. Each click
        /// rebuilds everything, so any ticks made earlier are lost.
        /// </summary>
        private void btn_filtrar_Click(object sender, EventArgs e)
        {
            // This lists the carrier and carrier email per note; vincula_dados matches its rows to
            // the grid by note number.
            str_sql = "SELECT DISTINCT n.*, d.nome, dc.descricao, ec.curva_abc as email_nfe " +
                "FROM  nota n inner join diversos d on n.transportadora = d.record_id " +
                "left join diversos_contatos dc on dc.local = 1 AND dc.tipo = 3 and dc.empresa_id = n.transportadora " +
                "left join empresa_clientes ec on ec.empresa_id = n.empresa_id AND dc.empresa_id = ec.cliente_id " +
                "WHERE  n.empresa_id = " + Empresa + " " +
                " AND  n.uso=6 AND n.status = TRUE AND n.protocolo_nfe <> '' " +
                " AND n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' " +
                "AND '" + dateTimePicker_final.Value.Date + "' ORDER BY dc.descricao";
            // Carrier rows come through an inner join on n.transportadora, so notes without a
            // carrier have no row here and keep empty carrier columns.
            TableTransportadora = sql_.RetornaDataSet(str_sql).Tables[0];
            // "Todas" lists both active and cancelled notes, "canceladas" only status false, and
            // the third option only notes not yet emailed.
            if (radioButton1.Checked)
            {
                // The three note queries differ only in their status filter and the email filter
                // of the third; the data_emissao range and the tipo 3, local 1 contact join are
                // the same in all.
                dts3.nota.Clear();
                // The join with the client's contact is an inner join, so a note whose client has
                // no type 3, local 1 contact is not listed at all. The two CASE columns always
                // come back null, since a comparison with null is never true, and vincula_dados
                // fills them.
                dts3.nota.Merge(sql_.RetornaDataSet("SELECT DISTINCT Cast(nota.hora_saida as interval) As hora_saida,  " +
                    "nota.*, diversos.nome, diversos_contatos.descricao,  " +
                    "case when diversos_contatos.descricao <> null then Null end as nome_transportadora, " +
                    "case when diversos_contatos.descricao <> null then Null end as email_transportadora   " +
                    "FROM  nota , diversos, diversos_contatos  " +
                    "WHERE  nota.empresa_id = " + Empresa + " " +
                    " AND   nota.uso=6 AND  nota.status IN (True,False) AND nota.protocolo_nfe <> '' " +
                    "AND  nota.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" +
                    dateTimePicker_final.Value.Date + "'" +
                    " AND nota.cliente_id = diversos.record_id " +
                    " AND diversos_contatos.empresa_id = nota.cliente_id " +
                    " AND diversos_contatos.tipo = 3 AND diversos_contatos.local = 1 ORDER BY nota.nota").Tables[0]);
            }

            else if (radioButton_canceladas.Checked)
            {

                dts3.nota.Clear();
                // Same query as the "Todas" branch, except that the status list only admits false.
                dts3.nota.Merge(sql_.RetornaDataSet("SELECT DISTINCT Cast(nota.hora_saida as interval) As hora_saida, nota.*, diversos.nome, diversos_contatos.descricao,  " +
                    "case when diversos_contatos.descricao <> null then Null end as nome_transportadora, " +
                    "case when diversos_contatos.descricao <> null then Null end as email_transportadora   " +
                    "FROM  nota , diversos, diversos_contatos" +
                    " WHERE  nota.empresa_id = " + Empresa + " " +
                    " AND   nota.uso=6 AND  nota.status IN (False,False) AND nota.protocolo_nfe <> '' " +
                    "AND  nota.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" +
                    dateTimePicker_final.Value.Date + "'" +
                    " AND nota.cliente_id = diversos.record_id " +
                    " AND diversos_contatos.empresa_id = nota.cliente_id " +
                    " AND diversos_contatos.tipo = 3 AND diversos_contatos.local = 1 ORDER BY nota.nota").Tables[0]);
            }

            else
            {
                dts3.nota.Clear();
                // Unlike the other two branches this query has no DISTINCT, so a client with
                // several matching contacts yields one row per contact for the same note.
                dts3.nota.Merge(sql_.RetornaDataSet(" SELECT Cast(nota.hora_saida as interval) As hora_saida, nota.*, diversos.nome, diversos_contatos.descricao," +
                    "case when diversos_contatos.descricao <> null then Null end as nome_transportadora, case when diversos_contatos.descricao <> null then Null end as email_transportadora  " +
                    "FROM  nota , diversos, diversos_contatos" +
                    " WHERE  nota.empresa_id = " + Empresa + " " +
                    " AND   nota.uso=6 AND  nota.status IN (True,False) AND nota.protocolo_nfe <> '' " +
                    "AND  nota.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" +
                    dateTimePicker_final.Value.Date + "'" +
                    " AND nota.cliente_id = diversos.record_id " +
                    " AND diversos_contatos.empresa_id = nota.cliente_id " +
                    " AND diversos_contatos.tipo = 3 AND diversos_contatos.local = 1 AND nota.email = false ORDER BY nota.nota").Tables[0]);
            }
            // These are the per-client NF-e addresses from empresa_clientes, which take precedence
            // over the contact email in vincula_dados.
            str_sql = "SELECT ec.curva_abc as email_nfe, n.nota FROM nota n " +
                "left join empresa_clientes ec on ec.empresa_id = n.empresa_id and ec.cliente_id=n.cliente_id " +
                "WHERE n.empresa_id =" + Empresa + " AND n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' " +
                "AND '" + dateTimePicker_final.Value.Date + "' AND n.uso=6 AND n.modelo_nota=9 ORDER BY n.nota";
            // This query also requires modelo_nota 9, which the note queries do not, so notes of
            // other models find no entry here and keep the contact address.
            TableEmailsNfe = sql_.RetornaDataSet(str_sql).Tables[0];
            // Must run before the colour loop, which reads descricao and the carrier columns that
            // vincula_dados sets.
            vincula_dados();
            // Grid row i is assumed to show table row i, which holds only while the grid is
            // unsorted and bound in table order.
            for (int i = 0; i < dts3.nota.Rows.Count; i++)
            {
                // Colours match the legend panel: red means no client email, or a carrier without
                // an email; green means cancelled; yellow means already emailed. Yellow is checked
                // last, so it wins.
                if (dts3.nota.Rows[i]["descricao"].ToString().Trim() == string.Empty)
                {
                    // Colours a grid row by the same index as the table row.
                    DataGridViewRow r = grid31.Rows[i];
                    r.DefaultCellStyle.BackColor = Color.Red;
                }
                else if (!string.IsNullOrEmpty(dts3.nota.Rows[i]["nome_transportadora"].ToString()))
                {
                    if (string.IsNullOrEmpty(dts3.nota.Rows[i]["email_transportadora"].ToString()))
                    {
                        DataGridViewRow r = grid31.Rows[i];
                        r.DefaultCellStyle.BackColor = Color.Red;
                    }
                    else
                    {
                        if (!(bool)dts3.nota.Rows[i]["status"])
                        {
                            DataGridViewRow r = grid31.Rows[i];
                            r.DefaultCellStyle.BackColor = Color.Green;
                        }
                    }
                }
                else
                {
                    if (!(bool)dts3.nota.Rows[i]["status"])
                    {
                        DataGridViewRow r = grid31.Rows[i];
                        r.DefaultCellStyle.BackColor = Color.Green;
                    }
                }
                if ((bool)dts3.nota.Rows[i]["email"])
                {
                    DataGridViewRow r = grid31.Rows[i];
                    r.DefaultCellStyle.BackColor = Color.Yellow;
                }
                // The email column doubles as the "send" checkbox. It is cleared after colouring,
                // so no row starts selected.
                dts3.nota.Rows[i]["email"] = false;
                // The PDF flag is also cleared, so every listing starts with no PDF ticked.
                dts3.nota.Rows[i]["nota_paulista"] = false;
                // The PDF column is shown only when PDF generation is on and cancelled notes are
                // not being listed.
                if (!radioButton_canceladas.Checked)
                {
                    // Visibility is set inside the row loop, so with zero rows the PDF column
                    // keeps whatever visibility it had before.
                    if (gera_PDF_DANFE)
                        nota_paulista.Visible = true;
                    else nota_paulista.Visible = false;
                }
                else nota_paulista.Visible = false;
            }
        }

        /// <summary>
        /// Fills the carrier name and email and replaces the client email with the NF-e address
        /// where one exists. If a note has several carrier rows, the last one wins.
        /// </summary>
        private void vincula_dados()
        {
            // For each note the whole carrier table is scanned, so the work grows with the note
            // count times the carrier row count.
            for (int i = 0; i < dts3.nota.Rows.Count; i++)
            {
                dts3.nota.Rows[i]["descricao"] = dts3.nota.Rows[i]["descricao1"]; // nota.* holds nota.descricao too, so the contact's address comes as descricao1
                if (TableTransportadora.Rows.Count > 0)
                {
                    for (int i2 = 0; i2 < TableTransportadora.Rows.Count; i2++)
                    {
                        // Both sides are converted to int, so the note numbers match whether the
                        // columns hold integers or numeric text.
                        if (Convert.ToInt32(dts3.nota.Rows[i]["nota"]) == Convert.ToInt32(TableTransportadora.Rows[i2]["nota"]))
                        {
                            // The carrier's NF-e address is preferred; otherwise its contact
                            // description is used.
                            if (!string.IsNullOrEmpty(TableTransportadora.Rows[i2]["email_nfe"].ToString().Trim()))
                                dts3.nota.Rows[i]["email_transportadora"] = TableTransportadora.Rows[i2]["email_nfe"];
                            else dts3.nota.Rows[i]["email_transportadora"] = TableTransportadora.Rows[i2]["descricao1"];
                            // The carrier name is set alongside the email, and the colour loop
                            // tests this name to decide whether a missing carrier email turns the
                            // row red.
                            dts3.nota.Rows[i]["nome_transportadora"] = TableTransportadora.Rows[i2]["nome"];
                        }
                    }
                }
                // The note number goes into a DataTable filter expression, for example note 1234
                // gives nota='1234'. Only rec[0] is checked, so if that row's email_nfe is blank
                // the contact address stays even when a later row has one.
                var rec = TableEmailsNfe.Select("nota='" + Convert.ToInt32(dts3.nota.Rows[i]["nota"]) + "'");
                if (rec.Length != 0)
                {
                    if (!string.IsNullOrEmpty(rec[0]["email_nfe"].ToString().Trim()))
                        dts3.nota.Rows[i]["descricao"] = rec[0]["email_nfe"].ToString().Trim();
                }                
            }
            // Commits the direct row edits so the grid shows them.
            notaBindingSource.EndEdit();
        }

        /// <summary>
        /// Builds str_body once per send. Both branches produce the same HTML wrapper.
        /// </summary>
        private void monta_mensagem()
        {
            // The field is shared across sends, so it must be emptied first.
            str.Clear();
            // The body starts with the user's edited text, followed by a fixed instruction line
            // and a site address, each separated by line breaks.
            str.Append(txt_corpo_email.Text);
            str.Append(Environment.NewLine);
            str.Append(Environment.NewLine);
            str.Append("PARA VISUALIZAR E IMPRIMIR O DANFE DO ARQUIVO DIGITAL(XML), ACESSE:");
            str.Append(Environment.NewLine);
            str.Append("http://www.prosolinformatica.com.br");
            str.Append(Environment.NewLine);
            str.Append(Environment.NewLine);
            string corpo = str.ToString();
            // The body is sent as HTML, so line breaks become <br/> tags.
            if (corpo.Contains(Environment.NewLine))
                corpo = corpo.Replace(Environment.NewLine, "<br/>");
            if (!sep[0].Contains("terra"))
            {
                try
                {
                    var proxy = new WebProxy { Credentials = new NetworkCredential() };
                    var stopwatch = Stopwatch.StartNew();
                    var wc = new WebClient { Proxy = proxy };
                }
                catch { }

                str_body = "<html><body>" + corpo + "</body></html>";
            }
            else
            {
                str_body = "<html><body>" + corpo + "</body></html>";
            }
        }       

        /// <summary>
        /// Runs for a content click in any cell of the grid. The test reads
        /// notaBindingSource.Current, the row of the grid's current cell, and then
        /// libera_botao_enviar recalculates the send button either way.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row without a client email cannot stay ticked; it is unticked and committed right
            // away.
            if (((DataRowView)notaBindingSource.Current)["descricao"].ToString().Trim() == string.Empty)
            {
                ((DataRowView)notaBindingSource.Current)["email"] = false;
                // Pushes the forced false into the row at once, so libera_botao_enviar does not
                // count it.
                notaBindingSource.EndEdit();
                MessageBox.Show("Este cliente não pode ser selecionado pois não possui e-mail cadastrado !!!", "ATENÇÃO !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Recalculates the button after every click, whether or not the row was rejected.
            libera_botao_enviar();
        }

        /// <summary>
        /// Checked already holds its new state when Click runs, so ticking the box selects and
        /// unticking it clears.
        /// </summary>
        private void checkBox_selecionarTodos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dts3.nota.Rows.Count; i++)
            {
                // Select-all skips rows without a client email, and unchecking clears every row.
                if (checkBox_selecionarTodos.Checked & dts3.nota.Rows[i]["descricao"].ToString().Trim() != string.Empty)
                    dts3.nota.Rows[i]["email"] = true;
                else dts3.nota.Rows[i]["email"] = false;
            }
            // Bulk changes bypass the grid's click event, so the send button has to be
            // recalculated here.
            libera_botao_enviar();
        }

        /// <summary>
        /// Follows the same client-email rule as the email select-all. It does not call
        /// libera_botao_enviar, because PDF ticks alone do not enable sending, and the flags only
        /// take effect when gera_PDF_DANFE is on.
        /// </summary>
        private void checkBox_selecionar_todos_pdf_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dts3.nota.Rows.Count; i++)
            {
                if (checkBox_selecionar_todos_pdf.Checked & dts3.nota.Rows[i]["descricao"].ToString().Trim() != string.Empty)
                    dts3.nota.Rows[i]["nota_paulista"] = true;
                else dts3.nota.Rows[i]["nota_paulista"] = false;
            }
        }

        #region CONTROLES

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help form for this screen's name as a modal dialog; Close runs after the
            // dialog returns.
            var f = new Ge_61_00("Ge_92_00");
            f.ShowDialog();
            f.Close();
        }

        /// <summary>
        /// EndEdit first commits a checkbox edit still in progress, so the flags read below are
        /// current. The send button is enabled only while at least one row is ticked.
        /// </summary>
        private void libera_botao_enviar()
        {
            // Starts false, so with no rows, or none ticked, the button ends up disabled.
            bool email = false;
            grid31.EndEdit();
            for (int i = 0; i < dts3.nota.Rows.Count; i++)
            {
                if ((bool)dts3.nota.Rows[i]["email"])
                {
                    email = true;
                    // Stops at the first ticked row, since one is enough to enable sending.
                    break;
                }
            }
            if (email) toolStripButton1.Enabled = true;
            else toolStripButton1.Enabled = false;
        }

        /// <summary>
        /// The path is published in caminho_xml_pdf before Ge_81_10 runs, and the later PDF
        /// attachment also reads it from there.
        /// </summary>
        private void gera_pdf(string path_)
        {
            // Set before Ge_81_10 is constructed, so this note's path is the one in place when the
            // PDF step runs.
            caminho_xml_pdf = path_;
            var nota1 = new nota.Ge_81_10(Name);
            nota1.iniciando();
        }

        #endregion

        /// <summary>
        /// Runs only after the user confirms. Each ticked row goes through up to three lookups: the
        /// current month folder, then every folder under the CNPJ, then, for active notes, the XML
        /// stored in the database. A note is mailed only when one of these yields a file. Success
        /// and failure are tracked per note, and a summary follows the loop.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("O envio para o e-mail das nota(s) selecionada(s) poderá demorar alguns minutos !!!\nDESEJA CONTINUAR ?",
                "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Reset for every row; true once an XML for this note is found or written.
                bool localizado = false;
                // Set by any failed send and never reset during the batch.
                bool mensagem_erro = false;
                // Full path of the XML to attach, reset for each row.
                string nfe_localizdo = string.Empty;
                // Grows across the batch as a list such as "101, 105, ".
                string nfe_nao_localizdo = string.Empty;
                // Counts the notes that were actually sent.
                int i2 = 0;
                // Validate and EndEdit push pending checkbox edits into dts3 before the rows are
                // read.
                Validate();
                notaBindingSource.EndEdit();

                // Files are grouped per company CNPJ and month of sending, e.g. a send in March
                // 2024 looks in "...\nota_eletronica\enviados\<cnpj>\202403".
                var path_origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(),
                        "nota_eletronica\\enviados\\", Settings.Default.SettingCnpj, DateTime.Now.ToString("yyyyMM"));
                // The folder is created up front so the DirectoryInfo listing in the loop does not
                // fail on a missing folder.
                if (!Directory.Exists(path_origem))
                {
                    Directory.CreateDirectory(path_origem);
                }
                // Built once before the loop, so every message in the batch carries the same body.
                monta_mensagem();
                for (int i = 0; i < dts3.nota.Rows.Count; i++)
                {
                    nfe_localizdo = string.Empty;
                    localizado = false;
                    // Rows that are not ticked are skipped entirely and are not listed as missing.
                    if ((bool)dts3.nota.Rows[i]["email"])
                    {
                        #region PROCURA ARQUIVO XML (-procNFe.xml), CASO NÃO ENCONTRE O ARQUIVO, PROCURA NOS DEMAIS DESGRAÇADOS DIRETORIOS (PASTAS)

                        // A file name shorter than 44 characters makes Substring throw. The empty
                        // catch then ends this month-folder search for the current note, keeping
                        // whatever was found before the throw, and the recursive search below
                        // takes over.
                        try
                        {
                            #region VERSÃO Nº 02

                            var dirs = new DirectoryInfo(path_origem);
                            if (!Directory.Exists(path_origem))
                            {
                                Directory.CreateDirectory(path_origem);
                            }
                            // Only the folder itself is listed here; subfolders are not searched.
                            FileInfo[] files = dirs.GetFiles("*.xml");
                            for (int i1 = files.Length - 1; i1 >= 0; i1--)
                            {
                                // The first 44 characters of a file name are compared with the
                                // note's access key. The loop runs from the last file to the first
                                // with no break, so a file earlier in the listing overwrites a
                                // later match.
                                if (files[i1].ToString().Substring(0, 44) == dts3.nota.Rows[i]["nfe_chave_acesso"].ToString().Trim() &&
                                    (files[i1].Name.Length > 44 || files[i1].ToString().Length == 75 || files[i1].ToString().Length == 66))
                                {
                                    // Active notes need the authorised XML; cancelled notes
                                    // (status false) need a cancellation or cancellation-event XML
                                    // instead.
                                    if ((bool)dts3.nota.Rows[i]["status"])
                                    {
                                        if (files[i1].Name.EndsWith("procNFe.xml") || files[i1].Name.EndsWith("-nfe.xml"))
                                        {
                                            localizado = true;
                                            nfe_localizdo = files[i1].FullName;
                                            // With PDF on, gera_pdf runs for every matching file,
                                            // and the last call is made on the same file that ends
                                            // up in nfe_localizdo, because the two are set
                                            // together.
                                            if (gera_PDF_DANFE) gera_pdf(nfe_localizdo);
                                        }
                                    }
                                    else
                                    {
                                        // In the month folder a cancelled note accepts any of
                                        // three suffixes, while the recursive search below accepts
                                        // only procCancNFe.xml.
                                        if (files[i1].Name.EndsWith("procCancNFe.xml") || files[i1].Name.EndsWith("procEventoNFeCanc.xml") ||
                                            files[i1].Name.EndsWith("110111-procEventoNFe.xml"))
                                        {
                                            localizado = true;
                                            nfe_localizdo = files[i1].FullName;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        catch { }
                        #endregion

                        #region PROCURA ARQUIVO XML (-procNFe.xml) EM TODOS DIRETORIOS E SUBDIRETORIOS

                        // Reached when the month folder had no suitable file or its search threw.
                        if (!localizado)
                        {
                            // From here on path_origem points at the CNPJ root, and the search
                            // covers every month folder below it. The variable keeps this value
                            // for the remaining rows of the loop.
                            path_origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(),
                                    "nota_eletronica\\enviados", Settings.Default.SettingCnpj);
                            if (!Directory.Exists(path_origem))
                            {
                                Directory.CreateDirectory(path_origem);
                            }
                            var dirs = new DirectoryInfo(path_origem);
                            // The recursive listing also includes the current month folder, so
                            // files there are checked a second time under the stricter rules
                            // below.
                            FileInfo[] files = dirs.GetFiles("*.xml", SearchOption.AllDirectories);
                            for (int i3 = files.Length - 1; i3 >= 0; i3--)
                            {
                                // Names shorter than 44 characters are skipped so Substring(0, 44)
                                // cannot throw.
                                if (files[i3].ToString().Length >= 44)
                                {
                                    if ((files[i3].ToString().Substring(0, 44) == dts3.nota.Rows[i]["nfe_chave_acesso"].ToString().Trim() &&
                                        files[i3].Name.Length > 44))
                                    {
                                        if ((bool)dts3.nota.Rows[i]["status"])
                                        {
                                            if (files[i3].Name.EndsWith("procNFe.xml") || files[i3].Name.EndsWith("nfe.xml"))
                                            {
                                                localizado = true;
                                                nfe_localizdo = files[i3].FullName;
                                                if (gera_PDF_DANFE) gera_pdf(nfe_localizdo);
                                            }
                                        }
                                        else
                                        {
                                            // Only this suffix is accepted for cancelled notes in
                                            // the deeper folders.
                                            if (files[i3].Name.EndsWith("procCancNFe.xml"))
                                            {
                                                localizado = true;
                                                nfe_localizdo = files[i3].FullName;
                                            }
                                        }
                                    }
                                }
                            }
                        #endregion
                        }
                        // As a last resort, for an active note, the signed XML stored in the database is written to
                        // disk under the month of emission, not the month of sending.
                        if (!localizado && (bool)dts3.nota.Rows[i]["status"])
                        {
                            // Base folder for the file written from the database; the emission
                            // month subfolder is added below.
                            var path_ = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(),
                                "nota_eletronica\\enviados\\", Settings.Default.SettingCnpj);

                            // The XML text comes from atividade_economica.xml, matched by note
                            // number and company, and only the first returned row is used.
                            var TableXml =
                                sql_.RetornaDataSet("SELECT ae.nota, ae.xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo  " +
                                " FROM atividade_economica ae, nota n, diversos d  WHERE d.record_id = n.cliente_id AND n.nota = ae.nota AND n.empresa_id = ae.empresa_id AND n.uso = 6 and n.modelo_nota = 9 " +
                                "AND n.empresa_id = " + Empresa + " AND n.nota = " + dts3.nota.Rows[i]["nota"].ToString().Trim()).Tables[0];

                            // When the database has no XML either, the message is shown once per
                            // note and the note falls through to the not-found list.
                            if (TableXml.Rows.Count == 0)
                            {
                                // The message blocks the loop until it is dismissed, once for each
                                // note affected.
                                MessageBox.Show("Não existe XML dentro deste período!", "Atenção!", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            else
                            {
                                // The file is named with the stored access key plus "-procNFe.xml"
                                // and placed under the six-digit year and month of emission, so
                                // later sends find it in the recursive search.
                                string nome_xml = TableXml.Rows[0]["chave"] + "-procNFe.xml";
                                string caminho = Path.Combine(path_, Convert.ToDateTime(TableXml.Rows[0]["emissao"]).ToString("yyyyMM"), nome_xml);

                                if (!Directory.Exists(Path.Combine(path_,Convert.ToDateTime(TableXml.Rows[0]["emissao"]).ToString("yyyyMM"))))
                                    Directory.CreateDirectory(Path.Combine(path_, Convert.ToDateTime(TableXml.Rows[0]["emissao"]).ToString("yyyyMM")));

                                // An existing file is never overwritten. If the file is already
                                // there, localizado stays false and the note is reported as not
                                // found.
                                if (!File.Exists(caminho))
                                {
                                    // Encoding.UTF8 makes the writer put a byte-order mark before
                                    // the XML text; closing the writer also closes the file
                                    // stream.
                                    using (FileStream fs = File.Create(caminho))
                                    {
                                        var sw = new StreamWriter(fs, Encoding.UTF8);
                                        sw.Write(TableXml.Rows[0]["xml"].ToString());
                                        sw.Flush();
                                        sw.Close();
                                        fs.Close();
                                        nfe_localizdo = caminho;
                                        localizado = true;
                                        // The freshly written XML is passed to gera_pdf the same
                                        // way as a file found on disk.
                                        if (gera_PDF_DANFE)gera_pdf(nfe_localizdo);
                                    }
                                }
                            }
                        }
                        // Everything from building the message to updating the database is inside
                        // one try, so a failure at any step only skips this note.
                        if (localizado)
                        {
                            
                            try
                            {
                                // The sender address sep[3] is also the login name passed to the
                                // credentials below.
                                var msg = new MailMessage();
                                // The SMTP settings come from the pipe-separated company parameter
                                // split in the Shown handler: sep[0] host, sep[1] port, sep[2]
                                // "true" for SSL, sep[3] sender address and login, sep[4]
                                // password. For example "smtp.host|587|true|user@host|pw" gives
                                // port 587 with SSL on.
                                msg.From = new MailAddress(sep[3]);
                                // A blank carrier address sends only to the client address in
                                // descricao.
                                if (string.IsNullOrEmpty(dts3.nota.Rows[i]["email_transportadora"].ToString().Trim()))
                                    msg.To.Add(dts3.nota.Rows[i]["descricao"].ToString().Trim());
                                else
                                {
                                    // The client and carrier addresses go in one comma-separated
                                    // string, which MailAddressCollection.Add splits into two
                                    // recipients.
                                    msg.To.Add(dts3.nota.Rows[i]["descricao"].ToString().Trim() + "," +
                                        dts3.nota.Rows[i]["email_transportadora"].ToString().Trim());
                                }

                                // Only active notes get the protocol subject and the optional PDF;
                                // cancelled notes get only the cancellation XML.
                                if ((bool)dts3.nota.Rows[i]["status"])
                                {
                                    // The subject carries the note's authorisation protocol.
                                    msg.Subject = "NF-e Protocolo:" + dts3.nota.Rows[i]["protocolo_nfe"].ToString().Trim();
                                    if (gera_PDF_DANFE)
                                    {
                                        // The PDF path is derived from caminho_xml_pdf, for
                                        // example "...\<key>-procNFe.xml" becomes
                                        // "...\<key>-procNFe.pdf". Replace changes every "xml" in
                                        // the whole path, folder names included.
                                        if ((bool)dts3.nota.Rows[i]["nota_paulista"])
                                            msg.Attachments.Add(new Attachment(caminho_xml_pdf.Replace("xml", "pdf")));
                                    }
                                }
                                else msg.Subject = "Confirmação de Cancelamento da NF-e: " + dts3.nota.Rows[i]["nota"].ToString().Trim();

                                // Every message uses the shared HTML body built before the loop.
                                msg.IsBodyHtml = true;
                                msg.Body = str_body;
                                // The XML is attached after any PDF, so with PDF on it is the
                                // second attachment.
                                msg.Attachments.Add(new Attachment(nfe_localizdo));
                                // The host comes from the first SMTP field, trimmed.
                                var smtp = new SmtpClient(sep[0].ToString().Trim());

                                // SSL is on only when the third field reads "true", ignoring case
                                // and surrounding spaces; any other value turns it off.
                                smtp.EnableSsl = sep[2].ToString().ToLower().Trim() == "true"; ;
                                // A blank port field keeps the default port rather than failing in
                                // Convert.ToInt32.
                                smtp.Port = sep[1].ToString().Trim() != string.Empty ? Convert.ToInt32(sep[1]) : smtp.Port;
                                // Surrounding spaces are trimmed from the login and password
                                // before they are used.
                                smtp.Credentials = new NetworkCredential(sep[3].Trim(), sep[4].Trim());
                                // Send is synchronous and runs on the UI thread, so the form does
                                // not respond until each message is accepted or fails.
                                smtp.Send(msg);
                                // Counts successful sends for the final success message.
                                i2++;
                                // The note is flagged as emailed only after Send returns, so a
                                // failed send leaves it listed under "not sent".
                                str_sql = "UPDATE nota SET email=true WHERE uso = 6 AND modelo_nota = 9 AND nota=" + dts3.nota.Rows[i]["nota"] + " AND empresa_id=" +
                                          Empresa;
                                // Only the database row is updated; the in-memory row keeps email
                                // true and its colour until the next filter.
                                sql_.RetornaUpdate(str_sql);
                            }
                            catch (Exception r)
                            {
                                // The error is logged and shown, but the loop continues with the
                                // next selected note.
                                sql_padrao1 r1 = new sql_padrao1();
                                // The error is recorded with the form name, the message, this
                                // handler's name and the stack trace.
                                r1.relata_erros(Name, r.Message, "toolStripButton1_Click()", r.StackTrace);
                                MessageBox.Show("Problemas ao enviar e-mail !!\nVerifique se sua conta de email possui o SMTP configurado corretamente !!!\n\n" + r.Message, "ATENÇÃO",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                // Sending continues with the next note, but this flag suppresses
                                // both summaries at the end.
                                mensagem_erro = true;
                            }
                        }
                        else
                        {
                            // Notes without a file are collected for the summary and unticked.
                            nfe_nao_localizdo = nfe_nao_localizdo + dts3.nota.Rows[i]["nota"] + ", ";
                            // The tick is cleared so the grid shows which selected notes were not
                            // sent.
                            dts3.nota.Rows[i]["email"] = false;
                        }
                    }
                }
                // One send error suppresses both summary messages, including the list of notes
                // whose file was missing.
                if (!mensagem_erro)
                {
                    // Lists the notes whose XML was neither found nor written.
                    if (nfe_nao_localizdo != string.Empty)
                        MessageBox.Show("Nota(s) onde o arquivo não foi localizado e não enviada(s):\n" + nfe_nao_localizdo, "ATENÇÃO !!!",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Shown when at least one message was sent, even if some notes were missing.
                    if (i2 > 0)
                        MessageBox.Show("Notas enviadas com sucesso !!!", "SUCESSO !!!", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Ge_92_00));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            panel4 = new Panel();
            label10 = new Label();
            panel3 = new Panel();
            label11 = new Label();
            dateTimePicker_final = new DateTimePicker();
            dateTimePicker_inicial = new DateTimePicker();
            radioButton_canceladas = new RadioButton();
            radioButton_nao_email = new RadioButton();
            radioButton1 = new RadioButton();
            grid31 = new Grid3();
            duplicata = new DataGridViewCheckBoxColumn();
            nota_paulista = new DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            Column_nome = new DataGridViewTextBoxColumn();
            Column_email = new DataGridViewTextBoxColumn();
            nome_transportadora = new DataGridViewTextBoxColumn();
            email_transportadora = new DataGridViewTextBoxColumn();
            notaBindingSource = new BindingSource(components);
            dts3 = new dataset.dts3();
            label1 = new Label();
            txt_corpo_email = new TextBox_global();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            label2 = new Label();
            label3 = new Label();
            empresa_parametroBindingSource = new BindingSource(components);
            checkBox_selecionarTodos = new CheckBox();
            label4 = new Label();
            diversosBindingSource = new BindingSource(components);
            dts2 = new dataset.dts2();
            diversos_contatosBindingSource = new BindingSource(components);
            checkBox_selecionar_todos_pdf = new CheckBox();
            panel19 = new Panel();
            panel1 = new Panel();
            panel21 = new Panel();
            panel22 = new Panel();
            panel10 = new Panel();
            label14 = new Label();
            panel2 = new Panel();
            label5 = new Label();
            btn_filtrar = new BotaoGrad2(components);
            painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)(pictureBox_helpControles)).BeginInit();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)(grid31)).BeginInit();
            ((ISupportInitialize)(notaBindingSource)).BeginInit();
            ((ISupportInitialize)(dts3)).BeginInit();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)(empresa_parametroBindingSource)).BeginInit();
            ((ISupportInitialize)(diversosBindingSource)).BeginInit();
            ((ISupportInitialize)(dts2)).BeginInit();
            ((ISupportInitialize)(diversos_contatosBindingSource)).BeginInit();
            panel19.SuspendLayout();
            panel10.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            painelGradiente_Controles.BackgroundImage = ((Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            painelGradiente_Controles.CorFim = Color.DodgerBlue;
            painelGradiente_Controles.Size = new Size(974, 38);
            // 
            // pictureBox_helpControles
            // 
            pictureBox_helpControles.Location = new Point(928, 1);
            pictureBox_helpControles.Click += new EventHandler(pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            label_Controles.Size = new Size(491, 18);
            label_Controles.Text = "ENVIO ARQUIVO DIGITAL PARA O E-MAIL DOS CLIENTES/TRANSPORTADORA";
            // 
            // checkBox_controles
            // 
            checkBox_controles.Location = new Point(873, 10);
            checkBox_controles.Visible = false;
            // 
            // panel4
            // 
            panel4.BackColor = Color.DodgerBlue;
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(label10);
            panel4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            panel4.Location = new Point(3, 18);
            panel4.Name = "panel4";
            panel4.Size = new Size(96, 13);
            panel4.TabIndex = 40;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = Color.White;
            label10.Location = new Point(27, -1);
            label10.Name = "label10";
            label10.Size = new Size(41, 13);
            label10.TabIndex = 2;
            label10.Text = "Inicial";
            // 
            // panel3
            // 
            panel3.BackColor = Color.DodgerBlue;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(label11);
            panel3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            panel3.Location = new Point(112, 18);
            panel3.Name = "panel3";
            panel3.Size = new Size(96, 13);
            panel3.TabIndex = 39;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = Color.White;
            label11.Location = new Point(27, -1);
            label11.Name = "label11";
            label11.Size = new Size(34, 13);
            label11.TabIndex = 2;
            label11.Text = "Final";
            // 
            // dateTimePicker_final
            // 
            dateTimePicker_final.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateTimePicker_final.Format = DateTimePickerFormat.Short;
            dateTimePicker_final.Location = new Point(112, 31);
            dateTimePicker_final.Name = "dateTimePicker_final";
            dateTimePicker_final.Size = new Size(97, 21);
            dateTimePicker_final.TabIndex = 37;
            // 
            // dateTimePicker_inicial
            // 
            dateTimePicker_inicial.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateTimePicker_inicial.Format = DateTimePickerFormat.Short;
            dateTimePicker_inicial.Location = new Point(3, 31);
            dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            dateTimePicker_inicial.Size = new Size(97, 21);
            dateTimePicker_inicial.TabIndex = 36;
            // 
            // radioButton_canceladas
            // 
            radioButton_canceladas.AutoSize = true;
            radioButton_canceladas.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButton_canceladas.ForeColor = Color.RoyalBlue;
            radioButton_canceladas.Location = new Point(3, 37);
            radioButton_canceladas.Name = "radioButton_canceladas";
            radioButton_canceladas.Size = new Size(124, 17);
            radioButton_canceladas.TabIndex = 2;
            radioButton_canceladas.Text = "Notas canceladas";
            radioButton_canceladas.UseVisualStyleBackColor = true;
            // 
            // radioButton_nao_email
            // 
            radioButton_nao_email.AutoSize = true;
            radioButton_nao_email.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButton_nao_email.ForeColor = Color.RoyalBlue;
            radioButton_nao_email.Location = new Point(3, 58);
            radioButton_nao_email.Name = "radioButton_nao_email";
            radioButton_nao_email.Size = new Size(200, 17);
            radioButton_nao_email.TabIndex = 1;
            radioButton_nao_email.Text = "Notas não enviadas por e-mail";
            radioButton_nao_email.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButton1.ForeColor = Color.RoyalBlue;
            radioButton1.Location = new Point(3, 18);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(58, 17);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "Todas";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // grid31
            // 
            grid31.AllowUserToAddRows = false;
            grid31.AllowUserToDeleteRows = false;
            grid31.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grid31.AutoGenerateColumns = false;
            grid31.BackgroundColor = Color.White;
            grid31.BorderStyle = BorderStyle.None;
            grid31.ColumnHeaderCor_Final = Color.Lavender;
            grid31.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            grid31.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid31.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid31.Columns.AddRange(new DataGridViewColumn[] {
            duplicata,
            nota_paulista,
            dataGridViewTextBoxColumn1,
            dataGridViewTextBoxColumn2,
            dataGridViewTextBoxColumn3,
            Column_nome,
            Column_email,
            nome_transportadora,
            email_transportadora});
            grid31.colunas_decimais = null;
            grid31.colunas_numerico = null;
            grid31.DataSource = notaBindingSource;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            grid31.DefaultCellStyle = dataGridViewCellStyle3;
            grid31.EnableHeadersVisualStyles = false;
            grid31.GridColor = Color.DodgerBlue;
            grid31.Location = new Point(9, 138);
            grid31.Name = "grid31";
            grid31.RowHeaderCor_Final = Color.DodgerBlue;
            grid31.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid31.RowHeadersWidth = 23;
            grid31.Size = new Size(960, 199);
            grid31.TabIndex = 44;
            grid31.texto_maiusculo = true;
            grid31.CellContentClick += new DataGridViewCellEventHandler(grid31_CellContentClick);
            // 
            // duplicata
            // 
            duplicata.DataPropertyName = "email";
            duplicata.HeaderText = "";
            duplicata.Name = "duplicata";
            duplicata.Width = 40;
            // 
            // nota_paulista
            // 
            nota_paulista.DataPropertyName = "nota_paulista";
            nota_paulista.HeaderText = "PDF";
            nota_paulista.Name = "nota_paulista";
            nota_paulista.ToolTipText = "Gera PDF do DANFE para envio por e-mail.";
            nota_paulista.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "nota";
            dataGridViewTextBoxColumn1.HeaderText = "Nota";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "data_emissao";
            dataGridViewTextBoxColumn2.HeaderText = "Emissão";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "total";
            dataGridViewTextBoxColumn3.HeaderText = "Valor Total";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 120;
            // 
            // Column_nome
            // 
            Column_nome.DataPropertyName = "nome";
            Column_nome.HeaderText = "Cliente";
            Column_nome.Name = "Column_nome";
            Column_nome.ReadOnly = true;
            Column_nome.Width = 300;
            // 
            // Column_email
            // 
            Column_email.DataPropertyName = "descricao";
            Column_email.HeaderText = "Email cliente";
            Column_email.Name = "Column_email";
            Column_email.Width = 300;
            // 
            // nome_transportadora
            // 
            nome_transportadora.DataPropertyName = "nome_transportadora";
            nome_transportadora.HeaderText = "Transportadora";
            nome_transportadora.Name = "nome_transportadora";
            nome_transportadora.ReadOnly = true;
            nome_transportadora.Width = 300;
            // 
            // email_transportadora
            // 
            email_transportadora.DataPropertyName = "email_transportadora";
            email_transportadora.HeaderText = "Email transportadora";
            email_transportadora.Name = "email_transportadora";
            email_transportadora.ReadOnly = true;
            email_transportadora.Width = 300;
            // 
            // notaBindingSource
            // 
            notaBindingSource.DataMember = "nota";
            notaBindingSource.DataSource = dts3;
            // 
            // dts3
            // 
            dts3.DataSetName = "dts3";
            dts3.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.DodgerBlue;
            label1.Location = new Point(169, 343);
            label1.Name = "label1";
            label1.Size = new Size(111, 13);
            label1.TabIndex = 45;
            label1.Text = "Corpo do E-mail";
            // 
            // txt_corpo_email
            // 
            txt_corpo_email.BorderStyle = BorderStyle.FixedSingle;
            txt_corpo_email.Cor_padrao = SystemColors.Window;
            txt_corpo_email.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_corpo_email.ForeColor = Color.RoyalBlue;
            txt_corpo_email.Location = new Point(167, 362);
            txt_corpo_email.Multiline = true;
            txt_corpo_email.Name = "txt_corpo_email";
            txt_corpo_email.Size = new Size(639, 116);
            txt_corpo_email.TabIndex = 46;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.DodgerBlue;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripButton1});
            toolStrip1.Location = new Point(0, 491);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(972, 25);
            toolStrip1.TabIndex = 47;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Enabled = false;
            toolStripButton1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            toolStripButton1.ForeColor = Color.White;
            toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(61, 22);
            toolStripButton1.Text = "Enviar";
            toolStripButton1.ToolTipText = "Enviar arquivos";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.DodgerBlue;
            label2.Location = new Point(286, 6);
            label2.Name = "label2";
            label2.Size = new Size(194, 13);
            label2.TabIndex = 48;
            label2.Text = "E-mail já enviado para esta nota";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = Color.DodgerBlue;
            label3.Location = new Point(32, 6);
            label3.Name = "label3";
            label3.Size = new Size(223, 13);
            label3.TabIndex = 49;
            label3.Text = "Cliente não possui e-mail cadastrado.";
            // 
            // empresa_parametroBindingSource
            // 
            empresa_parametroBindingSource.DataMember = "empresa_parametro";
            // 
            // checkBox_selecionarTodos
            // 
            checkBox_selecionarTodos.AutoSize = true;
            checkBox_selecionarTodos.ForeColor = Color.RoyalBlue;
            checkBox_selecionarTodos.Location = new Point(46, 121);
            checkBox_selecionarTodos.Name = "checkBox_selecionarTodos";
            checkBox_selecionarTodos.Size = new Size(15, 14);
            checkBox_selecionarTodos.TabIndex = 78;
            checkBox_selecionarTodos.UseVisualStyleBackColor = true;
            checkBox_selecionarTodos.Click += new EventHandler(checkBox_selecionarTodos_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.DodgerBlue;
            label4.Location = new Point(511, 6);
            label4.Name = "label4";
            label4.Size = new Size(94, 13);
            label4.TabIndex = 79;
            label4.Text = "Nota cancelada";
            // 
            // diversosBindingSource
            // 
            diversosBindingSource.DataMember = "diversos";
            diversosBindingSource.DataSource = dts2;
            // 
            // dts2
            // 
            dts2.DataSetName = "dts2";
            dts2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // diversos_contatosBindingSource
            // 
            diversos_contatosBindingSource.DataMember = "diversos_contatos";
            diversos_contatosBindingSource.DataSource = dts2;
            // 
            // checkBox_selecionar_todos_pdf
            // 
            checkBox_selecionar_todos_pdf.AutoSize = true;
            checkBox_selecionar_todos_pdf.ForeColor = Color.RoyalBlue;
            checkBox_selecionar_todos_pdf.Location = new Point(85, 121);
            checkBox_selecionar_todos_pdf.Name = "checkBox_selecionar_todos_pdf";
            checkBox_selecionar_todos_pdf.Size = new Size(15, 14);
            checkBox_selecionar_todos_pdf.TabIndex = 80;
            checkBox_selecionar_todos_pdf.UseVisualStyleBackColor = true;
            checkBox_selecionar_todos_pdf.Click += new EventHandler(checkBox_selecionar_todos_pdf_Click);
            // 
            // panel19
            // 
            panel19.BackColor = Color.Gainsboro;
            panel19.Controls.Add(panel1);
            panel19.Controls.Add(panel21);
            panel19.Controls.Add(label4);
            panel19.Controls.Add(panel22);
            panel19.Controls.Add(label3);
            panel19.Controls.Add(label2);
            panel19.Location = new Point(218, 108);
            panel19.Name = "panel19";
            panel19.Size = new Size(628, 24);
            panel19.TabIndex = 491;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Green;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.ForeColor = Color.Green;
            panel1.Location = new Point(486, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(19, 16);
            panel1.TabIndex = 491;
            // 
            // panel21
            // 
            panel21.BackColor = Color.Yellow;
            panel21.BorderStyle = BorderStyle.FixedSingle;
            panel21.Location = new Point(261, 3);
            panel21.Name = "panel21";
            panel21.Size = new Size(19, 16);
            panel21.TabIndex = 490;
            // 
            // panel22
            // 
            panel22.BackColor = Color.Red;
            panel22.BorderStyle = BorderStyle.FixedSingle;
            panel22.Location = new Point(13, 3);
            panel22.Name = "panel22";
            panel22.Size = new Size(19, 16);
            panel22.TabIndex = 488;
            // 
            // panel10
            // 
            panel10.BackColor = Color.Gainsboro;
            panel10.Controls.Add(label14);
            panel10.Controls.Add(panel4);
            panel10.Controls.Add(dateTimePicker_inicial);
            panel10.Controls.Add(dateTimePicker_final);
            panel10.Controls.Add(panel3);
            panel10.Location = new Point(413, 43);
            panel10.Name = "panel10";
            panel10.Size = new Size(212, 57);
            panel10.TabIndex = 492;
            // 
            // label14
            // 
            label14.BackColor = Color.DodgerBlue;
            label14.Dock = DockStyle.Top;
            label14.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.White;
            label14.Location = new Point(0, 0);
            label14.Name = "label14";
            label14.Size = new Size(212, 15);
            label14.TabIndex = 474;
            label14.Text = "Período Emissão";
            label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.BackColor = Color.Gainsboro;
            panel2.Controls.Add(radioButton_canceladas);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(radioButton_nao_email);
            panel2.Controls.Add(radioButton1);
            panel2.Location = new Point(0, 35);
            panel2.Name = "panel2";
            panel2.Size = new Size(212, 80);
            panel2.TabIndex = 493;
            // 
            // label5
            // 
            label5.BackColor = Color.DodgerBlue;
            label5.Dock = DockStyle.Top;
            label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.White;
            label5.Location = new Point(0, 0);
            label5.Name = "label5";
            label5.Size = new Size(212, 15);
            label5.TabIndex = 474;
            label5.Text = "Pesquisar por";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_filtrar
            // 
            btn_filtrar.BackgroundImage = ((Image)(resources.GetObject("btn_filtrar.BackgroundImage")));
            btn_filtrar.BackgroundImageLayout = ImageLayout.Stretch;
            btn_filtrar.CorClique = Color.LightYellow;
            btn_filtrar.CorFim = Color.DodgerBlue;
            btn_filtrar.CorFocus = Color.DodgerBlue;
            btn_filtrar.CorHover = Color.LightGreen;
            btn_filtrar.CorInicio = Color.DodgerBlue;
            btn_filtrar.CorPadrao = Color.DodgerBlue;
            btn_filtrar.Degrade = true;
            btn_filtrar.FlatStyle = FlatStyle.Flat;
            btn_filtrar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn_filtrar.ForeColor = Color.White;
            btn_filtrar.Image = ((Image)(resources.GetObject("btn_filtrar.Image")));
            btn_filtrar.ImageAlign = ContentAlignment.MiddleLeft;
            btn_filtrar.Location = new Point(855, 90);
            btn_filtrar.Name = "btn_filtrar";
            btn_filtrar.Size = new Size(105, 42);
            btn_filtrar.TabIndex = 1076;
            btn_filtrar.Text = "Localizar";
            btn_filtrar.TextAlign = ContentAlignment.MiddleRight;
            btn_filtrar.UseVisualStyleBackColor = true;
            btn_filtrar.Click += new EventHandler(btn_filtrar_Click);
            // 
            // Ge_92_00
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(972, 516);
            Color2 = Color.White;
            Controls.Add(btn_filtrar);
            Controls.Add(panel2);
            Controls.Add(panel10);
            Controls.Add(panel19);
            Controls.Add(checkBox_selecionar_todos_pdf);
            Controls.Add(checkBox_selecionarTodos);
            Controls.Add(toolStrip1);
            Controls.Add(txt_corpo_email);
            Controls.Add(label1);
            Controls.Add(grid31);
            Name = "Ge_92_00";
            Shown += new EventHandler(Ge_92_00_Shown);
            Controls.SetChildIndex(painelGradiente_Controles, 0);
            Controls.SetChildIndex(grid31, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(txt_corpo_email, 0);
            Controls.SetChildIndex(toolStrip1, 0);
            Controls.SetChildIndex(checkBox_selecionarTodos, 0);
            Controls.SetChildIndex(checkBox_selecionar_todos_pdf, 0);
            Controls.SetChildIndex(panel19, 0);
            Controls.SetChildIndex(panel10, 0);
            Controls.SetChildIndex(panel2, 0);
            Controls.SetChildIndex(btn_filtrar, 0);
            painelGradiente_Controles.ResumeLayout(false);
            painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)(pictureBox_helpControles)).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)(grid31)).EndInit();
            ((ISupportInitialize)(notaBindingSource)).EndInit();
            ((ISupportInitialize)(dts3)).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)(empresa_parametroBindingSource)).EndInit();
            ((ISupportInitialize)(diversosBindingSource)).EndInit();
            ((ISupportInitialize)(dts2)).EndInit();
            ((ISupportInitialize)(diversos_contatosBindingSource)).EndInit();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel10.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
