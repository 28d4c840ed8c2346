/*
 * Asks for a seller code to close the consignment order held by the open MDI form named Ge_23_23,
 * whose order data is reached through the static Ge_23_23.ge_23_00. When the form is shown, it
 * first checks that that form is open; if it is not, it warns and closes, otherwise it loads the
 * company setting and copies the seller number across. Pressing the button, or Tab or Enter in the
 * seller box, runs one confirmation path: renumber the live item rows, build the list of product
 * codes, check stock, look up the seller, and then have Ge_23_23.ge_23_00 save the order. Empresa
 * is set only in the Shown handler, so the seller lookup depends on that handler having run first.
 */
#region.Using+Namespace
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

using Npgsql;

using dataset;
using nota;
using compras;
using estoque;
using padrao;
using Meus_Controles;
using Mestre;
using Mestre.classes;
#endregion

namespace financeiro
{
    public partial class Fa_12_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set by verifica_form2. It is false when the searched form is open and true when it is
        /// not, so callers test !abrir to mean "found".
        /// </summary>
        bool abrir = false;
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        long PedidoAnterior;
        /// <summary>
        /// Company id from the application settings, filled in the Shown handler and placed into
        /// the seller query.
        /// </summary>
        int Empresa;
        /// <summary>
        /// Result of the seller lookup. Only its row count is read, to decide whether the seller
        /// exists.
        /// </summary>
        DataTable Vendedor;
        DataTable PedidoDataTable;

