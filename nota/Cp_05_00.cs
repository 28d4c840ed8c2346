/*
 * Loads one issued CT-e by its number, combining the stored XML with the nota record, into a block
 * of text lines and a table of the NF-e it carries, then prints them as a dispatch sheet. Carrega
 * fills the shared linhas list and dtDocumentos, and the print handler reads both later. For that
 * reason Imprimir stays disabled until a load succeeds. A static field exposes the open instance
 * to other forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace nota
{
    /// <summary>
    /// Minuta de despacho de um CT-e emitido (nota uso 11, XML em nota_calculos tipo 14): o número
    /// digitado em txtImportaCte carrega o conhecimento (chave, participantes, percurso, carga e
    /// documentos) e "Imprimir" emite a minuta que acompanha a carga.
    /// </summary>
    public class Cp_05_00 : Form
    {
        public static Cp_05_00 cp_05_00;
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public TextBox txtImportaCte;
        private Label lblDados;
        private DataGridView gridDocumentos;
        private Button btnImprimir;
        private DataTable dtDocumentos = new DataTable();
        private List<string> linhas = new List<string>();

        public Cp_05_00()
        {
            cp_05_00 = this;
            // The static is reset only when it still refers to this window, so a newer instance
            // keeps its reference.
            FormClosed += delegate { if (cp_05_00 == this) cp_05_00 = null; };
            dtDocumentos.Columns.Add("documento", typeof(string));
            dtDocumentos.Columns.Add("chave", typeof(string));

            Text = "MINUTA DE DESPACHO - CT-E";
            Name = "Cp_05_00";
            ClientSize = new Size(720, 460);
            StartPosition = FormStartPosition.CenterScreen;
            Label l = new Label { Text = "CT-e", Location = new Point(8, 12), AutoSize = true };
            txtImportaCte = new TextBox { Location = new Point(48, 8), Width = 100 };
            txtImportaCte.PreviewKeyDown += txtImportaCte_PreviewKeyDown;
            btnImprimir = new Button { Text = "Imprimir", Location = new Point(160, 6), Width = 100, Enabled = false };
            btnImprimir.Click += btnImprimir_Click;
            lblDados = new Label { Location = new Point(8, 40), Size = new Size(700, 170), Font = new Font(FontFamily.GenericMonospace, 8.5f) };
            gridDocumentos = new DataGridView { Location = new Point(8, 216), Size = new Size(700, 234), ReadOnly = true, AllowUserToAddRows = false, DataSource = dtDocumentos };
            Controls.AddRange(new Control[] { l, txtImportaCte, btnImprimir, lblDados, gridDocumentos });
        }

        /// <summary>Enter (ou Tab) no número carrega o CT-e.</summary>
        public void txtImportaCte_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Tab)
                return;
            int numero;
            // Text that is not a positive integer, such as "abc" or "0", does nothing, and the
            // previous load stays on screen.
            if (int.TryParse(txtImportaCte.Text.Trim(), out numero) && numero > 0)
                Carrega(numero);
        }

        private void Carrega(int numero)
        {
            // Data from the previous load is cleared and printing is disabled first, so a failed
            // lookup never leaves old lines ready to print.
            linhas.Clear();
            dtDocumentos.Rows.Clear();
            btnImprimir.Enabled = false;
            // Both queries are limited to the configured company; the XML comes from nota_calculos
            // and the key, date and protocol come from nota.
            DataTable xml = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT descricao FROM nota_calculos WHERE empresa_id = @empresa AND tipo_nota = 14 AND numero = @numero",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero))).Tables[0];
            // When several nota rows share the number, ORDER BY record_id DESC LIMIT 1 keeps the
            // one with the highest record_id.
            DataTable nota = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nfe_chave_acesso, data_emissao, protocolo_nfe, status FROM nota WHERE empresa_id = @empresa AND uso = 11 AND nota = @numero ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero))).Tables[0];
            // Both rows must exist; if either is missing, only the message is shown and the print
            // button stays disabled.
            if (xml.Rows.Count == 0 || nota.Rows.Count == 0)
            {
                lblDados.Text = "CT-e " + numero + " não encontrado!";
                return;
            }
            DataSet ds = new DataSet();
            System.Xml.XmlTextReader leitor = new System.Xml.XmlTextReader(new StringReader(xml.Rows[0]["descricao"].ToString().Trim()));
            // A null resolver keeps the reader from fetching any external resource that the stored
            // XML refers to.
            leitor.XmlResolver = null;
            // Auto mode infers one table per complex element, named by its local name, which is
            // why emit, rem, dest, ide, infCarga, infQ, vPrest and infNFe can be used as table
            // names below.
            ds.ReadXml(leitor, XmlReadMode.Auto);

            linhas.Add("MINUTA DE DESPACHO - CT-e Nº " + numero + "   Emissão: " + Convert.ToDateTime(nota.Rows[0]["data_emissao"]).ToShortDateString());
            linhas.Add("Chave: " + nota.Rows[0]["nfe_chave_acesso"] + "   Protocolo: " + nota.Rows[0]["protocolo_nfe"]);
            linhas.Add("Emitente:     " + Campo(ds, "emit", "xNome") + "  " + Campo(ds, "emit", "CNPJ"));
            // CNPJ and CPF are joined because Campo returns empty text for a missing column, so
            // the one the party actually has is shown.
            linhas.Add("Remetente:    " + Campo(ds, "rem", "xNome") + "  " + Campo(ds, "rem", "CNPJ") + Campo(ds, "rem", "CPF"));
            linhas.Add("Destinatário: " + Campo(ds, "dest", "xNome") + "  " + Campo(ds, "dest", "CNPJ") + Campo(ds, "dest", "CPF"));
            linhas.Add("Origem:  " + Campo(ds, "ide", "xMunIni") + "/" + Campo(ds, "ide", "UFIni") + "   Destino: " + Campo(ds, "ide", "xMunFim") + "/" + Campo(ds, "ide", "UFFim"));
            linhas.Add("Produto: " + Campo(ds, "infCarga", "proPred") + "   Valor da carga: " + Campo(ds, "infCarga", "vCarga"));
            // One line is added per infQ row; when the tpMed column does not exist, the
            // parentheses are left empty.
            if (ds.Tables.Contains("infQ"))
                foreach (DataRow q in ds.Tables["infQ"].Rows)
                    linhas.Add("Quantidade: " + q["qCarga"] + " (" + (ds.Tables["infQ"].Columns.Contains("tpMed") ? q["tpMed"] : "") + ")");
            linhas.Add("Valor da prestação: " + Campo(ds, "vPrest", "vTPrest") + "   A receber: " + Campo(ds, "vPrest", "vRec"));
            if (ds.Tables.Contains("infNFe"))
                foreach (DataRow d in ds.Tables["infNFe"].Rows)
                {
                    string chave = d["chave"].ToString();
                    // Takes the nine digits at offset 25, the invoice-number field of the 44-digit
                    // access key. Convert.ToInt32 drops leading zeros, so "000012345" shows as
                    // "NF-e 12345", and keys shorter than 34 characters show just "NF-e ".
                    dtDocumentos.Rows.Add("NF-e " + (chave.Length >= 34 ? Convert.ToInt32(chave.Substring(25, 9)).ToString() : ""), chave);
                }
            lblDados.Text = string.Join(Environment.NewLine, linhas);
            btnImprimir.Enabled = true;
        }

        /// <summary>
        /// Reads the first row of the named table and returns empty text when the table, the column
        /// or every row is missing, so absent XML elements never throw here.
        /// </summary>
        private static string Campo(DataSet ds, string tabela, string campo)
        {
            return ds.Tables.Contains(tabela) && ds.Tables[tabela].Columns.Contains(campo) && ds.Tables[tabela].Rows.Count > 0
                ? ds.Tables[tabela].Rows[0][campo].ToString() : "";
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Minuta CT-e " + txtImportaCte.Text;
            // The page is drawn from linhas and dtDocumentos each time the preview renders it, so
            // it shows whatever the last successful load left.
            pd.PrintPage += delegate (object s, PrintPageEventArgs a)
            {
                Font f = new Font(FontFamily.GenericMonospace, 9f);
                float y = a.MarginBounds.Top;
                foreach (string linha in linhas)
                {
                    a.Graphics.DrawString(linha, f, Brushes.Black, a.MarginBounds.Left, y);
                    // Each line moves down by the font height plus two units and is drawn at the
                    // left margin.
                    y += f.GetHeight(a.Graphics) + 2;
                }
                y += 10;
                a.Graphics.DrawString("Documentos transportados:", f, Brushes.Black, a.MarginBounds.Left, y);
                foreach (DataRow d in dtDocumentos.Rows)
                {
                    y += f.GetHeight(a.Graphics) + 2;
                    a.Graphics.DrawString(d["documento"] + "  " + d["chave"], f, Brushes.Black, a.MarginBounds.Left, y);
                }
                // A gap of three line heights separates the document list from the signature line.
                y += 3 * f.GetHeight(a.Graphics);
                a.Graphics.DrawString("Recebido por: ____________________________   Data: ___/___/______", f, Brushes.Black, a.MarginBounds.Left, y);
            };
            // Showing the preview raises PrintPage; the dialog is disposed when it closes.
            using (PrintPreviewDialog pv = new PrintPreviewDialog { Document = pd })
                pv.ShowDialog(this);
        }
    }
}
