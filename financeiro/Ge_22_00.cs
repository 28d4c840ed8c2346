/*
 * Collects sale orders, purchase orders or invoices into a grid and then copies all their items
 * into one new order on another open form. btnInserir_Click looks up the typed number according to
 * the Pedido/Nota/Ped. Orig. choice and appends the results to dsPedido, which is bound to grid31.
 * SomaPedidos keeps the total label in step with that table. btnAgrupar_Click needs the target
 * form (Ge_23_23 for sales and invoices, Oc_02_00 for purchases) already open as an MDI child. It
 * starts a new order there and adds each collected item, multiplying quantities by the row's
 * factor. Shared state is the static instance references, the Empresa id read when the form is
 * shown, and the flags itemExist and inserirPedido, which the loops reuse.
 */
namespace financeiro
{
    using Meus_Controles;
    using Mestre;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Form that gathers orders or invoices and merges them into a new order; it inherits its
    /// header panel, help picture and caption label from Form_pai2.
    /// </summary>
    public class Ge_22_00 : Form_pai2
    {
        /// <summary>
        /// Designer container for the binding sources; Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Static handle to the instance built with the parameterless constructor, so other forms
        /// can reach this one; the flag constructor never sets it.
        /// </summary>
        public static Ge_22_00 ge_22_00;
        /// <summary>
        /// Result table of the most recent lookup in btnInserir_Click; its rows are copied into
        /// dsPedido, and it is saved and restored around the recursive lookup of related return
        /// orders.
        /// </summary>
        private DataTable Pedidos;
        /// <summary>
        /// Holds the empresa_parametro row with item 33, which CarregaLoad reads to set the initial
        /// state of ckAgrupa.
        /// </summary>
        private DataTable Parametro;
        /// <summary>
        /// Company id from the application settings, assigned in CarregaLoad and concatenated into
        /// every query; it stays 0 until the form has been shown.
        /// </summary>
        private int Empresa;
        /// <summary>
        /// Output of verifica_form2: true when no MDI child has the requested name, false when such
        /// a form is already open; callers proceed with grouping only on false.
        /// </summary>
        private bool abrir;
        /// <summary>
        /// Static reference assigned in CarregaLoad, so it points at whichever instance was shown
        /// last, including ones built with the flag constructor.
        /// </summary>
        public static Ge_22_00 Agrupamento;
        /// <summary>
        /// Per-item flag, reset before each source item; it becomes true once the item's quantity
        /// has been added to an existing row with the same code, which stops a new row being
        /// created.
        /// </summary>
        private bool itemExist = false;
        /// <summary>
        /// Set to true at the start of each insert and cleared when the typed number is already in
        /// dsPedido, which blocks adding duplicates.
        /// </summary>
        private bool inserirPedido = true;
        /// <summary>
        /// Assigned only by the constructor that takes a flag.
        /// </summary>
        private bool devolucao = false;

        /// <summary>
        /// Order number copied from Ge_23_23 right after its new order is created; with
        /// tipo_devolucao set, it is written into Ge_23_23's txtPo.
        /// </summary>
        public string pega_numero_pedido = "";
        /// <summary>
        /// While false, inserting an order also looks up and inserts the orders whose
        /// pedido_original points at it and that have tipo 12 items.
        /// </summary>
        public bool pedido_devolucao = false;

        public Panel panel1;

        public Panel panel2;

        public Panel panel3;

        public Panel panel4;

        public Panel panel5;
        public RadioButton rbCompra;

        public RadioButton rbVenda;

        private DataSet ds;
        /// <summary>
        /// In-memory list of collected orders or invoices, with columns defined in
        /// InitializeComponent and shown through dsPedidosBindingSource in grid31; one source order
        /// can occupy several rows, one per item tipo.
        /// </summary>
        private DataTable dsPedido;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;

        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;

        private DataColumn dataColumn10;
        /// <summary>
        /// Column for pedido_original; it has no DataType, so it holds strings, and
        /// btnAgrupar_Click converts the values with Convert.ToInt32.
        /// </summary>
        private DataColumn dataColumn11;
        private BindingSource dsPedidosBindingSource;

        private DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn nota;

        private DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn itensDataGridViewTextBoxColumn;

        private DataGridViewCheckBoxColumn situacaoDataGridViewCheckBoxColumn;

        private DataGridViewCheckBoxColumn caixaDataGridViewCheckBoxColumn;

        private DataGridViewTextBoxColumn fator;

        private DataGridViewTextBoxColumn total_pedido;

        private DataGridViewTextBoxColumn tipo;

        /// <summary>
        /// Multiplier for copied quantities; the mask 999 allows up to three digits, the default
        /// text is "1" and inserting refuses 0 or an empty value.
        /// </summary>
        public MaskedTextBox txtFator;

        private Button_2 btnPedido;

        /// <summary>
        /// Number to look up; the mask allows seven digits, and '_' prompt characters are trimmed
        /// before the value is used in queries.
        /// </summary>
        public MaskedTextBox txtPedido;
        private Grid3 grid31;

        private ToolStrip toolStrip1;

        private ToolStripButton btnAgrupar;

        private Label label1;

        private Label label2;

        private dataset.dts3 dts3;

        private dataset.dts4 dts4;

        private BindingSource pedidoBindingSource;

        /// <summary>
        /// When checked, an item whose code is already in the target grid has its quantity added to
        /// that row instead of becoming a new row; its initial state comes from parameter 33.
        /// </summary>
        private CheckBox ckAgrupa;

        /// <summary>
        /// With Ped. Orig. selected, makes grouping load the required quantities of the original
        /// orders and subtract from them; it also unchecks ckAtualizaEstoque on Ge_23_23 for each
        /// added item.
        /// </summary>
        private CheckBox ckConsiderarReq;

        private Label label3;

        public Button_2 btnInserir;

        private Label label4;

        private Label lblTotalPedidos;

        private Label label5;

        public RadioButton rbNota;

        public RadioButton rbPedido;

        public Button_2 btnRemove;

        private Label label40;

        private Label label41;

        public RadioButton rbPedidoOriginal;

        /// <summary>
        /// Copied from Ge_23_23 before its new order is started; when true, every item added to the
        /// sale order gets tipo 12 and operacao true.
        /// </summary>
        public bool tipo_devolucao = false;
        /// <summary>
        /// Query helper shared by CarregaLoad, btnAgrupar_Click and AgrupaPedidoCompra;
        /// btnInserir_Click creates its own local helpers.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Default constructor; registers this instance in the static ge_22_00 field after building
        /// the controls.
        /// </summary>
        public Ge_22_00()
        {
            this.InitializeComponent();
            ge_22_00 = this;
        }

        /// <summary>
        /// Builds the controls and stores the flag, but leaves ge_22_00 pointing at any earlier
        /// instance.
        /// </summary>
        public Ge_22_00(bool devolucao_)
        {
            this.InitializeComponent();
            devolucao = devolucao_;
        }

        /// <summary>
        /// Paints every grid row whose hidden tipo column equals 12 in light pink, matching the
        /// legend formed by label40 and label41; other rows keep the grid's default and alternating
        /// colours.
        /// </summary>
        private void ColorirGrid()
        {
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // Reads the bound tipo cell; inserted rows always carry a value, because
                // btnInserir_Click stores 0 when the lookup has no tipo column.
                if (Convert.ToInt32(grid31.Rows[i].Cells["tipo"].Value) == 12)
                {
                    DataGridViewRow row = grid31.Rows[i];
                    row.DefaultCellStyle.BackColor = Color.LightPink;
                    row.DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Scans the main form's MDI children by Name and sets abrir to false if any matches; with
        /// duplicates the result is the same, and with no children abrir stays true.
        /// </summary>
        public void verifica_form2(string lcNomeForm)
        {
            abrir = true;
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == lcNomeForm)
                    abrir = false;
            }
        }

        /// <summary>
        /// Parameter loading runs on Shown rather than Load (Ge_22_00_Load is empty), so the
        /// controls exist before ckAgrupa is set and the warning can appear over the visible form.
        /// </summary>
        public void Ge_22_00_Shown(object sender, EventArgs e)
        {
            CarregaLoad();
        }

