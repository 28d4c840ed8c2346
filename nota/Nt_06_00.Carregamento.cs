/*
 * Loads an existing order or service invoice into this form from one of three search boxes, chosen
 * by `tipo`: 0 for the order number, 1 for the NF number, 2 for the NFS-e number. CarregarNF
 * checks the chosen box and runs one joined query into dtPedido. It then reads that table's first
 * row to fill number fields and flags, and runs the service, taker and RPS loaders. From dtRPS it
 * sets the status label and the toolbar, deals with an order that is still open, and copies the
 * installments into dtFinanceiro. Any exception ends in one handler that resets the form with
 * Novo, shows non-empty messages and logs the error. Verifica_Aberto finds an open MDI child by
 * name, and ConverteDouble formats a number with two decimals.
 */
using System;
using System.Threading.Tasks;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using Meus_Controles;
using padrao;
using compras;
using dataset;

namespace nota
{
    public partial class Nt_06_00 : Form
    {
        #region Funções
        /// <summary>
        /// `tipo` 0, 1 and 2 pick the search box and the column it filters on. Each check throws
        /// with a user message, so a failed check goes straight to the catch at the end.
        /// </summary>
        public void CarregarNF(int tipo)
        {
            try
            {
                // Set from the `caixa` column of the first loaded row. When true, pnTopoFinanceiro
                // is disabled and the loaded installments are copied into dtFinanceiro.
                Boolean Caixa_novo = false;
                if (tipo == 0)
                {
                    // The checks run in this order: empty, then exactly "0" (which also clears the
                    // box), then numeric value <= 0. For example "00" passes the "0" test but
                    // converts to 0 and fails the third. Non-numeric text such as "a1" makes
                    // Convert.ToInt32 throw a FormatException, which the outer catch shows.
                    if (String.IsNullOrEmpty(txtPesqPedido.Text.Trim()))
                        throw new Exception("Digite o número do pedido!");
                    if (txtPesqPedido.Text.Trim() == "0")
                    {
                        txtPesqPedido.Clear();
                        throw new Exception("O número do pedido não pode ser zero!");
                    }
                    if (Convert.ToInt32(txtPesqPedido.Text.Trim()) <= 0)
                        throw new Exception("Número do pedido inválido!");
                }
                else if (tipo == 1)
                {
                    if (String.IsNullOrEmpty(txtPesqNF.Text.Trim()))
                        throw new Exception("Digite o número d NF gerada!");
                    if (txtPesqNF.Text.Trim() == "0")
                    {
                        txtPesqNF.Clear();
                        throw new Exception("O número da NF não pode ser zero!");
                    }
                    if (Convert.ToInt32(txtPesqNF.Text.Trim()) <= 0)
                        throw new Exception("Número da NF inválida!");
                }
                else if (tipo == 2)
                {
                    if (String.IsNullOrEmpty(txtPesqContrato.Text.Trim()))
                        throw new Exception("Digite o número da NFS-e gerada! Lembre-se, esse número é gerado pela prefeitura!");
                    if (txtPesqContrato.Text.Trim() == "0")
                    {
                        txtPesqContrato.Clear();
                        throw new Exception("O número do NFS-e não pode ser zero!  Lembre-se, esse número é gerado pela prefeitura!");
                    }
                    if (Convert.ToInt32(txtPesqContrato.Text.Trim()) <= 0)
                        throw new Exception("Número do NFS-e inválido!");
                }

                // Builds the extra WHERE condition on the order number, the NF number or the NFS-e
                // number, using the box that matches `tipo`.
                String pesq = "";
                if (tipo == 0)
                    pesq = " p.pedido = " + txtPesqPedido.Text;
                else if (tipo == 1)
                    pesq = " n.nota = " + txtPesqNF.Text;
                else if (tipo == 2)
                    pesq = " n.numero = " + txtPesqContrato.Text;

                // Resets the form before loading, so no field from a previous record survives when
                // the new one only partly fills it.
                Novo();

                // Clearing and then merging with MissingSchemaAction.Add keeps the table's own
                // columns and adds any column the query returns that the table lacks.
                dtPedido.Rows.Clear();
                // Returns one row per caixa_movimento entry of the order, for the current Empresa
                // and uso 1. The left joins keep entries with no linked nota or contas row,
                // leaving those columns null. Table 25 of tabelasitens supplies the payment type
                // text as `tipo_string`. Rows are ordered by `parcela`, so Rows[0] is the first
                // installment and is the one all header data below is read from.
                dtPedido.Merge(ConsultaSQL.RetornaDataSet(
                        "SELECT p.record_id, cx.record_id as id_caixa_movimento, p.cliente_id, cx.tipo, cx.vencimento, cx.pedido, cx.parcela," +
                               "cx.valor, cx.diversos_id, cx.nota, cx.data,cx.modelo_nota, p.record_id as id_pedido, " +
                               " p.emissao, p.situacao as situacao_pedido, p.caixa, cx.caixa_id AS id_caixa, p.vendedor,  " +
                               " ec.cfo, ec.transportadora_id, ec.observacao, p.plano_pagamento_id, tb.descricao as tipo_string, p.caixa, n.transportadora as transportadora_id_nota, p.lancamento," +
                               " n.status, cx.auxiliar, c.descricao AS nome_conta, n.numero, p.pedido_original " +
                           " FROM caixa_movimento cx " +
                               "LEFT JOIN nota n on n.empresa_id = cx.empresa_id AND n.nota = cx.nota and n.modelo_nota = cx.modelo_nota" +
                               " LEFT JOIN contas c ON c.empresa_id = cx.empresa_id " +
                                "   AND c.auxiliar = cx.auxiliar, " +
                                " pedido p, empresa_clientes ec, tabelasitens tb " +
                           " WHERE cx.pedido = p.pedido AND cx.empresa_id = p.empresa_id AND cx.uso = p.uso" +
                                "   AND ec.empresa_id = p.empresa_id AND ec.cliente_id = p.cliente_id " +
                                " AND tb.tabela_id = 25 AND tb.item = cx.tipo " +
                                " AND cx.empresa_id = " + Empresa.ToString() +
                                " AND " + pesq + " AND " +
                                " cx.uso = 1 " +
                                " and cx.modelo_nota not in(1,9,12)" +
                           " ORDER BY parcela  ").Tables[0],
                        true, MissingSchemaAction.Add);

                if (dtPedido.Rows.Count > 0)
                {
                    // Looks up the salesperson by number. With no match, txtNumeroVendedor and
                    // cbVendedores keep whatever Novo left in them.
                    DataRow[] dr = dtVendedores.Select("numero = " + dtPedido.Rows[0]["vendedor"].ToString());
                    if (dr.Length > 0)
                    {
                        txtNumeroVendedor.Text = dr[0]["numero"].ToString();
                        cbVendedores.Text = dr[0]["nome"].ToString();
                    }

                    // A null `caixa` makes Convert.ToBoolean throw, which ends in the outer catch.
                    Caixa_novo = Convert.ToBoolean(dtPedido.Rows[0]["caixa"]);
                    if (Caixa_novo)
                        pnTopoFinanceiro.Enabled = false;
                    else
                        pnTopoFinanceiro.Enabled = true;

                    if (dtPedido.Rows[0]["modelo_nota"].ToString() == "1" || dtPedido.Rows[0]["modelo_nota"].ToString() == "9" || dtPedido.Rows[0]["modelo_nota"].ToString() == "12")
                        throw new Exception("Esse pedido não pode ser importado ou carregado pois já possui uma nota de venda vinculada a ele!");

                    // `status` is null when no nota row joined. A false `status` marks the invoice
                    // as cancelled, blocks saving and sets both the cancelled and closed flags.
                    if (dtPedido.Rows[0]["status"] != DBNull.Value)
                    {
                        if (!Convert.ToBoolean(dtPedido.Rows[0]["status"]))
                        {
                            tbrSalvarNF.Enabled = false;
                            this.nota_cancelada = true;
                            this.nota_fechada = true;
                        }
                        else
                            this.nota_cancelada = false;
                    }

                    // A `nota` above zero means an invoice is linked. Its numbers are copied into
                    // both the display boxes and all three search boxes, and the navigation arrows
                    // further down read those search boxes.
                    if (Convert.ToInt32(dtPedido.Rows[0]["nota"]) > 0)
                    {
                        possui_nota = true;
                        txtNF.Text = dtPedido.Rows[0]["nota"].ToString();
                        txtPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                        txtContrato.Text = dtPedido.Rows[0]["numero"].ToString();
                        txtPesqNF.Text = dtPedido.Rows[0]["nota"].ToString();
                        txtPesqPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                        txtPesqContrato.Text = dtPedido.Rows[0]["numero"].ToString();
                        numero_nf = Convert.ToInt32(dtPedido.Rows[0]["nota"]);
                        if (tipo == 1)
                            txtPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                    }
                    else
                    {
                        // With no invoice yet, only the order number is carried over. NF and
                        // contract show "0".
                        possui_nota = false;
                        
                        txtNF.Text = "0";
                        txtPesqPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                        txtPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                        txtContrato.Text = "0";
                        txtPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                    }
                    
                    id_destinatario = Convert.ToInt32(dtPedido.Rows[0]["cliente_id"]);

                    // The delegates run on a scheduler taken from the UI synchronization context,
                    // so the loaders run on the UI thread. Parallel.Invoke returns only after
                    // every delegate has finished, so the dtRPS and dtServicos checks below run
                    // after loading.
                    if (possui_nota)
                    {
                        ParallelOptions options = new ParallelOptions()
                        {
                            TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext()
                        };
                        
                       Parallel.Invoke(options,
                            delegate
                            {
                                CarregarServicosNota();
                            },
                            delegate
                            {
                                CarregarDadosTomador();
                            },
                            delegate
                            {
                                CarregarNFSeRPS();
                            });
                    }
                    else
                    {
                        // With no invoice, services come from the order instead, and the RPS
                        // loader is not called.
                        ParallelOptions options = new ParallelOptions()
                            {
                                TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext()
                            };

                        Parallel.Invoke(options, delegate
                        {
                            CarregarServicosPedido();
                        }, delegate
                        {
                            CarregarDadosTomador();
                        });
                        
                    }
                    // Later assignments override earlier ones, so precedence is Normal, then
                    // Estornada, then Cancelada, then Enviada when a protocol exists, then
                    // Cancelada again. For example, a reversed, active invoice with protocol "X"
                    // ends as "Enviada". A cancelled invoice with a protocol ends as "Cancelada".
                    if (dtRPS.Rows.Count > 0)
                    {
                        nota_estornada = Convert.ToBoolean(dtRPS.Rows[0]["estornada"]);
                        nota_cancelada = !Convert.ToBoolean(dtRPS.Rows[0]["status"]);
                        protocolo = dtRPS.Rows[0]["protocolo_nfe"].ToString();
                        recibo = dtRPS.Rows[0]["recibo_nfe"].ToString();
                        // The closed flag is simply the opposite of the reversed flag.
                        nf_fechada = !nota_estornada;
                        dtEmissao.Value = Convert.ToDateTime(dtRPS.Rows[0]["data_emissao"]);
                        dtDataSaida.Value = Convert.ToDateTime(dtRPS.Rows[0]["data_saida"]);
                        txtTotal.Text = ConverteDouble(dtRPS.Rows[0]["Total"].ToString());

                        lblSituacao.Text = "Normal";
                        if (nota_estornada)
                            lblSituacao.Text = "Estornada";
                        if (nota_cancelada)
                            lblSituacao.Text = "Cancelada";
                        if (!String.IsNullOrEmpty(protocolo.Trim()))
                            lblSituacao.Text = "Enviada";
                        if (!String.IsNullOrEmpty(protocolo.Trim()) && nota_cancelada)
                            lblSituacao.Text = "Cancelada";

                        if (dtServicos.Rows.Count > 0)
                        {
                            txtInfo.Text = dtRPS.Rows[0]["local_embarque"].ToString();
                        }
                        // Cancelled allows only printing. Reversed allows saving but not printing.
                        // Otherwise the invoice can be reversed and printed but not saved again.
                        if (nota_cancelada)
                        {
                            HabilitarPaineis(true);
                            tbrSalvarNF.Enabled = false;
                            tbrImprimir.Enabled = true;
                        }
                        else if (nota_estornada)
                        {
                            HabilitarPaineis(true);
                            tbrEstornarNF.Enabled = false;
                            tbrSalvarNF.Enabled = true;
                            tbrImprimir.Enabled = false;
                        }
                        else
                        {
                            HabilitarPaineis(false);
                            tbrEstornarNF.Enabled = true;
                            tbrSalvarNF.Enabled = false;
                            tbrImprimir.Enabled = true;
                        }
                        // Each pair of arrows is enabled when its search box holds a number above
                        // 1. A parse failure (for example an empty NF box) jumps to the empty
                        // catch, so that pair and every pair after it keep their previous state.
                        // With pedido "5" and an empty NF box, only the order arrows are updated.
                        try
                        {
                            picPedAnt.Enabled = Convert.ToInt32(txtPesqPedido.Text.Trim()) > 1;
                            picPedProx.Enabled = Convert.ToInt32(txtPesqPedido.Text.Trim()) > 1;
                            picRPSAnt.Enabled = Convert.ToInt32(txtPesqNF.Text.Trim()) > 1;
                            picRPSProx.Enabled = Convert.ToInt32(txtPesqNF.Text.Trim()) > 1;
                            picNFSeAnt.Enabled = Convert.ToInt32(txtPesqContrato.Text.Trim()) > 1;
                            picNFSeProx.Enabled = Convert.ToInt32(txtPesqContrato.Text.Trim()) > 1;
                        }
                        catch { }

                        // A reversed invoice that is not cancelled gets today's date as its
                        // emission date, replacing the stored one set above.
                        if (nota_estornada && !nota_cancelada)
                            dtEmissao.Value = DateTime.Now;
                    }
                    else
                    {
                        // With no RPS row, saving is allowed and CalculaTotal fills the total.
                        tbrSalvarNF.Enabled = true;
                        CalculaTotal();
                    }
                    // This branch handles an order that is still open. If Ge_23_23 is open
                    // (Verifica_Aberto also stores it in ge_23_23) and shows this order with its
                    // close button enabled, the user may close it through that form. If Ge_23_23
                    // is not open, the user may close the order directly in the database.
                    if (!nota_cancelada)
                    {
                        if (!Convert.ToBoolean(dtPedido.Rows[0]["situacao_pedido"]))
                        {
                            if (Verifica_Aberto("Ge_23_23"))
                            {
                                if (txtPedido.Text == financeiro.Ge_23_23.ge_23_00.txtPedido.Text && financeiro.Ge_23_23.ge_23_00.btnFechaPedido.Enabled)
                                {
                                    if (DialogResult.Yes ==
                                        MessageBox.Show("Pedido Aberto! Deseja fechá-lo?", "Atenção!",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                    {
                                        financeiro.Ge_23_23.ge_23_00.btnFechaPedido_Click(new object(), new EventArgs());
                                        // An empty message resets the form and logs the error
                                        // without showing a dialog, so loading stops quietly after
                                        // the order is closed.
                                        throw new Exception("");
                                    }
                                    else
                                        throw new Exception("Não é possível gerar a nota com o pedido aberto! Feche-o primeiro!");
                                }
                                else
                                    throw new Exception("Pedido Aberto! Feche o pedido para continuar!");
                            }
                            else
                            {
                                if (MessageBox.Show("O pedido está aberto, você pode fechá-lo agora mas ATENÇÃO, caso outro computador esteja utiliando este pedido pode causar inconcistências no sistema! Deseja continuar e fechar o pedido?", "Atenção",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // RetornaUpdate's return value above zero means the order
                                        // row was updated. The load is then repeated by putting
                                        // the order number in the search box and replaying the
                                        // Enter key handler. When that returns, this call carries
                                        // on with the rest of the method.
                                        long result = ConsultaSQL.RetornaUpdate("UPDATE pedido SET situacao = true WHERE record_id = " + dtPedido.Rows[0]["record_id"]);
                                        if (result > 0)
                                        {
                                            if (dtPedido.Rows.Count > 0)
                                            {
                                                txtPesqPedido.Text = dtPedido.Rows[0]["pedido"].ToString();
                                                txtPesqPedido_PreviewKeyDown(
                                                    txtPesqPedido,
                                                    new PreviewKeyDownEventArgs(Keys.Enter));
                                            }
                                        }
                                    }
                                    catch (Exception erro)
                                    {
                                        // Errors from the update are shown and logged here and not
                                        // rethrown, so the method continues to the installment
                                        // copy below.
                                        MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        SQLPadrao.relata_erros(this.Name, erro.Message, utilitarios.GetCurrentMethod(), erro.StackTrace);
                                    }
                                }
                                else throw new Exception("");
                            }
                        }
                    }
                    else
                    {
                        // A cancelled invoice gets a read-only toolbar: only printing stays
                        // enabled.
                        tbrSalvarNF.Enabled = false;
                        tbrEstornarNF.Enabled = false;
                        tbrImprimir.Enabled = true;
                        HabilitarPaineis(false);
                    }
                }
                else
                {
                    // The tooltip appears under the search box that was used, worded for the kind
                    // of search. The empty-message exception then resets the form without a
                    // dialog.
                    if (tipo == 0)
                    {
                        toolTip2.ToolTipTitle = "Pedido não econtrado!";
                        toolTip2.Active = true;
                        toolTip2.Show("Número de Pedido não encontrado ou vinculado com outra nota!",
                                      txtPesqPedido, 0);
                        toolTip2.Show("Número de Pedido não encontrado ou vinculado com outra nota!",
                            txtPesqPedido, 3000);
                    }
                    else if (tipo == 1)
                    {
                        toolTip2.ToolTipTitle = "NF não econtrado!";
                        toolTip2.Active = true;
                        toolTip2.Show("Número de NF não encontrado!",
                                      txtPesqNF, 0);
                        toolTip2.Show("Número de NF não encontrado!",
                            txtPesqNF, 3000);
                    }
                    else if (tipo == 2)
                    {
                        toolTip2.ToolTipTitle = "Contrato não econtrado!";
                        toolTip2.Active = true;
                        toolTip2.Show("Número de Contrato não encontrado!",
                                      txtPesqContrato, 0);
                        toolTip2.Show("Número de Contrato não encontrado!",
                            txtPesqContrato, 3000);
                    }
                    throw new Exception("");
                }

                // Reached only when dtPedido has rows. dtFinanceiro is cleared first so
                // installments from a previously loaded order do not remain.
                Caixa_novo = Convert.ToBoolean(dtPedido.Rows[0]["caixa"]);
                dtFinanceiro.Rows.Clear();
                if (Caixa_novo)
                {
                    ckGerarFinanceiro.Checked = false;
                    // Called directly because assigning Checked raises CheckedChanged only when
                    // the value changes. This call runs the handler even if the box was already
                    // unchecked.
                    ckGerarFinanceiro_CheckedChanged(new object(), new EventArgs());
                    // Copies every loaded row, one per installment in `parcela` order, into the
                    // financial grid, carrying account and payment type text along.
                    for (int i = 0; i < dtPedido.Rows.Count; i++)
                    {
                        DataRow dr = dtFinanceiro.NewRow();
                        dr["parcela"] = dtPedido.Rows[i]["parcela"];
                        dr["vencimento"] = dtPedido.Rows[i]["vencimento"];
                        dr["valor"] = dtPedido.Rows[i]["valor"];
                        dr["tipo_string"] = dtPedido.Rows[i]["tipo_string"];
                        dr["auxiliar"] = dtPedido.Rows[i]["auxiliar"];
                        dr["nome_conta"] = dtPedido.Rows[i]["nome_conta"];
                        dr["tipo"] = dtPedido.Rows[i]["tipo"];
                        dtFinanceiro.Rows.Add(dr);
                    }
                }
                // Switches to the invoice tab only after a load that did not throw.
                tabMae.SelectedTab = tabNF;
            }
            catch (DuplicateWaitObjectException) { }
            catch (Exception erro)
            {
                // On failure the form is reset and saving blocked. The dialog appears only for
                // non-empty messages, but every exception is logged with the form name, the method
                // and the stack trace.
                Novo();
                tbrSalvarNF.Enabled = false;
                if (!String.IsNullOrEmpty(erro.Message))
                    MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SQLPadrao.relata_erros(this.Name, erro.Message, utilitarios.GetCurrentMethod(), erro.StackTrace);
            }
        }

        /// <summary>
        /// Scans the main window's MDI children by Name and returns true on the first match. When
        /// the name is "Ge_23_23", the found instance is also cast and stored in ge_23_23 as a side
        /// effect. It returns false when no child matches, including when none are open.
        /// </summary>
        public bool Verifica_Aberto(String nome_form)
        {
            for (int i = 0; i < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    if (nome_form == "Ge_23_23")
                    {
                        ge_23_23 = (financeiro.Ge_23_23)Mestre.Ge_00_00.mestre.MdiChildren[i];
                    }
                    return true;
                }
            }
            return false;
        }

        public String ConverteDouble(String valor)
        {
            return Convert.ToDouble(valor).ToString("n2");
        }
        #endregion
        #region Eventos Que causam Mudanças em outros locais
        /// <summary>
        /// CarregarNF calls this directly after unchecking ckGerarFinanceiro. Its body is empty
        /// here, so that call has no further effect.
        /// </summary>
        private void ckGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion 
    }
}
