/*
 * Lists the current company's sales orders (uso 1) or purchase orders (uso 7) and reverses the one
 * selected in the grid. The Venda/Compra choice relabels the party fields and enables the number
 * boxes that apply to that mode. Every search runs through Pesquisa_pedido: pressing Enter or Tab
 * in a number box searches by that number, and Filtrar searches by start date plus the party and
 * financial filters. Pesquisa_pedido refills dtPedido, which pedidoBindingSource binds to the
 * grid, and then recolours the rows. Estornar reads the current bound row. A sales order passes
 * status checks and goes to Mestre.classes.estorno; a purchase order is handled by
 * MetodoEstornoCompras, which queues SQL statements and sends them in one RetornaUpdate call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Meus_Controles;

namespace financeiro
{
    public partial class Fa_21_00 : Form_pai2
    {

        DataTable _Usuario, _Cupom;
        DataTable Vendedor;
        /// <summary>
        /// Record id of the chosen client or supplier, where 0 means none. btnCliente_Click and
        /// txtCgcCic_Validating set it, and the date search puts it into its p.cliente_id filter.
        /// </summary>
        public int Id_cliente = 0;
        /// <summary>
        /// Reset to 0 together with the seller fields in radioTodos_Click.
        /// </summary>
        public int Numero_Vendedor = 0;
        public int idCaixa = 0;

        /// <summary>
        /// Empresa comes from the saved settings and is put into every query. Pedido is set in
        /// btnEstornar_Click from the colPed cell of the current row.
        /// </summary>
        public int Empresa, Pedido = 0, PrimeiroClick;
        private string Usuario;
        /// <summary>
        /// Read only in txtCgcCic_Validating. While it is true, that handler does no lookup.
        /// </summary>
        private bool Fechar = false;
        /// <summary>
        /// Set at the start of MetodoEstornoCompras from classeLog.gera_log(). It decides whether
        /// stock-change rows are collected and whether log statements are added to the SQL batch.
        /// </summary>
        bool gera_log = false;
        Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Matches the pedido.uso column: 1 for sales and 7 for purchases. radioCompra_Click sets
        /// it, and Pesquisa_pedido sets it again before building its query.
        /// </summary>
        public int uso;
        /// <summary>
        /// Static reference to the most recently constructed instance, assigned in the constructor.
        /// Code outside this class can use it to reach this form's public members such as
        /// finaliza_estorno_venda.
        /// </summary>
        public static Fa_21_00 EstornoVenda;
        /// <summary>
        /// Both Tags start as 0 because Pesquisa_pedido tests txtVendedorNumero.Tag.ToString()
        /// against "0" to detect that no seller has been picked. A null Tag would throw there
        /// instead.
        /// </summary>
        public Fa_21_00()
        {
            InitializeComponent();
            EstornoVenda = this;
            Usuario = Mestre.Properties.Settings.Default.SettingUsuario;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            txtVendedorNumero.Tag = 0;
            txtCgcCic.Tag = 0;
        }

        /// <summary>
        /// The designer checks rbVendas, so running radioCompra_Click here applies the sales layout
        /// on first display. Setting SelectedIndex in code does not raise SelectionChangeCommitted,
        /// so no model filter is applied yet.
        /// </summary>
        private void Fa_21_00_Shown(object sender, EventArgs e)
        {

            radioCompra_Click(sender, e);
            cbFiltro.SelectedIndex = 0;
        }
        /// <summary>
        /// Shared by the Venda and Compra radios. Clearing the rows and disabling Estornar first
        /// stops a row loaded in one mode from being reversed under the other.
        /// </summary>
        private void radioCompra_Click(object sender, EventArgs e)
        {
            dtPedido.Rows.Clear();
            btnEstornar.Enabled = false;
            if (rbVendas.Checked)
            {
                // Sales mode enables all six number boxes, because the sales query handles every
                // note model.
                uso = 1;
                txtCupom.Enabled = true;
                txtPedido.Enabled = true;
                txtNota1A.Enabled = true;

                rbCliente.Text = "Cliente";
                gpCliente.GroupTitle = "Cnpj/Cpf Cliente";
                gpVendedor.GroupTitle = "Nº Vendedor";
                rbVendedor.Text = "Vendedor";
                rbClienteVendedor.Text = "Cliente/Vendedor";
                nome.HeaderText = "Cliente";
                nome_vendedor.HeaderText = "Vendedor";
                txtVendedorNumero.Mask = "999999";
                rbVendedor.Enabled = true;
                rbTodos.Checked = true;
                radioTodos_Click(sender, e);
                txtCupom.Enabled = true;
                txtNota1A.Enabled = true;
                txtNFFatura.Enabled = true;
                txtNFe.Enabled = true;
                txtRPS.Enabled = true;
                txtPedido.Enabled = true;
                btnEstornar.Enabled = false;
                // Empties the order, NF-1A and coupon boxes. Pesquisa_pedido later turns empty
                // boxes back into "0" through zerarCampo.
                LimpaCampos();


            }
            else if (rbCompras.Checked)
            {
                // Coupon, fatura and RPS are disabled for purchases because the purchase query
                // only returns rows with modelo_nota 7 or 9.
                uso = 7;
                txtCupom.Enabled = false;
                txtNota1A.Enabled = true;
                txtNFFatura.Enabled = false;
                txtNFe.Enabled = true;
                txtRPS.Enabled = false;
                txtPedido.Enabled = true;

                rbCliente.Text = "Fornecedor";
                gpCliente.GroupTitle = "Cnpj/Cpf Fornecedor";
                gpVendedor.GroupTitle = "Nº Comprador";
                rbVendedor.Text = "Comprador";
                rbClienteVendedor.Text = "Fornecedor/Comprador";
                nome.HeaderText = "Fornecedor";
                nome_vendedor.HeaderText = "Comprador";
                // The mask is removed because, in purchase mode, btnVendedor_Click writes the
                // buyer's cgc_cic into this box. The record id that the search uses goes into Tag.
                txtVendedorNumero.Mask = "";
                txtCupom.Enabled = false;
                rbTodos.Checked = true;
                rbVendedor.Enabled = true;
                // Purchases start with the Aberto financial filter, so a date search adds p.caixa
                // = false unless the user picks another option.
                rbFinanceiroAberto.Checked = true;
                btnEstornar.Enabled = false;
                LimpaCampos();
                rbTodos.Checked = true;
                radioTodos_Click(sender, e);
            }
            txtPedido.Focus();
        }
        /// <summary>
        /// Clears only the order, NF-1A and coupon boxes. NF-e, fatura and RPS keep their text.
        /// </summary>
        void LimpaCampos()
        {
            txtNota1A.Clear();
            txtPedido.Clear();
            txtCupom.Clear();
        }
        /// <summary>
        /// Restores the enabled state that fits the current mode, sets all six boxes to "0" and
        /// re-enables Filtrar. finaliza_estorno_venda calls it after a reversal.
        /// </summary>
        void LiberaCampos()
        {
            if (rbVendas.Checked)
            {
                txtPedido.Enabled = true;
                txtCupom.Enabled = true;
                txtNota1A.Enabled = true;
                txtNFe.Enabled = true;
                txtRPS.Enabled = true;
                txtNFFatura.Enabled = true;
                btnFiltrar.Enabled = true;

                txtPedido.Text = "0";
                txtNota1A.Text = "0";
                txtNFe.Text = "0";
                txtCupom.Text = "0";
                txtRPS.Text = "0";
                txtNFFatura.Text = "0";
                btnEstornar.Enabled = false;
            }
            else
            {
                txtPedido.Enabled = true;
                txtCupom.Enabled = false;
                txtNota1A.Enabled = true;
                txtNFe.Enabled = true;
                txtRPS.Enabled = false;
                txtNFFatura.Enabled = false;
                btnFiltrar.Enabled = true;

                txtPedido.Text = "0";
                txtNota1A.Text = "0";
                txtNFe.Text = "0";
                txtCupom.Text = "0";
                txtRPS.Text = "0";
                txtNFFatura.Text = "0";

            }
        }
        /// <summary>
        /// Shared by the four party-filter radios. Each branch clears the results and disables and
        /// clears the fields whose filter no longer applies, so a stale Id_cliente or seller Tag
        /// cannot reach the Pesquisa_pedido filter.
        /// </summary>
        private void radioTodos_Click(object sender, EventArgs e)
        {
            //TODOS
            if (rbTodos.Checked)
            {
                dtPedido.Rows.Clear();
                btnCliente.Enabled = false;
                txtCgcCic.Enabled = false;
                txtClienteNome.Enabled = false;
                txtClienteNome.Clear(); txtCgcCic.Clear(); Id_cliente = 0;
                btnVendedor.Enabled = false;
                txtVendedorNome.Enabled = false;
                txtVendedorNumero.Enabled = false;
                txtVendedorNumero.Clear(); txtVendedorNome.Clear(); Numero_Vendedor = 0; txtVendedorNumero.Tag = 0;

            }
            // Client-only filter: the seller fields are cleared and their Tag is reset so that the
            // seller check in Pesquisa_pedido does not see an old choice.
            if (rbCliente.Checked)
            {
                dtPedido.Rows.Clear();
                btnCliente.Enabled = true;
                txtCgcCic.Enabled = true;
                txtClienteNome.Enabled = true;
                btnVendedor.Enabled = false;
                txtVendedorNome.Enabled = false;
                txtVendedorNumero.Enabled = false;
                txtVendedorNumero.Clear(); txtVendedorNome.Clear(); Numero_Vendedor = 0; txtVendedorNumero.Tag = 0;
            }

            // Seller-only filter: the client is cleared, but the seller fields keep any earlier
            // choice.
            if (rbVendedor.Checked)
            {
                dtPedido.Rows.Clear();
                btnCliente.Enabled = false;
                txtCgcCic.Enabled = false;
                txtClienteNome.Enabled = false;
                txtClienteNome.Clear(); txtCgcCic.Clear(); Id_cliente = 0;

                btnVendedor.Enabled = true;
                txtVendedorNome.Enabled = true;
                txtVendedorNumero.Enabled = true;
            }

            // Both parties are enabled and nothing is cleared, so earlier choices for either one
            // remain.
            if (rbClienteVendedor.Checked)
            {
                dtPedido.Rows.Clear();
                btnCliente.Enabled = true;
                txtCgcCic.Enabled = true;
                txtClienteNome.Enabled = true;
                btnVendedor.Enabled = true;
                txtVendedorNome.Enabled = true;
                txtVendedorNumero.Enabled = true;
            }
        }

        /// <summary>
        /// Mode 7 is the date search. It also applies the party filter and the financial-state
        /// filter.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisa_pedido(7);
        }

        /// <summary>
        /// Looks up the record only when Id_cliente is already above 0, which happens after the
        /// picker in btnCliente_Click. Typing a CNPJ/CPF by hand therefore triggers no lookup.
        /// e.Cancel is never set, so focus leaves the box either way.
        /// </summary>
        private void txtCgcCic_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Fechar)
            {
                if (Id_cliente > 0)
                {
                    // Matches by cgc_cic within the company and excludes tipo_cadastro 7.
                    // Apostrophes in the typed text are doubled so they stay inside the SQL string
                    // literal.
                    DataSet ds = ConsultaSQL.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo  FROM empresa_clientes c, diversos d " +
                                                         " WHERE c.cliente_id = d.record_id " +
                                                         " AND c.empresa_id = " + Empresa.ToString() +
                                                         " AND c.tipo_cadastro != 7 AND d.cgc_cic = '" + txtCgcCic.Text.Trim().Replace("'", "''") + "'");

                    // The first matching row replaces Id_cliente and fills the name. When nothing
                    // matches, only the message is shown and Id_cliente keeps its previous value.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        Id_cliente = (int)ds.Tables[0].Rows[0]["record_id"];
                        txtClienteNome.Text = ds.Tables[0].Rows[0]["nome"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("Cnpj/Cpf não cadastrado na empresa !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the Ge_63_00 picker with this form's name. A non-null drRetorno means a record was
        /// chosen: its cgc_cic and record_id are copied, and the validation handler is then called
        /// directly to fetch the name.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            padrao.Ge_63_00 f = new padrao.Ge_63_00(this.Name);
            f.ShowDialog();
            if (f.drRetorno != null)
            {
                txtCgcCic.Text = f.drRetorno["cgc_cic"].ToString();
                Id_cliente = Convert.ToInt32(f.drRetorno["record_id"]);
                txtCgcCic_Validating(txtCgcCic, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Needs a current grid row, since the order number and every status check read cells of
        /// gridPedidos.CurrentRow.
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            string titulo = "";
            if (rbCompras.Checked)
                titulo = " de compras";
            else
                if (rbVendas.Checked)
                titulo = " de vendas";
            // The colPed cell holds the pedido column from the query and is parsed as an int for
            // the prompt and for the reversal.
            Pedido = Convert.ToInt32(gridPedidos.CurrentRow.Cells["colPed"].Value.ToString());

            if (DialogResult.Yes == MessageBox.Show("Deseja estornar o pedido " + titulo + " Nº " + Pedido.ToString() + "?",
                "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (rbVendas.Checked)
                {
                    try
                    {

                        // The checks run in this order. A closed cash register for that day blocks
                        // the reversal for any user, and the message gives the emission date
                        // formatted as dd/MM/yyyy.
                        if (gridPedidos.CurrentRow.Cells["colCX"].Value.ToString() == "FECHADO")
                            throw new Exception("Não é possível estornar um pedido cujo caixa do dia está fechado! Se houver necessidade de estornar o pedido, entre no menu Movimentos->Fechamento do Caixa e estorne o caixa do dia " + Convert.ToDateTime(gridPedidos.CurrentRow.Cells["colEmissao"].Value).ToString("dd/MM/yyyy") + ".");

                        // The query produces ABERTO/ESTORNADO when p.situacao is false, so such
                        // orders are refused here.
                        if (gridPedidos.CurrentRow.Cells["colSti"].Value.ToString() == "ABERTO/ESTORNADO")
                            throw new Exception("O pedido " + Pedido.ToString() + " já foi estornado. Verifique!");

                        // A closed order whose financial part is also closed needs extra
                        // clearance. Users with TipoUsuario 2 skip the prompt; everyone else must
                        // pass the Pa_20_00 dialog, whose libera flag must come back true.
                        if (gridPedidos.CurrentRow.Cells["colSti"].Value.ToString() == "FECHADO" && gridPedidos.CurrentRow.Cells["colFin"].Value.ToString() == "FECHADO")
                        {
                            if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
                            {
                                padrao.Pa_20_00 valida_senha = new padrao.Pa_20_00();
                                valida_senha.ShowDialog();
                                if (!valida_senha.libera)
                                    throw new Exception("Somente o gerente pode estornar um pedido cujo financeiro esteja fechado!");
                            }
                        }
                        // id_caixa comes from a LEFT JOIN, so it can be DBNull, which gives an
                        // empty string. Both that case and 0 become -1. For example, an order with
                        // no caixa_movimento row passes caixa_id -1 to the reversal.
                        int caixa_id = Convert.ToInt32(string.IsNullOrEmpty(((DataRowView)pedidoBindingSource.Current)["id_caixa"].ToString()) ? "-1" : ((DataRowView)pedidoBindingSource.Current)["id_caixa"].ToString());
                        if (caixa_id == 0)
                            caixa_id = -1;
                        // Constructing the estorno object carries out the sales reversal. Nothing
                        // else is read from it here.
                        Mestre.classes.estorno _estorno = new Mestre.classes.estorno(this.Name, Pedido, Empresa, caixa_id);
                        Enabled = false;
                        Enabled = true;
                    }
                    catch (Exception ex)
                    {

                        // Every failure, including the check messages above, is recorded through
                        // relata_erros and then shown to the user.
                        Mestre.classes.sql_padrao1 erro = new Mestre.classes.sql_padrao1();
                        erro.relata_erros(this.Name, ex.Message, "btnEstornar_Click()", ex.StackTrace);
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (rbCompras.Checked)
                {
                    // lib stays true for TipoUsuario 2. Other users must pass the password dialog
                    // before the purchase reversal runs.
                    bool lib = true;

                    if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
                    {
                        padrao.Pa_20_00 valida_senha = new padrao.Pa_20_00();
                        valida_senha.ShowDialog();
                        lib = valida_senha.libera;
                    }
                    if (lib)
                    {
                        MetodoEstornoCompras();
                        // MetodoEstornoCompras catches and shows its own errors, so the form
                        // closes after it returns whether or not the batch was applied.
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Builds a list of SQL statements and sends them in a single RetornaUpdate call at the
        /// end. Every check throws before that call, so a refused reversal writes nothing; the
        /// outer catch shows the message.
        /// </summary>
        void MetodoEstornoCompras()
        {
            DataTable dt_1 = new DataTable();
            DataTable dt_2 = new DataTable();
            DataTable dt_3 = new DataTable();
            DataTable dt = new DataTable();

            long ret = 0;
            int Pedido = 0;

            Mestre.classes.sql_padrao1 classeLog = new Mestre.classes.sql_padrao1();
            gera_log = classeLog.gera_log();
            bool _gera = false;

            //TABELAS QUE GERAM LOGS
            DataTable dtCaixa = new DataTable();
            DataTable dtPagamentos = new DataTable();
            DataTable dtNota = new DataTable();
            DataTable tabCorrente = new DataTable();
            DataTable tabTitulo = new DataTable();

            String comando; //para armazenar o comando SQL no LOG
            Mestre.classes.comandos_sql SQL = new Mestre.classes.comandos_sql();

            int _casasDecimais = 2;

            Mestre.classes.comandos_sql console = new Mestre.classes.comandos_sql();
            List<string> sql = new List<string>();

            dt_3.Clear();
            DataTable dtconfigs = new DataTable();
            Mestre.classes.comandos_sql comandos_sql = new Mestre.classes.comandos_sql();
            dtconfigs.Rows.Clear();
            // Company parameter item 53 supplies the number of decimal places used to round stock
            // quantities. When the parameter is missing, 2 is used.
            dtconfigs.Merge(comandos_sql.RetornaDataSet("SELECT * FROM  empresa_parametro" +
                                                        "  WHERE empresa_id=" + Empresa.ToString() + " AND item =53").Tables[0], true, System.Data.MissingSchemaAction.Add);

            if (dtconfigs.Rows.Count > 0)
                _casasDecimais = Convert.ToInt16(dtconfigs.Rows[0]["campo_valor"]);

            //Inicializar a tabela que irá gerar os logs para a classe
            if (gera_log)
            {
                // dt_3 gets its columns only when logging is on. It then gets one row per stock
                // update, and these rows feed the estoque log statements.
                dt_3.Columns.Add("estoque_id", typeof(System.Int32));
                dt_3.Columns.Add("codigo", typeof(System.String));
                dt_3.Columns.Add("sinal", typeof(System.String));
                dt_3.Columns.Add("quantidade", typeof(System.Double));
                dt_3.Columns.Add("custo_medio", typeof(System.Double));
            }
            //GERANDO O ESTORNO
            try
            {
                // An order flagged em_uso, or one that already has linked notes, is refused before
                // any data is read.
                if (Convert.ToBoolean(((DataRowView)pedidoBindingSource.Current)["em_uso"]))
                    throw new Exception("Pedido em uso! Não é possível estornar");
                int nrocomum_atualizar = 0;
                if (Convert.ToBoolean(((DataRowView)pedidoBindingSource.Current)["possui_nota"]))
                {
                    throw new Exception("O pedido " + Convert.ToInt32(((DataRowView)pedidoBindingSource.Current)["pedido"].ToString()).ToString() + " não pode ser estornado pois possui nota(s) vinculada(s) a ele. Estorne diretamente pela tela de nota de compras!");
                }

                //Pesquisar na tabela de ITENS DO PEDIDO, aqueles que alteraram o estoque
                Pedido = Convert.ToInt32(((DataRowView)pedidoBindingSource.Current)["pedido"].ToString());
                _gera = false;

                // nrocomum links the order to its titulos, corrente, contrapartida and
                // caixa_movimento rows, which are removed below.
                nrocomum_atualizar = Convert.ToInt32(((DataRowView)pedidoBindingSource.Current)["nrocomum"].ToString());
                DateTime dt_compra = Convert.ToDateTime(((DataRowView)pedidoBindingSource.Current)["emissao"].ToString());

                //VERFICAR SE NÃO HÁ TITULOS BAIXADOS RELACIONADOS A NOTA QUE SERÁ ESTORNADA
                dt_2.Clear();
                // Loads the order's items with their estoque data, ordered by item. The stock
                // updates below and the code list for the cost totals both come from these rows.
                dt_2.Merge(ConsultaSQL.RetornaDataSet("SELECT p.*,e.icmsv,e.aliquota, e.situacao FROM pedido_item p,estoque e WHERE (p.empresa_id=" + Empresa.ToString() + ") AND (p.uso=7) AND (p.pedido=" + Pedido.ToString() + ") AND p.estoque_id = e.record_id ORDER BY item").Tables[0], true, System.Data.MissingSchemaAction.Add);
                dt.Clear();
                // Loads the order's caixa_movimento rows that carry a note (nota<>0). Any row here
                // triggers the cash and financial deletions below.
                dt.Merge(ConsultaSQL.RetornaDataSet("SELECT cx.*, cx.cupom as nota FROM pedido p, caixa_movimento cx " +
                                                    " WHERE p.empresa_id = cx.empresa_id AND p.pedido = cx.pedido " +
                                                    " AND p.uso = cx.uso AND p.empresa_id = " + Empresa.ToString() +
                                                    " AND cx.pedido = " + Pedido.ToString() + " AND p.uso = 7 and cx.nota<>0").Tables[0], true, System.Data.MissingSchemaAction.Add);
                //VERIFIAR TITULOS PAGOS
                dt_1.Clear();
                dt_1.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + nrocomum_atualizar.ToString()).Tables[0], true, System.Data.MissingSchemaAction.Add);
                // A title counts as paid when saldo differs from valor and baixas is above 0. For
                // example, valor 100, saldo 40 and baixas 1 stops the reversal.
                for (int tp = 0; tp < dt_1.Rows.Count; tp++)
                {
                    if (Convert.ToDouble(dt_1.Rows[tp]["saldo"]) != Convert.ToDouble(dt_1.Rows[tp]["valor"]) && Convert.ToDouble(dt_1.Rows[tp]["baixas"]) > 0)
                        throw new Exception("Já existem títulos baixados desta nota! Para resolver esse problema, estorne o título baixado primeiro e tente novamente!");
                }
                //Gerar SQL para a manutenção dos dados
                sql.Add("update pedido set situacao = false, caixa = false, emissao = '" + System.DateTime.Now.Date.ToString() +
                    "' , lancamento ='" +System.DateTime.Now.Date.ToString() + "', hora = '" + System.DateTime.Now.ToString("HH:mm") + "' , em_uso = false, atualizou_estoque = false where pedido =" 
                    + Pedido.ToString() + " and empresa_id =" + Empresa.ToString() + " and uso = 7");

                // Marks every item of the order as no longer having updated stock or cost.
                sql.Add("update pedido_item set atualizou_estoque = false, custo = false where empresa_id = " + Empresa.ToString() + " and pedido =" + Pedido.ToString() +
                    " and uso = 7");

                //Verificar se alguma nota foi emitida para o pedido, e gerar o cancelamento dela.
                if (dt.Rows.Count > 0)
                {
                    // The cash register check applies only when a noted row has tipo 1. In that
                    // case a CAIXA register opened on the purchase date must exist and have status
                    // true.
                    bool deleteCaixa = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i].RowState == DataRowState.Deleted)
                            continue;
                        if (dt.Rows[i]["tipo"].ToString() == "1" && dt.Rows[i]["nota"].ToString() != "0")
                            deleteCaixa = true;

                    }

                    if (deleteCaixa)
                    {
                        DataTable dtCaixaAberto = new DataTable();
                        dtCaixaAberto.Rows.Clear();
                        dtCaixaAberto.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa.ToString() +
                                                    " AND (usuario = 'CAIXA') AND (abertura_dia = '" + dt_compra.ToString() + "')")
                                                    .Tables[0], true, System.Data.MissingSchemaAction.Add);
                        if (dtCaixaAberto.Rows.Count > 0)
                        {
                            if (!Convert.ToBoolean(dtCaixaAberto.Rows[0]["status"]))
                                throw new Exception("Não é possível estornar pois o caixa do dia " + dt_compra.ToShortDateString() + " foi fechado!");
                        }
                        else
                            throw new Exception("O caixa do dia " + dt_compra.ToShortDateString() + " não foi encontrado ou não foi aberto!");
                    }
                    // These deletions are queued whenever noted cash rows exist, whether or not
                    // the register check ran. Titles are deleted only when some were found.
                    sql.Add("delete from caixa_movimento  where empresa_id = " + Empresa.ToString() + " and pedido =" + Pedido.ToString() + " and nota <> 0 and uso = 7 and nrocomum = " + nrocomum_atualizar.ToString());
                    sql.Add("delete from corrente  where empresa_id = " + Empresa.ToString() + " and nrocomum = " + nrocomum_atualizar.ToString());
                    if (dt_1.Rows.Count > 0)
                    {

                       sql.Add("delete from titulos  where empresa_id = " + Empresa.ToString() + " and nrocomum = " + nrocomum_atualizar.ToString());
                    }
                    sql.Add("delete from contrapartida  where empresa_id = " + Empresa.ToString() + " and nrocomum = " + nrocomum_atualizar.ToString());
                }

                //Atualizando o estoque
                double Total_qtd_item = 0.00;
                double Total_valor_item = 0.00;
                double Custo_atualizar = 0.00;

                //separar código
                StringBuilder strCodigos = new StringBuilder();

                // Builds a quoted, comma-separated code list such as 'A1','B2', with apostrophes
                // doubled. The trailing comma is then removed; with no items the length is 0,
                // Remove throws, and the outer catch shows the error.
                for (int pb = 0; pb < dt_2.Rows.Count; pb++)
                {
                    strCodigos.Append("'" + dt_2.Rows[pb]["codigo"].ToString().Replace("'", "''") + "',");
                }
                strCodigos.Remove(strCodigos.Length - 1, 1);
                Mestre.classes.comandos_sql SQLEstoque = new Mestre.classes.comandos_sql();
                //selecionar total de produtos em itens de pedido e valor em itens de pedido
                DataTable dtTemp1 = new DataTable();
                dtTemp1.Rows.Clear();
                dtTemp1.Constraints.Clear();
                // For each code, sums over all of the company's stock-updating purchase items:
                // valor_total adds up unitario × quantidade − desconto, and total adds up
                // quantidade.
                dtTemp1.Merge(SQLEstoque.RetornaDataSet("Select codigo, SUM((unitario * quantidade) - desconto) as valor_total, Sum(quantidade) as total from pedido_item where empresa_id = " + Empresa.ToString() + " and uso = 7" +
                    " and codigo in (" + strCodigos.ToString().Trim() + ") and atualizou_estoque = true group by codigo order by codigo").Tables[0], true, MissingSchemaAction.Add);
                DataView dv = new DataView(dtTemp1);
                for (int i = 0; i < dt_2.Rows.Count; i++)
                {
                    // Items that never updated stock are skipped. Product types 2, 3 and 6 get no
                    // stock update either.
                    if (!(bool)dt_2.Rows[i]["atualizou_estoque"])
                        continue;

                    if ((Convert.ToInt32(dt_2.Rows[i]["tipo_produto"]) == 2 || Convert.ToInt32(dt_2.Rows[i]["tipo_produto"]) == 3) || Convert.ToInt32(dt_2.Rows[i]["tipo_produto"]) == 6)
                    {
                        //Nada!!
                    }
                    else
                    {
                    
                        dv.RowFilter = "codigo = '" + dt_2.Rows[i]["codigo"].ToString().Replace("'", "''") + "'";
                        if (dv.ToTable().Rows.Count > 0)
                        {

                            // Recomputes the average cost without this item. For example, totals
                            // of 10 units worth 100 and an item of 4 at 12 give (100 − 48) / (10 −
                            // 4) = 8.67. No remaining quantity gives 0, and a code with no totals
                            // row falls back to the item's unit price.
                            Total_qtd_item = Convert.ToDouble(dv.ToTable().Rows[0]["total"]) - Convert.ToDouble(dt_2.Rows[i]["quantidade"]);
                            Total_valor_item = Convert.ToDouble(dv.ToTable().Rows[0]["valor_total"]) - (Convert.ToDouble(dt_2.Rows[i]["quantidade"]) * Convert.ToDouble(dt_2.Rows[i]["unitario"]));
                            if (Total_qtd_item > 0)
                                Custo_atualizar = Math.Round(Total_valor_item / Total_qtd_item, 2);
                            else
                                Custo_atualizar = 0;
                        }
                        else
                            Custo_atualizar = Math.Round((Convert.ToDouble(dt_2.Rows[i]["unitario"])), 2);

                        // Subtracts the rounded quantity from stock. Commas are replaced by dots
                        // because double.ToString follows the current culture; for example, 2,5
                        // under pt-BR becomes 2.5 in the SQL.
                        sql.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal)," + _casasDecimais.ToString() + ") - " + (Math.Round(Convert.ToDouble(dt_2.Rows[i]["quantidade"]), _casasDecimais).ToString().Replace(",", ".")) +
                            ", custo_medio = " + Custo_atualizar.ToString().Replace(",", ".") +
                            " WHERE record_id = " + dt_2.Rows[i]["estoque_id"]);
                        if (gera_log)
                        {

                            // The log row records sign "-" and the quantity rounded to 2 places,
                            // whatever the configured decimal places are.
                            DataRow dr = dt_3.NewRow();
                            dr["estoque_id"] = Convert.ToInt32(dt_2.Rows[i]["estoque_id"]);
                            dr["codigo"] = dt_2.Rows[i]["codigo"].ToString().Trim();
                            dr["sinal"] = "-";
                            dr["quantidade"] = Math.Round(Convert.ToDouble(dt_2.Rows[i]["quantidade"]), 2);
                            dr["custo_medio"] = Custo_atualizar;
                            dt_3.Rows.Add(dr);
                        }
                    }

                }

                //verifica se vai gerar log
                if (gera_log)
                {
                    // Log statements are appended to the same list, so they go out in the same
                    // RetornaUpdate call as the reversal itself. An error while building them is
                    // shown, and execution still continues to RetornaUpdate.
                    try
                    {

                        comando = "[situacao]->False [caixa]->False [emissao]->" + System.DateTime.Now.Date.ToShortDateString() +
                       " [entrega]->" + System.DateTime.Now.Date.ToShortDateString() + " [lancamento]->" + System.DateTime.Now.Date.ToShortDateString() + " [em_uso]->false [atualizou_estoque]->False";

                        // The log uses the selected row for the record id and order number.
                        sql.Add(log_.InserirGetSQL("UPDATE", "pedido", Convert.ToInt32(((DataRowView)pedidoBindingSource.Current)["record_id"].ToString()),
                             String.Empty, this.Name, Pedido.ToString(), comando));



                        // One pedido_item log entry is written for every item of the order, not
                        // only for the items that changed stock.
                        string sqlItens = "SELECT * FROM pedido_item WHERE empresa_id = " + Empresa.ToString() + " and pedido =" + Pedido.ToString() + " and uso = 7";
                        DataTable dtItens = SQL.RetornaDataSet(sqlItens).Tables[0];
                        if (dtItens.Rows.Count > 0)
                        {
                            for (int il = 0; il < dtItens.Rows.Count; il++)
                            {
                               
                                sql.Add(log_.InserirGetSQL("UPDATE", "pedido_item", Convert.ToInt32(dtItens.Rows[il]["record_id"]),
                                     string.Empty, this.Name, Pedido.ToString(), "(codigo=" + dtItens.Rows[il]["codigo"].ToString() + ") [atualizou_estoque]->False"));
                            }
                        }
                        // One estoque log entry is written per collected stock change, with the
                        // quantity and cost formatted as n2.
                        if (dt_3.Rows.Count > 0)
                        {
                            for (int t = 0; t < dt_3.Rows.Count; t++)
                            {
                                sql.Add(log_.InserirGetSQL("UPDATE", "estoque", Convert.ToInt32(dt_3.Rows[t]["estoque_id"]),
                                     string.Empty, this.Name, Pedido.ToString(), "(codigo=" + dt_3.Rows[t]["codigo"].ToString() + ") [quantidade]->" + dt_3.Rows[t]["sinal"].ToString() + Convert.ToDouble(dt_3.Rows[t]["quantidade"]).ToString("n2")
                                     + " [custo_medio]->" + Convert.ToDouble(dt_3.Rows[t]["custo_medio"]).ToString("n2")));
                            }
                        }
                        if (_gera)
                        {

                            if (dtCaixa.Rows.Count > 0)
                            {
                                comando = " [pedido]->" + dtPedido.Rows[0]["pedido"].ToString();
                                for (int t = 0; t < dtCaixa.Rows.Count; t++)
                                {
                                    sql.Add(log_.InserirGetSQL("DELETE", "caixa_movimento", Convert.ToInt32(dtCaixa.Rows[t]["record_id"]),
                                           String.Empty, this.Name, Pedido.ToString(), "(nome_conta=" + dtCaixa.Rows[t]["nome_conta"].ToString() + ") " + comando));

                                }
                            }

                            sql.Add(log_.InserirGetSQL("UPDATE", "nota", 0
                                , String.Empty, this.Name, dtPedido.Rows[0]["pedido"].ToString(), "[estornada]->True"));
                            if (dtNota.Rows.Count > 0)
                            {
                                for (int t = 0; t < dtNota.Rows.Count; t++)
                                {
                                    sql.Add(log_.InserirGetSQL("UPDATE", "nota_item", Convert.ToInt32(dtNota.Rows[t]["record_id"]),
                                        string.Empty, this.Name, dtPedido.Rows[0]["pedido"].ToString(), "(codigo=" + dtNota.Rows[t]["codigo"].ToString() + ") [atualizou_estoque]->False"));
                                }
                            }
                            if (tabCorrente.Rows.Count > 0)
                            {
                                for (int t = 0; t < tabCorrente.Rows.Count; t++)
                                {
                                    sql.Add(log_.InserirGetSQL("DELETE", "corrente", Convert.ToInt32(tabCorrente.Rows[t]["record_id"]),
                                           string.Empty, this.Name, Pedido.ToString(), "(nome_conta=" + tabCorrente.Rows[t]["nome_conta"].ToString() + ")"));
                                }
                            }
                            if (tabTitulo.Rows.Count > 0)
                            {
                                for (int t = 0; t < tabTitulo.Rows.Count; t++)
                                {
                                    sql.Add(log_.InserirGetSQL("DELETE", "titulos", Convert.ToInt32(tabTitulo.Rows[t]["record_id"]),
                                         string.Empty, this.Name, Pedido.ToString(), "(titulo=" + tabTitulo.Rows[t]["titulo"].ToString() + ")"));
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("O estorno foi realizado com sucesso, porém houve problemas ao salvar Logs da Empresa !!!" + "\n\n[Erro]" + "\n" + err.Message,
                                "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                // A positive result counts as success, and the bound row's em_uso is then cleared
                // to match the database update.
                ret = ConsultaSQL.RetornaUpdate(sql);
                if (ret > 0)
                {
                    ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                    MessageBox.Show("Estorno realizado com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Erro ao gerar o estorno!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// pesquisando selects a single criterion: 1 order, 2 NF-1A, 3 coupon, 4 NF-e, 5 fatura, 6
        /// RPS, and 7 date with party and financial filters. Any other value adds no criterion
        /// beyond mode, company and the purchase-only conditions. Every exception ends in a message
        /// box.
        /// </summary>
        public void Pesquisa_pedido(int pesquisando)
        {
            try
            {
                // With the seller-only filter, the search is refused while the seller Tag is still
                // "0".
                if (rbVendedor.Checked)
                {
                    if (txtVendedorNumero.Tag.ToString() == "0")
                        throw new Exception("Escolha um " + (rbVendedor.Checked ? "vendedor!" : "comprador!"));
                }
                uso = rbVendas.Checked ? 1 : 7;

                string sqlConcatVendedor = rbVendas.Checked ? " AND p.vendedor = ec.numero " : "";
                string _filtro = "";
                string _pesquisa = "";
                // Sales return cx.nota and cx.cupom. Purchases alias cx.cupom as nota, because
                // purchase note numbers are searched in the cupom column.
                string colunasImpressao = rbVendas.Checked ? " , cx.nota, cx.cupom " : ", cx.cupom as nota ";
                // Purchases keep only installment 1, so an order with several installments yields
                // one row.
                string _sqlRetiraParcela = rbVendas.Checked ? "" : " AND cx.parcela = 1 ";
                string modelo = rbVendas.Checked ? "" : "";
                string _filtroCliente = "";
                string _filtroFinanceiro = "";

                // Empty boxes become "0" so that NumeroSql can parse them.
                zerarCampo(txtPedido);
                zerarCampo(txtNota1A);
                zerarCampo(txtCupom);
                zerarCampo(txtNFe);
                zerarCampo(txtNFFatura);
                zerarCampo(txtRPS);

                // NumeroSql lets only digits reach the SQL. Text that is not a number throws
                // FormatException, which the catch below shows.
                if (pesquisando == 1)
                    _pesquisa = " AND p.pedido = " + NumeroSql(txtPedido.Text);
                else if (pesquisando == 2)
                    if (rbVendas.Checked)
                        _pesquisa = " AND cx.nota = " + NumeroSql(txtNota1A.Text) + " AND cx.modelo_nota = 1";
                    else
                    {
                        // A purchase NF-1A is looked up in cx.cupom with modelo_nota 7. The sales
                        // branch looks in cx.nota with modelo_nota 1.
                        _pesquisa = " AND cx.cupom = " + NumeroSql(txtNota1A.Text) + " AND cx.modelo_nota = 7";
                        modelo = "";
                    }

                else if (pesquisando == 3)
                    _pesquisa = " AND cx.cupom = " + NumeroSql(txtCupom.Text);
                else if (pesquisando == 4)
                {
                    if (rbVendas.Checked)
                        _pesquisa = " AND cx.nota = " + NumeroSql(txtNFe.Text) + " AND cx.modelo_nota = 9";
                    else
                    {
                        _pesquisa = " AND cx.cupom = " + NumeroSql(txtNFe.Text) + " AND cx.modelo_nota = 9";
                        modelo = "";
                    }
                }
                else if (pesquisando == 5)
                    _pesquisa = " AND cx.nota = " + NumeroSql(txtNFFatura.Text) + " AND cx.modelo_nota = 20";
                else if (pesquisando == 6)
                    _pesquisa = " AND cx.nota = " + NumeroSql(txtRPS.Text) + " AND cx.modelo_nota = 12";
                else if (pesquisando == 7)
                {
                    // Keeps orders whose lancamento falls on or after midnight of the chosen day.
                    _pesquisa = " AND p.lancamento >= '" + dtData.Value.Date.ToString() + "'";
                    if (rbCliente.Checked)
                        _filtroCliente = " AND p.cliente_id = " + Id_cliente;
                    else if (rbVendedor.Checked)
                    {
                        // Sales filter on the typed seller number. Purchases filter on the record
                        // id that btnVendedor_Click stored in Tag.
                        if (rbVendas.Checked)
                            _filtroCliente = " AND p.vendedor = " + NumeroSql(txtVendedorNumero.Text);
                        else
                            _filtroCliente = " AND p.vendedor = " + NumeroSql(txtVendedorNumero.Tag?.ToString());
                    }
                    else if (rbClienteVendedor.Checked)
                    {
                        if (rbVendas.Checked)
                            _filtroCliente = " AND p.cliente_id = " + Id_cliente + " AND p.vendedor = " + NumeroSql(txtVendedorNumero.Text);
                        else
                            _filtroCliente = " AND p.cliente_id = " + Id_cliente + " AND p.vendedor = " + NumeroSql(txtVendedorNumero.Tag?.ToString());
                    }

                    // The financial filter tests p.caixa, the same flag the query turns into the
                    // Financeiro column.
                    if (rbTodosFin.Checked)
                        _filtroFinanceiro = "";
                    else if (rbFinanceiroAberto.Checked)
                        _filtroFinanceiro = " AND p.caixa = false ";
                    else if (rbFinanceiroFechado.Checked)
                        _filtroFinanceiro = " AND p.caixa = true ";
                }

                String Sql_Pesquisa = "";

                if (rbVendas.Checked)
                {
                    // The inner join to empresa_clientes with tipo_cadastro 4 keeps only orders
                    // whose seller number is found there. The CASE texts (status_caixa,
                    // modelo_string, financeiro, situacao_pedido) are compared literally by
                    // btnEstornar_Click, ColorirGrid and the model combo. Models 1 and 7 both show
                    // as NF-1A.
                    Sql_Pesquisa = "SELECT DISTINCT  p.pedido,p.caixa, p.nrocomum, p.emissao, p.lancamento, p.em_uso, p.possui_nota, p.n_os,cx.modelo_nota, d.nome,d1.nome AS nome_vendedor , cx.caixa_id as id_caixa " +
                        colunasImpressao + ",  CASE WHEN C.status = true THEN 'ABERTO' WHEN c.status is null THEN 'SEM CAIXA' ELSE 'FECHADO' END  AS status_caixa,   CASE WHEN cx.modelo_nota = 1 then 'NF-1A' WHEN cx.modelo_nota = 7 THEN 'NF-1A' WHEN cx.modelo_nota = 9 THEN 'NF-e' WHEN cx.modelo_nota = 12 THEN 'RPS'" +
                        " WHEN cx.modelo_nota = 20 THEN 'NF-FATURA' WHEN cx.modelo_nota = 0 THEN 'SEM NOTA' ELSE 'DESCONHECIDO' END AS modelo_string, " +
                        " CASE WHEN p.caixa = false THEN 'ABERTO' ELSE 'FECHADO' END AS financeiro," +
                        " CASE WHEN p.situacao = true then 'FECHADO' ELSE 'ABERTO/ESTORNADO' END AS situacao_pedido," +
                        " d.cgc_cic " +
                        " FROM pedido p " +
                        " LEFT JOIN caixa_movimento cx ON cx.pedido = p.pedido AND cx.uso = p.uso AND cx.empresa_id = p.empresa_id " +
                        " INNER JOIN empresa_clientes ec ON ec.numero = p.vendedor AND ec.empresa_id = p.empresa_id and ec.tipo_cadastro = 4 " +
                        " INNER JOIN diversos d ON p.cliente_id = d.record_id " +
                        " INNER JOIN diversos d1 ON  d1.record_id = ec.cliente_id " +
                        " LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                        " WHERE p.uso = " + uso.ToString() + " AND P.empresa_id = " + Empresa.ToString() +
                        _sqlRetiraParcela + _pesquisa + modelo + _filtroCliente + _filtroFinanceiro +
                        " ORDER BY cx.modelo_nota DESC, p.pedido DESC ";
                }
                else
                {
                    // Here the buyer name comes from joining p.vendedor as a record id. Because
                    // the WHERE clause requires modelo_nota 7 or 9, orders without a
                    // caixa_movimento row drop out despite the LEFT JOIN.
                    Sql_Pesquisa = "SELECT DISTINCT  p.pedido,p.caixa, p.nrocomum, p.emissao, p.lancamento, p.em_uso, p.possui_nota, p.n_os,cx.modelo_nota, d.nome,d1.nome AS nome_vendedor , cx.caixa_id as id_caixa " +
                        colunasImpressao + ",  CASE WHEN C.status = true THEN 'ABERTO' WHEN c.status is null THEN 'SEM CAIXA' ELSE 'FECHADO' END  AS status_caixa,   CASE WHEN cx.modelo_nota = 1 then 'NF-1A' WHEN cx.modelo_nota = 7 THEN 'NF-1A' WHEN cx.modelo_nota = 9 THEN 'NF-e' WHEN cx.modelo_nota = 12 THEN 'RPS'" +
                        " WHEN cx.modelo_nota = 20 THEN 'NF-FATURA' WHEN cx.modelo_nota = 0 THEN 'SEM NOTA' ELSE 'DESCONHECIDO' END AS modelo_string, " +
                        " CASE WHEN p.caixa = false THEN 'ABERTO' ELSE 'FECHADO' END AS financeiro," +
                        " CASE WHEN p.situacao = true then 'FECHADO' ELSE 'ABERTO/ESTORNADO' END AS situacao_pedido," +
                        " d.cgc_cic " +
                        " FROM pedido p " +
                        " LEFT JOIN caixa_movimento cx ON cx.pedido = p.pedido AND cx.uso = p.uso AND cx.empresa_id = p.empresa_id " +
                        " INNER JOIN diversos d ON p.cliente_id = d.record_id " +
                        " INNER JOIN diversos d1 ON  d1.record_id = p.vendedor " +
                        " LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                        " WHERE cx.modelo_nota in(7,9) AND p.uso = " + uso.ToString() + " AND P.empresa_id = " + Empresa.ToString() +
                        _sqlRetiraParcela + _pesquisa + modelo + _filtroCliente + _filtroFinanceiro +
                        " ORDER BY cx.modelo_nota DESC, p.pedido DESC ";
                }

                dtPedido.Rows.Clear();
                // Merging with MissingSchemaAction.Add creates the columns on the first search,
                // because the designer leaves dtPedido without columns.
                dtPedido.Merge(ConsultaSQL.RetornaDataSet(Sql_Pesquisa).Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    // A null note becomes 0, and any row with note 0 is relabelled SEM NOTA. For
                    // example, modelo_nota 9 with nota 0 shows as SEM NOTA.
                    if (string.IsNullOrEmpty(dtPedido.Rows[i]["nota"].ToString()))
                        dtPedido.Rows[i]["nota"] = 0;
                    if (Convert.ToInt32(dtPedido.Rows[i]["nota"]) == 0)
                    {
                        dtPedido.Rows[i]["modelo_string"] = "SEM NOTA";
                    }
                }
                // Estornar is usable only while at least one row is loaded.
                if (dtPedido.Rows.Count > 0)
                    btnEstornar.Enabled = true;
                else
                    btnEstornar.Enabled = false;
                // The new rows carry no colour until this runs.
                ColorirGrid();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Searches only when the box holds a number above 0. int.Parse throws on text that is not
        /// a number or is beyond int range, such as a 15-digit value. The box's Name picks the
        /// pesquisando code.
        /// </summary>
        private void Pesquisar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                TextBox_global t = (TextBox_global)sender;
                if (t.Text.Trim().Length > 0 && int.Parse(t.Text) > 0)
                {
                    switch (t.Name)
                    {
                        case "txtPedido": Pesquisa_pedido(1);
                            break;
                        case "txtCupom": Pesquisa_pedido(3);
                            break;
                        case "txtNota1A": Pesquisa_pedido(2);
                            break;
                        case "txtNFe": Pesquisa_pedido(4);
                            break;
                        case "txtRPS": Pesquisa_pedido(6);
                            break;
                        case "txtNFFatura": Pesquisa_pedido(5);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// In purchase mode the Ge_63_00 picker runs with TipoFiltro 3. The buyer's cgc_cic is
        /// shown in the box, and record_id is stored as a string in Tag, which the purchase search
        /// uses.
        /// </summary>
        private void btnVendedor_Click(object sender, EventArgs e)
        {
            if (rbCompras.Checked)
            {
                txtVendedorNumero.Focus();
                padrao.Ge_63_00 f = new padrao.Ge_63_00("Fa_21_00A");
                f.TipoFiltro = 3;

                f.ShowDialog();
                if (f.drRetorno != null)
                {
                    txtVendedorNumero.Text = f.drRetorno["cgc_cic"].ToString();
                    txtVendedorNumero.Tag = f.drRetorno["record_id"].ToString();
                    txtVendedorNome.Text = f.drRetorno["nome"].ToString();
                }
            }
            else
            {
                txtVendedorNumero.Focus();
                // In sales mode Fa_18_00 is opened with this form's name. No result is read from
                // it here.
                Fa_18_00 f = new Fa_18_00("Fa_21_00");
                f.ShowDialog();
            }

        }

        /// <summary>
        /// LiberaCampos sets all six boxes to "0", and LimpaCampos then empties order, NF-1A and
        /// coupon. Those three end up blank while NF-e, fatura and RPS show "0".
        /// </summary>
        public void finaliza_estorno_venda()
        {
            this.Enabled = true;
            LiberaCampos();
            LimpaCampos();
            dtPedido.Rows.Clear();
            txtPedido.Focus();
        }

        private void gridPedidos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// The checks run in order and the last match wins. Red for a closed cash register beats
        /// yellow for an open or reversed order, which beats orange for closed finances. For
        /// example, a row with financeiro and status_caixa both FECHADO ends up red.
        /// </summary>
        public void ColorirGrid()
        {
            for (int i = 0; i < gridPedidos.Rows.Count; i++)
            {
                if (gridPedidos.Rows[i].Cells["colFin"].Value.ToString() == "FECHADO")
                    gridPedidos.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
                if (gridPedidos.Rows[i].Cells["colSti"].Value.ToString() == "ABERTO/ESTORNADO")
                    gridPedidos.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                if (gridPedidos.Rows[i].Cells["colCX"].Value.ToString() == "FECHADO")
                    gridPedidos.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
            }
        }

        private void cbFiltro_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbFiltro.Text != "TODOS") pedidoBindingSource.Filter = "modelo_string = '" + cbFiltro.Text + "'";
            else pedidoBindingSource.Filter = "";
            ColorirGrid();
        }
        /// <summary>
        /// Turns a blank or whitespace-only box into "0" so that it parses as a number.
        /// </summary>
        public void zerarCampo(TextBox txt)
        {
            if (string.IsNullOrEmpty(txt.Text.Trim()))
                txt.Text = "0";
        }

        /// <summary>
        /// Parses the text as a long and writes it back in invariant form. For example, " 0042 "
        /// gives "42". Null becomes an empty string, and parsing that throws FormatException.
        /// </summary>
        private static string NumeroSql(string texto)
        {
            return long.Parse((texto ?? string.Empty).Trim()).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private void gridPedidos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reapplies the row colours after a column header is clicked.
            ColorirGrid();
        }
    }
}
