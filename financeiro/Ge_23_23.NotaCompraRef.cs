/*
 * Loads the referenced purchase-note items recorded for the order number typed in txtPedido. Each
 * matching message row is copied into dtNotasCoprasRef, and its delimited description is expanded
 * into numbered rows of dtNfRefPesqProd. A separate routine colours grid31 rows by their tipo
 * value.
 */
using Meus_Controles;
using Mestre.classes;
using Mestre;
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        private void BuscaNotaComprasRef()
        {
            dtNotasCoprasRef.Rows.Clear();
            DataTable dt_mensagens = new DataTable();

            long numeroPedido;
            // Empty or non-numeric text leaves numeroPedido at 0, so the query then filters on
            // numero = 0.
            long.TryParse(this.txtPedido.Text.Trim(), out numeroPedido);

            // The query leaves out descriptions that are exactly "|". Both merges use
            // MissingSchemaAction.Add, so columns the target table lacks are added to it.
            dt_mensagens.Merge(sql_.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + this.Empresa_id.ToString() + " and tipo = '18' And descricao not in ('|') and numero = " + numeroPedido.ToString() + " ORDER BY numero").Tables[0], true, MissingSchemaAction.Add);
            this.dtNotasCoprasRef.Merge(dt_mensagens, true, MissingSchemaAction.Add);

            this.dtNfRefPesqProd.Rows.Clear();
            int item = 1;
            for (int i = 0; i < dt_mensagens.Rows.Count; i++)
            {
                // Skips descriptions made only of pipes and spaces, such as "| |".
                if (!string.IsNullOrEmpty(dt_mensagens.Rows[i]["descricao"].ToString().Replace("|", "").Trim()))
                {
                    // Each pipe-separated segment holds record_id;codigo;nota;quantidade, with an
                    // optional fifth field for pedidos. For example, "7;A1;123;2|8;B2;124;5;P9"
                    // yields items 1 and 2.
                    string[] split = dt_mensagens.Rows[i]["descricao"].ToString().Split('|');
                    foreach (string str in split)
                    {
                        string[] split2 = str.Split(';');
                        // Segments with fewer than four fields, such as the empty one after a
                        // trailing pipe, are dropped without advancing item.
                        if (split2.Length > 3)
                        {
                            DataRow row = this.dtNfRefPesqProd.NewRow();
                            row["codigo"] = split2[1];
                            row["quantidade"] = split2[3];
                            row["nota"] = split2[2];
                            row["record_id"] = split2[0];

                            if (split2.Length > 4)
                                row["pedidos"] = split2[4];

                            // item keeps counting across all message rows instead of restarting
                            // for each one.
                            row["item"] = item;
                            this.dtNfRefPesqProd.Rows.Add(row);
                            item++;
                        }
                    }

                }
            }
        }

        private void PintaPagamentos()
        {
            // Each tipo cell must hold a boxed int for the cast to work. Values outside 1 to 5 get
            // no colour here.
            for (int i = 0; i < this.grid31.RowCount; i++)
            {
                if ((int)this.grid31.Rows[i].Cells["tipo"].Value == 1)
                    this.grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;

                if ((int)this.grid31.Rows[i].Cells["tipo"].Value == 2)
                    this.grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;

                if ((int)this.grid31.Rows[i].Cells["tipo"].Value == 3)
                    this.grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;

                if ((int)this.grid31.Rows[i].Cells["tipo"].Value == 4)
                    this.grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;

                if ((int)this.grid31.Rows[i].Cells["tipo"].Value == 5)
                    this.grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
            }
        }
    }
}
