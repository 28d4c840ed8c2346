/*
 * Handles the tax-transparency message, certificate choice, payment plan and RPS reversal for this
 * form. RetornaImposto looks up federal and municipal rates for the first item's NBS code and
 * writes an approximate-tax line from the amount to receive. padrao_Validating reruns it after
 * especificos_empresa(3). The payment-plan button checks the caixa_movimento rows against that
 * amount before opening the installment dialog. Reversal asks for cash-register data first and
 * then builds an estorno, while estorno_concluido resets the buttons afterwards.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using Meus_Controles;
using Mestre.classes;
using CrystalDecisions.ReportSource;

namespace nota
{
    public partial class Ns_01_00 : Form_pai2
    {
        public void RetornaImposto()
        {
            // Nothing happens when the note has no items, so the message keeps whatever text it
            // had.
            comandos_sql cs = new comandos_sql();
            if (dts3.nota_item.Rows.Count > 0)
            {
                // The rate row is queried only while dtImp is empty, so later calls reuse the
                // rates of the first item found, even if the items change. It matches the
                // provider's state, company 1, cf '2' and the item's NBS code, with quotes doubled
                // in both values.
                if (dtImp.Rows.Count == 0)
                    dtImp = cs.RetornaDataSet("SELECT cf.* FROM classificacao_fiscal cf, estoque e " +
                    " WHERE cf.empresa_id = 1 and cf.uf= '" + TableDadosPrestador.Rows[0]["estado"].ToString().Replace("'", "''") + "' " +
                    " AND cf.cf = '2' AND e.nbs = cf.codigo and e.codigo = '" + dts3.nota_item.Rows[0]["codigo"].ToString().Replace("'", "''") + "'").Tables[0];
                // Both taxes apply to the amount to receive, rounded to two places: with 100.00,
                // percentual 13.45 and aliq_municipal 2, the text shows 13,45 federal and 2,00
                // municipal.
                if (dtImp.Rows.Count > 0)
                    txtMsgImposto.Text = "Trib Aprox R$ " + Math.Round(Convert.ToDouble(txt_total_receber.Text) * (Convert.ToDouble(dtImp.Rows[0]["percentual"]) / 100), 2).ToString("n2") +
                          " Federal e R$" + Math.Round(Convert.ToDouble(txt_total_receber.Text) * (Convert.ToDouble(dtImp.Rows[0]["aliq_municipal"]) / 100), 2).ToString("n2") + " Municipal.  Fonte: IBPT/FE COMERCIO RS";
                else
                {
                    //Define as propriedades indispensáveis para configurar
                    //o PopUp de Notificação.
                    //A propriedade Title corresponde ao título da notificação.
                    toolTip2.ToolTipTitle = "Impostos - Lei da Transparência...";
                    //A propriedade Active ativa ou desativa toda a notificação.
                    toolTip2.Active = true;
                    // Without a rate row the user is warned to set the NBS in the product record.
                    toolTip2.Show("O serviço não possui NBS, verifique no cadastro de produtos!", txtMsgImposto, 0);
                    //Exibe a notificação por 7 segundos.
                    toolTip2.Show("O serviço não possui NBS, verifique no cadastro de produtos!", txtMsgImposto, 7000);

                    // Cleared so the message shows no tax line for a service without an NBS.
                    txtMsgImposto.Clear();
                }
            }
        }

        /// <summary>
        /// Returns percentual unchanged, and tipo_aliq is not read.
        /// </summary>
        public double EspecificosLeiTransparencia(double percentual, int tipo_aliq)
        {
            return percentual;
        }

        private void pictureBox_certificado_Click(object sender, EventArgs e)
        {
            nota_eletronica o_nfe = new nota_eletronica();
            if (o_nfe.SelecionarCertificado())
            {
                // The tooltip shows the chosen certificate's subject name.
                toolTip1.SetToolTip(pictureBox_certificado, o_nfe.oCertificado.SubjectName.Name);
                if (MessageBox.Show("DESEJA DEFINIR ESSE CERTIFICADO COMO PADRÃO ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Saved to the application settings only when the user answers Yes.
                    Mestre.Properties.Settings.Default["certificado_nfe"] = o_nfe.oCertificado.Subject.ToString();
                    Mestre.Properties.Settings.Default.Save();
                }
                // The chosen certificate is kept for this form whatever the answer to the default
                // question.
                nome_certificado = o_nfe.oCertificado.Subject.ToString();
            }
        }

        private void padrao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The company-specific step runs before the tax text is rebuilt.
            especificos_empresa(3);
            RetornaImposto();
        }

        private void btn_plano_pagamento_Click(object sender, EventArgs e)
        {
            // A plan is refused when the amount to receive is zero or negative.
            if (Convert.ToDouble(txt_total_receber.Text) > 0)
            {
                if (!limpou_plano)
                {
                    if (dts1.caixa_movimento.Rows.Count > 0)
                    {
                        // Unless the plan was cleared, the first row is reset to the full amount
                        // as a duplicate receipt from a sale.
                        dts1.caixa_movimento.Rows[0]["tipo"] = 5; // Recebimento de Duplicata
                        dts1.caixa_movimento.Rows[0]["valor"] = Convert.ToDouble(txt_total_receber.Text);
                        dts1.caixa_movimento.Rows[0]["historico"] = 1; //Venda
                    }
                }
                int
                  pedido = -1;
                // -1 means no order, and the order number is read only when pedido_ is set.
                if (pedido_) pedido = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]);
                Double
                  soma_parcelas = 0;
                if (dts1.caixa_movimento.Rows.Count > 0)
                {
                    for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                    {
                        // Rounding the running sum at each step keeps the comparison exact: 33.33
                        // + 33.33 + 33.34 gives 100.00.
                        soma_parcelas = Math.Round(soma_parcelas + Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]), 2);

                    }
                    // Any difference starts the prompt, and answering No passes the mismatched
                    // rows to the dialog unchanged.
                    if ((soma_parcelas > Convert.ToDouble(txt_total_receber.Text))
                      || (soma_parcelas < Convert.ToDouble(txt_total_receber.Text)))
                    {
                        if (MessageBox.Show("O valor total da(s) fatura(s) não confere com o valor total a receber !!!\nDeseja limpar a(s) parcela(s) já criada(s) ? !!!", "Atenção !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            dts1.caixa_movimento.Clear();
                    }
                }
                // The dialog gets the amount, the installment rows and this form's name, and opens
                // modally, so the method waits until it closes.
                financeiro.Fi_26_00 fi_incluir_pagamentos = new financeiro.Fi_26_00(pedido, 0, "", Convert.ToDouble(txt_total_receber.Text), dts1.caixa_movimento, 0, this.Name, 5, true, 1);
                fi_incluir_pagamentos.ShowDialog();

            }
            else
                MessageBox.Show("Não é possível gerar plano de pagamento com valor igual a zero !!!", "ATENÇÃO !!!", MessageBoxButtons.OK);
        }


        private void btn_estornar_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("Deseja realmente estornar este RPS ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
            {
                //->pedir dados de caixa
                padrao.Pa_08_00 pa_08_00 = new padrao.Pa_08_00("Ns_01_00_e");
                // With no first cash entry recorded, only the cash dialog opens and no reversal
                // starts here.
                if (string.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa) == true)
                {
                    pa_08_00.ShowDialog();
                }
                else
                {
                    // Reversal goes ahead only when a valid register id comes back.
                    caixa_id = pa_08_00.verifica_caixa();

                    //<-pedir dados de caixa
                    if (caixa_id > 0)
                    {
                        estornar_nota();
                    }
                }




            }
        }

        public void estornar_nota()
        {
            // The instance is not kept, so the reversal work is done by the constructor.
            estorno o_estorno = new estorno("Ns_01_00", txt_nota.Text.Trim(), uso_master, Empresa, caixa_id);
        }

        public void estorno_concluido()
        {
            // After a reversal the form can no longer be reversed or printed, but it can take a
            // new payment plan and build financial records.
            btn_estornar.Visible = false;
            btn_plano_pagamento.Visible = true;
            tbrImprimir.Enabled = false;
            checkBox_gera_financeiro.Checked = true;
            tbrPrevisualizar.Visible = true;
            txt_nota.Focus();
            // Moves focus on from the note-number field as a Tab press would.
            SendKeys.Send("{TAB}");


        }


    }

}