        public Fa_12_00()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Scans every current MDI child of Ge_00_00.mestre and compares its Name to lcNomeForm.
        /// abrir is reset to true first, so a result from an earlier call can't leak into this one.
        /// </summary>
        public void verifica_form2(string lcNomeForm)
        {
            abrir = true;
            // verifica se o form está aberto causando erro 
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {

                // A match only clears the flag and the loop keeps going, so duplicate matches give
                // the same result as a single one.
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == lcNomeForm)
                {
                    abrir = false;
                }
            }
        }

        private void Fa_12_00_Shown(object sender, EventArgs e)
        {
            // The form's own code reads Ge_23_23.ge_23_00 directly, so it must confirm that the
            // Ge_23_23 form is open before touching it.
            verifica_form2("Ge_23_23");
            if (!abrir)
            {               
                // Repaints the form before the settings read and the copy from the other form.
                Refresh();
                Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
                // Starts the seller box with the seller number already typed on the order form, so
                // the user can confirm it with Tab or Enter.
                txtVendedor.Text = Ge_23_23.ge_23_00.txtNumeroVendedor.Text;
            }
            else
            {
                MessageBox.Show("Tela mestre de pedido não está aberta !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
        }

        private void Fa_12_00_Leave(object sender, EventArgs e)
        {
            // Returns focus to the seller box when focus leaves the form.
            txtVendedor.Focus();
        }
        /// <summary>
        /// Confirms the consignment. Each failed check shows a message and stops; the empty-order
        /// and consumer cases also close the form. If the seller box is blank, nothing happens and
        /// no message is shown.
        /// </summary>
        private void button_21_Click(object sender, EventArgs e)
        {
            // Rows.Count also counts rows marked Deleted, so an order whose items were all removed
            // still passes this test.
            if (Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count > 0)
            {
                Ge_23_23.ge_23_00.lista_produtos_pedido_ = "";
                int i = 0;

                // Renumbers the live items from 1 with no gaps. For example, with rows A, B
                // (deleted), C, the row A gets item 1, C gets item 2, and the list becomes
                // "'A','C'".
                for (int w = 0; w < Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; w++)
                {
                    // Reading a column of a Deleted row throws, so those rows are skipped before
                    // "codigo" is read. Detached rows are left out as well.
                    if (Ge_23_23.ge_23_00.dts4.pedido_item.Rows[w].RowState != DataRowState.Deleted && Ge_23_23.ge_23_00.dts4.pedido_item.Rows[w].RowState != DataRowState.Detached)
                    {
                        i++;
                        Ge_23_23.ge_23_00.dts4.pedido_item.Rows[w]["item"] = i;

                        // Lista utilizada para consulca códigos para atualiza preços do produtos em caso do usuário ter escolhido está opção nos parametros
                        Ge_23_23.ge_23_00.lista_produtos_pedido_ = Ge_23_23.ge_23_00.lista_produtos_pedido_.Length == 0 ? "'" + Ge_23_23.ge_23_00.dts4.pedido_item.Rows[w]["codigo"].ToString() + "'" :
                                                                Ge_23_23.ge_23_00.lista_produtos_pedido_ + ",'" + Ge_23_23.ge_23_00.dts4.pedido_item.Rows[w]["codigo"].ToString() + "'";
                    }
                }
                // Stock is checked before the seller is validated. The result is read back through
                // the Verificou_estoque flag, and when that flag is false the method stops with no
                // message of its own here.
                Ge_23_23.ge_23_00.VerificaEstoqueGeral();
                if (Ge_23_23.ge_23_00.Verificou_estoque)
                {
                    if (txtVendedor.Text.Trim().Length > 0)
                    {
                        // The customer document value 99999 is refused for consignment, and the
                        // form closes.
                        if (Ge_23_23.ge_23_00.txtCgc.Text.Trim() != "99999")
                        {
                            // A seller is a row of empresa_clientes joined to diversos, with
                            // tipo_cadastro 4, in the current company, and whose numero equals the
                            // typed code as an integer. For example, "0012" gives numero=12.
                            // Convert.ToInt32 throws if the text is not a number.
                            Vendedor = sql_.RetornaDataSet("SELECT * FROM empresa_clientes e, diversos d " +
                                                                         " WHERE e.cliente_id=d.record_id " +
                                                                         " AND  e.empresa_id=" + Empresa.ToString() +
                                                                         " AND e.tipo_cadastro=4 " +
                                                                         " AND e.numero=" + Convert.ToInt32(txtVendedor.Text).ToString()).Tables[0];
                            if (Vendedor.Rows.Count > 0) 
                            {
                                // Saving goes ahead only while the order's situacao is false. A
                                // true situacao is reported as an order that is already closed.
                                if (!(bool)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["situacao"])
                                {
                                    // Turns on stock updating on the order form before
                                    // AtualizaBancoDados runs, so that the save includes the stock
                                    // change.
                                    Ge_23_23.ge_23_00.ckAtualizaEstoque.Checked = true;
                                    Ge_23_23.ge_23_00.AtualizaBancoDados();
                                }
                                else
                                {
                                    MessageBox.Show("Pedido já fechado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Vendedor Não Cadastrado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txtVendedor.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Consignação não permitida para consumidor !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Pedido sem itens !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        void AtualizaPedido()
        {
            bool gera_seq = false;
            int itens = 0;

            Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();
            Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();

            if ((int)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"] == 0)
            {
                try
                {
                    PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido " +
                                                        "WHERE uso = 1 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 1 " +
                                                                               "AND empresa_id = " + Empresa.ToString() + ") ");
                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=5").Tables[0];

                    PedidoDataTable.Rows[0]["campo_valor"] = (PedidoAnterior + 1);
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)PedidoDataTable.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 5");
                }
                catch
                {
                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=5").Tables[0];
                    PedidoAnterior = (int)PedidoDataTable.Rows[0]["campo_valor"]; // não existe pedido anterior
                    PedidoDataTable.Rows[0]["campo_valor"] = (PedidoAnterior + 1);
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)PedidoDataTable.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 5");
                }
                Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"] = PedidoDataTable.Rows[0]["campo_valor"];
                Ge_23_23.ge_23_00.txtPedido.Text = PedidoDataTable.Rows[0]["campo_valor"].ToString();
                gera_seq = true;
            }

            for (int i = 0; i < Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; i++)
            {
                if (Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted")
                {
                    Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["item"] = i + 1;

                    Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["tipo"] = 5;
                    Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["pedido"] = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                    itens = itens + Convert.ToInt32(Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["quantidade"]);

                    if (!(bool)Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["operacao"])
                    {
                        if (int.Parse(Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["cfo"].ToString()) > 4000)
                        {
                            Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["operacao"] = false; // saida
                        }
                        else
                        {
                            Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["operacao"] = true; // entrada
                        }
                    }
                    
                }
            }
            Ge_23_23.ge_23_00.Orcamento = false;
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["situacao"] = true;
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["venda_dia"] = 0;
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["vendedor"] = txtVendedor.Text;
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] = itens;
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["tipo"] = 5;
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["hora"] = DateTime.Now.ToString("HH:mm");       
            
            Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
            Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();

            List<string> sql = new List<string>();

            try
            {
                // salva pedido no banco
                sql.AddRange(sqlPadrao_.UpdateEstoque(Ge_23_23.ge_23_00.dts3.estoque));
                sql.AddRange(sqlPadrao_.UpdatePedido_item(Ge_23_23.ge_23_00.dts4.pedido_item));

                if (gera_seq)
                    sql.AddRange(sqlPadrao_.UpdatePedido(Ge_23_23.ge_23_00.dts4.pedido));
                else
                {
                    int vendedor_;
                    int.TryParse(txtVendedor.Text.Trim(), out vendedor_);
                    sql.Add("UPDATE pedido SET situacao = True, caixa = false, cliente_id = " + Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"].ToString() + ", itens = " + Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] + ", " +
                            "vendedor = " + vendedor_.ToString() + ", emissao = Now(), possui_nota = False, " +
                            "possui_cupom = " + Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["possui_cupom"] + ", " +
                            "entrega = Now(), lancamento = Now(), " +
                            "atualizou_estoque = True, " +
                            "pedido_original = " + Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido_original"].ToString() + "," +
                            "hora = '" + DateTime.Now.ToString("HH:mm") + "'" +
                            " WHERE  pedido = " + Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"] + " AND empresa_id = " + Empresa.ToString() +
                            " AND uso = 1");
                }

                Int64 retorno = sql_.RetornaUpdate(sql);

                if ( retorno > 0)
                {
                    if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja imprimir o pedido ?", "Atenção...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                    {
                        Fa_17_00 pedido_impressao_ = new Fa_17_00("Ge_23_00", true);
                        pedido_impressao_.ShowDialog();
                    }

                    Ge_23_23.ge_23_00.txtPedido.Text = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"].ToString();   
                
                    // Para não consultar o pedido anterior
                    Ge_23_23.ge_23_00.PedidoNumero = 0;
                    Ge_23_23.ge_23_00.NotaNumero = 0;
                    Ge_23_23.ge_23_00.modelo_nota = 0;
                    Ge_23_23.ge_23_00.CupomNumero = 0;
                    Ge_23_23.ge_23_00.osNumero = 0;
                    Ge_23_23.ge_23_00.PEDIDO = true;
                    Ge_23_23.ge_23_00.chamada_nota = true;
                    Ge_23_23.ge_23_00.Pesquisa_pedido(false); // para consultar o pedido atual
                    Ge_23_23.ge_23_00.txtPedido.Focus();
                    Ge_23_23.ge_23_00.chamada_nota = false;
                    Ge_23_23.ge_23_00.PEDIDO = false;
                    this.Close();
                }

            }
            catch (Exception erro)
            {
                sqlPadrao_.relata_erros(this.Name, erro.Message, "AtualizaPedido()", erro.StackTrace);
                System.Windows.Forms.MessageBox.Show(erro.Message);
            }
            finally
            {
                sql_.con.Close();
            }            
        }

        /// <summary>
        /// Tab and Enter in the seller box act the same as the button. PreviewKeyDown is used
        /// because it sees Tab before focus moves to the next control.
        /// </summary>
        private void txtCodigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
            {
                button_21_Click(sender,e);
            }
        }
    }
}
