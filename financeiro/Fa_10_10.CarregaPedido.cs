/*
 * Loads one pedido into the Fa_10_10 form and sets the form's state from it.
 * carrega_verifica_pedido clears the previous amounts and runs four loaders. It then fills the
 * header, the vendor list, the payment grid and the client panel from the tables they fill, and
 * computes totals. It enables or disables the controls according to whether the pedido is a quote,
 * has open or closed finances, or is in use on another machine. calcula_lancamentos sums the
 * payment grid against lblTotal and is public, so other code can call it again after the payments
 * change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using System.Drawing.Printing;
using dataset;
using CrystalDecisions.CrystalReports.Engine;

namespace financeiro
{
    public partial class Fa_10_10 : Form_pai2
    {
        /// <summary>
        /// Expects dt_pedido to already hold the selected pedido in its first row, because every
        /// read below uses Rows[0] with no count check.
        /// </summary>
        private void carrega_verifica_pedido()
        {            
            // Resets the nota, cupom and model numbers so a pedido with no cash movement does not
            // inherit them from the previous load.
            nota = 0;
            cupom = 0;
            modelo_nota = 0;
            
            #region limpeza
            // Clears the payment amounts shown for any previously loaded pedido before the loaders
            // fill in new ones.
            for (int i = 0; i < grid_pagamentos.Rows.Count; i++)
            {
                grid_pagamentos.Rows[i].Cells["valor"].Value = 0;
            }
            valor_produtos = 0;
            valor_desconto = 0;
            Valor_pedido = 0;
            valor_impostos = 0;

            #endregion
            lbl_orc.Visible = false;
            ParallelOptions paralel = new ParallelOptions();
            var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            paralel.TaskScheduler = uiScheduler;
            // Parallel.Invoke blocks until all four loaders finish, so the tables read below are
            // already filled. The paralel options carry the UI scheduler, so the loaders run on
            // the UI thread, where verifica_orc marks grid_pagamentos.
            Parallel.Invoke(paralel, ()=> carrega_itens(), ()=> carrega_caixa_movimento(), ()=> carrega_dados_cliente(),()=> Carrega_comissoes());

            #region carregar dados
            
            lbl_itens.Text = dt_pedido.Rows[0]["itens"].ToString();
            data_emissao.Value = (DateTime)dt_pedido.Rows[0]["emissao"];
            data_entrega.Value = (DateTime)dt_pedido.Rows[0]["entrega"];
            this.txtCgcCic.Text = dt_pedido.Rows[0]["cgc_cic"].ToString();
            this.txtClienteNome.Text = dt_pedido.Rows[0]["nome"].ToString();
            btn_vizualizar.Visible = true; btn_desconto.Visible = true;

            carrega_mensagem();

            // The commission checkbox is driven only by the first commission row: tipo 10 checks
            // it, and any other value unchecks it.
            if (dt_comissoes.Rows.Count > 0)
                ckComissao.Checked = ((short)dt_comissoes.Rows[0]["tipo"]) == 10 ? true : false;
            
            string lvendedor = "";
            // Joins the vendor numbers of every commission row into a comma list, e.g. rows for
            // vendors 3 and 7 give "3,7".
            for (int i = 0; i < dt_comissoes.Rows.Count; i++)
            {
                if (lvendedor.Length == 0)
                    lvendedor = dt_comissoes.Rows[i]["vendedor"].ToString();
                else
                    lvendedor += "," + dt_comissoes.Rows[i]["vendedor"].ToString();
            }

            // With that list the filter becomes "numero in (3,7)". With no commission rows it
            // falls back to the single vendor stored on the pedido.
            DataRow[] lin = lvendedor.Length > 0
                       ? dt_vendedores.Select("numero in (" + lvendedor + ")")
                        : dt_vendedores.Select("numero in (" + ((int)dt_pedido.Rows[0]["vendedor"]).ToString() + ")");

            for (int i = 0; i < lin.Count(); i++)
            {
                bool lpadrao = false;

                // Flags as padrao the vendor who is the pedido's own vendedor, so the other listed
                // vendors only share commission.
                if ((int)lin[i]["numero"] == (int)dt_pedido.Rows[0]["vendedor"])
                    lpadrao = true;

                DataRow[] l_comissao = dt_comissoes.Select("vendedor = " + lin[i]["numero"].ToString());

                DataRow dr = dt_lista_vendedores.NewRow();
                dr["numero"] = lin[i]["numero"];
                dr["nome"] = lin[i]["nome"];
                // Uses the commission stored for this vendor on the pedido when there is one.
                // Otherwise it takes the vendor's default comissao_vendedor.
                dr["comissao"] = l_comissao.Length > 0 ? l_comissao[0]["comissao"] : lin[i]["comissao_vendedor"];
                dr["padrao"] = lpadrao;

                dt_lista_vendedores.Rows.Add(dr);
            }

            if (dt_caixa_movimento.Rows.Count > 0)
            {
                // nota, cupom and modelo_nota come from the first movement row only, even when the
                // pedido has several movements.
                nota = (int)dt_caixa_movimento.Rows[0]["nota"];
                cupom = (int)dt_caixa_movimento.Rows[0]["cupom"];
                modelo_nota = Convert.ToInt32(dt_caixa_movimento.Rows[0]["modelo_nota"]);
                txt_nota.Text = dt_caixa_movimento.Rows[0]["nota"].ToString();
                txt_cupom.Text = dt_caixa_movimento.Rows[0]["cupom"].ToString();
             
                for (int i = 0; i < dsPagamento.Rows.Count; i++)
                {
                    // For each payment type, finds the cash movements of the same tipo and adds
                    // their valor to that payment row. Two tipo-2 movements of 40 and 60 leave 100
                    // on the tipo-2 row.
                    DataRow[] lin_movimento = dt_caixa_movimento.Select("tipo=" + dsPagamento.Rows[i]["tipo"].ToString().Trim());
                    if(lin_movimento.Count() >0)
                    {
                        for (int j = 0; j < lin_movimento.Count(); j++)
                        {
                            dsPagamento.Rows[i]["valor"] = Convert.ToDecimal(dsPagamento.Rows[i]["valor"]) + Convert.ToDecimal(lin_movimento[j]["valor"]);                            
                            // Payment tipo 5 is also marked lanca and takes the movement's
                            // auxiliar. With several tipo-5 movements, the last one's auxiliar is
                            // kept.
                            if ((int)dsPagamento.Rows[i]["tipo"] == 5)
                            {
                                dsPagamento.Rows[i]["lanca"] = true;
                                dsPagamento.Rows[i]["auxiliar"] = lin_movimento[j]["auxiliar"];
                            }
                        }                        
                    }
                }
                // Commits any pending cell edit and repaints so the grid shows the amounts just
                // written into dsPagamento.
                this.grid_pagamentos.EndEdit();
                this.grid_pagamentos.Refresh();
            }
            else
            {
                // Without cash movements the pedido has no nota or cupom, so the fields show zero.
                this.txt_nota.Text = "0";
                this.txt_cupom.Text = "0";
                this.nota = 0;
                this.cupom = 0;
                this.modelo_nota = 0;
            }

            if (dt_dados_cliente.Rows.Count > 0)
            {
                this.cliente_id = (int)dt_dados_cliente.Rows[0]["cliente_id"];
                if ((bool)dt_dados_cliente.Rows[0]["bloqueio"])
                {
                    lbl_bloqueio.Text = "SIM";
                    lbl_bloqueio.ForeColor = Color.Maroon;
                }
                else
                {
                    lbl_bloqueio.Text = "NÂO";
                    lbl_bloqueio.ForeColor = Color.RoyalBlue;
                }
                // A null ultima_compra converts to an empty string, so the date picker is hidden
                // instead of casting DBNull to DateTime.
                if (!string.IsNullOrEmpty(dt_dados_cliente.Rows[0]["ultima_compra"].ToString().Trim()))
                    data_ultima.Value = (DateTime)dt_dados_cliente.Rows[0]["ultima_compra"];
                else
                    data_ultima.Visible = false;
                if (!string.IsNullOrEmpty(dt_dados_cliente.Rows[0]["observacao"].ToString().Trim()))
                    lbl_obs.Text = "SIM";
                else
                    lbl_obs.Text = "NÂO";
            }

            // Must run before the discount check and calcula_lancamentos, which read lblDesconto
            // and lblTotal right after.
            soma_totais();

            // For a quote (situacao false) with a discount above zero, the payments are cleared.
            if (!(bool)dt_pedido.Rows[0]["situacao"])
            {
                if (decimal.Parse(lblDesconto.Text) > 0)
                    zera_pagamentos();
            }

            calcula_lancamentos();
            grid_vendedores.DataSource = dt_lista_vendedores;
            bool mudouMaquina = false;
            // The pedido counts as taken only when it is flagged em_uso by a different machine.
            // The same machine reopening its own pedido is treated as free.
            if ((bool)dt_pedido.Rows[0]["em_uso"])
            {
                if (dt_pedido.Rows[0]["nome_maquina_uso"].ToString().Trim() != System.Environment.MachineName.ToString().Trim())
                {
                    mudouMaquina = true;
                }
                else
                {
                    mudouMaquina = false;
                }
            }
            if (!mudouMaquina)
            {
                DataRow[] lin_parametro = dt_parametros.Select("item = 36");//Fatura/Cupom por parcela do pedido 
                if (lin_parametro.Count() > 0)
                {
                    // Already registered here: the cupom button is offered only while the pedido
                    // has no cupom.
                    if (!(bool)dt_pedido.Rows[0]["possui_cupom"])
                        btn_cupom.Enabled = true;
                    else
                        btn_cupom.Enabled = false;
                }
                
                // situacao false means a quote: payments, cash selection and commissions are
                // locked and the button reads ORÇAMENTO.
                if (!(bool)dt_pedido.Rows[0]["situacao"])
                {
                    this.btn_trocar_caixa.Enabled = false;
                    this.date_caixa.Enabled = false;
                    this.group_caixas.Enabled = false;
                    this.grid_pagamentos.Enabled = false;
                    this.btn_comissao.Enabled = false;
                    this.btn_situacao.Text = "ORÇAMENTO";
                    this.btn_situacao.Visible = true;
                    this.ck_imprimir.Visible = false;
                    this.btn_imprimir.Visible = false;
                }
                else
                {
                    comandos_sql ls = new comandos_sql();

                    // Claims the pedido for this machine. Single quotes in the machine name are
                    // doubled so it stays inside the SQL string literal. The claim is written only
                    // for pedidos that are not quotes.
                    ls.RetornaUpdate("UPDATE pedido SET em_uso= true, nome_maquina_uso = '" + System.Environment.MachineName.ToString().Replace("'", "''") + "' WHERE pedido= " + dt_pedido.Rows[0]["pedido"].ToString()
                          + "   AND empresa_id =" + Empresa_id.ToString() + " and uso=1");
                    // caixa false means finances are still open. verifica_orc runs, and payments,
                    // cash change, commission and closing are enabled.
                    if (!(bool)dt_pedido.Rows[0]["caixa"])
                    {
                        verifica_orc();
                        this.btn_trocar_caixa.Enabled = true;
                        this.date_caixa.Enabled = true;
                        this.group_caixas.Enabled = true;
                        this.grid_pagamentos.Enabled = true;
                        this.btn_comissao.Enabled = true;
                        this.btn_situacao.Text = "FINANCEIRO ABERTO";
                        this.btn_situacao.Visible = false;
                        this.btn_fecha_pedido.Enabled = true;
                        this.btn_cupom.Enabled = true;
                        this.ck_imprimir.Visible = true;
                        this.btn_imprimir.Visible = false;
                    }
                    else
                    {
                        // With caixa true the finances are closed. Editing is locked and only
                        // printing is offered.
                        this.btn_trocar_caixa.Enabled = false;
                        this.date_caixa.Enabled = false;
                        this.group_caixas.Enabled = false;
                        this.btn_situacao.Text = "FINANCEIRO FECHADO";
                        this.grid_pagamentos.Enabled = false;
                        this.btn_comissao.Enabled = false;
                        this.btn_situacao.Visible = true;
                        this.btn_fecha_pedido.Enabled = false;
                        this.btn_cupom.Enabled = false;
                        this.ck_imprimir.Visible = false;
                        this.btn_imprimir.Visible = true;
                    }
                }
            }
            else
            {
                // Another machine holds the pedido, so everything that changes it is disabled,
                // while viewing and printing stay available.
                this.btn_situacao.Visible = true;
                this.btn_situacao.Text = "PEDIDO EM USO";
                this.btn_trocar_caixa.Enabled = false;
                this.date_caixa.Enabled = false;
                this.group_caixas.Enabled = false;
                this.grid_pagamentos.Enabled = false;
                this.btn_comissao.Enabled = false;
                this.btn_situacao.Visible = true;
                this.btn_fecha_pedido.Enabled = false;
                this.btn_cupom.Enabled = false;
                this.ck_imprimir.Visible = false;
                this.btn_imprimir.Visible = true;
            }
            // Taxes are recalculated only when the first loaded message has sequencia 1.
            if(dts3.mensagens.Rows.Count > 0)
            {
                if((int)dts3.mensagens.Rows[0]["sequencia"] == 1)
                {
                    calculaImpostos();
                }
            }
            #endregion
        }

        /// <summary>
        /// Shows how much of the pedido total is covered by the payment grid. It also decides
        /// whether the change panel appears.
        /// </summary>
        public void calcula_lancamentos()
        {
            panel_troco.Visible = false;
                decimal lpagamentos = 0;
                decimal lsaldo = 0;

                if (dt_pedido.Rows.Count > 0)
                {
                    if (dt_caixa_movimento.Rows.Count > 0)
                    {
                        // Indexes dsPagamento with the grid row index, so the grid and dsPagamento
                        // must list the same payments in the same order.
                        for (int i = 0; i < grid_pagamentos.Rows.Count; i++)
                        {
                            // Change is shown only for a payment of tipo 1 with an amount above
                            // zero, on a non-quote pedido whose finances are still open.
                            if ((int)dsPagamento.Rows[i]["tipo"] == 1)
                            {
                                if ((double)dsPagamento.Rows[i]["valor"] > 0 && !(bool)dt_pedido.Rows[0]["caixa"])
                                {
                                    if ((bool)dt_pedido.Rows[0]["situacao"])
                                        panel_troco.Visible = true;
                                }

                            }
                            // With no cash movements this loop is skipped and the lançado amount
                            // stays zero, so the full total shows as the difference.
                            lpagamentos += Convert.ToDecimal(this.grid_pagamentos.Rows[i].Cells["valor"].Value);
                        }
                    }
                    // E.g. total 100 with grid amounts 60 and 30 gives lançado 90.00 and diferença
                    // 10.00. An overpayment gives a negative difference.
                    lsaldo = decimal.Parse(lblTotal.Text) - lpagamentos;

                    lblValorLancado.Text = lpagamentos.ToString("n2");
                    lblValorDiferenca.Text = lsaldo.ToString("n2");
                }
                else
                {
                    // Without a pedido both labels are set to fixed zero text, whereas the branch
                    // above formats with the current culture.
                    lblValorLancado.Text = "0,00";
                    lblValorDiferenca.Text = "0,00";
                }
             }
        
    }
}
