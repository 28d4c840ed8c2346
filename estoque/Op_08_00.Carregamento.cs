/*
 * Loads, checks and edits a production order stored as a pedido row with uso USO_OP, together with
 * its pedido_item rows. CarregarOP finds the order by number and manages the em_uso flag: it
 * releases the order held before, in record_id_ped_anterior, and marks the new one. It then splits
 * the item rows by teto into dtItensProduzir, dtNotasCompra and dtEstrutura, adds stock
 * quantities, and enables or locks the form through HabilitaControles according to situacao.
 * ValidarDados checks the form before saving or closing, and CriaSQLCorrente and CriaPedido only
 * build INSERT text for callers to run. Settings go into empresa_parametro item 73 as one
 * '|'-joined string, and grid events filter keystrokes and rerun PesquisaNotasCompra after
 * structure edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using dataset;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Npgsql;
using nota;
using padrao;
using requisicao;
using utilitarios = padrao.utilitarios;

namespace estoque
{
    public partial class Op_08_00 : Form_pai3
    {
        /// <summary>
        /// Every failed check throws an Exception whose message the catch shows as an information
        /// box, so callers only see true or false. Passing fechar_op adds the checks needed to
        /// close the order: nonzero quantities and both ledger accounts present.
        /// </summary>
        private bool ValidarDados(bool fechar_op)
        {
            try
            {
                // Commits the cell being edited in gridNotasCompra before any checks run.
                gridNotasCompra.EndEdit();

                // A transport name is required only when TRANSPORTADORA is chosen. Focus moves to
                // the empty box before the throw, so the user lands on the field to fill.
                if (cbTransporte.Text == "TRANSPORTADORA" && string.IsNullOrEmpty(txtTransporte.Text))
                {
                    txtTransporte.Focus();
                    throw new Exception("Digite o nome da transportadora!");
                }


                // The Tag holds the client id as text, and "0" means no client is chosen.
                if (txtCNPJForn.Tag.ToString() == "0")
                    throw new Exception("Selecione um cliente!");

                // An empty order number is set to "0" rather than rejected. This is the only check
                // that changes the form instead of failing.
                if (string.IsNullOrEmpty(txtNPedido.Text.Trim()))
                {
                    txtNPedido.Text = "0";
                }

                // Only the length is checked, 11 for CPF or 14 for CNPJ. The digits and check
                // digits are not verified, so any 11-character text passes.
                if (txtCNPJForn.Text.Trim().Length != 11 && txtCNPJForn.Text.Trim().Length != 14)
                    throw new Exception("CPF ou CNPJ inválido!");

                if (fechar_op)
                {
                    if (dtItensProduzir.Rows.Count == 0)
                        throw new Exception("Não é possível fecha a Ordem de Produção sem inserir os itens a produzir!");

                    //verificar se todas as quantidades da grid itens a produzir está preenchida;
                    for (int x = 0; x < dtItensProduzir.Rows.Count; x++)
                    {
                        // Rows marked Deleted or Detached are skipped, since reading a field of a
                        // Deleted row throws DeletedRowInaccessibleException.
                        if (dtItensProduzir.Rows[x].RowState != DataRowState.Deleted &&
                            dtItensProduzir.Rows[x].RowState != DataRowState.Detached)
                        {
                            // A zero quantity stops the close and the message names the code. For
                            // example, a row with codigo 123 and quantidade 0 gives a message
                            // ending in "Código:123".
                            if (Convert.ToDouble(dtItensProduzir.Rows[x]["quantidade"]) == 0)
                                throw new Exception(
                                    "Não é possível fechar a Ordem de Produção com a quantidade do produto final zerada!\nCódigo:" +
                                    dtItensProduzir.Rows[x]["codigo"]);
                        }
                    }

                    // Applies the same zero-quantity rule to the structure components in
                    // dtEstrutura.
                    for (int x = 0; x < dtEstrutura.Rows.Count; x++)
                    {
                        if (dtEstrutura.Rows[x].RowState != DataRowState.Deleted &&
                            dtEstrutura.Rows[x].RowState != DataRowState.Detached)
                        {
                            if (Convert.ToDouble(dtEstrutura.Rows[x]["quantidade"]) == 0)
                                throw new Exception(
                                    "Não é possível fechar a Ordem de Produção com a quantidade do item da estrutura zerada!\nCódigo:" +
                                    dtEstrutura.Rows[x]["codigo"]);
                        }
                    }


                    // Reloads both configured ledger accounts in one query. Convert.ToInt64 throws
                    // FormatException on a blank or non-numeric auxiliary, and the catch shows
                    // that as the message.
                    dtContasContabeis.Rows.Clear();
                    dtContasContabeis.Merge(ConsultaSQL.RetornaDataSet(
                        "SELECT auxiliar, descricao FROM contas WHERE empresa_id = " + Empresa + " and auxiliar in(" +
                        Convert.ToInt64(txtAuxCred.Text.Trim()) + "," + Convert.ToInt64(txtAuxDebito.Text.Trim()) + ")").Tables[0], true,
                        MissingSchemaAction.Add);

                    // An empty Select result means the configured auxiliary number has no account
                    // row for this company. The debit account is checked first, then the credit
                    // account.
                    var resCont = dtContasContabeis.Select("auxiliar = " + txtAuxDebito.Text);
                    if (resCont.Length == 0)
                        throw new Exception("Conta de débito não selecionada! Digite uma auxiliar válido na tela de configurações!");
                    resCont = dtContasContabeis.Select("auxiliar = " + txtAuxCred.Text);
                    if (resCont.Length == 0)
                        throw new Exception("Conta de credito não selecionada! Digite uma auxiliar válido na tela de configurações!");
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Builds the INSERT text for corrente and does not run it. Values are concatenated in the
        /// same order as the 26 listed columns. numero_banco, cartao, operacao and convenio_id are
        /// always 0, hora is the current clock as HH:mm, and lancamento is DateTime.Now. Under a
        /// comma-decimal culture, valor 1234.5 prints as "1234,5" and becomes "1234.5". nome_conta
        /// is cut to 50 characters. tipo goes in without quotes, so it must already be numeric
        /// text.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status,
            string complemento, int caixa_id,
            int aux_conta, int id_diversos, int auxCentroCusto, string historico,
            string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa,
            int nrocomum, DateTime data)
        {
            return "INSERT INTO" +
                " CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id," +
                "auxiliar_centrocusto,historico," +
                "  hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao," +
                "convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum)" +
                " VALUES(" + Empresa + "," + historico_id + "," + valor.ToString().Replace(".", "").Replace(",", ".") +
                ",'" + data + "'," + status + ",'" + EscapaSQL(complemento) + "'," + caixa_id + "," + ((aux_conta)) + "," +
                id_diversos + "," +
                auxCentroCusto + ",'" + EscapaSQL(historico) + "','" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") +
                "','" + EscapaSQL(nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta) + "','" + DateTime.Now + "'," +
                numero + "," + tipo + ",0, 0, 0, 0, " + pedido + "," + contra + "," + situacao + "," + titulo + "," +
                baixa + "," + nrocomum + ")";
        }

        /// <summary>
        /// Builds the INSERT text for a pedido row and does not run it. emissao and entrega both
        /// get dtEmissao, and destino is fixed at 1. em_uso, atualizou_estoque, possui_cupom,
        /// possui_nota and caixa are false, status is true, and transferencia, transporte_id, tipo
        /// and n_os are 0. valor gets the same comma-to-dot conversion as in CriaSQLCorrente, and
        /// ped_original is escaped into pedido_original.
        /// </summary>
        private string CriaPedido(DateTime dtEmissao, int itens, double valor, int cliente_id, string ped_original, int venda_dia, int plano_pagto, int vendedor, int uso, bool situacao, int n_op, int nrocomum, int pedido)
        {
            return "INSERT INTO" +
                " pedido(atualizou_estoque,  cliente_id,  destino, em_uso, emissao, empresa_id, entrega, hora," +
                "                 itens, lancamento, ordem_producao, nrocomum, pedido," +
                " plano_pagamento_id, possui_cupom, possui_nota, situacao, status, total_pedido, " +
                "transferencia, transporte_id, uso, vendedor, caixa, tipo, pedido_original, n_os)" +
                " VALUES(" + ("false") +
                ", " + cliente_id + ",1, false, '" + dtEmissao + "', " + Empresa + ", '" + dtEmissao + "', '" + DateTime.Now.ToString("HH:mm:ss") +
                "'," + itens +
                ", '" + DateTime.Now + "', " + n_op + ", " + nrocomum + ", " + pedido + ", 0, false, false, " + situacao +
                ", true, " + valor.ToString().Replace(".", "").Replace(",", ".") + ", 0, 0, " + uso + ", " + vendedor + ",false,0,'" + EscapaSQL(ped_original) + "',0" + ")";
        }

        #region Métodos

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, so D'Ávila
        /// becomes D''Ávila. Null stays null, and concatenating null adds nothing, giving ''.
        /// </summary>
        private static string EscapaSQL(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Reads the order by the number in txtNumero. If the order is locked elsewhere, the user
        /// is asked or warned. Otherwise the order is marked in use, the header fields and the
        /// three grids are filled, and editing is enabled or locked by situacao. Print and PDF stay
        /// available in both states.
        /// </summary>
        public void CarregarOP()
        {
            long numeroOP;
            // Text that does not parse falls back to "0", and "0042" becomes "42", so the query
            // always gets a plain integer.
            string Numero = long.TryParse(txtNumero.Text.Trim(), out numeroOP) ? numeroOP.ToString() : "0";

            Novo();
            // Writes the parsed number back after Novo, so " 0042" is shown as "42".
            txtNumero.Text = Numero.ToString();

            // The client join (d) is inner, so an order whose cliente_id has no diversos row is
            // not found. The operator join (d2 on vendedor) is LEFT, so an order without an
            // operator still loads with an empty operator.
            dtOrdemProducao.Merge(ConsultaSQL.RetornaDataSet(
                "SELECT p.*, d.nome, d.cgc_cic, d2.record_id as id_operador, d2.nome as operador FROM diversos d, pedido p LEFT JOIN diversos d2 ON " +
                " p.vendedor = d2.record_id " +
                " WHERE p.cliente_id = d.record_id AND p.uso = " + USO_OP + " AND p.empresa_id = " + Empresa +
                " AND pedido = " + Numero)
                    .Tables[0]);
            // When no order is found, only the message is shown and record_id_ped_anterior keeps
            // its value.
            if (dtOrdemProducao.Rows.Count == 0)
                MessageBox.Show("Ordem de Produção não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                bool continua = true;


                // The order loaded before is released first, even if the new one later turns out
                // to be locked.
                if (record_id_ped_anterior != 0)
                    ColocaRetiraUsoOP(record_id_ped_anterior, false);

                // The lock test runs only for a different order. When the same order is reloaded,
                // the em_uso that was read is this form's own flag, and testing it would make the
                // form block itself.
                if (record_id_ped_anterior != Convert.ToInt32((dtOrdemProducao.Rows[0]["record_id"])))
                {
                    if (Convert.ToBoolean(dtOrdemProducao.Rows[0]["em_uso"]))
                    {
                        // The user may release the lock here only when dt_menus_itens has a row
                        // for program Ge_26_00. Otherwise only a warning is shown and the form is
                        // reset.
                        DataRow[] ListaMenu = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_26_00'");
                        if (ListaMenu.Count() > 0)
                        {
                            //PERGUNTA SE QUER COLOCAR O RECORD ID DESTA OP PARA DESTRAVAR
                            if (DialogResult.Yes == MessageBox.Show("Ordem de Produção em uso! " +
                                 "Verifique se ele está aberto em outro computador, caso não esteja, libere-a primeiro no " +
                                 "menu de Diversos->Liberação de pedido, também poderá " +
                                 "ser liberada clicando em sim!", "Atenção!", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question))
                            {
                                // On Yes, the flag is cleared in the database and in the loaded
                                // row, and the order becomes the previous one. The flag is set
                                // again for this form further down.
                                ColocaRetiraUsoOP(Convert.ToInt32((dtOrdemProducao.Rows[0]["record_id"])), false);
                                dtOrdemProducao.Rows[0]["em_uso"] = false;
                                record_id_ped_anterior = Convert.ToInt32((dtOrdemProducao.Rows[0]["record_id"]));
                                continua = true;
                            }
                            else
                            {
                                Novo();
                                continua = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ordem de Produção em uso! " +
                                            "Verifique se ele está aberto em outro computador, caso não esteja, libere-a primeiro no " +
                                            "menu de Diversos->Liberação de pedido!", "Atenção!", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                            Novo();
                            continua = false;
                        }

                    }
                    
                }

                if (continua)
                {
                    // observacao packs up to four fields joined by '|': observation, venda MA,
                    // client quantity and operator name, in that order.
                    var auxiliarObs = dtOrdemProducao.Rows[0]["observacao"].ToString().Split('|');

                    // Marks the order in use before filling the form, and remembers its id so the
                    // next load or release can clear it.
                    ColocaRetiraUsoOP(Convert.ToInt32((dtOrdemProducao.Rows[0]["record_id"])), true);
                    record_id_ped_anterior = Convert.ToInt32((dtOrdemProducao.Rows[0]["record_id"]));

                    // The table is cleared so only this order's items remain. The unidade join is
                    // inner, so items whose unidade_nro has no unit row are left out. The estoque
                    // join is LEFT, so the weights may be null.
                    dtOrdemItem.Rows.Clear();
                    dtOrdemItem.Merge(ConsultaSQL.RetornaDataSet(
                        "SELECT pi.*, e.peso as peso_bruto, e.peso_liquido, u.abreviado FROM unidade u, pedido_item pi LEFT JOIN estoque e ON " +
                        " pi.codigo = e.codigo AND pi.empresa_id = e.empresa_id WHERE u.record_id = pi.unidade_nro AND " +
                        " pi.uso = " + USO_OP + " AND pi.empresa_id = " + Empresa + " AND pi.pedido = " +
                        Numero + " ORDER BY pi.item").Tables[0]);

                    // Both branches fill the same fields and differ only in cbTransporte.Enabled.
                    // destino is used as the combo index, and pedido_original holds the transport
                    // name.
                    if (Convert.ToBoolean(dtOrdemProducao.Rows[0]["situacao"]))
                    {
                        // The index is set before the text. Changing it can raise
                        // cbTransporte_SelectedIndexChanged, which clears txtTransporte for any
                        // index other than 2.
                        cbTransporte.SelectedIndex = Convert.ToInt32(dtOrdemProducao.Rows[0]["destino"]);
                        txtTransporte.Text = dtOrdemProducao.Rows[0]["pedido_original"].ToString();
                        cbTransporte.Enabled = false;

                        if (cbTransporte.Text == "TRANSPORTADORA")
                        {
                            txtTransporte.Visible = true;
                        }
                        else
                        {
                            txtTransporte.Visible = false;
                        }
                    }
                    else
                    {
                        cbTransporte.SelectedIndex = Convert.ToInt32(dtOrdemProducao.Rows[0]["destino"]);
                        txtTransporte.Text = dtOrdemProducao.Rows[0]["pedido_original"].ToString();
                        cbTransporte.Enabled = true;

                        if (cbTransporte.Text == "TRANSPORTADORA")
                        {
                            txtTransporte.Visible = true;
                        }
                        else
                        {
                            txtTransporte.Visible = false;
                        }
                    }

                        // ValidarDados compares this Tag with "0" to decide whether a client is
                        // chosen.
                        txtCNPJForn.Tag = dtOrdemProducao.Rows[0]["cliente_id"].ToString();
                    txtCNPJForn.Text = dtOrdemProducao.Rows[0]["cgc_cic"].ToString();
                    txtCliente.Text = dtOrdemProducao.Rows[0]["nome"].ToString();
                    // The date goes through ToString and back, so parsing follows the current
                    // culture.
                    dtEmissao.Value = Convert.ToDateTime(dtOrdemProducao.Rows[0]["emissao"].ToString());
                    dtEntrega.Value = Convert.ToDateTime(dtOrdemProducao.Rows[0]["entrega"].ToString());

                    txtOperador.Text = dtOrdemProducao.Rows[0]["operador"].ToString();
                    txtOperador.Tag = dtOrdemProducao.Rows[0]["id_operador"].ToString();

                    // Each part has its own try, so a shorter observacao fills what it can. For
                    // "Texto|10", the observation and venda MA are set, the client quantity box
                    // keeps its old text, and the operator label is cleared. Element 0 always
                    // exists because Split returns at least one item.
                    try
                    {
                        txtObsOp.Text = auxiliarObs[0];
                    }
                    catch { }
                    try
                    {
                        txtVendaMA.Text = auxiliarObs[1];
                    }
                    catch { }
                    try
                    {
                        txtClienteQtde.Text = auxiliarObs[2];
                    }
                    catch { }
                    try
                    {
                        lblNomeOperador.Text = auxiliarObs[3];
                    }
                    catch { lblNomeOperador.Text = ""; }


                    // The gross and net weights are read from total_pedido and comissao_vendedor,
                    // and the OC and order number from N_os and transferencia, all shown with two
                    // decimals where numeric.
                    txtPesoBruto.Text = Convert.ToDecimal(dtOrdemProducao.Rows[0]["total_pedido"]).ToString("n2");
                    txtPesoLiquido.Text = Convert.ToDecimal(dtOrdemProducao.Rows[0]["comissao_vendedor"]).ToString("n2");
                    txtOC.Text = dtOrdemProducao.Rows[0]["N_os"].ToString();
                    txtNPedido.Text = dtOrdemProducao.Rows[0]["transferencia"].ToString();

                    // Any transporte_id other than 0 to 3 leaves both checkboxes as they were.
                    if (dtOrdemProducao.Rows[0]["transporte_id"].ToString() == "2")//OS DOIS CHECK
                    {
                        chPacote.Checked = true;
                        chPallet.Checked = true;
                    }
                    else if (dtOrdemProducao.Rows[0]["transporte_id"].ToString() == "0")//SÓ PACOTE
                    {
                        chPacote.Checked = true;
                    }
                    else if (dtOrdemProducao.Rows[0]["transporte_id"].ToString() == "1")//SÓ PÁLLET
                    {
                        chPallet.Checked = true;
                    }
                    else if (dtOrdemProducao.Rows[0]["transporte_id"].ToString() == "3")//USA O QUE ESTÁ NO PARÂMETRO
                    {
                        chPacote.Checked = false;
                        chPallet.Checked = false;
                    }


                    // Lists the sales orders tied to this production order through
                    // caixa_movimento.convenio_id. Filtering on parcela = 1 keeps each order to
                    // one row even when it has several installments.
                    dtPedidos.Rows.Clear();
                    dtPedidos.Merge(
                        ConsultaSQL.RetornaDataSet(
                            "SELECT "+
                            " p.pedido, p.emissao, cx.nota,"+
                            "p.total_pedido AS valor, cx.caixa_id, p.situacao, " +
                            "CASE WHEN p.situacao = true THEN 'FECHADO' ELSE 'ABERTO' End as situacao_pedido" +
                            " FROM caixa_movimento cx, pedido p WHERE p.empresa_id = cx.empresa_id" +
                            " AND p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = " + Empresa +
                            " and cx.convenio_id = " + Numero + " and cx.parcela =1").Tables[0], true, MissingSchemaAction.Add);


                    // One view over dtOrdemItem is refiltered by teto to split the items across
                    // the three grids. Each ToTable call builds a new copy of the filtered rows.
                    DataView dtOrdemItemAux = new DataView(dtOrdemItem);



                    // Collects all item codes, quoted and escaped, so stock for every item comes
                    // from one query. The query is skipped when there are no items, since "in ()"
                    // is not valid SQL.
                    List<string> listaCodigo = new List<string>();

                    for (int x = 0; x < dtOrdemItem.Rows.Count; x++)
                    {
                        listaCodigo.Add("'" + EscapaSQL(dtOrdemItem.Rows[x]["codigo"].ToString()) + "'");
                    }
                    DataTable dtEstoqueAuxiliar = new DataTable();
                    if (listaCodigo.Count > 0)
                        dtEstoqueAuxiliar.Merge(ConsultaSQL.RetornaDataSet(
                            "SELECT codigo, quantidade FROM estoque WHERE empresa_id = " + Empresa +
                            " AND codigo in (" + string.Join(",", listaCodigo) + ")").Tables[0], true, MissingSchemaAction.Add);

                    DataRow[] resEstoque = null;
                    dtOrdemItemAux.RowFilter = "teto = 1";
                    //Preenche os itens de produzir DA OP do banco com os itens da estrutura para manipular na tela
                    for (int i = 0; i < dtOrdemItemAux.ToTable().Rows.Count; i++)
                    {
                        DataRow linha = dtItensProduzir.NewRow();
                        linha["id_registro"] = dtOrdemItemAux.ToTable().Rows[i]["record_id"].ToString();
                        linha["codigo"] = dtOrdemItemAux.ToTable().Rows[i]["codigo"].ToString();
                        linha["produto"] = dtOrdemItemAux.ToTable().Rows[i]["produto"].ToString();
                        linha["record_id"] = dtOrdemItemAux.ToTable().Rows[i]["estoque_id"].ToString();
                        linha["quantidade"] = dtOrdemItemAux.ToTable().Rows[i]["quantidade"].ToString();
                        linha["unidade"] = dtOrdemItemAux.ToTable().Rows[i]["unidade"].ToString();
                        linha["unidade_nro"] = dtOrdemItemAux.ToTable().Rows[i]["unidade_nro"].ToString();
                        linha["peso_bruto"] = dtOrdemItemAux.ToTable().Rows[i]["peso_bruto"].ToString();
                        linha["peso_liquido"] = dtOrdemItemAux.ToTable().Rows[i]["peso_liquido"].ToString();

                        // When the code is not in estoque, the row's estoque column is left unset.
                        resEstoque = dtEstoqueAuxiliar.Select("codigo = '" +
                                                dtOrdemItemAux.ToTable().Rows[i]["codigo"].ToString() + "'");
                        if (resEstoque.Length != 0)
                            linha["estoque"] = resEstoque[0]["quantidade"];

                        dtItensProduzir.Rows.Add(linha);
                    }

                    // In rows with teto 3, item columns are reused for purchase-note data. n_os
                    // holds the note number, receita the note item id, conta_despesa the note id,
                    // cofins the balance and imp_vii the future balance. Code that saves these
                    // rows must write them back to the same columns.
                    dtOrdemItemAux.RowFilter = "teto = 3";
                    //Preenche os itens da nota fiscal de itens do banco com os itens da estrutura para manipular na tela
                    for (int i = 0; i < dtOrdemItemAux.ToTable().Rows.Count; i++)
                    {
                        DataRow linha = dtNotasCompra.NewRow();
                        linha["record_id"] = dtOrdemItemAux.ToTable().Rows[i]["record_id"];
                        linha["estoque_id"] = dtOrdemItemAux.ToTable().Rows[i]["estoque_id"];
                        linha["codigo"] = dtOrdemItemAux.ToTable().Rows[i]["codigo"];
                        linha["produto"] = dtOrdemItemAux.ToTable().Rows[i]["produto"];
                        linha["quantidade"] = dtOrdemItemAux.ToTable().Rows[i]["quantidade"];
                        linha["unitario"] = dtOrdemItemAux.ToTable().Rows[i]["unitario"];
                        linha["nota"] = dtOrdemItemAux.ToTable().Rows[i]["n_os"];
                        linha["record_id_nota_item"] = dtOrdemItemAux.ToTable().Rows[i]["receita"];
                        linha["record_id_nota"] = dtOrdemItemAux.ToTable().Rows[i]["conta_despesa"];
                        linha["saldo"] = dtOrdemItemAux.ToTable().Rows[i]["cofins"];
                        linha["saldo_futuro"] = dtOrdemItemAux.ToTable().Rows[i]["imp_vii"];
                        linha["utSaldoRes"] = false;
                        linha["unidade"] = dtOrdemItemAux.ToTable().Rows[i]["abreviado"];
                        dtNotasCompra.Rows.Add(linha);
                    }

                    // Only structure codes are trimmed, and the stock lookup below still uses the
                    // untrimmed code. qtd_original starts equal to quantidade, so later edits can
                    // be compared with the loaded amount.
                    dtOrdemItemAux.RowFilter = "teto = 2";
                    for (int i = 0; i < dtOrdemItemAux.ToTable().Rows.Count; i++)
                    {
                        DataRow linha = dtEstrutura.NewRow();
                        linha["id_registro"] = dtOrdemItemAux.ToTable().Rows[i]["record_id"].ToString();
                        linha["record_id"] = dtOrdemItemAux.ToTable().Rows[i]["estoque_id"].ToString();
                        linha["codigo"] = dtOrdemItemAux.ToTable().Rows[i]["codigo"].ToString().Trim();
                        linha["unidade"] = dtOrdemItemAux.ToTable().Rows[i]["unidade"].ToString();
                        linha["produto"] = dtOrdemItemAux.ToTable().Rows[i]["produto"].ToString();
                        linha["quantidade"] = Convert.ToDecimal(dtOrdemItemAux.ToTable().Rows[i]["quantidade"]);
                        linha["qtd_original"] = Convert.ToDecimal(dtOrdemItemAux.ToTable().Rows[i]["quantidade"]);
                        linha["estoque"] = 0;
                        linha["tipo"] = dtOrdemItemAux.ToTable().Rows[i]["decimaisq"].ToString();
                        // pis holds a divisor, and fator is its inverse. For example, pis 4 gives
                        // a fator of 0.25, and pis 1 gives 1.
                        linha["fator"] = Convert.ToDouble(dtOrdemItemAux.ToTable().Rows[i]["pis"]) == 1 ? 1 : (1 / Convert.ToDouble(dtOrdemItemAux.ToTable().Rows[i]["pis"].ToString()));
                        // An empty frete or seguro defaults qtd_utilizada or custo_medio to 1.
                        linha["qtd_utilizada"] = string.IsNullOrEmpty(dtOrdemItemAux.ToTable().Rows[i]["frete"].ToString()) ? 1 : Convert.ToDecimal(dtOrdemItemAux.ToTable().Rows[i]["frete"]);
                        linha["custo_medio"] = string.IsNullOrEmpty(dtOrdemItemAux.ToTable().Rows[i]["seguro"].ToString()) ? 1 : Convert.ToDecimal(dtOrdemItemAux.ToTable().Rows[i]["seguro"]);



                        resEstoque = dtEstoqueAuxiliar.Select("codigo = '" + dtOrdemItemAux.ToTable().Rows[i]["codigo"].ToString() + "'");
                        if (resEstoque.Length != 0)
                            linha["estoque"] = resEstoque[0]["quantidade"];

                        dtEstrutura.Rows.Add(linha);
                    }


                    // Totals are computed only after all three grids are filled.
                    CalculaTotais();

                    // A false situacao means the order is open and editable. A true situacao locks
                    // the form and leaves only Estornar, through HabilitaControles(false).
                    if (!Convert.ToBoolean(dtOrdemProducao.Rows[0]["situacao"]))
                    {
                        HabilitaControles(true);
                        lblSituacao.Text = "Aberta";
                        cbTransporte.Enabled = true;
                        if (cbTransporte.Text == "TRANSPORTADORA")
                        {
                            txtTransporte.Visible = true;
                        }
                        else
                        {
                            txtTransporte.Visible = false;
                        }
                    }
                    else
                    {
                        HabilitaControles(false);
                        lblSituacao.Text = "Fechada";
                        cbTransporte.Enabled = false;

                        if (cbTransporte.Text == "TRANSPORTADORA")
                        {
                            txtTransporte.Visible = true;
                        }
                        else
                        {
                            txtTransporte.Visible = false;
                        }
                    }


                    // Print and PDF are enabled after HabilitaControles, which disables them for
                    // closed orders, so a closed order can still be printed. The option to not
                    // create a sales order can change only while no linked sales orders exist.
                    ckNaoCriaPedVenda.Enabled = dtPedidos.Rows.Count == 0;
                    btnImprimir.Enabled = true;
                    btnPDF.Enabled = true;

                    // Colouring runs last because it needs the structure rows to exist.
                    ColorirGridEstrutura();

                }
            }
        }

        /// <summary>
        /// One flag switches editing on or off, and btnEstornar always takes the opposite state.
        /// Reversing is offered only when saving and closing are not.
        /// </summary>
        public void HabilitaControles(bool habilita)
        {
            btnFechar.Enabled = habilita;
            btnSalvar.Enabled = habilita;
            btnEstornar.Enabled = !habilita;
            pnOperador.Enabled = habilita;
            dtEmissao.Enabled = habilita;
            dtEntrega.Enabled = habilita;
            txtPesoBruto.Enabled = habilita;
            txtPesoLiquido.Enabled = habilita;
            pnCliente.Enabled = habilita;
            tabEstrutura.Enabled = habilita;
            tabItens.Enabled = habilita;
            tabNotas.Enabled = habilita;
            btnImprimir.Enabled = habilita;
            btnPDF.Enabled = habilita;
            txtObsOp.Enabled = habilita;
            txtClienteQtde.Enabled = habilita;
            txtNPedido.Enabled = habilita;
            txtVendaMA.Enabled = habilita;
            txtOC.Enabled = habilita;
            chPacote.Enabled = habilita;
            chPallet.Enabled = habilita;
        }


        /// <summary>
        /// Adds the components of product codigo from produtos_receita, joined to their estoque
        /// rows with e.tipo = 1. The table is not cleared, so the rows are merged into what
        /// dtEstruturaProd already holds. p.quantidade is read three times, as quantidade,
        /// qtd_original and valor_esperado, so all three start equal. p.observacao is read as
        /// tolerancia.
        /// </summary>
        private void CarregaEstrutura(string codigo)
        {
            string estApend = "";


            // Order index 0 sorts by recipe record order. Any other index sorts by stock type and
            // name.
            if (cbOrdemEstrutura.SelectedIndex == 0)
                estApend = " ORDER BY p.record_id, p.codigo, p.componente";
            else
                estApend = " ORDER BY e.tipo, e.nome";


            dtEstruturaProd.Merge(
                ConsultaSQL.RetornaDataSet(
                    "SELECT e.record_id, p.codigo, p.componente," +
                    "p.quantidade, p.quantidade as qtd_original, e.unidade AS unidade_estocagem, e.medida_saida, e.medida_entrada ," +
                    " p.custo, p.unidade as unidade_estrutura," +
                    " e.nome as produto, e.record_id as estoque_id, u.abreviado as unidade, e.quantidade as estoque, p.quantidade AS valor_esperado, e.marca, e.cfo_saida, e.aliquota_pis, e.aliquota_cofins, " +
                    "e.percentual_ipi as aliquota_ipi, e.icmsv AS icms_percentual, e.peso, e.abc as tipo, e.qtd_estocagem, p.observacao as tolerancia, u2.abreviado as desc_unidade_estrutura, e.custo_medio, p.record_id as IdPc" +
                    "   FROM produtos_receita p, estoque e, unidade u, unidade u2" +
                    "  WHERE u2.record_id = p.unidade AND u.record_id = e.medida_saida AND p.empresa_id = e.empresa_id " +
                    " AND  e.empresa_id = " + Empresa + " AND  p.componente = e.codigo AND e.tipo = 1 AND p.codigo = '" + EscapaSQL(codigo) + "'" + estApend)
                .Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Writes em_uso for one pedido row. The bool becomes True or False in the text, which
        /// PostgreSQL accepts as boolean literals, and the result is not checked.
        /// </summary>
        public void ColocaRetiraUsoOP(int id, bool situacaoOP)
        {
            comandos_sql toqueSQL = new comandos_sql();
            toqueSQL.RetornaUpdate("UPDATE pedido SET em_uso = " + situacaoOP + " WHERE record_id = " + id);
        }
        #endregion

        #region Botões de controle
        /// <summary>
        /// The list order fixes the positions CarregarEspecificacoes reads back: separate-order
        /// flag, debit auxiliary, credit auxiliary, ordering index and default observation.
        /// </summary>
        private void btnSalvarParametros_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> parametros = new List<string>();
                parametros.Add(ckSepPedido.Checked.ToString());
                parametros.Add(txtAuxDebito.Text.Trim());
                parametros.Add(txtAuxCred.Text.Trim());
                parametros.Add(cbOrdemEstrutura.SelectedIndex.ToString());
                parametros.Add(txtObsOPPadrao.Text.Trim());
                
                var retorno = ConsultaSQL.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + EscapaSQL(string.Join("|", parametros)) + "' WHERE item = 73 AND empresa_id = " + Empresa.ToString());


                // RetornaUpdate returns the number of rows changed, and the UPDATE never inserts.
                // A result of 0 means the company has no item 73 row, and then the parameters are
                // not reloaded.
                if (retorno > 0)
                {
                    CarregarParametros();
                    CarregarEspecificacoes();
                    MessageBox.Show("Parâmetros salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Não foi possível salvar! Verifique se o parametro 60 existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Besides the message, the error is logged with the form name, the method and the
                // stack trace.
                sql_padrao_.relata_erros(Name, err.Message, utilitarios.GetCurrentMethod(), err.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Restores the settings saved by btnSalvarParametros_Click from dtEmpresaParametros item
        /// 73. A value of one character or less after trimming is ignored, and the controls keep
        /// their state. Convert.ToBoolean expects the True or False text that bool.ToString wrote.
        /// </summary>
        public void CarregarEspecificacoes()
        {
            var busca = dtEmpresaParametros.Select("item = 73");
            if (busca.Length != 0)
            {
                if (busca[0]["campo_string"].ToString().Trim().Length > 1)
                {
                    var AuxParam = busca[0]["campo_string"].ToString().Split('|');
                    ckSepPedido.Checked = Convert.ToBoolean(AuxParam[0]);
                    txtAuxDebito.Text = AuxParam[1];
                    txtAuxCred.Text = AuxParam[2];
                    cbOrdemEstrutura.SelectedIndex = Convert.ToInt32(AuxParam[3]);
                    txtObsOPPadrao.Text = AuxParam[4];
                }
            }
        }
        #endregion

        #region Eventos Grids #########################################################################################################################
        /// <summary>
        /// Only text-box editors get the keystroke filter, so combo and check cells are not
        /// affected.
        /// </summary>
        private void gridEditControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(grid_KeyPress);
            }
        }

        /// <summary>
        /// The editing control sits in the grid's editing panel, so Parent.Parent is the grid
        /// itself. Only digits, backspace and one comma get through. A comma is refused when the
        /// text already has one or when it is exactly "0,00": "12" accepts a comma, but "12,5" and
        /// "0,00" do not. Any exception, such as having no current cell, is swallowed.
        /// </summary>
        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string[] colunasPermitidas = new string[] { };
                switch (((Control)sender).Parent.Parent.Name)
                {
                    case "gridItensProduzir":
                        {
                            colunasPermitidas = new string[] { "colQtdIP" };
                            if (colunasPermitidas.Contains(gridItensProduzir.Columns[gridItensProduzir.CurrentCell.ColumnIndex].Name))
                            {
                                if (!(Char.IsNumber(e.KeyChar)) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != ',')
                                {
                                    e.Handled = true;
                                }
                                int ind = 0;
                                if (gridItensProduzir.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                    ind = gridItensProduzir.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                                if (e.KeyChar == ',' & ind > -1)
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        break;
                    // Applies the same rule to the structure quantity column colQtdeIE.
                    case "gridEstrutura":
                        {
                            colunasPermitidas = new string[] { "colQtdeIE" };
                            if (colunasPermitidas.Contains(gridEstrutura.Columns[gridEstrutura.CurrentCell.ColumnIndex].Name))
                            {
                                if (!(Char.IsNumber(e.KeyChar)) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != ',')
                                {
                                    e.Handled = true;
                                }
                                int ind = 0;
                                if (gridEstrutura.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                    ind = gridEstrutura.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                                if (e.KeyChar == ',' & ind > -1)
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch { }
        }

        /// <summary>
        /// When the structure quantity is validated, the edit is committed, an empty value becomes
        /// "0,00", and PesquisaNotasCompra is rerun so the purchase notes match the new amount.
        /// </summary>
        private void gridEstrutura_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == colQtdeIE.Index)
            {
                gridEstrutura.EndEdit();
                gridEstrutura.CurrentRow.Cells["colQtdeIE"].Value = string.IsNullOrEmpty(gridEstrutura.CurrentRow.Cells["colQtdeIE"].Value.ToString()) ? "0,00" : gridEstrutura.CurrentRow.Cells["colQtdeIE"].Value.ToString();

                gridEstrutura.EndEdit();
                PesquisaNotasCompra();
            }

        }

        private void gridNotasCompra_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Committing on the dirty-state event makes a unit change take effect at once, without
        /// leaving the cell. The quantity is then normalized the same way and PesquisaNotasCompra
        /// is rerun.
        /// </summary>
        private void gridEstrutura_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridEstrutura.CurrentCell.ColumnIndex == colUnidIE.Index)
            {
                gridEstrutura.EndEdit();
                gridEstrutura.CurrentRow.Cells["colQtdeIE"].Value = string.IsNullOrEmpty(gridEstrutura.CurrentRow.Cells["colQtdeIE"].Value.ToString()) ? 
                    "0,00" : gridEstrutura.CurrentRow.Cells["colQtdeIE"].Value.ToString();
                gridEstrutura.EndEdit();
                PesquisaNotasCompra();
            }
        }


        #endregion

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 2 shows the transport name box. Every other choice hides the box and clears it, so
        /// an old name is not kept with a different transport mode.
        /// </summary>
        private void cbTransporte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTransporte.SelectedIndex == 2)
            {
                txtTransporte.Visible = true;
            }
            else
            {
                txtTransporte.Visible = false;
                txtTransporte.Text = "";
            }
        }
    }
}