        /// <summary>
        /// Records this instance in Agrupamento, reads the company id, then sets ckAgrupa from
        /// parameter 33 or warns that it is missing.
        /// </summary>
        public void CarregaLoad()
        {
            Agrupamento = this;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            Parametro = new DataTable();
            Parametro.Rows.Clear();
            // Loads the parameter row with item 33 for the current company; only the first row's
            // status is used.
            Parametro = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=33").Tables[0];
            // With no row, ckAgrupa keeps its designer state (unchecked) and the message names
            // parameter 33 so it can be configured.
            if (Parametro.Rows.Count > 0)
                ckAgrupa.Checked = (bool)Parametro.Rows[0]["status"];
            else
                System.Windows.Forms.MessageBox.Show("Falta Parâmetro, Agrupa item no pedido ?(33)", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Validates the number and factor, runs one of four lookups, rejects a number already in
        /// the list, then copies every result row into dsPedido with the current factor. When
        /// pedido_devolucao is false, each inserted order also pulls in its related tipo 12 orders
        /// by calling this method again. Afterwards it recomputes the total, or shows a not-found
        /// message for the active mode.
        /// </summary>
        public void btnInserir_Click(object sender, EventArgs e)
        {
            // The box starts as "0", so an untouched or cleared field does nothing and shows no
            // message.
            if (txtPedido.Text != "0" && !string.IsNullOrEmpty(txtPedido.Text.Trim()))
            {
                // Strips mask prompt characters before checking; a factor of 0 or an empty field
                // shows "Fator não permitido" and nothing is looked up.
                if (txtFator.Text.Trim('_').Trim().Length > 0 && Convert.ToInt32(txtFator.Text.Trim('_')) > 0)
                {
                    inserirPedido = true;
                    Mestre.classes.comandos_sql sq = new Mestre.classes.comandos_sql();
                    // Sale lookup. rbPedido and rbPedidoOriginal both force rbVenda on, so this
                    // branch serves Pedido mode on the sale side; Ped. Orig. is excluded here and
                    // handled below.
                    if (rbVenda.Checked && !rbPedidoOriginal.Checked)
                    {
                        // The GROUP BY includes pi.tipo, so an order whose items have two tipos
                        // returns two rows, each with the summed quantity times unit price of that
                        // tipo only; both rows are inserted.
                        Pedidos = sq.RetornaDataSet("SELECT p.pedido, p.emissao,p.itens, p.situacao, p.caixa,  d.nome, d.cgc_cic, d1.nome AS nome_vendedor, ec.numero, p.cliente_id, pi.tipo " +
                            ",Sum(pi.quantidade * pi.unitario) as valor_pedido " +
                            " FROM pedido p, empresa_clientes ec, diversos d1, diversos d, pedido_item pi " +
                            " WHERE p.empresa_id = pi.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido AND p.empresa_id = ec.empresa_id AND p.vendedor = ec.numero" +
                            " AND ec.cliente_id = d1.record_id AND p.cliente_id = d.record_id AND p.empresa_id = " + Empresa +
                            " AND  p.uso = 1 AND p.pedido = " + txtPedido.Text.Trim('_') + " AND ec.tipo_cadastro = 4 " +
                            " GROUP By p.pedido, p.emissao,p.itens, p.situacao, p.caixa, d.nome, d.cgc_cic,d1.nome, ec.numero, p.cliente_id, pi.tipo").Tables[0];
                    }
                    else if (rbPedido.Checked)
                    {
                        // Purchase lookup, reached only when rbPedido is checked and rbVenda is
                        // not, meaning Compra is selected; it uses uso 7 and joins the vendedor on
                        // ec.cliente_id instead of ec.numero.
                        Mestre.classes.comandos_sql sq1 = new Mestre.classes.comandos_sql();
                        Pedidos = new DataTable();
                        // Merging into a new empty DataTable copies both the schema and the rows
                        // of the query result.
                        Pedidos.Merge(sq1.RetornaDataSet("SELECT  p.pedido, p.cliente_id, p.emissao,p.itens, p.situacao, p.caixa,  d.nome, d.cgc_cic, d1.nome AS nome_vendedor, ec.numero, d.nome," +
                            " d.cgc_cic, d1.nome AS nome_vendedor, ec.numero" +
                            ",Sum(pi.quantidade * pi.unitario) as valor_pedido" +
                            ", pi.tipo" +
                            "  FROM pedido p, empresa_clientes ec, diversos d1, diversos d, pedido_item pi " +
                            "   WHERE p.pedido = pi.pedido AND p.empresa_id = pi.empresa_id " +
                            " AND p.uso = pi.uso AND p.empresa_id = ec.empresa_id " +
                            " AND p.vendedor = ec.cliente_id AND ec.cliente_id = d1.record_id AND p.cliente_id = d.record_id" +
                            " AND (p.empresa_id = " + Empresa + ") AND (p.uso = 7) AND (p.pedido = " + txtPedido.Text.Trim() + ")" +
                            "   GROUP By p.pedido, p.emissao,p.itens, p.situacao, p.caixa, d.nome, d.cgc_cic,d1.nome, ec.numero, p.cliente_id, pi.tipo").Tables[0]);
                    }
                    else if (rbPedidoOriginal.Checked)
                    {
                        // Ped. Orig. lookup: returns every uso 1 order whose pedido_original
                        // equals the typed text, compared as a quoted string, one row per order
                        // and tipo.
                        Pedidos = sq.RetornaDataSet("SELECT p.pedido, p.emissao,p.itens, p.situacao, p.caixa,  d.nome, d.cgc_cic, d1.nome AS nome_vendedor, ec.numero, p.cliente_id, pi.tipo, p.pedido_original " +
                            ",Sum(pi.quantidade * pi.unitario) as valor_pedido " +
                            " FROM pedido p, empresa_clientes ec, diversos d1, diversos d, pedido_item pi " +
                            " WHERE p.empresa_id = pi.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido AND p.empresa_id = ec.empresa_id AND p.vendedor = ec.numero" +
                            " AND ec.cliente_id = d1.record_id AND p.cliente_id = d.record_id AND p.empresa_id = " + Empresa +
                            " AND  p.uso = 1 AND p.pedido_original = '" + txtPedido.Text.Trim('_') + "' AND ec.tipo_cadastro = 4 " +
                            " GROUP By p.pedido, p.emissao,p.itens, p.situacao, p.caixa, d.nome, d.cgc_cic,d1.nome, ec.numero, p.cliente_id, pi.tipo, " +
                            " p.pedido_original").Tables[0];
                    }
                    else
                    {
                        // Invoice lookup (rbNota, which forces Compra on): finds the note through
                        // caixa_movimento.cupom with parcela 1, so an invoice paid in several
                        // instalments yields one row; the result has a nota column and no tipo
                        // column.
                        Pedidos = new DataTable();
                        Pedidos.Merge(sq.RetornaDataSet("SELECT n.nota, cx.pedido, n.data_emissao as emissao, n.itens, n.estornada as situacao, d.nome, " +
                        " d.cgc_cic, n.total as valor_pedido, p.caixa, n.cliente_id, cx.convenio_id " +
                        " FROM nota n, caixa_movimento cx, diversos d, pedido p " +
                        " WHERE n.empresa_id = cx.empresa_id AND n.modelo_nota = cx.modelo_nota AND cx.cupom = n.nota AND n.uso = 7 " +
                        " AND p.pedido = cx.pedido AND p.empresa_id  = cx.empresa_id AND p.uso = cx.uso " +
                        " AND d.record_id  = n.cliente_id AND n.empresa_id = " + Empresa + " and cx.parcela = 1 and cx.cupom = " + txtPedido.Text).Tables[0]);
                    }
                    // Rejects the number if any row already holds it in the column that matches
                    // the mode (nota, pedido_original or pedido), comparing trimmed text; the
                    // message may repeat once per matching row.
                    for (int i = 0; i < dsPedido.Rows.Count; i++)
                    {
                        if (dsPedido.Rows[i][rbNota.Checked ? "nota" : (rbPedidoOriginal.Checked ? "pedido_original" : "pedido")].ToString().Trim() == txtPedido.Text.Trim('_'))
                        {
                            System.Windows.Forms.MessageBox.Show("Pedido já inserido !", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            inserirPedido = false;
                        }
                    }
                    if (inserirPedido == true)
                    {
                        // An empty result goes to the not-found messages below; a duplicate has
                        // already been reported above.
                        if (Pedidos.Rows.Count > 0)
                        {
                            for (int y = 0; y < Pedidos.Rows.Count; y++)
                            {
                                // One dsPedido row per result row, so multi-tipo orders appear
                                // more than once and are deduplicated later in btnAgrupar_Click.
                                DataRow dr = dsPedido.NewRow();
                                dr["pedido"] = Pedidos.Rows[y]["pedido"];
                                dr["emissao"] = Pedidos.Rows[y]["emissao"];
                                dr["itens"] = Pedidos.Rows[y]["itens"];
                                dr["situacao"] = Pedidos.Rows[y]["situacao"];
                                dr["caixa"] = Pedidos.Rows[y]["caixa"];
                                // The factor is read from the box for each row; the recursive
                                // return lookup clears only txtPedido, so nested inserts reuse the
                                // same factor.
                                dr["fator"] = Convert.ToInt32(txtFator.Text);

                                dr["total_pedido"] = Pedidos.Rows[y]["valor_pedido"];
                                dr["cliente_id"] = Pedidos.Rows[y]["cliente_id"];
                                // Invoice results have no tipo column, so their rows get 0 and are
                                // never painted pink.
                                dr["tipo"] = Pedidos.Columns.Contains("tipo") ? Pedidos.Rows[y]["tipo"] : 0;

                                if (rbPedidoOriginal.Checked == true)
                                    dr["pedido_original"] = Pedidos.Rows[y]["pedido_original"];
                                // Only invoice results have a nota column; for the other lookups
                                // the indexer throws and the catch stores 0.
                                try
                                {
                                    dr["nota"] = Pedidos.Rows[y]["nota"];
                                }
                                catch
                                {
                                    dr["nota"] = 0;
                                }

                                dsPedido.Rows.Add(dr);
                                // Enabled on each successful insert; btnRemove_Click disables both
                                // buttons again once the grid is empty.
                                btnRemove.Enabled = true;
                                btnAgrupar.Enabled = true;
                                ColorirGrid();
                                txtPedido.Clear();
                                txtPedido.Focus();
                                // For each inserted order, queries the uso 1 orders that name it
                                // as pedido_original and contain a tipo 12 item, then inserts each
                                // by placing its number in txtPedido and simulating Enter. This
                                // runs btnInserir_Click recursively, which also finds returns of
                                // returns.
                                if (!pedido_devolucao)
                                {
                                    if (Pedidos.Rows.Count > 0)
                                    {
                                        // The nested call replaces the Pedidos field, so it is
                                        // saved here and restored after the loop; without this the
                                        // outer loop would read the wrong table.
                                        DataTable pedidosAtual = Pedidos;
                                        DataTable wd = new DataTable();
                                        wd.Merge(sq.RetornaDataSet("SELECT DISTINCT p.pedido AS pedido_devolucao FROM pedido p, pedido_item pi WHERE p.empresa_id = " + Empresa + " AND p.pedido = pi.pedido AND p.uso = pi.uso" +
                                            " AND p.empresa_id = pi.empresa_id AND p.uso = 1 AND p.pedido_original = '" + Pedidos.Rows[y]["pedido"] + "' AND pi.tipo = 12").Tables[0]);
                                        for (int m = 0; m < wd.Rows.Count; m++)
                                        {
                                            txtPedido.Text = wd.Rows[m]["pedido_devolucao"].ToString();
                                            // A related order already in the list only triggers
                                            // the "Pedido já inserido" message inside the nested
                                            // call, so existing rows are not added twice.
                                            txtPedido_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                                        }
                                        Pedidos = pedidosAtual;
                                    }
                                }
                            }
                            // Runs once after all rows, and any nested inserts, have been added.
                            SomaPedidos();
                        }
                        else
                        {
                            // The message follows the selected mode; Pedido mode on both the sale
                            // and purchase side shows the order message.
                            if (rbPedido.Checked == true)
                                System.Windows.Forms.MessageBox.Show("Pedido não encontrado!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            else if (rbPedidoOriginal.Checked == true)
                                System.Windows.Forms.MessageBox.Show("Pedido orginal não encontrado!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            else
                                System.Windows.Forms.MessageBox.Show("Nota não encontrada!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    // Reached when the factor is empty or zero; the number in txtPedido is left as
                    // typed.
                    System.Windows.Forms.MessageBox.Show("Fator não permitido !", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Adds total_pedido over the rows that are neither Deleted nor Detached and shows the sum
        /// with two decimals in the current culture; for example 100.5 and 49.5 display as 150 with
        /// two decimal places, and an empty list shows zero.
        /// </summary>
        public void SomaPedidos()
        {
            double vTotal = 0;
            for (int y = 0; y < dsPedido.Rows.Count; y++)
            {
                if (dsPedido.Rows[y].RowState != DataRowState.Deleted && dsPedido.Rows[y].RowState != DataRowState.Detached)
                    vTotal += Convert.ToDouble(dsPedido.Rows[y]["total_pedido"]);
            }
            lblTotalPedidos.Text = (vTotal).ToString("n2");
        }

        /// <summary>
        /// Sale side (rbVenda): needs Ge_23_23 open. After confirmation it starts a new order
        /// there, adds a header and copies the items of each distinct collected order, applying the
        /// factor, the merge option and the Ped. Orig. required quantities. It then rebuilds the
        /// referenced-note tables from the tipo 18 messages. Purchase side: Pedido mode hands off
        /// to AgrupaPedidoCompra on Oc_02_00, and Nota mode builds a sale order on Ge_23_23 from
        /// the invoice items.
        /// </summary>
        public void btnAgrupar_Click(object sender, EventArgs e)
        {
            // Client ids of the distinct orders copied, used at the end to fill the CNPJ field
            // when all of them match; it stays empty if the user declines.
            List<int> clientes = new List<int>();
            // rbNota forces rbCompra on, so invoice grouping always takes the else branch below.
            if (rbVenda.Checked == true)
            {
                // Order numbers already processed, so the several dsPedido rows of a multi-tipo
                // order are copied only once; it also selects the messages read later.
                List<int> r_pedidos = new List<int>();
                verifica_form2("Ge_23_23");
                // abrir false means Ge_23_23 is already open; otherwise nothing happens on the
                // sale side.
                if (abrir == false)
                {
                    if (DialogResult.Yes == MessageBox.Show("Deseja criar o pedido?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {

                        // Keeps Ge_23_23's tipo_devolucao across btnNovoPedido_Click: the value
                        // read before the call is written back after it, and the local copy
                        // decides the item tipo further down.
                        tipo_devolucao = Ge_23_23.ge_23_00.tipo_devolucao;
                        // The agrupamento flag on Ge_23_23 is raised only while
                        // btnNovoPedido_Click runs and is lowered right after it.
                        Ge_23_23.ge_23_00.agrupamento = true;
                        Ge_23_23.ge_23_00.btnNovoPedido_Click(sender, e);
                        Ge_23_23.ge_23_00.agrupamento = false;
                        Ge_23_23.ge_23_00.tipo_devolucao = tipo_devolucao;
                        pega_numero_pedido = Ge_23_23.ge_23_00.pega_numero_pedido;
                        // Adds the header row for the new order to Ge_23_23's pedidoBindingSource;
                        // item numbering below depends on its itens field starting at 0.
                        Pedido();

                        int cv_cond_pag_id = 0;
                        List<int> pedidos = new List<int>();
                        // Collects only live rows, and converts each to an int order number for
                        // the payment query.
                        for (int i = 0; i < dsPedido.Rows.Count; i++)
                        {
                            if (dsPedido.Rows[i].RowState != DataRowState.Deleted && dsPedido.Rows[i].RowState != DataRowState.Detached)
                            {
                                pedidos.Add(Convert.ToInt32(dsPedido.Rows[i]["pedido"]));
                            }
                        }
                        if (dsPedido.Rows.Count > 0)
                        {
                            // Reads the uso 1 payment rows of the collected orders to find their
                            // convenio ids.
                            System.Data.DataTable cond_pag = sql_.RetornaDataSet("SELECT convenio_id, pedido FROM caixa_movimento WHERE empresa_id = " + Empresa + " AND pedido in (" + string.Join(",", pedidos) + ") AND uso = 1").Tables[0];
                            if (cond_pag.Rows.Count > 0)
                            {
                                // The first payment row's convenio_id becomes op_ind_agrupamento
                                // on Ge_23_23; a null value becomes 0.
                                if (!string.IsNullOrEmpty(cond_pag.Rows[0]["convenio_id"].ToString()))
                                {
                                    cv_cond_pag_id = Convert.ToInt32(cond_pag.Rows[0]["convenio_id"]);
                                }
                                else
                                {
                                    cv_cond_pag_id = 0;
                                }
                                Ge_23_23.ge_23_00.op_ind_agrupamento = cv_cond_pag_id;
                                // Adds every distinct non-null convenio_id to Ge_23_23's
                                // ops_agrupamentos; that list is not cleared here, so ids from
                                // earlier groupings on the same form remain.
                                for (int y = 0; y < cond_pag.Rows.Count; y++)
                                {
                                    if (!string.IsNullOrEmpty(cond_pag.Rows[y]["convenio_id"].ToString()))
                                    {
                                        if (!Ge_23_23.ge_23_00.ops_agrupamentos.Contains(Convert.ToInt32(cond_pag.Rows[y]["convenio_id"])))
                                            Ge_23_23.ge_23_00.ops_agrupamentos.Add(Convert.ToInt32(cond_pag.Rows[y]["convenio_id"]));
                                    }
                                }
                            }
                        }

                        // Required quantity per code; it stays empty unless Ped. Orig. and Cons.
                        // Req. are both checked.
                        DataTable quantidades_notas = new DataTable();
                        if (rbPedidoOriginal.Checked == true)
                        {
                            // Distinct pedido_original values, parsed as integers, taken from
                            // every dsPedido row.
                            List<int> ped_originais = new List<int>();
                            for (int y = 0; y < dsPedido.Rows.Count; y++)
                            {
                                if (!ped_originais.Contains(Convert.ToInt32(dsPedido.Rows[y]["pedido_original"])))
                                    ped_originais.Add(Convert.ToInt32(dsPedido.Rows[y]["pedido_original"]));
                            }
                            if (ped_originais.Count > 0 && ckConsiderarReq.Checked == true)
                            {
                                quantidades_notas.Rows.Clear();
                                // Sums the uso 3 item quantities of those original orders per
                                // codigo; the subtraction steps below look codes up by exact text.
                                quantidades_notas.Merge(sql_.RetornaDataSet("SELECT p.codigo, SUM(p.quantidade) as quantidade " +
                                " FROM pedido_item p " +
                                " WHERE p.empresa_id = " + Empresa + " and p.uso = 3 " +
                                " AND p.pedido in (" + String.Join(",", ped_originais) + ") " +
                                " GROUP BY p.codigo").Tables[0]);
                            }
                        }
                        // Walks dsPedido, skipping order numbers already handled; a multi-tipo
                        // order is copied once, using the factor of its first row.
                        for (int y = 0; y < dsPedido.Rows.Count; y++)
                        {
                            if (r_pedidos.Contains(Convert.ToInt32(dsPedido.Rows[y]["pedido"])))
                                continue;
                            r_pedidos.Add(Convert.ToInt32(dsPedido.Rows[y]["pedido"]));
                            clientes.Add(Convert.ToInt32(dsPedido.Rows[y]["cliente_id"]));
                            // dts4.pedido_item is emptied and refilled for each order, so it holds
                            // only that order's items with their stock tax fields and stock
                            // quantity.
                            dts4.pedido_item.Clear();
                            dts4.pedido_item.Merge(sql_.RetornaDataSet("SELECT p.*,(p.quantidade*p.unitario) AS total,e.icmsv,e.aliquota, e.quantidade as qtd_estoque " +
                                " FROM pedido_item p, estoque e " +
                                "WHERE p.empresa_id=" + Empresa + " AND p.uso in (1) AND p.pedido=" + dsPedido.Rows[y]["pedido"] + " AND p.estoque_id = e.record_id " +
                                " ORDER BY item ").Tables[0]);
                            for (int z = 0; z < dts4.pedido_item.Rows.Count; z++)
                            {
                                // Commits any pending edit in Ge_23_23's grid before its cells are
                                // read and changed.
                                Ge_23_23.ge_23_00.grid1.EndEdit();
                                itemExist = false;
                                if (ckAgrupa.Checked == true)
                                {
                                    // With merging on and rows present, every row with the same
                                    // trimmed code has its quantity raised, not only the first;
                                    // afterwards the order total is recomputed.
                                    if (Ge_23_23.ge_23_00.grid1.RowCount != 0)
                                    {
                                        for (int i = 0; i < Ge_23_23.ge_23_00.grid1.RowCount; i++)
                                        {
                                            if (Ge_23_23.ge_23_00.grid1.Rows[i].Cells["codigo"].Value.ToString().Trim() == dts4.pedido_item.Rows[z]["codigo"].ToString().Trim())
                                            {
                                                // Items of tipo 2 or 12 never merge, so they always
                                                // go to the new-row path, even if the code is
                                                // already present.
                                                if (Convert.ToInt32(dts4.pedido_item.Rows[z]["tipo"]) != 2 && Convert.ToInt32(dts4.pedido_item.Rows[z]["tipo"]) != 12)
                                                {
                                                    // Adds quantity times factor to the cell; for
                                                    // example 2 already in the grid plus an item of 3
                                                    // with factor 2 gives 8.
                                                    Ge_23_23.ge_23_00.grid1.Rows[i].Cells["quantidade"].Value = Convert.ToDouble(Ge_23_23.ge_23_00.grid1.Rows[i].Cells["quantidade"].Value) + (Convert.ToDouble(dts4.pedido_item.Rows[z]["quantidade"]) * Convert.ToDouble(dsPedido.Rows[y]["fator"]));
                                                    itemExist = true;
                                                }
                                            }
                                        }
                                        Ge_23_23.ge_23_00.totalpedido();
                                    }
                                }
                                if (!itemExist)
                                {
                                    // Items whose cfo is one of these four codes are not copied
                                    // into the new order.
                                    List<string> cfos_devolucao = new List<string> { "5910", "5911", "6910", "6911" };

                                    // Direct casts: the item quantity column must hold a double
                                    // and the fator column holds int, as declared in
                                    // InitializeComponent.
                                    double qtd = (double)dts4.pedido_item.Rows[z]["quantidade"] * (int)dsPedido.Rows[y]["fator"];

                                    // In Ped. Orig. mode with required totals, the new line gets
                                    // the required quantity minus this order's quantity; for
                                    // example required 10, item 3 and factor 1 give 7. Codes
                                    // missing from the totals keep quantity times factor.
                                    if (rbPedidoOriginal.Checked == true && quantidades_notas.Rows.Count > 0)
                                    {
                                        DataRow[] dr = quantidades_notas.Select("codigo = '" + dts4.pedido_item.Rows[z]["codigo"] + "'");
                                        if (dr.Length > 0)
                                        {
                                            qtd = Convert.ToDouble(dr[0]["quantidade"]) - qtd;
                                        }
                                    }

                                    if (!cfos_devolucao.Contains(dts4.pedido_item.Rows[z]["cfo"].ToString()))
                                    {
                                        // Raises the header's itens count and uses the new value
                                        // as this item's number; itens is an Int16 column, hence
                                        // the short casts. Counts 0, 1, 2 number the items 1, 2,
                                        // 3.
                                        Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] = (short)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] + 1;
                                        // AddNew makes the new row Current; every field below is
                                        // written through that DataRowView until EndEdit commits
                                        // it.
                                        Ge_23_23.ge_23_00.pedido_itemBindingSource.AddNew();
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["empresa_id"] = dts4.pedido_item.Rows[z]["empresa_id"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["uso"] = 1;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pedido"] = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["item"] = (short)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["codigo"] = dts4.pedido_item.Rows[z]["codigo"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = qtd;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["atualizou_estoque"] = false;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unitario"] = dts4.pedido_item.Rows[z]["unitario"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade"] = dts4.pedido_item.Rows[z]["unidade"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto"] = dts4.pedido_item.Rows[z]["produto"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo_produto"] = dts4.pedido_item.Rows[z]["tipo_produto"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["status"] = true;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["marca"] = dts4.pedido_item.Rows[z]["marca"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade_nro"] = dts4.pedido_item.Rows[z]["unidade_nro"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["desconto"] = "0,00";
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["teto"] = dts4.pedido_item.Rows[z]["teto"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["estoque_id"] = dts4.pedido_item.Rows[z]["estoque_id"];
                                        // With tipo_devolucao on, every item becomes tipo 12 with
                                        // operacao true, and the number of the order created in
                                        // Ge_23_23 is written into its txtPo.
                                        if (tipo_devolucao == true)
                                        {
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 12;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = true;
                                            Ge_23_23.ge_23_00.txtPo.Text = pega_numero_pedido;
                                        }
                                        else
                                        {
                                            // Without it, tipos 1 and 11 get operacao false and
                                            // tipos 2 and 12 get operacao true; any other tipo
                                            // leaves both fields at the table's defaults.
                                            if (Convert.ToInt32(dts4.pedido_item.Rows[z]["tipo"]) == 1)
                                            {
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 1;
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = false;
                                            }
                                            else if (Convert.ToInt32(dts4.pedido_item.Rows[z]["tipo"]) == 11)
                                            {
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 11;
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = false;
                                            }
                                            else if (Convert.ToInt32(dts4.pedido_item.Rows[z]["tipo"]) == 2)
                                            {
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 2;
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = true;
                                            }
                                            else if (Convert.ToInt32(dts4.pedido_item.Rows[z]["tipo"]) == 12)
                                            {
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 12;
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = true;
                                            }
                                        }
                                        // conta_despesa comes from parameter 25 in Ge_23_23's
                                        // dts3; an empty value stores 0, and a missing parameter
                                        // leaves the field unset.
                                        DataRow[] dr = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 25");
                                        if (dr.Length > 0)
                                        {
                                            if (string.IsNullOrEmpty(dr[0]["campo_valor"].ToString()))
                                            {
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["conta_despesa"] = 0;
                                            }
                                            else
                                            {
                                                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["conta_despesa"] = dr[0]["campo_valor"];
                                            }
                                        }
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["custo"] = false;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["despesa"] = 0;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisq"] = dts4.pedido_item.Rows[z]["decimaisq"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisu"] = dts4.pedido_item.Rows[z]["decimaisu"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tabela"] = 0;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["grade"] = dts4.pedido_item.Rows[z]["grade"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto_id"] = dts4.pedido_item.Rows[z]["produto_id"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["total"] = 0;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icmsv"] = dts4.pedido_item.Rows[z]["icmsv"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["aliquota"] = dts4.pedido_item.Rows[z]["aliquota"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cfo"] = dts4.pedido_item.Rows[z]["cfo"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pis"] = 0;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cofins"] = 0;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["imp_vii"] = 0;
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["ipi"] = dts4.pedido_item.Rows[z]["ipi"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icms_percentual"] = dts4.pedido_item.Rows[z]["icms_percentual"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["observacao"] = dts4.pedido_item.Rows[z]["observacao"];
                                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["qtd_estoque"] = dts4.pedido_item.Rows[z]["qtd_estoque"];
                                        // Commits the row so that the next AddNew starts a fresh
                                        // one; then the buttons are enabled, the grid is
                                        // recoloured and the totals are recomputed.
                                        Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
                                        Ge_23_23.ge_23_00.btnOrcamento.Enabled = true;
                                        Ge_23_23.ge_23_00.btnFechaPedido.Enabled = true;
                                        Ge_23_23.ge_23_00.colorir_grid();
                                        Ge_23_23.ge_23_00.totalpedido();

                                        // Cons. Req. turns off Ge_23_23's stock-update checkbox
                                        // again after each added item.
                                        if (ckConsiderarReq.Checked == true)
                                        {
                                            Ge_23_23.ge_23_00.ckAtualizaEstoque.Checked = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // When the item was merged in Ped. Orig. mode and its code has
                                    // a required total, this order's quantity times factor is
                                    // subtracted from the first row with that code in Ge_23_23's
                                    // item table; for example 7 minus 3 gives 4.
                                    if (rbPedidoOriginal.Checked == true)
                                    {
                                        if (quantidades_notas.Rows.Count > 0)
                                        {
                                            DataRow[] rows = quantidades_notas.Select("codigo = '" + dts4.pedido_item.Rows[z]["codigo"] + "'");
                                            if (rows.Length > 0)
                                            {
                                                DataRow[] celulas = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo = '" + dts4.pedido_item.Rows[z]["codigo"] + "'");
                                                if (celulas.Length > 0)
                                                {
                                                    celulas[0]["quantidade"] = Convert.ToDecimal(celulas[0]["quantidade"]) - Convert.ToDecimal((double)dts4.pedido_item.Rows[z]["quantidade"] * (int)dsPedido.Rows[y]["fator"]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Loads the tipo '18' messages whose numero is one of the processed
                        // orders; their descricao fields list referenced notes.
                        DataTable mensagens = new DataTable();
                        mensagens.Rows.Clear();
                        mensagens.Merge(sql_.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + Empresa + " AND tipo = '18' AND numero in(" + string.Join(",", r_pedidos) + ")").Tables[0]);

                        // Clears Ge_23_23's referenced-note tables so that only notes from this
                        // grouping remain.
                        Ge_23_23.ge_23_00.Notas_estrutura.Rows.Clear();
                        Ge_23_23.ge_23_00.dtNotasCoprasRef.Rows.Clear();
                        Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Clear();
                        // Adding an existing column name throws, so on a repeat grouping the empty
                        // catch keeps the columns and lets the method continue.
                        try
                        {
                            Ge_23_23.ge_23_00.Notas_estrutura.Columns.Add("nota", typeof(System.Int32));
                            Ge_23_23.ge_23_00.Notas_estrutura.Columns.Add("quantidade", typeof(System.Double));
                        }
                        catch { }
                        if (mensagens.Rows.Count > 0)
                        {
                            Ge_23_23.ge_23_00.Notas_estrutura.Rows.Clear();
                            for (int x = 0; x < mensagens.Rows.Count; x++)
                            {
                                // descricao holds records separated by '|' and fields by ';';
                                // field 0 is record_id, field 1 codigo, field 2 nota and field 3
                                // quantity. Empty pieces, or pieces without ';', are skipped.
                                string wp = mensagens.Rows[x]["descricao"].ToString();
                                string[] per = wp.Split('|');
                                foreach (string w in per)
                                {
                                    if (!string.IsNullOrEmpty(w) && w.Contains(";"))
                                    {
                                        string[] wsd = w.Split(';');
                                        // Notas_estrutura keeps one row per note and adds up its
                                        // quantity across all messages.
                                        DataRow[] encontrados = Ge_23_23.ge_23_00.Notas_estrutura.Select("nota = " + wsd[2]);
                                        if (encontrados.Length == 0)
                                        {
                                            DataRow dr = Ge_23_23.ge_23_00.Notas_estrutura.NewRow();
                                            dr["nota"] = wsd[2];
                                            dr["quantidade"] = wsd[3];
                                            Ge_23_23.ge_23_00.Notas_estrutura.Rows.Add(dr);
                                        }
                                        else
                                        {
                                            encontrados[0]["quantidade"] = Convert.ToDouble(encontrados[0]["quantidade"]) + Convert.ToDouble(wsd[3]);
                                        }
                                        // dtNfRefPesqProd keeps one row per note and code; the
                                        // lookup quotes the code as text and uses the note as a
                                        // number.
                                        encontrados = Ge_23_23.ge_23_00.dtNfRefPesqProd.Select("nota = " + wsd[2] + " AND codigo = '" + wsd[1] + "'");
                                        if (encontrados.Length == 0)
                                        {
                                            DataRow dr = Ge_23_23.ge_23_00.dtNfRefPesqProd.NewRow();
                                            dr["codigo"] = wsd[1];
                                            dr["quantidade"] = wsd[3];
                                            dr["nota"] = wsd[2];
                                            dr["record_id"] = wsd[0];
                                            // item is the row count before the add, so items are
                                            // numbered from 0.
                                            dr["item"] = Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count;
                                            dr["pedidos"] = mensagens.Rows[x]["numero"];
                                            Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Add(dr);
                                        }
                                        else
                                        {
                                            // A repeat of the same note and code appends the
                                            // message's order number (for example "44" becomes
                                            // "44, 45") and adds up the quantity.
                                            encontrados[0]["pedidos"] = encontrados[0]["pedidos"] + ", " + mensagens.Rows[x]["numero"];
                                            encontrados[0]["quantidade"] = Convert.ToDouble(encontrados[0]["quantidade"]) + Convert.ToDouble(wsd[3]);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Runs whenever Ge_23_23 is open, even if the user declined; it rebuilds
                    // dtPedidosAgrupados with one row per dsPedido row, so a multi-tipo order
                    // appears more than once.
                    Ge_23_23.ge_23_00.dtPedidosAgrupados.Rows.Clear();
                    for (int x = 0; x < dsPedido.Rows.Count; x++)
                    {
                        DataRow dr = Ge_23_23.ge_23_00.dtPedidosAgrupados.NewRow();
                        dr["pedidos"] = dsPedido.Rows[x]["pedido"];
                        Ge_23_23.ge_23_00.dtPedidosAgrupados.Rows.Add(dr);
                    }
                    // If every copied order has the same cliente_id, that client's cgc_cic goes
                    // into Ge_23_23's txtCgc and its validation handler runs; with mixed clients,
                    // or none collected, the field is left alone.
                    if (clientes.Count > 0)
                    {
                        bool cli_dif = false;
                        int idc = clientes[0];
                        foreach (int cli in clientes)
                        {
                            if (cli != idc)
                            {
                                cli_dif = true;
                                break;
                            }
                        }
                        if (!cli_dif)
                        {
                            System.Data.DataTable dt = sql_.RetornaDataSet("SELECT cgc_cic FROM diversos WHERE record_id = " + idc).Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                Ge_23_23.ge_23_00.txtCgc.Text = dt.Rows[0]["cgc_cic"].ToString();
                                Ge_23_23.ge_23_00.txtCgc_Validating(Ge_23_23.ge_23_00.txtCgc, new CancelEventArgs());
                            }
                        }
                    }
                }
            }
            else
            {
                // Purchase side in Pedido mode; requires the Oc_02_00 form to be open.
                if (rbPedido.Checked == true)
                {
                    verifica_form2("Oc_02_00");
                    if (abrir == false)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Deseja criar o pedido ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            AgrupaPedidoCompra();
                    }
                    else
                    {
                        // If Oc_02_00 is not open, a new one is shown and this form is minimised;
                        // nothing is grouped, so Agrupar must be clicked again.
                        compras.Oc_02_00 NovaOrdem = new compras.Oc_02_00();
                        NovaOrdem.Show();
                        this.Activate();
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
                else if (rbNota.Checked == true)
                {
                    // Invoice mode: the invoice items are copied into a new sale order on
                    // Ge_23_23, which must already be open.
                    verifica_form2("Ge_23_23");
                    if (abrir == false)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Deseja criar o pedido ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // If Ge_23_23 already shows an order number, that uso 1 order has
                            // em_uso set to false before the new order is started.
                            if (!string.IsNullOrEmpty(Ge_23_23.ge_23_00.txtPedido.Text))
                            {
                                Mestre.classes.comandos_sql c = new Mestre.classes.comandos_sql();
                                c.RetornaUpdate("UPDATE pedido SET em_uso = false " +
                                    " WHERE uso = 1 AND empresa_id = " + Empresa + " AND pedido = " + Ge_23_23.ge_23_00.txtPedido.Text);
                            } 
                            // Same start sequence as the sale path, but the header is built
                            // inline, because Pedido() acts only while rbVenda is checked, and
                            // Nota mode has forced Compra on.
                            Ge_23_23.ge_23_00.agrupamento = true;
                            Ge_23_23.ge_23_00.btnNovoPedido_Click(sender, e);
                            Ge_23_23.ge_23_00.agrupamento = false;
                            Ge_23_23.ge_23_00.pedidoBindingSource.AddNew();
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["empresa_id"] = Ge_23_23.ge_23_00.Empresa_id; 
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["uso"] = 1;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["pedido"] = 0; 
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["itens"] = 0;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["cliente_id"] = Ge_23_23.ge_23_00.Cliente_id;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["situacao"] = false;                            
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["emissao"] = DateTime.Now; 
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["vendedor"] = Ge_23_23.ge_23_00.NVendedor;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["em_uso"] = false; 
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["pedido_original"] = 0;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["status"] = true;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["lancamento"] = DateTime.Now; 
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["caixa"] = false;   
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["tipo"] = 1;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["destino"] = 1;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["transferencia"] = 0;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["transporte_id"] = 0;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["possui_cupom"] = false;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["possui_nota"] = false;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["nrocomum"] = -1;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["n_os"] = 0;   
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["atualizou_estoque"] = false;
                            ((DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["plano_pagamento_id"] = 0;
                            // Commits the header; each item then raises its itens count.
                            Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();
                            List<int> notas = new List<int>();
                            for (int x = 0; x < dsPedido.Rows.Count; x++)
                            {
                                // Every note number is collected for the footer text, including
                                // notes whose items are all skipped.
                                notas.Add(Convert.ToInt32(dsPedido.Rows[x]["nota"]));
                                // Refills dts3.nota_item for one uso 7 note and adds the stock's
                                // cfo_saida, which becomes the new item's cfo.
                                dts3.nota_item.Clear();
                                dts3.nota_item.Merge(sql_.RetornaDataSet("SELECT ni.*, e.cfo_saida " +
                                " FROM nota_item ni, estoque e WHERE e.record_id = ni.estoque_id AND ni.empresa_id= " + Empresa +
                                " AND ni.uso = 7 AND ni.nota =  " + dsPedido.Rows[x]["nota"] + " ORDER BY item ").Tables[0]);
                                for (int y = 0; y < dts3.nota_item.Rows.Count; y++)
                                {
                                    Ge_23_23.ge_23_00.grid1.EndEdit();
                                    itemExist = false;
                                    // Merging here has no tipo exception: any item with a matching
                                    // code adds quantity times factor to every matching grid row.
                                    if (ckAgrupa.Checked == true)
                                    {
                                        if (Ge_23_23.ge_23_00.grid1.RowCount != 0)
                                        {
                                            for (int w = 0; w < Ge_23_23.ge_23_00.grid1.RowCount; w++)
                                            {
                                                if (Ge_23_23.ge_23_00.grid1.Rows[w].Cells["codigo"].Value.ToString().Trim() == dts3.nota_item.Rows[y]["codigo"].ToString().Trim())
                                                {
                                                    Ge_23_23.ge_23_00.grid1.Rows[w].Cells["quantidade"].Value = Convert.ToDouble(Ge_23_23.ge_23_00.grid1.Rows[w].Cells["quantidade"].Value) + (Convert.ToDouble(dts3.nota_item.Rows[y]["quantidade"]) * Convert.ToDouble(dsPedido.Rows[x]["fator"]));
                                                    itemExist = true;
                                                }
                                            }
                                            Ge_23_23.ge_23_00.totalpedido();
                                        }
                                    }
                                    if (!itemExist)
                                    {
                                        List<string> cfos_devolucao = new List<string> { "5910", "5911", "6910", "6911" };
                                        double qtd = (double)dts3.nota_item.Rows[y]["quantidade"] * (int)dsPedido.Rows[x]["fator"];
                                        // The skip list is checked against the note item's own
                                        // cfo, while the copied line takes cfo_saida from stock.
                                        if (!cfos_devolucao.Contains(dts3.nota_item.Rows[y]["cfo"].ToString()))
                                        {
                                            // Same numbering as the sale path: the header itens
                                            // count goes up and becomes the item number.
                                            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] = (short)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] + 1;
                                            Ge_23_23.ge_23_00.pedido_itemBindingSource.AddNew();
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["empresa_id"] = Empresa;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["uso"] = 1;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pedido"] = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["item"] = (short)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["codigo"] = dts3.nota_item.Rows[y]["codigo"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = Convert.ToDouble(dts3.nota_item.Rows[y]["quantidade"]) * Convert.ToInt32(dsPedido.Rows[x]["fator"]);
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["atualizou_estoque"] = false;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unitario"] = dts3.nota_item.Rows[y]["unitario"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade"] = dts3.nota_item.Rows[y]["unidade"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto"] = dts3.nota_item.Rows[y]["produto"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo_produto"] = dts3.nota_item.Rows[y]["tipo_produto"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["status"] = true;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["marca"] = dts3.nota_item.Rows[y]["marca"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade_nro"] = dts3.nota_item.Rows[y]["unidade_nro"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["desconto"] = "0,00";
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["teto"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["estoque_id"] = dts3.nota_item.Rows[y]["estoque_id"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 1;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = false;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["custo"] = false;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["despesa"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisq"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisu"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tabela"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["grade"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto_id"] = dts3.nota_item.Rows[y]["estoque_id"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["total"] = Convert.ToDouble(dts3.nota_item.Rows[y]["quantidade"]) * Convert.ToDouble(dts3.nota_item.Rows[y]["unitario"]);
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icmsv"] = dts3.nota_item.Rows[y]["icms"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["aliquota"] = dts3.nota_item.Rows[y]["icms_percentual"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cfo"] = dts3.nota_item.Rows[y]["cfo_saida"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pis"] = dts3.nota_item.Rows[y]["aliquota_pis"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cofins"] = dts3.nota_item.Rows[y]["aliquota_cofins"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["imp_vii"] = 0;
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["ipi"] = dts3.nota_item.Rows[y]["ipi_percentual"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icms_percentual"] = dts3.nota_item.Rows[y]["icms_percentual"];
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["observacao"] = "";
                                            ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cf_codigo"] = dts3.nota_item.Rows[y]["ncm"];
                                            // Commits the item and refreshes the order total; no
                                            // recolouring is done in this path.
                                            Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
                                            Ge_23_23.ge_23_00.btnOrcamento.Enabled = true;
                                            Ge_23_23.ge_23_00.btnFechaPedido.Enabled = true;
                                            Ge_23_23.ge_23_00.totalpedido();
                                        }
                                    }
                                }
                            }
                            // Appends a footer line listing the notes, with "\r" in front when the
                            // footer already has text; for example notes 10 and 11 give "Referente
                            // às Notas Fiscais 10, 11."
                            if (notas.Count > 0)
                                Ge_23_23.ge_23_00.txtRodapePedido.Text += (Ge_23_23.ge_23_00.txtRodapePedido.Text.Length > 0 ? "\r" : "") + "Referente às Notas Fiscais " + string.Join(", ", notas).Trim() + ".";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts a new purchase order through Oc_01_00.Novo, then copies the uso 7 items of every
        /// dsPedido row. Each item either merges into a grid row with the same code (adding
        /// quantity times factor and the discount) or becomes a new row with its own number.
        /// Totals, the toolbar button and the cost tab are refreshed after each order.
        /// </summary>
        private void AgrupaPedidoCompra()
        {
            // Item numbers start at 1 and advance only when a row is added, so merged items use no
            // number.
            int r_item = 1;
            compras.Oc_01_00.oc_01_00.Novo();
            for (int x = 0; x < dsPedido.Rows.Count; x++)
            {
                // dts4.pedido_item is refilled per collected order; the purchase query does not
                // dedupe orders as the sale path does.
                dts4.pedido_item.Clear();
                dts4.pedido_item.Merge(sql_.RetornaDataSet("SELECT p.*,(p.quantidade*p.unitario) AS total,e.icmsv,e.aliquota " +
                " FROM pedido_item p, estoque e " +
                "WHERE p.empresa_id=" + Empresa + " AND p.uso in (7) AND p.pedido=" + dsPedido.Rows[x]["pedido"] + " AND p.estoque_id = e.record_id " +
                " ORDER BY item ").Tables[0]);
                for (int y = 0; y < dts4.pedido_item.Rows.Count; y++)
                {
                    compras.Oc_01_00.oc_01_00.grid1.EndEdit();
                    itemExist = false;
                    if (ckAgrupa.Checked == true)
                    {
                        if (compras.Oc_01_00.oc_01_00.grid1.RowCount != 0)
                        {
                            for (int i = 0; i < compras.Oc_01_00.oc_01_00.grid1.RowCount; i++)
                            {
                                if (compras.Oc_01_00.oc_01_00.grid1.Rows[i].Cells["codigo"].Value.ToString().Trim() == dts4.pedido_item.Rows[y]["codigo"].ToString().Trim())
                                {
                                    // Merging adds quantity times factor to every matching row and
                                    // also sums the discount; for example discounts 5 and 2 give
                                    // 7.
                                    compras.Oc_01_00.oc_01_00.grid1.Rows[i].Cells["quantidade"].Value = Convert.ToDouble(compras.Oc_01_00.oc_01_00.grid1.Rows[i].Cells["quantidade"].Value) + (Convert.ToDouble(dts4.pedido_item.Rows[y]["quantidade"]) * Convert.ToInt32(dsPedido.Rows[x]["fator"]));
                                    compras.Oc_01_00.oc_01_00.grid1.Rows[i].Cells["desconto"].Value = Convert.ToDouble(compras.Oc_01_00.oc_01_00.grid1.Rows[i].Cells["desconto"].Value) + Convert.ToDouble(dts4.pedido_item.Rows[y]["desconto"]);
                                    itemExist = true;
                                }
                            }
                        }
                    }
                    if (!itemExist)
                    {
                        // The new line keeps pedido 0 and uso 1, and copies operacao and the tax
                        // fields from the source item.
                        compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.AddNew();
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["empresa_id"] = dts4.pedido_item.Rows[y]["empresa_id"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["uso"] = 1;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["pedido"] = 0;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["item"] = r_item;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["codigo"] = dts4.pedido_item.Rows[y]["codigo"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["quantidade"] = (double)dts4.pedido_item.Rows[y]["quantidade"] * (int)dsPedido.Rows[x]["fator"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["atualizou_estoque"] = false;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["unitario"] = dts4.pedido_item.Rows[y]["unitario"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["unidade"] = dts4.pedido_item.Rows[y]["unidade"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["produto"] = dts4.pedido_item.Rows[y]["produto"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["tipo_produto"] = dts4.pedido_item.Rows[y]["tipo_produto"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["status"] = true;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["marca"] = dts4.pedido_item.Rows[y]["marca"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["unidade_nro"] = dts4.pedido_item.Rows[y]["unidade_nro"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["desconto"] = dts4.pedido_item.Rows[y]["desconto"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["teto"] = dts4.pedido_item.Rows[y]["teto"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["estoque_id"] = dts4.pedido_item.Rows[y]["estoque_id"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["tipo"] = 1;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["operacao"] = dts4.pedido_item.Rows[y]["operacao"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["custo"] = true;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["despesa"] = 0;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["decimaisq"] = dts4.pedido_item.Rows[y]["decimaisq"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["decimaisu"] = dts4.pedido_item.Rows[y]["decimaisu"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["tabela"] = 0;
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["grade"] = dts4.pedido_item.Rows[y]["grade"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["produto_id"] = dts4.pedido_item.Rows[y]["produto_id"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["cfo"] = dts4.pedido_item.Rows[y]["cfo"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["pis"] = dts4.pedido_item.Rows[y]["pis"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["cofins"] = dts4.pedido_item.Rows[y]["cofins"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["imp_vii"] = dts4.pedido_item.Rows[y]["imp_vii"];
                        ((DataRowView)compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.Current)["ipi"] = dts4.pedido_item.Rows[y]["ipi"];
                        compras.Oc_01_00.oc_01_00.pedido_itemBindingSource.EndEdit();
                        r_item++;
                    }
                }
                // These recalculations run once per collected order, so totals and the cost tab
                // are current after each one.
                compras.Oc_01_00.oc_01_00.CalculaTotalItem_a_item();
                compras.Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = true;
                compras.Oc_01_00.oc_01_00.lblTotal.Text = compras.Oc_02_00.oc_02_00.TotalGrid();
                compras.Oc_02_00.oc_02_00.TotaisGerais();
                compras.Oc_02_00.oc_02_00.tbrFechar.Enabled = true;
                // The cost tab is added only when missing, so repeated groupings never add it
                // twice.
                if (!compras.Oc_02_00.oc_02_00.tabPedido.TabPages.Contains(compras.Oc_02_00.oc_02_00.tabCusto))
                    compras.Oc_02_00.oc_02_00.tabPedido.TabPages.Add(compras.Oc_02_00.oc_02_00.tabCusto);
            }
        }

        /// <summary>
        /// Adds the header row of the new sale order to Ge_23_23, with company, client and vendedor
        /// taken from that form, pedido 0 and itens 0. It does nothing unless rbVenda is checked.
        /// </summary>
        private void Pedido()
        {
            if (rbVenda.Checked == true)
            {
                Ge_23_23.ge_23_00.pedidoBindingSource.AddNew();
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["empresa_id"] = Ge_23_23.ge_23_00.Empresa_id;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["uso"] = 1;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["pedido"] = 0;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["itens"] = 0;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["cliente_id"] = Ge_23_23.ge_23_00.Cliente_id;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["situacao"] = false;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["vendedor"] = Ge_23_23.ge_23_00.NVendedor;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["em_uso"] = false;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["pedido_original"] = 0;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["status"] = true;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["caixa"] = false;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["tipo"] = 1;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["destino"] = 1;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["transferencia"] = 0;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["transporte_id"] = 0;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["possui_cupom"] = false;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["possui_nota"] = false;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["nrocomum"] = -1;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["n_os"] = 0;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["atualizou_estoque"] = false;
                ((System.Data.DataRowView)Ge_23_23.ge_23_00.pedidoBindingSource.Current)["plano_pagamento_id"] = 0;
                // Commits the header, which the item loop reads as dts4.pedido.Rows[0] on
                // Ge_23_23.
                Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();
            }
        }


        /// <summary>
        /// Opens the search dialog for the current side: Ge_18_00 for sales, Oc_03_00 for
        /// purchases. Each receives this form's name.
        /// </summary>
        private void btnPedido_Click(object sender, EventArgs e)
        {
            if (rbVenda.Checked == true)
            {
                Ge_18_00 pesPedido = new Ge_18_00("Ge_22_00", "pedido");
                pesPedido.mostrar_selecionado = true;
                pesPedido.ShowDialog();
                // After the sale search closes, a Tab keystroke moves focus on from the current
                // control.
                SendKeys.Send("{TAB}");
            }
            else
            {
                compras.Oc_03_00 PesquisaPedido = new compras.Oc_03_00(1, this.Name);
                PesquisaPedido.ShowDialog();
            }
        }

        /// <summary>
        /// Commits pending edits, then deletes the current row. Rows added with Rows.Add are in the
        /// Added state, so Delete takes them out of the table entirely.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            grid31.EndEdit();
            dsPedidosBindingSource.EndEdit();
            if (dsPedidosBindingSource.Current != null)
                ((DataRowView)dsPedidosBindingSource.Current).Delete();
            dsPedidosBindingSource.EndEdit();

            // With the grid empty, Remover and Agrupar are disabled again, matching their state at
            // startup.
            if (grid31.RowCount == 0)
            {
                btnRemove.Enabled = false;
                btnAgrupar.Enabled = false;
            }
            SomaPedidos();
        }

        /// <summary>
        /// Opens the help dialog for this form, keyed by its Name, and closes it once the modal
        /// dialog returns.
        /// </summary>
        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            padrao.Ge_61_00 help = new padrao.Ge_61_00(this.Name);
            help.ShowDialog();
            help.Close();
        }

        /// <summary>
        /// Choosing Venda empties this form's dts4 order and item tables.
        /// </summary>
        private void rbVenda_Click(object sender, EventArgs e)
        {
            dts4.pedido.Rows.Clear();
            dts4.pedido_item.Rows.Clear();
        }

        /// <summary>
        /// Enter in the number box inserts; btnInserir_Click also calls this handler directly to
        /// insert related return orders.
        /// </summary>
        private void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnInserir_Click(btnInserir, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to rbPedido and rbNota only, so it fires for both the radio being cleared and the
        /// one being set; choosing Ped. Orig. reaches it through the other radio being cleared.
        /// Each call empties the collected list, so modes are never mixed.
        /// </summary>
        private void rbPedido_CheckedChanged(object sender, EventArgs e)
        {
            dsPedido.Rows.Clear();
            txtPedido.Focus();
            txtPedido.SelectionStart = 0;
            txtPedido.SelectAll();
            if (rbPedido.Checked == true)
            {
                // Pedido mode forces the sale side, lets it be chosen, hides the Nota column and
                // relabels the inputs.
                rbVenda.Checked = true;
                rbVenda.Enabled = true;
                label3.Text = "Pedido";
                nota.Visible = false;
                label1.Text = "Nº Pedido";
            }
            else if (rbNota.Checked == true)
            {
                // Nota mode forces the purchase side and disables Venda, so invoice grouping
                // always goes through the purchase branch of btnAgrupar_Click.
                rbCompra.Checked = true;
                rbVenda.Enabled = false;
                label3.Text = "Nota";
                nota.Visible = true;
                label1.Text = "Nº Nota";
            }
            else if (rbPedidoOriginal.Checked == true)
            {
                // Ped. Orig. mode uses the sale side like Pedido but titles the column "Ped.
                // Orig.".
                rbVenda.Checked = true;
                rbVenda.Enabled = true;
                label3.Text = "Ped. Orig.";
                nota.Visible = false;
                label1.Text = "Nº Pedido";
            }
        }

        /// <summary>
        /// Left empty; loading happens in Ge_22_00_Shown.
        /// </summary>
        private void Ge_22_00_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, and with it the binding sources, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, defines the dsPedido columns and their types (pedido, fator, nota,
        /// cliente_id and tipo as int, total_pedido as double), and binds grid31 to dsPedido
        /// through dsPedidosBindingSource. It also wires the Click, PreviewKeyDown, CheckedChanged,
        /// Load and Shown handlers. Pedido and Venda start checked, Remover and Agrupar start
        /// disabled, the factor starts at 1 and the number at 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_22_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ds = new System.Data.DataSet();
            this.dsPedido = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dsPedidosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.txtFator = new System.Windows.Forms.MaskedTextBox();
            this.btnPedido = new Meus_Controles.Button_2();
            this.txtPedido = new System.Windows.Forms.MaskedTextBox();
            this.btnInserir = new Meus_Controles.Button_2();
            this.grid31 = new Meus_Controles.Grid3();
            this.pedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itensDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.caixaDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAgrupar = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRemove = new Meus_Controles.Button_2();
            this.dts3 = new dataset.dts3();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ckConsiderarReq = new System.Windows.Forms.CheckBox();
            this.ckAgrupa = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.rbCompra = new System.Windows.Forms.RadioButton();
            this.rbVenda = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalPedidos = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbPedidoOriginal = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rbNota = new System.Windows.Forms.RadioButton();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.dataColumn11 = new System.Data.DataColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedidosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(643, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(605, 3);
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(234, 18);
            this.label_Controles.Text = "AGRUPAMENTO DE PEDIDOS/NOTA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(550, 12);
            this.checkBox_controles.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsPedido});
            // 
            // dsPedido
            // 
            this.dsPedido.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dsPedido.TableName = "dsPedido";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "pedido";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "emissao";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "itens";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "situacao";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "caixa";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "fator";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "total_pedido";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nota";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "cliente_id";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "tipo";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dsPedidosBindingSource
            // 
            this.dsPedidosBindingSource.DataMember = "dsPedido";
            this.dsPedidosBindingSource.DataSource = this.ds;
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataMember = "pedido";
            this.pedidoBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtFator
            // 
            this.txtFator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFator.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFator.ForeColor = System.Drawing.Color.Navy;
            this.txtFator.Location = new System.Drawing.Point(3, 25);
            this.txtFator.Mask = "999";
            this.txtFator.Name = "txtFator";
            this.txtFator.Size = new System.Drawing.Size(42, 21);
            this.txtFator.TabIndex = 3;
            this.txtFator.Text = "1";
            // 
            // btnPedido
            // 
            this.btnPedido.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPedido.BackColor = System.Drawing.Color.Transparent;
            this.btnPedido.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnPedido.Image")));
            this.btnPedido.Location = new System.Drawing.Point(6, 22);
            this.btnPedido.Name = "btnPedido";
            this.btnPedido.PressedButton = false;
            this.btnPedido.Size = new System.Drawing.Size(23, 25);
            this.btnPedido.TabIndex = 4;
            this.btnPedido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPedido.Click += new System.EventHandler(this.btnPedido_Click);
            // 
            // txtPedido
            // 
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(35, 26);
            this.txtPedido.Mask = "9999999";
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(65, 21);
            this.txtPedido.TabIndex = 6;
            this.txtPedido.Text = "0";
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            // 
            // btnInserir
            // 
            this.btnInserir.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnInserir.BackColor = System.Drawing.Color.Transparent;
            this.btnInserir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Image = ((System.Drawing.Image)(resources.GetObject("btnInserir.Image")));
            this.btnInserir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInserir.Location = new System.Drawing.Point(489, 51);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.PressedButton = false;
            this.btnInserir.Size = new System.Drawing.Size(72, 59);
            this.btnInserir.TabIndex = 5;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pedidoDataGridViewTextBoxColumn,
            this.nota,
            this.emissaoDataGridViewTextBoxColumn,
            this.itensDataGridViewTextBoxColumn,
            this.situacaoDataGridViewCheckBoxColumn,
            this.caixaDataGridViewCheckBoxColumn,
            this.fator,
            this.total_pedido,
            this.tipo});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.dsPedidosBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(8, 141);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(628, 166);
            this.grid31.TabIndex = 7;
            this.grid31.texto_maiusculo = true;
            // 
            // pedidoDataGridViewTextBoxColumn
            // 
            this.pedidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.FillWeight = 70F;
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Pedido";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            this.nota.FillWeight = 70F;
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            this.nota.ReadOnly = true;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissao";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // itensDataGridViewTextBoxColumn
            // 
            this.itensDataGridViewTextBoxColumn.DataPropertyName = "itens";
            this.itensDataGridViewTextBoxColumn.FillWeight = 70F;
            this.itensDataGridViewTextBoxColumn.HeaderText = "Itens";
            this.itensDataGridViewTextBoxColumn.Name = "itensDataGridViewTextBoxColumn";
            this.itensDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situacaoDataGridViewCheckBoxColumn
            // 
            this.situacaoDataGridViewCheckBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewCheckBoxColumn.HeaderText = "Situacão";
            this.situacaoDataGridViewCheckBoxColumn.Name = "situacaoDataGridViewCheckBoxColumn";
            this.situacaoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // caixaDataGridViewCheckBoxColumn
            // 
            this.caixaDataGridViewCheckBoxColumn.DataPropertyName = "caixa";
            this.caixaDataGridViewCheckBoxColumn.HeaderText = "Caixa";
            this.caixaDataGridViewCheckBoxColumn.Name = "caixaDataGridViewCheckBoxColumn";
            this.caixaDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // fator
            // 
            this.fator.DataPropertyName = "fator";
            this.fator.HeaderText = "Fator";
            this.fator.Name = "fator";
            // 
            // total_pedido
            // 
            this.total_pedido.DataPropertyName = "total_pedido";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.total_pedido.DefaultCellStyle = dataGridViewCellStyle5;
            this.total_pedido.HeaderText = "total_pedido";
            this.total_pedido.Name = "total_pedido";
            this.total_pedido.Visible = false;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAgrupar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 347);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(643, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAgrupar
            // 
            this.btnAgrupar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAgrupar.Enabled = false;
            this.btnAgrupar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgrupar.ForeColor = System.Drawing.Color.Navy;
            this.btnAgrupar.Image = ((System.Drawing.Image)(resources.GetObject("btnAgrupar.Image")));
            this.btnAgrupar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAgrupar.Name = "btnAgrupar";
            this.btnAgrupar.Size = new System.Drawing.Size(73, 22);
            this.btnAgrupar.Text = "Agrupar";
            this.btnAgrupar.Click += new System.EventHandler(this.btnAgrupar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPedido);
            this.panel1.Controls.Add(this.btnPedido);
            this.panel1.Location = new System.Drawing.Point(104, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(103, 74);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Nº Pedido";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtFator);
            this.panel2.Location = new System.Drawing.Point(213, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(53, 74);
            this.panel2.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Fator";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRemove
            // 
            this.btnRemove.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.Enabled = false;
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(567, 51);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PressedButton = false;
            this.btnRemove.Size = new System.Drawing.Size(72, 59);
            this.btnRemove.TabIndex = 14;
            this.btnRemove.Text = "Remover";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.ckConsiderarReq);
            this.panel3.Controls.Add(this.ckAgrupa);
            this.panel3.Location = new System.Drawing.Point(370, 61);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(113, 61);
            this.panel3.TabIndex = 11;
            // 
            // ckConsiderarReq
            // 
            this.ckConsiderarReq.AutoSize = true;
            this.ckConsiderarReq.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckConsiderarReq.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckConsiderarReq.Location = new System.Drawing.Point(9, 41);
            this.ckConsiderarReq.Name = "ckConsiderarReq";
            this.ckConsiderarReq.Size = new System.Drawing.Size(89, 17);
            this.ckConsiderarReq.TabIndex = 6;
            this.ckConsiderarReq.Text = "Cons. Req.";
            this.ckConsiderarReq.UseVisualStyleBackColor = true;
            // 
            // ckAgrupa
            // 
            this.ckAgrupa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAgrupa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckAgrupa.Location = new System.Drawing.Point(9, 4);
            this.ckAgrupa.Name = "ckAgrupa";
            this.ckAgrupa.Size = new System.Drawing.Size(99, 32);
            this.ckAgrupa.TabIndex = 5;
            this.ckAgrupa.Text = "Agrupa itens repetidos";
            this.ckAgrupa.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.rbCompra);
            this.panel4.Controls.Add(this.rbVenda);
            this.panel4.Location = new System.Drawing.Point(269, 48);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(104, 74);
            this.panel4.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Pedido";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbCompra
            // 
            this.rbCompra.AutoSize = true;
            this.rbCompra.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCompra.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCompra.Location = new System.Drawing.Point(12, 33);
            this.rbCompra.Name = "rbCompra";
            this.rbCompra.Size = new System.Drawing.Size(71, 17);
            this.rbCompra.TabIndex = 1;
            this.rbCompra.Text = "Compra";
            this.rbCompra.UseVisualStyleBackColor = true;
            // 
            // rbVenda
            // 
            this.rbVenda.AutoSize = true;
            this.rbVenda.Checked = true;
            this.rbVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVenda.Location = new System.Drawing.Point(12, 16);
            this.rbVenda.Name = "rbVenda";
            this.rbVenda.Size = new System.Drawing.Size(60, 17);
            this.rbVenda.TabIndex = 0;
            this.rbVenda.TabStop = true;
            this.rbVenda.Text = "Venda";
            this.rbVenda.UseVisualStyleBackColor = true;
            this.rbVenda.Click += new System.EventHandler(this.rbVenda_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(440, 321);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Total Pedidos";
            // 
            // lblTotalPedidos
            // 
            this.lblTotalPedidos.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPedidos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedidos.ForeColor = System.Drawing.Color.Red;
            this.lblTotalPedidos.Location = new System.Drawing.Point(541, 321);
            this.lblTotalPedidos.Name = "lblTotalPedidos";
            this.lblTotalPedidos.Size = new System.Drawing.Size(95, 13);
            this.lblTotalPedidos.TabIndex = 18;
            this.lblTotalPedidos.Text = "0,00";
            this.lblTotalPedidos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Controls.Add(this.rbPedidoOriginal);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.rbNota);
            this.panel5.Controls.Add(this.rbPedido);
            this.panel5.Location = new System.Drawing.Point(8, 48);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(95, 74);
            this.panel5.TabIndex = 19;
            // 
            // rbPedidoOriginal
            // 
            this.rbPedidoOriginal.AutoSize = true;
            this.rbPedidoOriginal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedidoOriginal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPedidoOriginal.Location = new System.Drawing.Point(13, 53);
            this.rbPedidoOriginal.Name = "rbPedidoOriginal";
            this.rbPedidoOriginal.Size = new System.Drawing.Size(82, 17);
            this.rbPedidoOriginal.TabIndex = 17;
            this.rbPedidoOriginal.Text = "Ped. Orig.";
            this.rbPedidoOriginal.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Tipo";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbNota
            // 
            this.rbNota.AutoSize = true;
            this.rbNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNota.Location = new System.Drawing.Point(13, 34);
            this.rbNota.Name = "rbNota";
            this.rbNota.Size = new System.Drawing.Size(51, 17);
            this.rbNota.TabIndex = 1;
            this.rbNota.Text = "Nota";
            this.rbNota.UseVisualStyleBackColor = true;
            this.rbNota.CheckedChanged += new System.EventHandler(this.rbPedido_CheckedChanged);
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.Checked = true;
            this.rbPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPedido.Location = new System.Drawing.Point(13, 15);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(63, 17);
            this.rbPedido.TabIndex = 0;
            this.rbPedido.TabStop = true;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = true;
            this.rbPedido.CheckedChanged += new System.EventHandler(this.rbPedido_CheckedChanged);
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.BackColor = System.Drawing.Color.LightPink;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.Location = new System.Drawing.Point(469, 125);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 13);
            this.label40.TabIndex = 370;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.White;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label41.Location = new System.Drawing.Point(480, 125);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(157, 13);
            this.label41.TabIndex = 371;
            this.label41.Text = " - Pedido de Devolução";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "pedido_original";
            // 
            // Ge_22_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 372);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.lblTotalPedidos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.btnInserir);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_22_00";
            this.Load += new System.EventHandler(this.Ge_22_00_Load);
            this.Shown += new System.EventHandler(this.Ge_22_00_Shown);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnInserir, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.btnRemove, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblTotalPedidos, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.label41, 0);
            this.Controls.SetChildIndex(this.label40, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedidosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.dsPedidosBindingSource.DataMember = "dsPedido";
        }

    }
}
