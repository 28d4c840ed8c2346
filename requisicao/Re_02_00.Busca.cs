/*
 * Runs a material requisition form, where a requisition is a pedido row with uso 3 plus its
 * pedido_item rows, held in dtRequisicao and dtRequisicaoItens. Typing a number and pressing Tab
 * or Return clears the form through Novo, loads the header and items, checks and sets the em_uso
 * flag through ColocaRetiraUsoOS, then enables or locks controls by situacao. The previous and
 * next buttons reuse that same handler. Typing an order number in txtNumeroOS imports a uso 19
 * order into the items, optionally narrowed by dtOPParcial. Other parts add stock items with unit
 * conversion, pick the requisitante, and save SMTP settings and send mail with an attachment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using dataset;
using System.Data.SqlClient;

using Mestre;
using System.Net.Mail;
using System.Net;

namespace requisicao
{
    public partial class Re_02_00 : Form_pai2
    {
        /// <summary>
        /// Acts only when Estoque[0]["tipo"] is "1", "4", "5" or "7"; for any other tipo nothing
        /// changes, and the grid is not recalculated. Estoque must have at least one row. When
        /// repete is true, quantidade is added to existing rows. Otherwise a new row is built, with
        /// its quantity converted through the units in dtUnidade. tipo_entrada is not read.
        /// </summary>
        public void InserirNovoItem(DataRow drEstrutura, DataRow[] Estoque, 
                                    double quantidade, bool repete, int tipo_entrada)
        {
            if ((Estoque[0]["tipo"].ToString() == "1") || (Estoque[0]["tipo"].ToString() == "4") || (Estoque[0]["tipo"].ToString() == "5")
            || (Estoque[0]["tipo"].ToString() == "7"))
            {
                if (repete)
                {
                    // Adds quantidade to every non-deleted row whose codigo matches. If the same
                    // code appears on two rows, both rows grow, and no new row is created.
                    for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                    {
                        if (dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted)
                        {
                            // Both sides are trimmed, so codes that differ only by padding still
                            // match.
                            if (Estoque[0]["codigo"].ToString().Trim() == dtRequisicaoItens.Rows[i]["codigo"].ToString().Trim())
                                dtRequisicaoItens.Rows[i]["quantidade"] = Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]) + quantidade;
                        }
                    }
                }
                else
                {
                    double fator_conversao_estocagem = 0;
                    double quantidade_pedida = 0;
                    // Each unit lookup filters dtUnidade by record_id. The later [0] indexing
                    // throws IndexOutOfRangeException when no unit row matches.
                    DataRow[] drUmEstocagem = dtUnidade.Select("record_id = " + Estoque[0]["medida_saida"].ToString());
                    DataRow[] drUmEntrada = dtUnidade.Select("record_id = " + Estoque[0]["medida_entrada"].ToString());
                    DataRow[] drUnidadeSaida = dtUnidade.Select("record_id = " + Estoque[0]["unidade"].ToString());
                    DataRow[] drUmSaidaEstrutura;
                    try
                    {
                        drUmSaidaEstrutura = dtUnidade.Select("record_id = " + drEstrutura["medida_entrada"].ToString());
                    }
                    catch
                    {
                        drUmSaidaEstrutura = dtUnidade.Select("record_id = " + drEstrutura["unidade"].ToString());
                    }
                    // This lookup replaces whatever the try/catch above produced, so the ratio on
                    // quantidade_pedida always uses drEstrutura["unidade"].
                    drUmSaidaEstrutura = dtUnidade.Select("record_id = " + drEstrutura["unidade"].ToString());
                    // Ratio of the stocking unit's quantity to the structure's qtd_estocagem.
                    // Example: 12 / 6 gives 2. A qtd_estocagem of 0 makes the double division give
                    // Infinity, which is reset to 1 further down.
                    fator_conversao_estocagem = Convert.ToDouble(drUmEstocagem[0]["quantidade"]) / Convert.ToDouble(drEstrutura["qtd_estocagem"]);
                    // Converts the requested amount into output units. Example: a structure unit
                    // of 12 over an output unit of 1 gives 12, so quantidade 2 becomes 24 in the
                    // row's quantidade.
                    quantidade_pedida = Convert.ToDouble(drUmSaidaEstrutura[0]["quantidade"]) / Convert.ToDouble(drUnidadeSaida[0]["quantidade"]);
                    // A zero factor, such as a stocking unit quantity of 0, falls back to 1.
                    if (fator_conversao_estocagem == 0)
                        fator_conversao_estocagem = 1;

                    try
                    {
                        fator_conversao_estocagem = Convert.ToDouble(fator_conversao_estocagem);
                        // Catches the Infinity produced by dividing by a zero qtd_estocagem and
                        // uses 1 instead.
                        if (Double.IsInfinity(fator_conversao_estocagem))
                            fator_conversao_estocagem = 1;
                    }
                    catch
                    {
                        fator_conversao_estocagem = 1;
                    }
                    // When the stocking unit and the output unit are the same record, no
                    // conversion applies, whatever the ratio was.
                    if (Convert.ToInt32(drUmEstocagem[0]["record_id"]) == Convert.ToInt32(drUnidadeSaida[0]["record_id"]))
                    {
                        fator_conversao_estocagem = 1;
                    }
                    DataRow novo = dtRequisicaoItens.NewRow();
                    novo["empresa_id"] = Empresa;
                    novo["uso"] = 3;
                    novo["pedido"] = 0;
                    // Rows.Count still counts rows marked Deleted, so after deletions the item
                    // number continues from the total row count rather than from the visible rows.
                    novo["item"] = Convert.ToInt16(dtRequisicaoItens.Rows.Count + 1);
                    novo["codigo"] = Estoque[0]["codigo"].ToString().Trim();
                    novo["atualizou_estoque"] = false;
                    novo["unidade"] = drUmEstocagem[0]["abreviado"];
                    novo["produto"] = Estoque[0]["nome"].ToString();
                    novo["tipo_produto"] = 1;
                    novo["status"] = true;
                    novo["marca"] = Estoque[0]["marca"].ToString();
                    // unidade_nro points to the structure row, and estoque_id points to the stock
                    // record.
                    novo["unidade_nro"] = drEstrutura["record_id"];
                    novo["estoque_id"] = Estoque[0]["record_id"];
                    // Stored in output units, for example 2 × 12 = 24. imp_vii below keeps the
                    // amount as entered (2), and despesa keeps the stocking factor.
                    novo["quantidade"] = quantidade * quantidade_pedida;
                    novo["unitario"] = Convert.ToDouble(Estoque[0]["custo_medio"]);
                    novo["desconto"] = 0;
                    novo["teto"] = 0;
                    novo["tipo"] = 0;
                    novo["operacao"] = true;
                    novo["custo"] = false;
                    novo["decimaisq"] = 2;
                    novo["decimaisu"] = 2;
                    novo["tabela"] = 1;
                    novo["grade"] = "";
                    novo["produto_id"] = Estoque[0]["produto_id"];
                    novo["conta_despesa"] = 0;
                    novo["centro_custo"] = 0;
                    // estoque shows the stock quantity on hand at the moment the item is added.
                    novo["estoque"] = Estoque[0]["quantidade"];
                    novo["produto_id"] = Estoque[0]["produto_id"];
                    novo["conta_despesa"] = 0;
                    novo["centro_custo"] = 0;
                    novo["imp_vii"] = quantidade;
                    novo["pis"] = Convert.ToDouble(Estoque[0]["custo_medio"]);
                    novo["cofins"] = 1;
                    novo["ipi"] = 0;
                    novo["despesa"] = fator_conversao_estocagem;
                    novo["qtd_padrao_estocagem"] = drUnidadeSaida[0]["quantidade"];
                    novo["qtd_padrao_entrada"] = drUmEntrada[0]["quantidade"];
                    novo["qteEstocagemProduto"] = Estoque[0]["qtd_estocagem"];
                    novo["codigo_barra"] = Estoque[0]["codigo_barra"];
                    double qtd_novo = Convert.ToDouble(novo["quantidade"]);
                    double unitario_novo = Convert.ToDouble(novo["unitario"]);
                    // total is quantity times average cost. Example: 24 × 1.5 = 36.
                    novo["total"] = Convert.ToDouble(novo["quantidade"]) * Convert.ToDouble(novo["unitario"]);
                    // Negative id derived from the row count. With 3 rows already present, the new
                    // row gets -4.
                    novo["record_id"] = (dtRequisicaoItens.Rows.Count + 1) * -1;
                    novo["unidade_padrao_compras"] = drUmEntrada[0]["abreviado"];
                    novo["unidade_estocagem"] = drUnidadeSaida[0]["abreviado"];
                    dtRequisicaoItens.Rows.Add(novo);
                }
                // Runs after both branches, so a quantity added to an existing row is also
                // reflected in the totals.
                CalculaGrid();
                btnFechar.Enabled = true;
                btnSalvarRequisicao.Enabled = true;

                // Needs gridItens to have a current row. With no current row, CurrentRow is null
                // and this line throws.
                gridItens.CurrentRow.Cells["Total"].ReadOnly = true;
                gridItens.CurrentRow.Cells["colEstoque"].ReadOnly = true;
            }
        }
        /// <summary>
        /// Opens Re_03_00 modally with mode 1. The OS button opens the same form with 2.
        /// </summary>
        public void btnLocPedido_Click(object sender, EventArgs e)
        {
            Re_03_00 form = new Re_03_00(1);
            form.ShowDialog();
        }

        /// <summary>
        /// Sizes the form to the primary screen's working area minus fixed margins, pins the form
        /// 15 pixels from the left, and stretches the footer panel to the form width minus 50.
        /// </summary>
        private void Re_02_00_Resize(object sender, EventArgs e)
        {
            
            largura = Screen.PrimaryScreen.WorkingArea.Width;
            this.ClientSize = new Size(largura-25, Screen.PrimaryScreen.WorkingArea.Height-130);
            Left = 15;

            painelRodapePedido.Left = 10;
            painelRodapePedido.Width = (Width) - 50;
        }
        /// <summary>
        /// Opens the Ge_63_00 picker with TipoFiltro 3. A selected row fills txtCgcCic (with
        /// record_id in its Tag) and txtRequisitante, and enables adding products.
        /// </summary>
        public void btnRequisitante_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 3;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                // The (string) cast throws when cgc_cic is DBNull. The empty catch then leaves the
                // fields as they were, and the picker is not closed here.
                try
                {
                    txtCgcCic.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                    txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();

                    txtRequisitante.Text = ge_63_00.drRetorno["nome"].ToString();
                    btnNovoProduto.Enabled = true;
                    ge_63_00.Close();
                }
                catch
                {
                }
            }
            // When a document is present but no items exist yet, product entry opens at once. This
            // also happens if the picker was cancelled while txtCgcCic already had text.
            if ((!string.IsNullOrEmpty(txtCgcCic.Text)) && dtRequisicaoItens.Rows.Count == 0)
                btnNovoProduto_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Loads a requisition by number on Tab or Return. Empty text does nothing.
        /// </summary>
        public void txtNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            comandos_sql comandos = new comandos_sql();
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txtNumero.Text))
                {
                    // The number is kept aside because Novo clears txtNumero, and both loaders
                    // read it back from the box.
                    string Pedido_atual = txtNumero.Text.Trim();
                    Novo();
                    txtNumero.Text = Pedido_atual.ToString();
                    // The scheduler comes from the UI synchronization context, so the two loaders
                    // run on that context. Parallel.Invoke returns only after both finish, so the
                    // row checks below see the loaded tables.
                    ParallelOptions options = new ParallelOptions();
                    options.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                    Parallel.Invoke(options, () => CarregarRequisicao(), () => CarregaItensRequisicao()); 
                    if (dtRequisicao.Rows.Count > 0)
                    {
                        bool resultado = true;
                        // Releases the in-use flag of the requisition this form last took before
                        // looking at the new one.
                        if (record_id_ped_anterior != 0)
                            ColocaRetiraUsoOS(record_id_ped_anterior, false);
                        // Reloading the same record this form already holds skips the in-use
                        // check.
                        if (record_id_ped_anterior != Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]))
                        {
                            if (Convert.ToBoolean(dtRequisicao.Rows[0]["em_uso"]))
                            {
                                // Offering to release a locked requisition requires a
                                // dt_menus_itens row for program Ge_26_00. Without it, the user is
                                // warned and the form is reset.
                                DataRow[] liberacao_pedido = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_26_00'");
                                if (liberacao_pedido.Count() > 0)
                                {
                                    if (DialogResult.Yes == MessageBox.Show("Requisição de materiais em uso! Primeiro verifique se ela está aberta em outro computador, gostaria de liberá-la?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                    {
                                        ColocaRetiraUsoOS(Convert.ToInt32(dtRequisicao.Rows[0]["pedido"]), false);
                                        dtRequisicao.Rows[0]["em_uso"] = false;
                                        record_id_ped_anterior = Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]);
                                        resultado = true;
                                    }
                                    else
                                    {
                                        Novo();
                                        resultado = false;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Requisição de materiais em uso! Verifique se ele está aberto em outro computador, caso não esteja, libere-a primeiro no menu de Diversos->Liberação de pedido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Novo();
                                    resultado = false;
                                }
                            }
                        }
                        // resultado is false only when Novo has already cleared the form. In that
                        // case nothing is filled in.
                        if (resultado == true)
                        {
                            dtEmissao.Value = Convert.ToDateTime(dtRequisicao.Rows[0]["emissao"]);
                            dtEntrega.Value = Convert.ToDateTime(dtRequisicao.Rows[0]["entrega"]);

                            // The later assignment from situacao overwrites this value, so
                            // ckSituacao ends up showing situacao.
                            ckSituacao.Checked = Convert.ToBoolean(dtRequisicao.Rows[0]["caixa"]);
                            txtNumeroOS.Text = dtRequisicao.Rows[0]["n_os"].ToString();
                            txtRequisitante.Text = dtRequisicao.Rows[0]["nome"].ToString();
                            txtCgcCic.Text = dtRequisicao.Rows[0]["cgc_cic"].ToString();
                            txtCgcCic.Tag = dtRequisicao.Rows[0]["id_requisitante"].ToString();
                            if (Convert.ToBoolean(dtRequisicao.Rows[0]["situacao"]))
                                picSituacao.Image = imageList2.Images[0];
                            else
                                picSituacao.Image = imageList2.Images[1];

                            // Keeps a copy of the items as loaded in dtBkRequisicaoItens, adding
                            // any missing columns from the source schema.
                            dtBkRequisicaoItens.Rows.Clear();
                            dtBkRequisicaoItens.Merge(dtRequisicaoItens, true, MissingSchemaAction.Add);
                            CalculaGrid();
                            ckSituacao.Checked = Convert.ToBoolean(dtRequisicao.Rows[0]["situacao"]);
                            // Marks the loaded requisition as in use and remembers its record_id.
                            // The next load or navigation then releases it first.
                            ColocaRetiraUsoOS(Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]), true);
                            record_id_ped_anterior = Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]);
                            btnAvancarP.Enabled = true;
                            btnVoltarP.Enabled = true;

                            
                            // When situacao is false the header, grid and item entry stay
                            // editable. When it is true they are locked, and estorno, PDF and
                            // e-mail are enabled instead.
                            if (Convert.ToBoolean(dtRequisicao.Rows[0]["situacao"]) == false)
                            {
                                btnEstornar.Enabled = false;
                                btnImprimir.Enabled = true;
                                btnPDF.Enabled = false;
                                btnEnviarEmail.Enabled = false;
                                btnFechar.Enabled = true;
                                btnSalvarRequisicao.Enabled = true;
                                pnPesqCod.Enabled = true;

                                dtEmissao.Enabled = true;
                                dtEntrega.Enabled = true;
                                txtCgcCic.Enabled = true;
                                txtRequisitante.Enabled = true;
                                cbContas.Enabled = true;
                                gridItens.ReadOnly = false;
                                btnNovoProduto.Enabled = true;
                                btnAvancarP.Enabled = true;
                                btnVoltarP.Enabled = true;

                            }
                            else
                            {
                                btnEstornar.Enabled = true;
                                btnImprimir.Enabled = true;
                                btnPDF.Enabled = true;
                                btnEnviarEmail.Enabled = true;
                                btnFechar.Enabled = false;
                                btnSalvarRequisicao.Enabled = false;
                                pnPesqCod.Enabled = false;

                                dtEmissao.Enabled = false;
                                dtEntrega.Enabled = false;
                                txtCgcCic.Enabled = false;
                                txtRequisitante.Enabled = false;
                                cbContas.Enabled = false;
                                gridItens.ReadOnly = true;
                            }

                            MontaGradeItens(false);
                            btnLocOs.Enabled = true;
                            btnLocPedido.Enabled = true;
                        }
                    }
                    else
                    {
                        // No header row matched the number, so the form is reset. Navigation is
                        // disabled until a requisition loads.
                        MessageBox.Show("Número da requisição não encontrada!", "Requisição não encontrada!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Novo();
                        btnAvancarP.Enabled = false;
                        btnVoltarP.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces dtRequisicao with the header joined to its requisitante in diversos, filtered
        /// by Empresa, uso 3 and the typed number. Convert.ToInt32 throws FormatException on
        /// non-numeric text.
        /// </summary>
        private void CarregarRequisicao()
        {
            comandos_sql comandos = new comandos_sql();
            dtRequisicao.Rows.Clear();
            dtRequisicao.Merge(comandos.RetornaDataSet("SELECT p.*, d.nome, d.cgc_cic, d.record_id as "+
                                                    "id_requisitante FROM pedido p, diversos d "+
                                                    " WHERE p.cliente_id = d.record_id "+
                                                    "AND (p.empresa_id = " + Empresa + ") "+
                                                    "AND (p.uso = 3) AND p.pedido = "+
                                                    Convert.ToInt32(txtNumero.Text)).Tables[0]);
        }
        /// <summary>
        /// Replaces dtRequisicaoItens with the items ordered by item, plus computed total, stock
        /// quantity and unit data. These come from inner joins to estoque and two unidade rows, so
        /// an item lacking a matching stock or unit row is not loaded.
        /// </summary>
        private void CarregaItensRequisicao()
        {
            comandos_sql comandos = new comandos_sql();
            dtRequisicaoItens.Rows.Clear();
            dtRequisicaoItens.Merge(comandos.RetornaDataSet("SELECT pi.*, "+
                                                                 " pi.quantidade*pi.unitario AS total, "+
                                                                 "e.quantidade as estoque, " +
                                        "u1.quantidade as  qtd_padrao_estocagem, "+
                                        "u2.quantidade as qtd_padrao_entrada, "+
                                        "u2.abreviado AS unidade_padrao_compras, "+
                                        "e.qtd_estocagem AS qteEstocagemProduto, "+
                                        "e.codigo_barra, "+
                                        "u1.abreviado AS unidade_estocagem "+
                                        "FROM pedido_item pi, estoque e, unidade u1, unidade u2 "+
                                        " WHERE e.codigo = pi.codigo and e.empresa_id = pi.empresa_id "+
                                        " AND u1.record_id = e.unidade "+
                                        " AND u2.record_id = e.medida_entrada "+
                                        " AND (pi.empresa_id="+Empresa+") "+
                                        " AND (pi.pedido="+Convert.ToInt32(txtNumero.Text) + ") AND pi.uso = 3 "+
                                        "ORDER BY pi.item").Tables[0],true,MissingSchemaAction.Add);
        }
        /// <summary>
        /// Resets the form to a blank requisition. This also clears dtOPParcial, RequisicaoParcial
        /// and importando_op, so callers that need those must copy them before calling, as the OS
        /// handler does.
        /// </summary>
        public void Novo()
        {
            dtRequisicao.Rows.Clear();
            dtRequisicaoItens.Clear();
            dtDespesas.Rows.Clear();
            dtCentroCusto.Rows.Clear();
            dtDespesas.Rows.Clear();
            dtOPParcial.Rows.Clear();
            MontaGradeItens(false);
            txtRequisitante.Text = "";
            txtNumeroOS.Text = "";
            dtEmissao.Value = DateTime.Now;
            dtEntrega.Value = DateTime.Now;
            txtNumero.Text = "";
            txtCgcCic.Text = "";
            ckSituacao.Checked = false;
            btnFechar.Enabled = false;
            btnSalvarRequisicao.Enabled = false;

            btnEstornar.Enabled = false;
            btnFechar.Enabled = false;
            btnLocPedido.Enabled = true;
            btnFechar.Enabled = false;
            pnPesqCod.Enabled = true;
            dtEmissao.Enabled = true;
            dtEntrega.Enabled = true;
            txtCgcCic.Enabled = true;
            txtRequisitante.Enabled = true;
            cbContas.Enabled = true;
            txtRequisitante.Text = "";
            txtRequisitante.Tag = "";
            txtCgcCic.Text = "";
            txtCgcCic.Tag = "";
            btnImprimir.Enabled = false;
            btnPDF.Enabled = false;
            btnEnviarEmail.Enabled = false;
            RequisicaoParcial = false;
            importando_op = false;
            lblCustoTotal.Text = "0,00";
            picSituacao.Image = imageList2.Images[2];
            MontaGradeItens(false);

        }

        private void btnLocOs_Click(object sender, EventArgs e)
        {
            Re_03_00 form = new Re_03_00(2);
            form.ShowDialog();

        }
        /// <summary>
        /// Imports an order's items into a new requisition on Tab or Return. The number must be
        /// numeric, or Convert.ToInt32 throws.
        /// </summary>
        public void txtNumeroOS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txtNumeroOS.Text.Trim()))
                {
                    int o_s = Convert.ToInt32(txtNumeroOS.Text.Trim());
                    // RequisicaoParcial and dtOPParcial are copied here because Novo clears them.
                    // They are restored once the order is found open.
                    bool ha_mais_de_uma = RequisicaoParcial;
                    DataTable itens_op_temp = new DataTable();
                    itens_op_temp.Merge(dtOPParcial, true, MissingSchemaAction.Add);
                    Novo();
                    txtNumeroOS.Text = o_s.ToString();                    
                    comandos_sql comandos = new comandos_sql();
                    DataTable dtPedidoLocal = new dts4.pedidoDataTable();
                    // Reads the order (uso 19) that has a caixa_movimento row, keeping only items
                    // with teto 0. pi.unitario is returned under the name quantidade.
                    dtPedidoLocal.Merge(comandos.RetornaDataSet("SELECT p.pedido, p.situacao, cx.linha_digitavel, pi.codigo, pi.unitario as quantidade, pi.teto " +
                                        " FROM pedido p, caixa_movimento cx, pedido_item pi " +
                                        " WHERE cx.pedido = p.pedido AND cx.uso = p.uso AND cx.empresa_id = p.empresa_id " +
                                        " AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id " +
                                        " AND p.empresa_id = " + Empresa + " AND pi.teto = 0 AND p.uso = 19 AND " +
                                        " p.pedido = " + txtNumeroOS.Text + "").Tables[0],true,MissingSchemaAction.Add);
                    if (dtPedidoLocal.Rows.Count == 0)
                    {
                        MessageBox.Show("Ordem de produção não encontrada", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Novo();
                    }
                    else
                    {
                        // A true situacao means the order is closed, so nothing is imported.
                        if (Convert.ToBoolean(dtPedidoLocal.Rows[0]["situacao"]))
                        {
                            Novo();
                            MessageBox.Show("Ordem de produção já fechada", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            RequisicaoParcial = ha_mais_de_uma;

                            dtOPParcial.Merge(itens_op_temp, true, MissingSchemaAction.Add);
                            bool resultado = true;
                            resultado = DialogResult.Yes == MessageBox.Show("Deseja importar a Ordem de Produção " + txtNumeroOS.Text.Trim() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (resultado)
                            {
                                importando_op = true;
                                // Partial import keeps only the codes listed in dtOPParcial. Each
                                // kept row's quantidade is replaced by the sum of the matching
                                // dtOPParcial rows. Example: code A with partial rows 3 and 2
                                // becomes 5.
                                if (RequisicaoParcial)
                                {
                                    List<string> lista = new List<string>(); 
                                    for (int i= 0; i < dtOPParcial.Rows.Count; i++)
                                    {
                                        lista.Add("'" + dtOPParcial.Rows[i]["codigo"].ToString() + "'");
                                    }
                                    DataView dv = dtPedidoLocal.DefaultView;
                                    // Codes are quoted and joined into an IN list for the DataView
                                    // filter. The filtered view is then copied back over
                                    // dtPedidoLocal.
                                    dv.RowFilter = "codigo in (" +string.Join(",",lista)+")";
                                    DataTable equiv_tabela = new DataTable();
                                    equiv_tabela.Merge(dv.ToTable(), true, MissingSchemaAction.Add);
                                    dtPedidoLocal.Rows.Clear();
                                    dtPedidoLocal.Merge(equiv_tabela, true, MissingSchemaAction.Add);

                                    for (int i = 0; i < dtPedidoLocal.Rows.Count; i++)
                                    {
                                        DataRow[] dr = dtOPParcial.Select("codigo = '" + dtPedidoLocal.Rows[i]["codigo"] + "'");
                                        if (dr.Length > 0)
                                        {
                                            decimal qtd_dr = 0;
                                            foreach(DataRow dr_it in dr)
                                            {
                                                qtd_dr += Convert.ToDecimal(dr_it["quantidade"]);
                                            }
                                            dtPedidoLocal.Rows[i]["quantidade"] = qtd_dr;
                                        }
                                        else
                                        {
                                            dtPedidoLocal.Rows[i]["quantidade"] = 0;
                                        }
                                    }
                                }
                                for (int i = 0; i < dtPedidoLocal.Rows.Count; i++)
                                {
                                    // Each remaining order row goes to VerificaFilho with 0 as its
                                    // second argument.
                                    VerificaFilho(dtPedidoLocal.Rows[i], 0);
                                }
                                
                                // Recomputes total as a decimal product for every item row,
                                // whatever VerificaFilho added.
                                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                                {
                                    dtRequisicaoItens.Rows[i]["total"] = Convert.ToDecimal(dtRequisicaoItens.Rows[i]["quantidade"]) *
                                                                   Convert.ToDecimal(dtRequisicaoItens.Rows[i]["unitario"]);
                                }

                                // With ckNaoImportaProdutos checked, the items are discarded after
                                // processing, leaving an empty item list.
                                if (ckNaoImportaProdutos.Checked)
                                {
                                    dtRequisicaoItens.Rows.Clear();
                                }

                                // Commits any pending edit in the binding source before
                                // CalculaGrid totals the rows.
                                bsItens.EndEdit();
                                CalculaGrid();
                                btnFechar.Enabled = true;
                                btnSalvarRequisicao.Enabled = true;
                                pnPesqCod.Enabled = true;
                                if (gridItens.Rows.Count > 0)
                                {
                                    gridItens.CurrentRow.Cells["Total"].ReadOnly = true;
                                    gridItens.CurrentRow.Cells["colEstoque"].ReadOnly = true;
                                }
                                MontaGradeItens(false);

                                ColoreGrid();
                                // The success message is shown only for a full import.
                                if (!RequisicaoParcial)
                                    MessageBox.Show("Ordem de Serviço nº " + txtNumeroOS.Text.Trim() + " importada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                // If no requisitante was set, the picker opens so one can be
                                // chosen.
                                if (string.IsNullOrEmpty(txtCgcCic.Text.Trim()))
                                    btnRequisitante_Click(new object(), new EventArgs());
                                dtItensOpSelecionados.Rows.Clear();
                            }
                            else
                                Novo();
                        }
                    }
                }
            }
        }

        private void btnRodape_Click(object sender, EventArgs e)
        {
            painelRodapePedido.Visible = true;
        }

        /// <summary>
        /// Returns false at the first row whose unitario or quantidade is 0. Otherwise it returns
        /// true, including when there are no rows.
        /// </summary>
        private bool VerificaPrecoZero()
        {
            for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
            {
                if (Convert.ToDouble(dtRequisicaoItens.Rows[i]["unitario"]) == 0)
                {
                    return false;
                }
                if (Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the previous number by setting txtNumero to pedido - 1 and running the key
        /// handler. If that number does not exist, the handler resets the form. An exception, such
        /// as the (int) cast failing, disables this button.
        /// </summary>
        public void btnVoltarP_Click(object sender, EventArgs e)
        {
            if(dtRequisicao.Rows.Count>0)
            {
                try
                {
                    int Numero;
                    Numero = (int)dtRequisicao.Rows[0]["pedido"];
                    txtNumero.Text = ((int)dtRequisicao.Rows[0]["pedido"] - 1).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
                catch
                {
                    btnVoltarP.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Loads the next number the same way. If the load throws, the number saved in
        /// pedidoAnterior is reloaded instead.
        /// </summary>
        public void btnAvancarP_Click(object sender, EventArgs e)
        {
            if(dtRequisicao.Rows.Count>0)
            {
                int Numero=0;
                pedidoAnterior =(int) dtRequisicao.Rows[0]["pedido"];
                try
                {
                    Numero = (int)dtRequisicao.Rows[0]["pedido"];
                    txtNumero.Text = ((int)dtRequisicao.Rows[0]["pedido"] + 1).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
                catch
                {
                    Numero = pedidoAnterior;
                    txtNumero.Text = (pedidoAnterior).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
            }
        }

        /// <summary>
        /// Stores the footer text and SMTP settings in empresa_parametro item 57 as
        /// "footer|smtp;port;email;email;user;password;ssl", with the e-mail written twice. Single
        /// quotes are doubled so the value fits inside the SQL literal.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            comandos_sql comandos = new comandos_sql();
            List<string> retorno_smtp = new List<string>();
            string operacao;
            retorno_smtp.Add(txtSmtp.Text.Trim());
            retorno_smtp.Add(txtPorta.Text.Trim());
            retorno_smtp.Add(txtEmail.Text.Trim());
            retorno_smtp.Add(txtEmail.Text.Trim());
            retorno_smtp.Add(txtUsuario.Text.Trim());
            retorno_smtp.Add(txtSenha.Text.Trim());
            retorno_smtp.Add(ckSSL.Checked.ToString());
            operacao = txtRodapePedido.Text.Trim()+"|"+string.Join(";",retorno_smtp.ToArray());

            comandos.RetornaUpdate("Update empresa_parametro set campo_string = '" + operacao.Replace("'", "''") + "' WHERE item = 57 AND empresa_id = " + Empresa.ToString());
            MessageBox.Show("Configurações salvas com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Sends strMensagem to emailPara with the file at arquivo attached. The sender is taken
        /// from txtEmail, and emailDe is not read. Any failure, including a missing file or a
        /// non-numeric port, is shown to the user and returns false.
        /// </summary>
        private bool EnviarEmail(string emailDe, string emailPara, string assunto, string strMensagem, string arquivo)
        {
            try
            {
                MailAddress de = new MailAddress(txtEmail.Text.ToLower());
                MailAddress para = new MailAddress(emailPara.ToLower());
                MailMessage mensagem = new MailMessage(de, para);
                mensagem.Attachments.Add(new Attachment(arquivo));
                mensagem.Subject = assunto;
                mensagem.Body = strMensagem.Trim();
                SmtpClient smtp = new SmtpClient(txtSmtp.Text.Trim());
                smtp.EnableSsl = ckSSL.Checked;
                // An empty port field gives 0 instead of a parsed number.
                smtp.Port = txtPorta.Text.Trim() != string.Empty ? Convert.ToInt32(txtPorta.Text.Trim()) : 0;
                // The login uses txtUsuario as the user name, or the e-mail address when it is empty.
                smtp.Credentials = new NetworkCredential(string.IsNullOrEmpty(txtUsuario.Text.Trim()) ? txtEmail.Text.Trim() : txtUsuario.Text.Trim(), txtSenha.Text.Trim());
                smtp.Send(mensagem);
                // The message is disposed only on the success path.
                mensagem.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Shows the exception text and returns false, so callers can tell a failed send
                // apart.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        
        }

    }
}
