/*
 * Handles the carrier and requisition parts of the purchase order form: picking or clearing a
 * carrier, totalling IPI and ICMS over the item rows, importing a requisition's items into the
 * order, and gating edits of the maximum limit field. Item data lives in the dts4.pedido_item
 * table of the form held in Oc_01_00.oc_01_00, so these handlers read and write that shared table
 * and its labels. An import adds rows to that table, runs RecalculaCustos after each one, and then
 * calls the supplier button handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Meus_Controles;

namespace compras
{
    public partial class Oc_02_00 : Form_pai2
    {
        /// <summary>
        /// Opens the lookup dialog with filter type 13. When a row comes back, it copies the
        /// carrier's CNPJ, id and name into the fields and builds a multi-line address summary. A
        /// cancelled lookup returns a null drRetorno and leaves every field unchanged.
        /// </summary>
        private void btnLocTransp_Click(object sender, EventArgs e)
        {
            txtCNPJTransp.Focus();
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.TipoFiltro = 13;
            ge_63_00.ShowDialog();
            DataRow row = ge_63_00.drRetorno;
            if (row != null)
            {
                txtCNPJTransp.Text = row["cgc_cic"].ToString();
                // The record id is kept both in transportadora_id and in the CNPJ box's Tag, and
                // btnRemTransp_Click resets both to 0.
                transportadora_id = Convert.ToInt32(row["record_id"]);
                txtCNPJTransp.Tag = row["record_id"];
                txtRazaoTransp.Text = row["nome"].ToString();
                StringBuilder str = new StringBuilder();
                str.AppendLine("Dados da Transportadora:");
                str.AppendLine("");
                str.AppendLine("Endereço: " + row["endereco"].ToString() + ", " + row["numero_imovel"].ToString());
                // The ?. on bairro, cidade and estado only guards a null reference; a DBNull value
                // prints as empty text.
                str.AppendLine("CEP: " + padrao.utilitarios.RetornaMascaraCep(row["cep"].ToString()) + " Bairro: " + row["bairro"]?.ToString());
                str.AppendLine("Cidade: "+ row["cidade"]?.ToString()+ " UF: " + row["estado"]?.ToString());
                lblDadosTransp.Text =  str.ToString();
            }
        }

        /// <summary>
        /// Undoes a carrier choice by clearing the label, CNPJ, name and cached row and setting
        /// both id holders to 0. It works on the form held in oc_02_00, not through this.
        /// </summary>
        private void btnRemTransp_Click(object sender, EventArgs e)
        {
            oc_02_00.lblDadosTransp.Text = "";
            oc_02_00.txtCNPJTransp.Clear();
            oc_02_00.txtCNPJTransp.Tag = 0;
            oc_02_00.transportadora_id = 0;
            oc_02_00.drTranportadora = null;
            oc_02_00.txtRazaoTransp.Clear();
        }

        /// <summary>
        /// Rebuilds both tax totals from scratch on each call by walking every item row of the
        /// shared order table. The results are written to labels on the main order form.
        /// </summary>
        public void CarregarTotalIPI()
        {
            total_ipi = 0;
            decimal total_icms = 0;
            for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
            {
                // Rows marked Deleted or Detached are skipped, so removed items do not count
                // toward the totals.
                if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                {
                    // Blank ipi and imp_vii values are written back into the row itself as "0", so
                    // the conversions below never see empty text.
                    Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["ipi"] = string.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["ipi"].ToString()) ? "0" : Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["ipi"].ToString();
                    Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["imp_vii"] = string.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["imp_vii"].ToString()) ? "0" : Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["imp_vii"].ToString();
                    // IPI is rounded to 2 places per line before summing. For example, quantity 2
                    // at unit price 12.40 with ipi 10 gives 24.8 × 0.10 = 2.48.
                    total_ipi += Math.Round((Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]) * (Convert.ToDouble(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["ipi"]) / 100)), 2);
                    // ICMS uses decimal and is not rounded per line. The same line with imp_vii 18
                    // adds 4.464, and only the n2 format shows 4.46.
                    total_icms += Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["unitario"]) * (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["imp_vii"] == null ? 0 : Convert.ToDecimal(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[i]["imp_vii"])) / 100;
                }
            }
            Oc_01_00.oc_01_00.lblTotalIPI.Text = total_ipi.ToString("n2");
            Oc_01_00.oc_01_00.lblTotalICMS.Text = total_icms.ToString("n2");
        }

        /// <summary>
        /// Acts only on Return or Tab in the requisition search box, and only for a number other
        /// than 0.
        /// </summary>
        public void txtPesqReq_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (string.IsNullOrEmpty(txtPesqReq.Text.Trim()))
                    txtPesqReq.Text = "0";
                // Empty input is turned into "0", and "0" means there is nothing to look up. Any
                // other text must parse as an integer, or the user is told the number is invalid.
                if (txtPesqReq.Text != "0")
                {
                    int Pedido;
                    if (!int.TryParse(txtPesqReq.Text.Trim(), out Pedido))
                    {
                        MessageBox.Show("Número de Requisição inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Novo is called after the number parses but before the query, so it also runs
                    // when the requisition is not found.
                    Oc_01_00.oc_01_00.Novo();

                    // Joins the requisition header, its items and each item code's stock record,
                    // all within the current company, keeping only headers with uso 18. The stock
                    // record supplies the PIS, COFINS and IPI rates, entry CFOP, ICMS (icmsc) and
                    // NCM (cf_codigo).
                    DataTable drResposta = Consulta_SQL.RetornaDataSet("SELECT p.pedido, p.situacao, pi.codigo, pi.unidade, pi.produto, pi.tipo_produto, pi.marca, pi.unidade_nro, pi.estoque_id, pi.quantidade, pi.unitario, e.aliquota_pis, e.aliquota_cofins, e.percentual_ipi, e.cfo_entrada, e.icmsc as icms,e.cf_codigo, e.record_id as id_produto  FROM pedido p,  pedido_item pi, estoque e    WHERE pi.pedido = p.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id  AND pi.codigo = e.codigo AND pi.empresa_id = e.empresa_id  AND p.uso = 18 AND p.pedido =  " + Pedido.ToString() + " AND p.empresa_id = " + Empresa.ToString()).Tables[0];
                    if (drResposta.Rows.Count > 0)
                    {
                        // situacao is read from the first row only. Every row shares the same
                        // header because all of them belong to one pedido. A true value imports,
                        // and a false one shows the open-requisition message.
                        if (Convert.ToBoolean(drResposta.Rows[0]["situacao"]))
                        {
                            txtRequisicao.Text = drResposta.Rows[0]["pedido"].ToString();
                            txtCotação.Text = "0";
                            dtEmissao.Value = DateTime.Now;
                            dtEntrega.Value = DateTime.Now;
                            for (int i = 0; i < drResposta.Rows.Count; i++)
                            {
                                // Each requisition item becomes a new order item. Code, quantity,
                                // unit, brand and tax rates are copied over. Price, discount,
                                // expense and ceiling start at 0, pedido is 0 and uso becomes 7.
                                dataset.dts4.pedido_itemRow dr = Oc_01_00.oc_01_00.dts4.pedido_item.Newpedido_itemRow();
                                dr.codigo = drResposta.Rows[i]["Codigo"].ToString();
                                dr.produto_id = Convert.ToInt32( drResposta.Rows[i]["id_produto"]);
                                dr.produto = drResposta.Rows[i]["produto"].ToString();

                                dr.quantidade = Convert.ToDouble(drResposta.Rows[i]["quantidade"]);
                                dr.unitario = 0;
                                dr.empresa_id = Empresa;
                                dr.pedido = 0;
                                dr.uso = 7;
                                // Item numbers continue from the table's row count. With 2 rows
                                // already present, the first imported item gets 3 and the next
                                // gets 4.
                                dr.item = Convert.ToInt16(Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count + 1);
                                // Both estoque_id and produto_id take the stock record id returned
                                // as id_produto.
                                dr.estoque_id = Convert.ToInt32(drResposta.Rows[i]["id_produto"]);
                                dr.tipo_produto = Convert.ToInt32(drResposta.Rows[i]["tipo_produto"].ToString());
                                dr.unidade = drResposta.Rows[i]["unidade"].ToString();
                                dr.unidade_nro = Convert.ToInt32(drResposta.Rows[i]["unidade_nro"]);
                                dr.desconto = 0;
                                dr.marca = drResposta.Rows[i]["marca"].ToString();
                                dr.teto = 0;
                                dr.pis = Convert.ToDouble(drResposta.Rows[i]["aliquota_pis"]);
                                dr.cofins = Convert.ToDouble(drResposta.Rows[i]["aliquota_cofins"]);
                                dr.despesa = 0;
                                dr.decimaisq = 0;
                                dr.decimaisu = 0;
                                // An empty percentual_ipi or icms value becomes 0 before
                                // conversion.
                                dr.ipi = Convert.ToDouble(string.IsNullOrEmpty(drResposta.Rows[i]["percentual_ipi"].ToString()) ? "0" : drResposta.Rows[i]["percentual_ipi"].ToString());
                                dr.tabela = 1;
                                dr.cfo = drResposta.Rows[i]["cfo_entrada"].ToString();
                                dr.imp_vii = Convert.ToDouble(string.IsNullOrEmpty(drResposta.Rows[i]["icms"].ToString())? "0" : drResposta.Rows[i]["icms"].ToString());
                                dr["colPerc_desconto"] = "0,00";
                                dr["ncm"] = drResposta.Rows[i]["cf_codigo"].ToString();
                                Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Add(dr);
                                Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = true;
                                oc_02_00.tbrFechar.Enabled = true;
                                // These steps run once per imported item, so costs are
                                // recalculated after each row is added. The Contains checks keep
                                // the cost and transport tabs from being added twice.
                                Oc_01_00.oc_01_00.RecalculaCustos();
                                if (!oc_02_00.tabPedido.TabPages.Contains(oc_02_00.tabCusto))
                                    oc_02_00.tabPedido.TabPages.Add(oc_02_00.tabCusto);
                                if (!oc_02_00.tabPedido.TabPages.Contains(oc_02_00.tabTransp))
                                    oc_02_00.tabPedido.TabPages.Add(oc_02_00.tabTransp);
                            }

                            // After all items are added, the supplier button handler is invoked
                            // directly with placeholder sender and arguments.
                            this.btnFornecedor_Click(new object(), new EventArgs());
                            MessageBox.Show("Requisição importada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        else 
                        {
                            MessageBox.Show("A requisicao não pode ser importada porque está aberta!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Número de Requisição não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the requisition locator modally. No result is read back here.
        /// </summary>
        private void btnLocalizaReq_Click(object sender, EventArgs e)
        {
            requisicao.Re_10_00 Localizar = new requisicao.Re_10_00(Name);
            Localizar.ShowDialog();
        }

        private void txtLimiteMaximo_Enter(object sender, EventArgs e)
        {

            // Users whose TipoUsuario is 2 may edit the limit directly. Any other user must pass
            // the Pa_20_00 dialog, and its libera flag decides whether the field unlocks.
            if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
            {
                padrao.Pa_20_00 t = new padrao.Pa_20_00();
                t.ShowDialog();
                txtLimiteMaximo.ReadOnly = !t.libera;
            }
            else
                txtLimiteMaximo.ReadOnly = false;
        }


        private void txtLimiteMaximo_Leave(object sender, EventArgs e)
        {
            // Locks the field again on leave, so every new entry repeats the check.
            txtLimiteMaximo.ReadOnly = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer,
            // and the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
