/*
 * Lets the user pick a client and an Excel workbook, then renames product codes for that client
 * from two columns of a chosen sheet. The Excel button opens the workbook and lists its sheets,
 * and the Importar button reads it row by row. Both buttons share the Excel fields, so the
 * workbook must be opened first. For each row, nine UPDATE statements go out as one list to
 * comandos_sql.RetornaUpdate, and the result tells the user how many rows counted as changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;
using Meus_Controles;
using Mestre.classes;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;


namespace welnozo
{
    public partial class Pr_14_00 : Meus_Controles.Form_pai3
    {

        /// <summary>
        /// These stay alive between clicks: the Excel button opens them and the Importar button
        /// reads the sheet from them.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application excelapp = null;
        Microsoft.Office.Interop.Excel._Workbook workbook = null;
        Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql ConsultaSQL = new comandos_sql();

        public Pr_14_00()
        {
            InitializeComponent();

            // A Tag of 0 means no client has been chosen yet. The Importar button checks for it,
            // and the client lookup replaces it with the client's record_id.
            txtCgcCic.Tag = 0;
        }

        private void btn_importar_excel_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            try
            {
                // Closes any workbook left from an earlier pick. On the first click the fields are
                // null, so this throws and the empty catch moves on to the dialog.
                workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelapp.Quit();
                Marshal.ReleaseComObject(worksheet);
                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelapp);
                worksheet = null;
                workbook = null;
                excelapp = null;
                // Collecting twice around WaitForPendingFinalizers lets the finalizers of the
                // released COM wrappers run before a new Excel instance is created.
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }
            catch
            {
            }

            open.Multiselect = false;

            if (open.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                cb_planilha.Items.Clear();
                cb_planilha.Visible = true;
                lbl_planilha.Visible = true;
                btn_importar.Visible = true;

                excelapp = new Microsoft.Office.Interop.Excel.Application();
                workbook = excelapp.Workbooks.Open(open.FileName);

                // Excel's Worksheets collection is 1-based, hence sheet + 1 as the index.
                for (int sheet = 0; sheet < workbook.Worksheets.Count; sheet++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[sheet + 1];
                    cb_planilha.Items.Add(worksheet.Name.ToString());
                }

                // The workbook is left open here so the Importar button can read the selected
                // sheet later.
                cb_planilha.SelectedIndex = 0;
            }
            else
            {
                btn_importar.Visible = false;
                cb_planilha.Visible = false;
                lbl_planilha.Visible = false;
            }
        }

        private void btn_importar_Click(object sender, EventArgs e)
        {
            if(txtCgcCic.Tag.ToString() == "0")
            {
                MessageBox.Show("Escolha o cliente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Looks up the sheet by the name shown in the combo box.
            worksheet = workbook.Worksheets.get_Item(cb_planilha.Text);

            string codigo_original = "";
            string novo_codigo = "";

            long count = 0;
            long ret = 0;

            List<string> Panels = new List<string>();

            // The row and column numbers come from the text boxes and are 1-based Excel indices.
            // With the defaults (row 2, original in column 1, new in column 2), it reads A2/B2,
            // then A3/B3, and so on.
            for (int i = int.Parse(txt_linha.Text); i < worksheet.Rows.Count; i++)
            {
                codigo_original = Convert.ToString((worksheet.Cells[i, int.Parse(txtCodigoOriginal.Text)]).Value).ToString() == null ? "" : Convert.ToString(worksheet.Cells[i, int.Parse(txtCodigoOriginal.Text)].Value).ToString();
                novo_codigo = Convert.ToString((worksheet.Cells[i, int.Parse(txtNovoCodigo.Text)]).Value).ToString() == null ? "" : Convert.ToString(worksheet.Cells[i, int.Parse(txtNovoCodigo.Text)].Value).ToString();
       
                // The first row where either code is empty ends the whole import, not just that
                // row.
                if (!String.IsNullOrEmpty(codigo_original) && !String.IsNullOrEmpty(novo_codigo))
                {
                    // Doubles single quotes so a code containing one stays within the quoted SQL
                    // literal.
                    codigo_original = codigo_original.Replace("'", "''");
                    novo_codigo = novo_codigo.Replace("'", "''");

                    // The list is reused per row. It renames the same code in every table that
                    // holds it, limited to the chosen client's id from the Tag.
                    Panels.Clear();
                    Panels.Add("UPDATE estoque SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE estoque_venda SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE pedido_item SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE nota_item SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE produtos_clientes SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE produtos_lote SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE produtos_receita SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE produtos_similar SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());
                    Panels.Add("UPDATE cotacao SET codigo = '" + novo_codigo + "' WHERE codigo = '" + codigo_original + "' AND empresa_id = " + txtCgcCic.Tag.ToString());

                    ret = ConsultaSQL.RetornaUpdate(Panels);
                    // count counts spreadsheet rows whose batch returned a positive value, not the
                    // database rows changed.
                    if (ret > 0) count++;

                }
                else
                    break;                
            }
            worksheet = null;
            if(count == 0)
                MessageBox.Show("Nenhum registro alterado", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(count.ToString() +" registros alterados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #region Localizar Cliente

        private void btnLocalizarCliente_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 consulta = new padrao.Ge_63_00(this.Name);
            consulta.ShowDialog();
            
            if (consulta.drRetorno != null)
            {
                // Stores the client id in the Tag, which clears the "Escolha o cliente!" check and
                // becomes the empresa_id in every UPDATE.
                txtCgcCic.Tag = (int)consulta.drRetorno["record_id"];
                txtCgcCic.Text = (string)consulta.drRetorno["cgc_cic"];
                txtCliente.Text = (string)consulta.drRetorno["nome"];
            }
        }
        #endregion

    }
}
