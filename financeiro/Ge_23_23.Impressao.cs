/*
 * Lets the user print, export to PDF or email the current order in portrait or landscape, and
 * queues database statements that apply referenced invoice items to stock. The email and PDF
 * buttons store the chosen mode in impressao and open contextMenuStrip1. The portrait and
 * landscape handlers then read impressao and pass true for portrait or false for landscape.
 * Atualiza_estoque_ref only adds SQL strings to strConsultas and entries to notas_ref_compra, so
 * the statements run only when other code executes that list.
 */
using Mestre;
using Meus_Controles;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        private void btn_retrato_Click(object sender, EventArgs e)
        {
            // The branch taken depends on the last value stored in impressao, and any value other
            // than the three tested here does nothing.
            if (impressao == "email")
                MetodoEnviarEmail(true);
            else if (impressao == "pdf")
            {
                FolderBrowserDialog browserDialog = new FolderBrowserDialog();
                browserDialog.ShowDialog();

                // A cancelled folder dialog leaves SelectedPath empty, so no file is created.
                if (!String.IsNullOrEmpty(browserDialog.SelectedPath))
                {
                    Cursor = Cursors.WaitCursor;
                    // The file name is built from the order number and the client combo text, for
                    // example "Pedido 15 - Cliente X.pdf" in the chosen folder.
                    string path = browserDialog.SelectedPath + "\\" + "Pedido " + txtPedido.Text + " - Cliente " + cb_clientes.Text + ".pdf";

                    CriaPDF(path, true);

                    if (DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        Process.Start(path);

                    Cursor = Cursors.Arrow;
                }
            }
            else if (impressao == "pedido")
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja imprimir o pedido em modo retrado ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Taxes are recalculated before printing only when the tax box is checked and
                    // VerificaNotaFechada returns true.
                    if (ckImpostos.Checked && VerificaNotaFechada()) CalcImpostos(PegaIDRegra());
                    // ge_23_00 is assigned this form before Fa_17_00 is opened with "Ge_23_00" and
                    // the portrait flag.
                    ge_23_00 = this;
                    using (Fa_17_00 fa1700 = new Fa_17_00("Ge_23_00", true))
                    {
                        fa1700.ShowDialog();
                    }

                    // This runs only after the using block has disposed the print form.
                    GC.Collect();
                }
            }
        }

        private void btn_paisagem_Click(object sender, EventArgs e)
        {
            if (impressao == "email")
                MetodoEnviarEmail(false);
            else if (impressao == "pdf")
            {
                FolderBrowserDialog browserDialog = new FolderBrowserDialog();
                browserDialog.ShowDialog();

                if (!String.IsNullOrEmpty(browserDialog.SelectedPath))
                {
                    Cursor = Cursors.WaitCursor;
                    string path = browserDialog.SelectedPath + "\\" + "Pedido " + txtPedido.Text + " - Cliente " + cb_clientes.Text + ".pdf";

                    CriaPDF(path, false);

                    if (DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        Process.Start(path);

                    Cursor = Cursors.Arrow;
                }
            }
            else if (impressao == "pedido")
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja imprimir o pedido em modo paisagem ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    if (ckImpostos.Checked && VerificaNotaFechada()) CalcImpostos(PegaIDRegra());

                    ge_23_00 = this;
                    using (Fa_17_00 fa1700 = new Fa_17_00("Ge_23_00", false))
                    {
                        fa1700.ShowDialog();
                    }

                    GC.Collect();
                }
            }
        }

        private void btnEnviarEmail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The two-copy option is hidden for email and PDF output.
                btn_duas_vias.Visible = false;

                impressao = "email";

                // X adds the panel, button and click offsets, but Y adds only the panel and click
                // offsets, so the menu opens at the click point within the panel row before it is
                // converted to screen coordinates.
                Point p = new Point(panel_botoes.Location.X + btnEnviarEmail.Location.X + e.Location.X, panel_botoes.Location.Y + e.Location.Y);

                contextMenuStrip1.Show(PointToScreen(p));
            }
        }

        private void btnPDF_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                btn_duas_vias.Visible = false;

                impressao = "pdf";

                Point p = new Point(panel_botoes.Location.X + btnPDF.Location.X + e.Location.X, panel_botoes.Location.Y + e.Location.Y);

                contextMenuStrip1.Show(PointToScreen(p));
            }
        }

        private void Atualiza_estoque_ref(long PedidoNovo)
        {
            // Collects each row's normalised order list, and these lists are later joined into one
            // IN clause.
            List<string> pedido = new List<string>();
            for (int r = 0; r < dtNfRefPesqProd.Rows.Count; r++)
            {
                // Each entry is stored as record_id;codigo;nota;quantidade;pedidos.
                notas_ref_compra.Add(dtNfRefPesqProd.Rows[r]["record_id"].ToString() + ";" + dtNfRefPesqProd.Rows[r]["codigo"].ToString()
                + ";" + dtNfRefPesqProd.Rows[r]["nota"]?.ToString() + ";" + Convert.ToDouble(dtNfRefPesqProd.Rows[r]["quantidade"]).ToString() + ";" + dtNfRefPesqProd.Rows[r]["pedidos"]?.ToString());

                // The quantity goes through "n2" formatting and separator replacement; with dots
                // for grouping and a comma for decimals, 1234.5 becomes "1.234,50" and then
                // "1234.50". The saldo > 0 condition leaves rows with no remaining balance
                // unchanged.
                strConsultas.Add("UPDATE nota_item SET saldo = saldo - " +
                    Convert.ToDouble(dtNfRefPesqProd.Rows[r]["quantidade"]).ToString("n2").Replace(".", "").Replace(",", ".") +
                    " WHERE empresa_id=" + Empresa_id.ToString() + " AND record_id =" + Convert.ToInt64(dtNfRefPesqProd.Rows[r]["record_id"], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + " AND saldo > 0");

                // Order numbers are trimmed and reparsed as longs, so " 12, 7" becomes "12,7", and
                // a non-numeric entry throws FormatException.
                if (!String.IsNullOrEmpty(dtNfRefPesqProd.Rows[r]["pedidos"].ToString()))
                    pedido.Add(String.Join(",", dtNfRefPesqProd.Rows[r]["pedidos"].ToString().Split(',')
                        .Select(v => long.Parse(v.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture))));
            }

            // Without any referenced orders, no messages are read and no items are inserted.
            if (pedido.Count > 0)
            {
                // Only type '18' messages for the listed orders are read, joined to the first cash
                // installment of each order to get convenio_id as op.
                DataTable dt2 = sql_.RetornaDataSet("SELECT m.*, cx.convenio_id as op FROM mensagens m, pedido p, caixa_movimento cx " +
                    "WHERE p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id  AND cx.parcela = 1 AND p.pedido = m.numero AND p.empresa_id = m.empresa_id AND m.empresa_id = " + Empresa.ToString() + " AND m.tipo = '18' AND m.numero in(" + String.Join(",", pedido) + ")")
                .Tables[0];

                // ip is not reset per message, so item numbers run 0, 1, 2 across every product of
                // every message in this batch.
                int ip = 0;
                for (int s = 0; s < dt2.Rows.Count; s++)
                {
                    // descricao holds products separated by '|', each made of ';'-separated
                    // fields, where field 1 is the code and field 3 is the quantity.
                    string[] produtos = dt2.Rows[s]["descricao"].ToString().Split('|');
                    for (int p = 0; p < produtos.Length; p++)
                    {
                        string[] produto = produtos[p].Split(';');

                        string sql = "INSERT INTO pedido_item(" +
                            "empresa_id, pedido, item, estoque_id, codigo, produto, " +
                            "quantidade, observacao, uso, teto, unidade, desconto, " +
                            " pis, decimaisq, atualizou_estoque, operacao, frete, seguro) VALUES(" +
                            Empresa.ToString() + ", " + dt2.Rows[s]["op"]?.ToString() + ", " + ip.ToString() + ", " +
                            dt2.Rows[s]["numero"]?.ToString() + ", '" +
                            produto[1].Replace("'", "''") + "', '" + PedidoNovo.ToString() + "', " +
                            double.Parse(produto[3].ToString().Replace(".", "").Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture) + ", '', " +
                            " 23 , 16, '', 0, " +
                            "0,0, false, false, 0, 0)";

                        strConsultas.Add(sql);

                        ip++;
                    }
                }
            }
        }
    }
}
