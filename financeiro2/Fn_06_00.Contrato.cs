/*
 * Keeps a contract record tied to a base order: loading it by number, choosing the base order,
 * saving, finalizing, and building placeholder values for printing. Numero_Contrato, Pedido,
 * cliente_id and email_cliente are shared state: Novo resets them, txtNumero_PreviewKeyDown and
 * CarregaPedido fill them, and btnSalvarContrato_Click inserts when Numero_Contrato is zero and
 * updates otherwise. Loading a contract runs CarregaPedido for the base order, then
 * CarregaPedidosVinculados, which fills the linked orders, their items and cash movements and
 * filters the items grid to the current order. The static fn_06_00 is reset to this instance on
 * construction, on Shown and before the search dialog opens.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro2
{
    /// <summary>
    /// The contract itself (contratos): empresa_contratos keeps, per contract, the base order of the
    /// contract (cliente_id holds the order number, which is the contract's number, as the contract
    /// search Fn_06_20 reads and hands it on),
    /// the client, the template (clausula_id = clausuras_contratuais.record_id), the description
    /// (observacao), the period ("dd/MM/yyyy a dd/MM/yyyy" in implantacao) and the seller
    /// (responsavel). The orders made from the contract carry "CT" + number in pedido_original.
    /// </summary>
    public partial class Fn_06_00
    {
        /// <summary>
        /// Static, so it always refers to the instance that was most recently constructed, shown or
        /// used to open the search dialog.
        /// </summary>
        public static Fn_06_00 fn_06_00;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql Consulta = new comandos_sql();
        private sql_padrao1 sql_padrao = new sql_padrao1();
        /// <summary>Base order of the contract.</summary>
        private int Pedido = 0;
        /// <summary>
        /// Zero means the contract is not saved yet and the next save inserts it; it also builds
        /// the "CT" mark used to find the linked orders.
        /// </summary>
        public int Numero_Contrato = 0;
        /// <summary>
        /// Taken from the base order's cliente_id; cleared by Novo.
        /// </summary>
        private int cliente_id = 0;
        /// <summary>
        /// First non-empty e-mail among the client's addresses, filled by CarregaPedido.
        /// </summary>
        private string email_cliente = "";
        /// <summary>Contract templates (clausuras_contratuais): nome_documento, descricao (the text), logotipo.</summary>
        private DataTable dtDocumentos = new DataTable();
        /// <summary>The company's registration and address, for the printed contract.</summary>
        private DataTable dtDiversos = new DataTable();
        /// <summary>Placeholders of the template text and their values (MontandoDicionario).</summary>
        private StringDictionary dicionario = new StringDictionary();

        public Fn_06_00()
        {
            InitializeComponent();
            fn_06_00 = this;
        }

        /// <summary>
        /// Every Shown reloads the templates and the company data and then clears the screen
        /// through Novo.
        /// </summary>
        private void Fn_06_00_Shown(object sender, EventArgs e)
        {
            fn_06_00 = this;
            dtDocumentos = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, nome_documento, descricao, COALESCE(logotipo, false) AS logotipo FROM clausuras_contratuais WHERE empresa_id = @empresa ORDER BY nome_documento",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbModelo.DataSource = dtDocumentos;
            cbModelo.DisplayMember = "nome_documento";
            cbModelo.ValueMember = "record_id";
            // Reads the company's own record (record_id equals Empresa) with only address type 1;
            // the LEFT JOINs keep the company row even when the registration or the address is
            // missing, leaving those columns null.
            dtDiversos = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.record_id, d.nome, d.cgc_cic, dj.inscricao_municipal, de.endereco, de.numero_imovel, de.bairro, de.cidade, de.estado, de.cep, de.fone, de.email " +
                "FROM diversos d LEFT JOIN diversos_juridica dj ON dj.empresa_id = d.record_id " +
                "LEFT JOIN diversos_enderecos de ON de.empresa_id = d.record_id AND de.tipo_endereco = 1 WHERE d.record_id = @empresa",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            Novo();
        }

        private void Fn_06_00_Resize(object sender, EventArgs e)
        {
            // Keeps the tab control filling the width with a 6-pixel right margin, but never
            // narrower than 200.
            tabPedido.Width = Math.Max(200, ClientSize.Width - tabPedido.Left - 6);
        }

        /// <summary>Clears the screen for a new contract.</summary>
        private void Novo()
        {
            // Zeroing the number makes the next save insert a new contract.
            Numero_Contrato = 0;
            Pedido = 0;
            cliente_id = 0;
            email_cliente = "";
            txtNumero.Text = "";
            txtPedido.Text = "";
            txtDescricao.Text = "";
            dtEntrada.Value = DateTime.Today;
            // A new contract defaults to a period of one year from today.
            dtFinal.Value = DateTime.Today.AddYears(1);
            lblSituacao.Text = "NOVO";
            lblCliente.Text = lblCPFCliente.Text = lblVendedor.Text = lblCPFVendedor.Text = "";
            lblQtde.Text = "0";
            lblTotal.Text = "0,00";
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();
            dtsPedidos.pedido.Clear();
            dtsPedidos.pedido_item.Clear();
            dts1.caixa_movimento.Clear();
            // All actions stay off until a base order or a contract is loaded.
            btnSalvarContrato.Enabled = btnPedidoFatura.Enabled = btnPedidoDevolucao.Enabled = btnImprimir.Enabled = btnFinalizarContrato.Enabled = false;
        }

        /// <summary>Enter on the contract number loads the contract.</summary>
        public void txtNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Both Enter and Tab trigger the lookup.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab) return;
            int numero;
            // Non-numeric, zero or negative numbers are ignored silently.
            if (!int.TryParse(txtNumero.Text.Trim(), out numero) || numero <= 0) return;
            DataTable contrato = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM empresa_contratos WHERE empresa_id = @empresa AND cliente_id = @numero",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero))).Tables[0];
            if (contrato.Rows.Count == 0)
            {
                MessageBox.Show("Contrato não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the first matching row is used.
            DataRow c = contrato.Rows[0];
            Numero_Contrato = numero;
            txtDescricao.Text = c["observacao"].ToString();
            // A null template leaves the combo box at its current selection.
            if (c["clausula_id"] != DBNull.Value) cbModelo.SelectedValue = Convert.ToInt32(c["clausula_id"]);
            // The period text is split on " a ", and each half is parsed with the current culture,
            // so the "dd/MM/yyyy" text written by btnSalvarContrato_Click reads back correctly
            // under a day-first culture. A half that fails to parse leaves that picker at its
            // previous value.
            string[] periodo = c["implantacao"].ToString().Split(new[] { " a " }, StringSplitOptions.None);
            DateTime data;
            if (periodo.Length > 0 && DateTime.TryParse(periodo[0], out data)) dtEntrada.Value = data;
            if (periodo.Length > 1 && DateTime.TryParse(periodo[1], out data)) dtFinal.Value = data;
            // An end date of today or earlier marks the contract as finished.
            lblSituacao.Text = dtFinal.Value.Date <= DateTime.Today ? "FINALIZADO" : "VIGENTE";
            txtPedido.Text = c["cliente_id"].ToString();
            // A null cliente_id loads order 0, which finds nothing and clears the client and
            // seller labels.
            CarregaPedido(c["cliente_id"] == DBNull.Value ? 0 : Convert.ToInt32(c["cliente_id"]));
            CarregaPedidosVinculados();
            btnImprimir.Enabled = btnFinalizarContrato.Enabled = true;
        }

        /// <summary>The base order: its items, client and seller.</summary>
        private void CarregaPedido(int pedido)
        {
            // Pedido is set even when the order does not exist; btnSalvarContrato_Click therefore
            // also checks the row count.
            Pedido = pedido;
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();
            // Only uso 1 orders are read. MissingSchemaAction.Ignore drops any column the typed
            // table does not define.
            dts4.pedido.Merge(Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM pedido WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0], false, MissingSchemaAction.Ignore);
            dts4.pedido_item.Merge(Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM pedido_item WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1 ORDER BY item",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0], false, MissingSchemaAction.Ignore);
            if (dts4.pedido.Rows.Count == 0)
            {
                lblCliente.Text = lblCPFCliente.Text = lblVendedor.Text = lblCPFVendedor.Text = "";
                btnSalvarContrato.Enabled = btnPedidoFatura.Enabled = btnPedidoDevolucao.Enabled = false;
                return;
            }
            DataRow p = dts4.pedido.Rows[0];
            // A null client becomes 0, and the client query below then finds no row and leaves the
            // client labels unchanged.
            cliente_id = p["cliente_id"] == DBNull.Value ? 0 : Convert.ToInt32(p["cliente_id"]);
            DataTable cliente = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.nome, d.cgc_cic, (SELECT de.email FROM diversos_enderecos de WHERE de.empresa_id = d.record_id AND COALESCE(de.email, '') <> '' LIMIT 1) AS email FROM diversos d WHERE d.record_id = @cliente",
                new NpgsqlParameter("cliente", cliente_id))).Tables[0];
            if (cliente.Rows.Count > 0)
            {
                lblCliente.Text = cliente.Rows[0]["nome"].ToString();
                lblCPFCliente.Text = cliente.Rows[0]["cgc_cic"].ToString();
                email_cliente = cliente.Rows[0]["email"].ToString();
            }
            // The order's vendedor is a number in empresa_clientes with tipo_cadastro 4, which
            // leads to the seller's registration; a null vendedor looks up number 0.
            DataTable vendedor = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.nome, d.cgc_cic FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = @empresa AND ec.tipo_cadastro = 4 AND ec.numero = @numero AND d.record_id = ec.cliente_id LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", p["vendedor"] == DBNull.Value ? 0 : Convert.ToInt32(p["vendedor"])))).Tables[0];
            lblVendedor.Text = vendedor.Rows.Count > 0 ? vendedor.Rows[0]["nome"].ToString() : "";
            lblCPFVendedor.Text = vendedor.Rows.Count > 0 ? vendedor.Rows[0]["cgc_cic"].ToString() : "";
            lblQtde.Text = dts4.pedido_item.Rows.Count.ToString();
            // Sums quantidade × unitario − desconto per item; an item missing quantity or price
            // counts 0, and a null discount counts 0. For example, 2 × 10.00 − 1.50 plus 5 × 3.00
            // gives 33.50, shown with two decimals in the current culture.
            lblTotal.Text = dts4.pedido_item.Rows.Cast<DataRow>().Sum(r => r["quantidade"] == DBNull.Value || r["unitario"] == DBNull.Value ? 0 : Convert.ToDouble(r["quantidade"]) * Convert.ToDouble(r["unitario"]) - (r["desconto"] == DBNull.Value ? 0 : Convert.ToDouble(r["desconto"]))).ToString("n2");
            btnSalvarContrato.Enabled = btnPedidoFatura.Enabled = btnPedidoDevolucao.Enabled = true;
        }

        /// <summary>Orders made from the contract (pedido_original "CT" + number) and their movements.</summary>
        private void CarregaPedidosVinculados()
        {
            // Contract 12 gives "CT0012"; PadLeft never truncates, so 12345 gives "CT12345".
            string marca = "CT" + Numero_Contrato.ToString().PadLeft(4, '0');
            // Purchase contracts look at uso 2 orders and all other kinds at uso 1.
            int uso = rbCompras.Checked ? 2 : 1;
            dtsPedidos.pedido_item.Clear();
            dtsPedidos.pedido.Clear();
            DataTable pedidos = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.*, d.nome AS cliente FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.empresa_id = @empresa AND p.uso = @uso AND p.pedido_original = @marca ORDER BY p.emissao",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", uso), new NpgsqlParameter("marca", marca))).Tables[0];
            // MissingSchemaAction.Add keeps the joined client name column ("cliente") by adding it
            // to the table.
            dtsPedidos.pedido.Merge(pedidos, false, MissingSchemaAction.Add);
            dts1.caixa_movimento.Clear();
            int[] numeros = pedidos.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["pedido"])).ToArray();
            // With no linked orders, the items and the movements stay empty and no further queries
            // run.
            if (numeros.Length == 0) return;
            // An integer array parameter with ANY reads the items of all linked orders in one
            // query.
            dtsPedidos.pedido_item.Merge(Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM pedido_item WHERE empresa_id = @empresa AND uso = @uso AND pedido = ANY(@pedidos) ORDER BY pedido, item",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", uso),
                new NpgsqlParameter("pedidos", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Integer) { Value = numeros })).Tables[0], false, MissingSchemaAction.Ignore);
            // Movements are read with uso 1 for every contract kind, ordered by due date.
            dts1.caixa_movimento.Merge(Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM caixa_movimento WHERE empresa_id = @empresa AND uso = 1 AND pedido = ANY(@pedidos) ORDER BY vencimento",
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("pedidos", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Integer) { Value = numeros })).Tables[0], false, MissingSchemaAction.Ignore);
            MostraItensDoPedido();
        }

        /// <summary>The items grid below shows the order selected in gridPedidos.</summary>
        private void MostraItensDoPedido()
        {
            // With no current order, the filter "pedido = -1" matches no item, so the grid shows
            // nothing.
            bsPedidoItem.Filter = bsPedidos.Current == null ? "pedido = -1" : "pedido = " + Convert.ToInt32(((DataRowView)bsPedidos.Current)["pedido"]);
        }

        private void gridPedidos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            MostraItensDoPedido();
        }

        /// <summary>
        /// Sorting reorders the rows, so the filter is recomputed from whatever row is now current.
        /// </summary>
        private void gridPedidos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MostraItensDoPedido();
        }

        private void btnAvancarP_Click(object sender, EventArgs e)
        {
            // At the last order MoveNext stays put; the filter is refreshed either way.
            bsPedidos.MoveNext();
            MostraItensDoPedido();
        }

        private void btnVoltarP_Click(object sender, EventArgs e)
        {
            bsPedidos.MovePrevious();
            MostraItensDoPedido();
        }

        private void btnLocContrato_Click(object sender, EventArgs e)
        {
            // Reset just before the modal search opens, so the static reference is this form while
            // the dialog runs.
            fn_06_00 = this;
            Fn_06_20 pesquisa = new Fn_06_20();
            pesquisa.ShowDialog();
        }

        /// <summary>The order typed in txtPedido becomes the base order of the contract.</summary>
        private void btnLocPedido_Click(object sender, EventArgs e)
        {
            int pedido;
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido) || pedido <= 0)
            {
                MessageBox.Show("Informe o número do pedido do contrato!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPedido.Focus();
                return;
            }
            // CarregaPedido already clears the labels and disables the actions when the order is
            // missing.
            CarregaPedido(pedido);
            if (dts4.pedido.Rows.Count == 0)
                MessageBox.Show("Pedido não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Saves the contract; a new one takes its base order's number as its number.</summary>
        private void btnSalvarContrato_Click(object sender, EventArgs e)
        {
            // Saving requires a base order that was actually found.
            if (Pedido <= 0 || dts4.pedido.Rows.Count == 0)
            {
                MessageBox.Show("Informe o pedido do contrato!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The period is stored as text in the " a " format that txtNumero_PreviewKeyDown
            // splits.
            string periodo = dtEntrada.Value.ToString("dd/MM/yyyy") + " a " + dtFinal.Value.ToString("dd/MM/yyyy");
            // No template selected is stored as NULL.
            object modelo = cbModelo.SelectedValue == null ? DBNull.Value : Convert.ToInt32(cbModelo.SelectedValue);
            if (Numero_Contrato == 0)
            {
                // the contract is known by its base order (cliente_id), as the contract search Fn_06_20 hands it on
                Numero_Contrato = Pedido;
                // numero and cliente_id both receive the base order number on insert.
                Consulta.RetornaUpdate(comandos_sql.ComParametros(
                    "INSERT INTO empresa_contratos (empresa_id, numero, cliente_id, nome, cgc_cic, clausula_id, observacao, implantacao, responsavel) " +
                    "VALUES (@empresa, @numero, @pedido, @nome, @cgc, @modelo, @obs, @periodo, @resp)",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", Numero_Contrato), new NpgsqlParameter("pedido", Pedido),
                    new NpgsqlParameter("nome", lblCliente.Text), new NpgsqlParameter("cgc", lblCPFCliente.Text), new NpgsqlParameter("modelo", modelo),
                    new NpgsqlParameter("obs", txtDescricao.Text.Trim()), new NpgsqlParameter("periodo", periodo), new NpgsqlParameter("resp", lblVendedor.Text)));
            }
            else
            {
                // The update matches on numero, so the base order (cliente_id) can change while
                // numero stays the same; txtNumero_PreviewKeyDown, which searches cliente_id, then
                // finds the contract under the new order number.
                Consulta.RetornaUpdate(comandos_sql.ComParametros(
                    "UPDATE empresa_contratos SET cliente_id = @pedido, nome = @nome, cgc_cic = @cgc, clausula_id = @modelo, observacao = @obs, implantacao = @periodo, responsavel = @resp " +
                    "WHERE empresa_id = @empresa AND numero = @numero",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", Numero_Contrato), new NpgsqlParameter("pedido", Pedido),
                    new NpgsqlParameter("nome", lblCliente.Text), new NpgsqlParameter("cgc", lblCPFCliente.Text), new NpgsqlParameter("modelo", modelo),
                    new NpgsqlParameter("obs", txtDescricao.Text.Trim()), new NpgsqlParameter("periodo", periodo), new NpgsqlParameter("resp", lblVendedor.Text)));
            }
            txtNumero.Text = Numero_Contrato.ToString();
            lblSituacao.Text = dtFinal.Value.Date <= DateTime.Today ? "FINALIZADO" : "VIGENTE";
            btnImprimir.Enabled = btnFinalizarContrato.Enabled = true;
            // The saved number is shown in txtNumero, so Enter on it reloads the same contract.
            MessageBox.Show("Contrato " + Numero_Contrato + " salvo!", "Contrato", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// A new contract from Fn_06_10: the kind (1 rental, 2 sale, 3 purchase) and the order it is
        /// made from, which is loaded as the base order.
        /// </summary>
        public void NovoContratoDoPedido(int tipo, string pedido)
        {
            // Clears the previous contract first, so none of its state carries over; a tipo
            // outside 1–3 leaves none of the three kinds checked.
            Novo();
            rbLocacao.Checked = tipo == 1;
            rbVendas.Checked = tipo == 2;
            rbCompras.Checked = tipo == 3;
            txtPedido.Text = pedido;
            // Reuses the button's check and messages, so an invalid or missing order is reported
            // the same way.
            btnLocPedido_Click(this, EventArgs.Empty);
        }

        /// <summary>Finalizes the contract today: its period ends now.</summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // An unsaved contract cannot be finalized.
            if (Numero_Contrato == 0) return;
            if (DialogResult.Yes != MessageBox.Show("Finalizar o contrato " + Numero_Contrato + " na data de hoje?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            // The end date becomes today and the contract is saved, so the status changes to
            // FINALIZADO because the end date is no later than today.
            dtFinal.Value = DateTime.Today;
            btnSalvarContrato_Click(sender, e);
        }

        /// <summary>Values of the placeholders of the contract templates.</summary>
        private void MontandoDicionario()
        {
            // StringDictionary.Add throws on a key that already exists, so the dictionary is
            // cleared before it is rebuilt; its keys are stored in lower case.
            dicionario.Clear();
            dicionario.Add("#numero_contrato", Numero_Contrato.ToString());
            dicionario.Add("#pedido", Pedido.ToString());
            dicionario.Add("#nome_cliente", lblCliente.Text);
            // The client's document is stored with its CPF/CNPJ mask.
            dicionario.Add("#cnpj_cliente", padrao.utilitarios.RetornaMascaraCPFCNPJ(lblCPFCliente.Text));
            dicionario.Add("#vendedor", lblVendedor.Text);
            dicionario.Add("#descricao", txtDescricao.Text);
            dicionario.Add("#data_inicial", dtEntrada.Value.ToString("dd/MM/yyyy"));
            dicionario.Add("#data_final", dtFinal.Value.ToString("dd/MM/yyyy"));
            // Total and item count are taken from the label texts, so they reflect the base order
            // loaded last.
            dicionario.Add("#valor_total", lblTotal.Text);
            dicionario.Add("#quantidade_itens", lblQtde.Text);
            dicionario.Add("#data_resumida", DateTime.Now.ToString("dd/MM/yyyy"));
            // Builds "dd de <month name> de yyyy", with the month name from PegaNomeMes.
            dicionario.Add("#data_completa", DateTime.Now.ToString("dd") + " de " + padrao.utilitarios.PegaNomeMes(DateTime.Now.Month) + " de " + DateTime.Now.ToString("yyyy"));
            dicionario.Add("#nome_empresa", Mestre.Ge_00_00.mestre.nome_empresa);
        }
    }
}
