using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>Exporta a grade da tela para uma planilha (XML do Excel), escolhida pelo usuário, e a abre.</summary>
    public class Excel
    {
        /// <summary>Grava as colunas visíveis e as linhas da grade, com os valores como aparecem na tela.</summary>
        public void exportar(DataGridView grid)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Planilha do Excel (*.xls)|*.xls";
                dlg.FileName = (grid.FindForm() != null ? grid.FindForm().Name : grid.Name) + ".xls";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                File.WriteAllText(dlg.FileName, Planilha(grid), Encoding.UTF8);
                try { Process.Start(dlg.FileName); }
                catch (Exception) { MessageBox.Show("Planilha gravada em " + dlg.FileName, "Excel", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
        }

        internal static string Planilha(DataGridView grid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<?mso-application progid=\"Excel.Sheet\"?>\r\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\r\n");
            sb.Append("<Worksheet ss:Name=\"Planilha1\"><Table>\r\n<Row>");
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) sb.Append(Celula(c.HeaderText));
            sb.Append("</Row>\r\n");
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow) continue;
                sb.Append("<Row>");
                foreach (DataGridViewColumn c in grid.Columns)
                    if (c.Visible)
                    {
                        object v = r.Cells[c.Index].Value;
                        if (v is decimal || v is double || v is float || v is int || v is long || v is short)
                            sb.Append("<Cell><Data ss:Type=\"Number\">" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        else
                            sb.Append(Celula(Convert.ToString(r.Cells[c.Index].FormattedValue)));
                    }
                sb.Append("</Row>\r\n");
            }
            sb.Append("</Table></Worksheet></Workbook>\r\n");
            return sb.ToString();
        }

        private static string Celula(string texto)
        {
            return "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(texto ?? "") + "</Data></Cell>";
        }
    }
}
