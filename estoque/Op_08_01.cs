/*
 * Searches orders stored in the pedido table with uso 27 for the configured company and fills
 * dtOrdens, which the designer binds to the grid through bsOrdens. Three triggers build an extra
 * SQL condition and pass it to Filtrar: the Filter button (date range, optionally one client),
 * Return or Tab in the order box (one order number), and Return or Tab in the sale-order box,
 * which first reads a uso 1 order and follows its ordem_producao value. The client filter reads
 * its id from txtCgcCic.Tag, which the lookup dialog or a typed document number sets and failures
 * reset to "0". Clicking a row hands its number to Op_08_00.op_08_00 and closes the form.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace estoque
{
    public partial class Op_08_01 : Form_pai3
    {
        comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Read once when the form is created; every query limits p.empresa_id to this value.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public Op_08_01()
        {
            InitializeComponent();
            // "0" is the client id until a lookup succeeds, so the client filter compares
            // cliente_id with '0' when no client has been chosen.
            txtCgcCic.Tag = "0";
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // The end bound is the last second of the end day: a dtFim on the 10th yields the 10th
            // at 23:59:59, so orders issued at any time that day match. Dates go into the SQL
            // through ToString(), so their text follows the current culture.
            if (rbTodos.Checked)
                Filtrar(" AND  p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'");
            else if (rbCliente.Checked)
                Filtrar(" AND  p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' AND cliente_id = '" + (txtCgcCic.Tag?.ToString() ?? string.Empty).Replace("'", "''") + "'");
        }


        public void Filtrar(string filtro)
        {
            // Clearing first makes each search replace the grid rows instead of adding to them.
            dtOrdens.Rows.Clear();
            string Query = "SELECT p.pedido, p.emissao, p.entrega as prazo, p.ordem_producao, d.nome as fornecedor, CASE WHEN p.situacao = false THEN 'ABERTA' ELSE 'FECHADA' END AS situacao  FROM pedido p, diversos d  WHERE p.cliente_id = d.record_id  AND p.uso = 27 and p.empresa_id = " + Empresa.ToString() + filtro + " ORDER BY p.pedido desc";
            dtOrdens.Merge(ConsultaSQL.RetornaDataSet(Query).Tables[0]);
            // These order numbers form the IN list of the second query.
            List<int> ltOrdens = new List<int>();
            for(int i = 0; i < dtOrdens.Rows.Count; i++)
            {
                ltOrdens.Add(Convert.ToInt32(dtOrdens.Rows[i]["pedido"]));
            }

            // Skipping this block when nothing was found avoids building an empty "in()" list.
            if (dtOrdens.Rows.Count > 0)
            {
                DataTable dtPedidosVendas = new DataTable();
                dtPedidosVendas.Rows.Clear();
                // Finds the first-instalment (parcela 1) cash-movement rows whose convenio_id is
                // one of the found orders, together with their sale order; convenio_id is returned
                // under the alias OP.
                dtPedidosVendas.Merge(ConsultaSQL.RetornaDataSet("SELECT  p.pedido, cx.convenio_id AS OP, p.emissao, cx.nota,p.total_pedido AS valor, cx.caixa_id, p.situacao, CASE WHEN p.situacao = true THEN 'FECHADO' ELSE 'ABERTO' End as situacao_pedido FROM caixa_movimento cx, pedido p WHERE p.empresa_id = cx.empresa_id AND p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = " + Empresa.ToString() + " and cx.convenio_id in(" + string.Join(",", ltOrdens) + ") and cx.parcela =1").Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dtOrdens.Rows.Count; i++)
                {
                    // Example: for order 120 with sale orders 500 and 502 linked, its
                    // ordem_producao becomes "500,502"; with none linked it becomes an empty
                    // string, replacing the value the first query returned.
                    DataRow[] drPedidosVendas = dtPedidosVendas.Select("op = " + dtOrdens.Rows[i]["pedido"]?.ToString());
                    List<string> ltVendas = new List<string>();
                    for (int j = 0; j < drPedidosVendas.Length; j++)
                    {
                        ltVendas.Add(drPedidosVendas[j]["pedido"].ToString());
                    }

                    dtOrdens.Rows[i]["ordem_producao"] = string.Join(",",ltVendas.ToArray());
                }
            }
        }
        private void txtOrdem_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // The sender's name picks the search: txtOrdem searches one order directly, and
                // any other sender is treated as txtPedidoVenda.
                if (((Control)sender).Name == "txtOrdem")
                {
                    if (String.IsNullOrEmpty(txtOrdem.Text.Trim()))
                    {
                        // An empty box is set to "0" and refocused instead of being searched.
                        txtOrdem.Text = "0";
                        txtOrdem.Focus();
                        txtOrdem.SelectAll();
                    }
                    else
                    {
                        Filtrar(" AND pedido = '" + txtOrdem.Text.Trim().Replace("'", "''") + "'");
                    }
                } 
                else
                {
                    if (String.IsNullOrEmpty(txtPedidoVenda.Text.Trim()))
                    {
                        txtPedidoVenda.Text = "0";
                        txtPedidoVenda.Focus();
                        txtPedidoVenda.SelectAll();
                    }
                    else
                    {
                        // Rows are cleared before the lookup, so a sale order without a linked
                        // production order leaves the grid empty.
                        dtOrdens.Rows.Clear();
                        if (!String.IsNullOrEmpty(txtPedidoVenda.Text.Trim()))
                        {
                            // Reads the sale order (uso 1); its ordem_producao value is then
                            // searched as an order number.
                            string Query = "SELECT p.pedido, p.emissao, p.entrega as prazo, p.ordem_producao, d.nome as fornecedor, CASE WHEN p.situacao = false THEN 'ABERTA' ELSE 'FECHADA' END AS situacao, ordem_producao  FROM pedido p, diversos d  WHERE p.cliente_id = d.record_id  AND p.uso = 1 and p.empresa_id = " + Empresa.ToString() + " AND pedido = '" + txtPedidoVenda.Text.Trim().Replace("'", "''") + "' ORDER BY p.pedido desc";

                            DataTable dtPedido = new DataTable();
                            dtPedido.Merge(ConsultaSQL.RetornaDataSet(Query).Tables[0]);
                            if (dtPedido.Rows.Count > 0)
                            {
                                
                                // Only the first returned row is used.
                                if (!String.IsNullOrEmpty(dtPedido.Rows[0]["ordem_producao"].ToString().Trim()))
                                    Filtrar(" AND pedido = '" + dtPedido.Rows[0]["ordem_producao"].ToString().Trim().Replace("'", "''") + "'");
                            }
                        }


                    }
                }
            }
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            // The dialog is modal; when drRetorno is null the current client fields are kept.
            ge_63_00 = new Ge_63_00("Oc_03_00");
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                // This record_id becomes the client id that the client filter uses.
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"];
                txtClienteNome.Text = ge_63_00.drRetorno["nome"].ToString();
            }
        }

        private void gridOrdens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This writes into a shared Op_08_00 instance, loads the chosen order there, and then
            // closes this search screen. A click on a header, or on an empty grid, does nothing.
            if (e.RowIndex < 0 || gridOrdens.CurrentRow == null)
                return;
            Op_08_00.op_08_00.txtNumero.Text = gridOrdens.CurrentRow.Cells["pedidoDataGridViewTextBoxColumn"].Value.ToString();
            Op_08_00.op_08_00.CarregarOP();
            this.Close();
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this handler, so the lookup button is enabled only while the
            // client filter is selected.
            btnCliente.Enabled = !rbTodos.Checked;
        }

        private void txtCgcCic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    // Validation failures are thrown and then shown by the catch, which also
                    // resets the client id to "0".
                    if (String.IsNullOrEmpty(txtCgcCic.Text.Trim()))
                        throw new Exception("Digite um CNPJ ou CPF!");

                    // 11 digits is accepted as a CPF and 14 as a CNPJ; any other length is
                    // rejected.
                    if (txtCgcCic.Text.Trim().Length != 11 && txtCgcCic.Text.Trim().Length != 14)
                        throw new Exception("O CPF deve ter 11 número e o CNPJ deve ter 14 números. Verifique!");

                    DataTable dtFornecedor = new DataTable();
                    dtFornecedor.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, cgc_cic, nome FROM diversos WHERE cgc_cic = '" + txtCgcCic.Text.Trim().Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                    if (dtFornecedor.Rows.Count > 0)
                    {
                        txtCgcCic.Tag = dtFornecedor.Rows[0]["record_id"];
                        txtCgcCic.Text = dtFornecedor.Rows[0]["cgc_cic"].ToString();
                        txtClienteNome.Text = dtFornecedor.Rows[0]["nome"].ToString();
                    }
                    else
                    {
                        // With no match the client id returns to "0" and the name is cleared, but
                        // the typed number stays in the box.
                        txtCgcCic.Tag = "0";
                        txtClienteNome.Text = string.Empty;
                    }

                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCgcCic.Tag = "0";

                }
            }

        }
    }
}
