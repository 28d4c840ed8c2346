/*
 * Handlers for a Windows Forms screen that manages MDF-e documents. The MDF-e XML is saved either
 * from the first dtMDFe row's "descricao" text or by copying the file shown in wbXML. Referenced
 * MDF-e rows come from blank rows or imported XML files, and CIOT and cargo insurance rows can
 * also be added. After every row-adding action, ChamandoValidacao_Validating runs so the form
 * re-checks its data. The environment radio button retitles the generate label.
 */
using Meus_Controles;
using padrao;
using dataset;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;
using Npgsql;
using NpgsqlTypes;
using System.IO.Compression;

namespace nota
{
    public partial class Md_01_00 : Form_pai2
    {
        private void tbrbxArq_Click(object sender, EventArgs e)
        {
            // When dtMDFe has rows, the XML text in the first row's "descricao" is written to a
            // chosen folder. Otherwise the file currently loaded in the browser control is copied.
            if (dtMDFe.Rows.Count > 0 )
            {
                String insertAtt = dtMDFe.Rows[0]["descricao"].ToString();
                
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // The file is named after the key in txtChaveMDFE and overwritten if it exists
                    // (append is false).
                    StreamWriter sw = new StreamWriter(Path.Combine(fbd.SelectedPath, txtChaveMDFE.Text + ".xml"), false, Encoding.UTF8);
                    sw.Write(insertAtt);
                    sw.Close();
                    sw.Dispose();

                    MessageBox.Show("Arquivo salvo com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                String path = Uri.UnescapeDataString(wbXML.Url.AbsoluteUri).Replace("file:///", "");

                if (path != "about:blank")
                {
                    saveFileDialog.FileName = Path.GetFileName(path);
                    saveFileDialog.Filter = "Arquivos XML(*.xml)|*.xml";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (!String.IsNullOrEmpty(saveFileDialog.FileName.Trim()))
                        {
                            // The third argument lets File.Copy overwrite an existing target.
                            File.Copy(path, saveFileDialog.FileName, true);
                        }

                        MessageBox.Show("Arquivo salvo com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void btnAddMDFe_Click(object sender, EventArgs e)
        {
            DataRow dr = dtMDFeDocs.NewRow();
            dtMDFeDocs.Rows.Add(dr);
            // A fresh sender and CancelEventArgs are passed so the same validation that runs on
            // control validation also runs after the new row is added.
            ChamandoValidacao_Validating(new Object(), new CancelEventArgs()); 
        }

        private void btnAddXMLMDFe_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Filter = "Arquivos XML(*.xml)|*.xml";
            // The dialog result is ignored: on cancel FileNames is empty, the loop does nothing,
            // and validation still runs at the end.
            ofd.ShowDialog();
            Boolean valido = true;
            List<string> invalidos = new List<string>();

            foreach (String path in ofd.FileNames)
            {
                valido = true;
                XmlTextReader reader = new XmlTextReader(path);
                // With a null resolver, external DTDs and entities referenced by the file are not
                // fetched.
                reader.XmlResolver = null;
                DataSet dtxml = new DataSet();
                dtxml.Clear();
                dtxml.ReadXml(reader, XmlReadMode.Auto);

                // A file counts as an MDF-e only if its DataSet has an "ide" table with an "nMDF"
                // column. Any other file is listed as invalid.
                if (dtxml.Tables.Contains("ide"))
                {
                    if (!(dtxml.Tables["ide"].Columns.Contains("nMDF")))
                    {
                        invalidos.Add(path);
                        valido = false;
                    }
                }
                else
                {
                    invalidos.Add(path);
                    valido = false;
                }

                if (valido)
                {
                    // The key is the infMDfe "id" with "MDFe" removed, so "MDFe1234" becomes
                    // "1234". Single quotes are doubled so the Select filter string stays well
                    // formed. A key already present is rejected as a duplicate.
                    DataRow[] drs = dtMDFeDocs.Select("chMDFe = '" + dtxml.Tables["infMDfe"].Rows[0]["id"].ToString().Replace("MDFe", "").Replace("'", "''") + "'");
                    if (drs.Length == 0)
                    {
                        DataRow drDoc = dtMDFeDocs.NewRow();
                        drDoc["mdfe"] = dtxml.Tables["ide"].Rows[0]["nMDF"].ToString();
                        drDoc["chMDFe"] = dtxml.Tables["infMDfe"].Rows[0]["id"].ToString().Replace("MDFe", "");
                        dtMDFeDocs.Rows.Add(drDoc);
                    }
                    else
                    {
                        MessageBox.Show("MDF-e já inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                reader.Close();
            }
            // All rejected paths are reported together in one message after the loop.
            if (invalidos.Count > 0) MessageBox.Show("Os seguintes arquivos não foram importados pois são inválidos!\n" + String.Join("\n", invalidos), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            ChamandoValidacao_Validating(new Object(), new CancelEventArgs());
        }

        private void btnAddCiot_Click(object sender, EventArgs e)
        {
            DataRow dr = dtCiot.NewRow();
            // CNPJ and CIOT start as empty strings rather than DBNull.
            dr["CNPJ"] = "";
            dr["CIOT"] = "";
            dtCiot.Rows.Add(dr); 
            ChamandoValidacao_Validating(new Object(), new CancelEventArgs()); 
        }

        private void btnAddSeguro_Click(object sender, EventArgs e)
        {
            DataRow dr = dtSeguroCarga.NewRow();
            // New insurance rows default the responsible party to the issuer option.
            dr["respSeg"] = "1-Emitente do MDF-e";
            dtSeguroCarga.Rows.Add(dr);
            ChamandoValidacao_Validating(new Object(), new CancelEventArgs()); 
        }        

        private void rbProd_CheckedChanged(object sender, EventArgs e)
        {
            if (rbHomo.Checked)
                label_Controles.Text = "GERAR MDF-e(Homologação)";
            else
                label_Controles.Text = "GERAR MDF-e(Produção)";

            // If sender is not a CheckBox the cast throws and the empty catch leaves the colour
            // unchanged. Otherwise checked shows maroon and unchecked shows royal blue.
            try
            {
                ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
            }
            catch { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on explicit disposal and only if
            // it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
