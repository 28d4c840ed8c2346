/*
 * Moves stock of one product from an origin branch to a destination branch in the same matriz, and
 * records the move as two orders with uso 4, one per branch, each holding a single item.
 * Ge_88_00_Shown loads the branch list, the item 9 parameter and the unit list. Each code box's
 * Validating handler fills ProdutosEmpresa1 or ProdutosEmpresa2 with the first matching active
 * product, and the search dialog feeds those boxes through gridbusca_DoubleClick.
 * btnTransferir_Click checks the inputs, takes order numbers from the empresa_parametro counters,
 * stages rows in dts4 and, when ckNovo is checked, a new product in dts3. It then turns the staged
 * rows into SQL through sqlPadrao_ and sends the gathered list in one RetornaUpdate call, after
 * which a successful save revalidates the boxes so the labels show the stored quantities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;
using System.ComponentModel;
using System.Linq;
using dataset;

namespace padrao
{
    public partial class Ge_88_00 : Form_pai2
    {
        /// <summary>
        /// Origin product as found by txtCodigo_Validating. btnTransferir_Click reads only Rows[0]
        /// and treats an empty table as "no origin product chosen". Each lookup replaces the whole
        /// table, so it always reflects the last code that left the origin box.
        /// </summary>
        private DataTable ProdutosEmpresa1 = new DataTable();
        /// <summary>
        /// Destination product, filled by txtCodigo2_Validating or, after a new product has been
        /// created, by the read-back at the end of btnTransferir_Click. In the existing-product
        /// path its Rows[0] quantity is the base that the transferred amount is added to.
        /// </summary>
        private DataTable ProdutosEmpresa2 = new DataTable();
        /// <summary>
        /// Holds the item 14 empresa_parametro row of the destination branch. It is read and
        /// written only in the ckNovo path, where its incremented campo_valor starts the new
        /// product's code.
        /// </summary>
        private DataTable SequenciaNumeroProdutoEmpresa2 = new DataTable();
        /// <summary>
        /// Holds the item 49 empresa_parametro row of whichever branch is being numbered at the
        /// moment. It is reloaded before each order, so its campo_valor is the number written into
        /// the order and item rows staged right after it.
        /// </summary>
        private DataTable PedidoDataTable = new DataTable();
        /// <summary>
        /// The diversos row of the configured branch. Ge_88_00_Shown reads it only to learn its
        /// matriz, which filters the branch list.
        /// </summary>
        private DataTable DadosEmpresa;
        /// <summary>
        /// Data source of comboBox1, set in Ge_88_00_Shown.
        /// </summary>
        private DataTable Empresa1;
        public static Ge_88_00 TransfProdutos;
        /// <summary>
        /// Last order number read for a branch, taken either from the highest uso 4 pedido or from
        /// the stored counter. The new order gets this value plus one.
        /// </summary>
        private long PedidoAnterior;
        public int Empresa;
        /// <summary>
        /// Set by the search buttons before the dialog opens. A value other than 1 or 2 makes
        /// gridbusca_DoubleClick fill neither box and only close the dialog.
        /// </summary>
        public int pesquisa;
        /// <summary>
        /// Branch id of the side being searched, copied from comboBox1 or comboBox2 when a search
        /// button is pressed.
        /// </summary>
        public int empresaPesquisa;
        /// <summary>
        /// Code built for a product created at the destination. The new estoque row, the new
        /// estoque_venda row, the destination order item and the read-back query all use this same
        /// value, which is what links them.
        /// </summary>
        private string CodigoInterno;
        /// <summary>
        /// Filter expression reused for each DataTable.Select step of the group walk in
        /// ckNovo_Click.
        /// </summary>
        private String Procura;
        /// <summary>
        /// The search dialog currently open. Each search button creates a new one and wires its
        /// grid31 events to this form's handlers, and gridbusca_DoubleClick disposes it.
        /// </summary>
        private Re_05_00 re_05_00;

        /// <summary>
        /// Runs the SQL text built in this form. RetornaDataSet serves the reads, of which only
        /// Tables[0] is used, RetornaScalar returns the order maximum, and RetornaUpdate takes
        /// either a single command or a list.
        /// </summary>
        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Turns the rows staged in the typed tables into lists of SQL command strings, which are
        /// appended to the batch in btnTransferir_Click.
        /// </summary>
        private sql_padrao1 sqlPadrao_ = new sql_padrao1();

        /// <summary>
        /// No database work happens here; every read of reference data waits for Ge_88_00_Shown,
        /// when the controls exist and are bound.
        /// </summary>
        public Ge_88_00()
        {
            // Creates the controls, the typed datasets dts2 to dts5 and the binding sources. It
            // also binds comboBox2 to dts2.diversos while that table is still empty.
            InitializeComponent();
            // gridbusca_DoubleClick reaches the form's controls through this static reference.
            TransfProdutos = this;
            // Empresa is the branch from the application settings. It preselects the origin and
            // limits the list to the branches with the same matriz.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        }

        /// <summary>
        /// Opens the product search for the origin side. The (int) cast of comboBox1.SelectedValue
        /// needs a selected branch; with none, SelectedValue is null and the cast throws before the
        /// dialog opens.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            pesquisa = 1;
            // pesquisa tells gridbusca_DoubleClick which code box receives the chosen code. Here 1
            // means the origin box.
            empresaPesquisa = (int)comboBox1.SelectedValue;
            // Focus is put on the code box before the modal dialog opens. When the dialog closes,
            // focus returns there, so the TAB sent by gridbusca_DoubleClick leaves txtCodigo and
            // runs txtCodigo_Validating with the chosen code.
            txtCodigo.Focus();

            re_05_00 = new Re_05_00(Name);            
            // The handlers are attached to the grid of this new dialog only, so each dialog raises
            // them for its own grid and no handler piles up across searches.
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            // ShowDialog is modal: this method returns only after the dialog has been closed,
            // whether by a pick, by Escape or otherwise.
            re_05_00.ShowDialog();
        }

        /// <summary>
        /// Looks up the origin product each time focus leaves txtCodigo, both after typing and
        /// after the TAB sent by a search pick. It never sets e.Cancel, so focus moves on even when
        /// no product is found.
        /// </summary>
        private void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            // An empty box is not skipped: it becomes the pattern '' and matches only an empty
            // code. A % or _ typed in the box acts as a LIKE wildcard and widens the match.
            if (txtCodigo.Text != null)
            {
                // The code text is used as a LIKE pattern with single quotes doubled. Only active
                // products with a tabela 1 price are found. When several match, only the first in
                // code order is used.
                ProdutosEmpresa1 = sql_.RetornaDataSet("SELECT e.*,v.tabela, v.valor, v.data_final  FROM estoque e, estoque_venda v  WHERE e.empresa_id=v.empresa_id AND  e.codigo=v.codigo  AND e.empresa_id=" + Convert.ToInt32(comboBox1.SelectedValue) + " AND v.tabela=1 AND e.codigo LIKE '" + txtCodigo.Text.TrimEnd().Replace("'", "''") + "' AND situacao = true ORDER BY e.codigo").Tables[0];
                // Only the first row is shown, but the whole table stays in ProdutosEmpresa1 for
                // btnTransferir_Click.
                if (ProdutosEmpresa1.Rows.Count > 0)
                {
                    txtDescricao.Text = ProdutosEmpresa1.Rows[0]["nome"].ToString();
                    // The labels only display the found row. The transfer itself reads
                    // ProdutosEmpresa1, never these texts.
                    lblCodigo.Text      = ProdutosEmpresa1.Rows[0]["codigo"].ToString();
                    lblDescricao.Text   = ProdutosEmpresa1.Rows[0]["nome"].ToString();
                    lblMarca.Text       = ProdutosEmpresa1.Rows[0]["marca"].ToString();
                    lblQntdade.Text     = ProdutosEmpresa1.Rows[0]["quantidade"].ToString();
                    // The price goes through its string form and back, both in the current
                    // culture, and n2 then gives two decimals with group separators. For example,
                    // 1234.5 is shown as 1,234.50 under an English culture.
                    lblValor.Text       = Convert.ToDouble(ProdutosEmpresa1.Rows[0]["valor"].ToString()).ToString("n2");
                    lblGrade.Text       = ProdutosEmpresa1.Rows[0]["grade"].ToString();
                }
                else
                {
                    // Clearing ProdutosEmpresa1 is what blocks btnTransferir until a valid origin
                    // code is entered.
                    MessageBox.Show("Produto não encontrado !!", "Anteção...", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                    ProdutosEmpresa1.Clear();
                    txtDescricao.Clear();
                    lblCodigo.Text      = "Codigo";
                    lblDescricao.Text   = "Descricao";
                    lblMarca.Text       = "Marca";
                    lblQntdade.Text     = "Quantidade";
                    lblValor.Text       = "Valor";
                    lblGrade.Text       = "Grade";
                }
            }
        }

        /// <summary>
        /// Destination counterpart of btnPesquisa_Click. ckNovo_Click disables this button while a
        /// new product is being created, so this search is only offered for existing products.
        /// </summary>
        private void btnPesquisa2_Click(object sender, EventArgs e)
        {
            // Like the origin search, this cast needs a selected branch in comboBox2.
            empresaPesquisa = (int)comboBox2.SelectedValue;
            // Here 2 means the destination box.
            pesquisa = 2;
            // With focus on txtCodigo2, the TAB sent after a pick leaves that box and runs
            // txtCodigo2_Validating.
            txtCodigo2.Focus();

            re_05_00 = new Re_05_00(Name);            
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
        }

        /// <summary>
        /// Shared by a double-click and by Enter in the search grid. It copies the first cell of
        /// the current row into the code box chosen by pesquisa, lets the sent TAB trigger
        /// validation, and then closes and disposes the dialog.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {            
            // With no current row, the method returns before closing, so the dialog stays open for
            // another pick or for Escape.
            if (re_05_00.grid31.CurrentRow == null)
                return;
            // The handler goes through the static TransfProdutos, which always points to the
            // instance constructed last.
            if (TransfProdutos.pesquisa == 1)
            {
                // Cells[0] of the current row must hold the product code.
                TransfProdutos.txtCodigo.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                // TAB moves the focus off the code box, so its Validating handler loads the chosen
                // product.
                SendKeys.Send("{TAB}");
            }

            // pesquisa does not change between the two checks, so at most one of the two boxes
            // receives the code.
            if (TransfProdutos.pesquisa == 2)
            {
                // The TAB sent next makes txtCodigo2_Validating load the destination product.
                TransfProdutos.txtCodigo2.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                SendKeys.Send("{TAB}");                
            }

            // Disposing here means each new search needs a new dialog, which both search buttons
            // create.
            re_05_00.Close();
            re_05_00.Dispose();
        }

        /// <summary>
        /// Lets the keyboard drive the search grid: Enter acts like a double-click, and Escape
        /// closes the dialog without a pick.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                // Escape only closes the dialog. The code boxes keep their current text and no
                // validation is triggered.
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Loads the reference data once the form is first shown: the branch list behind both
        /// combos, the item 9 parameter and the unit list. btnTransferir_Click relies on all three,
        /// because it reads the first row of the branch list, the first item 9 row and, in the
        /// ckNovo path, the first unit.
        /// </summary>
        private void Ge_88_00_Shown(object sender, EventArgs e)
        {
            // DadosEmpresa must return a row for Empresa. Without one, Rows[0] throws on the line
            // below.
            DadosEmpresa = sql_.RetornaDataSet("SELECT * FROM diversos  WHERE record_id = " + Empresa + " ORDER BY nome").Tables[0];
            // Clearing first means the list holds only this query's rows, so Rows[0], later used
            // as cliente_id, comes from this load.
            dts2.diversos.Clear();
            // Only branches sharing the current branch's matriz are listed, and only those with an
            // address of tipo_endereco 1. A branch with more than one such address appears once
            // per address.
            dts2.diversos.Merge(sql_.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, e.endereco AS rua, e.cidade AS nome_cidade, d.matriz  FROM diversos d,diversos_enderecos e WHERE d.record_id=e.empresa_id  AND  e.tipo_endereco=1  AND d.matriz=" + (int)DadosEmpresa.Rows[0]["matriz"]).Tables[0]);
            // Empresa1 and dts2.diversos are the same table, so changes to one show in the other.
            Empresa1 = dts2.diversos;
            comboBox1.DataSource    = Empresa1;
            // Calling ToString on a DataColumn without an expression yields its name, so these two
            // lines set "nome" and "record_id".
            comboBox1.DisplayMember = Empresa1.Columns["nome"].ToString();
            comboBox1.ValueMember   = Empresa1.Columns["record_id"].ToString();
            // Setting SelectedValue after DataSource preselects the configured branch. If that
            // branch is not in the list, nothing is selected.
            comboBox1.SelectedValue = Empresa;
            // This loads the empresa_parametro data and group list needed when ckNovo is already
            // checked.
            comboBox2_SelectedIndexChanged(sender, e);

            // Clearing before the merge keeps Rows[0] the first unit, in descricao order, of this
            // query.
            dts5.unidade.Clear();
            // The unit list stays loaded for the form's lifetime. medida_saida and medida_entrada
            // take its first row.
            dts5.unidade.Merge(sql_.RetornaDataSet("SELECT record_id, descricao, abreviado, quantidade FROM unidade ORDER BY descricao").Tables[0]);
        }

        /// <summary>
        /// Destination counterpart of txtCodigo_Validating, using the branch in comboBox2. It only
        /// runs while txtCodigo2 is enabled, and ckNovo_Click disables that box.
        /// </summary>
        private void txtCodigo2_Validating(object sender, CancelEventArgs e)
        {
            if (txtCodigo2.Text != null)
            {                
                // The destination query uses the branch selected in comboBox2.
                ProdutosEmpresa2 = sql_.RetornaDataSet("SELECT e.*,v.tabela, v.valor, v.data_final  FROM estoque e, estoque_venda v  WHERE e.empresa_id=v.empresa_id AND  e.codigo=v.codigo  AND e.empresa_id=" + Convert.ToInt32(comboBox2.SelectedValue) + " AND v.tabela=1 AND e.codigo LIKE '" + txtCodigo2.Text.TrimEnd().Replace("'", "''") + "' AND situacao = true ORDER BY e.codigo").Tables[0];
                // A found product is what allows a transfer into an existing destination product.
                // Its quantity becomes the base for the destination stock update.
                if (ProdutosEmpresa2.Rows.Count > 0)
                {
                    txtDescricao2.Text      = ProdutosEmpresa2.Rows[0]["nome"].ToString();
                    // As on the origin side, the labels only display the row; the transfer reads
                    // ProdutosEmpresa2.
                    lblCodigo2.Text         = ProdutosEmpresa2.Rows[0]["codigo"].ToString();
                    lblDescricao2.Text      = ProdutosEmpresa2.Rows[0]["nome"].ToString();
                    lblMarca2.Text          = ProdutosEmpresa2.Rows[0]["marca"].ToString();
                    lblQuantidade2.Text     = ProdutosEmpresa2.Rows[0]["quantidade"].ToString();
                    lblValor2.Text          = Convert.ToDouble(ProdutosEmpresa2.Rows[0]["valor"].ToString()).ToString("n2");
                    lblGrade2.Text          = ProdutosEmpresa2.Rows[0]["grade"].ToString();
                }
                else
                {
                    MessageBox.Show("Produto não encontrado !!", "Anteção...", MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                    // Clearing ProdutosEmpresa2 is what blocks a transfer to an existing
                    // destination product.
                    ProdutosEmpresa2.Clear();
                    txtDescricao2.Clear();
                    lblCodigo2.Text         = "Codigo";
                    lblDescricao2.Text      = "Descricao";
                    lblMarca2.Text          = "Marca";
                    lblQuantidade2.Text     = "Quantidade";
                    lblValor2.Text          = "Valor";
                    lblGrade2.Text          = "Grade";
                }
            }
        }

        /// <summary>
        /// Checks the request through a chain of nested conditions, each failing one showing its
        /// own message, then records the transfer. The two paths follow ckNovo: one moves stock
        /// into an existing destination product, the other creates that product from the origin's
        /// data. In both paths, some counters are written to the database at once. The orders,
        /// items and stock changes are gathered into one list and sent by a single RetornaUpdate
        /// call.
        /// </summary>
        private void btnTransferir_Click(object sender, EventArgs e)
        {
            // Origin and destination must differ. Otherwise the two stock updates would hit the
            // same estoque row, and the second would overwrite the first.
            if ((Int32)comboBox1.SelectedValue != (Int32)comboBox2.SelectedValue)
            {
                // ProdutosEmpresa1 only holds rows after txtCodigo validated a code that exists at
                // the origin. A failed lookup clears it, so the transfer is refused.
                if (ProdutosEmpresa1.Rows.Count > 0)
                {
                    // Checked on its own first, so an origin with zero or negative stock gets its
                    // own message before the amount is compared.
                    if (Convert.ToDecimal(ProdutosEmpresa1.Rows[0]["quantidade"]) > 0)
                    {
                        // The (double) cast needs the quantidade column to be a double, and the
                        // box must hold a number in the current culture. For example, an amount of
                        // 2 against a stock of 5 passes, while 6 against 5 leads to the message
                        // about the origin quantity.
                        if ((double)ProdutosEmpresa1.Rows[0]["quantidade"] >= Convert.ToDouble(txtQntdTransf.Text))
                        {
                            // Convert.ToInt32 on the text rejects fractional input such as "1,5"
                            // with an exception. It also rejects zero and negative amounts here,
                            // before any order number is taken.
                            if (Convert.ToInt32(txtQntdTransf.Text) > 0)
                            {

                                // Unchecked means the destination product already exists and only
                                // its quantity changes. Checked means a new product is created at
                                // the destination from the origin product's data.
                                if (!ckNovo.Checked)
                                {
                                    // When the product is not being created, the destination
                                    // product must already have been found by
                                    // txtCodigo2_Validating.
                                    if (ProdutosEmpresa2.Rows.Count > 0)
                                    {
                                        if (Convert.ToDouble(txtQntdTransf.Text) > 0)
                                        {
                                            // Nothing is numbered, staged or written before the
                                            // user confirms. Answering No leaves the database and
                                            // the datasets untouched.
                                            if (DialogResult.Yes == MessageBox.Show("Deseja efetuar a transferência ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                                            {
                                               //transferência empresa Origem

                                                //Pedido
                                                try
                                                {
                                                    // The next order number for the origin branch is the
                                                    // highest uso 4 order number it already has plus
                                                    // one. If reading that maximum throws, the catch
                                                    // falls back on the counter kept in
                                                    // empresa_parametro item 49. For example, an
                                                    // existing maximum of 120 gives order 121.
                                                    PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 4 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 4 AND empresa_id = " + comboBox1.SelectedValue + ") ");
                                                    // The counter row is read after the maximum, so it
                                                    // can carry the new number into the order rows
                                                    // staged below.
                                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox1.SelectedValue + "  AND  item=49").Tables[0];
                                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                                    // The counter is written straight away, outside the
                                                    // batch run later by RetornaUpdate(listaComandos).
                                                    // So the number is used up even if the transfer is
                                                    // cancelled by a later exception or the batch
                                                    // reports no rows.
                                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + (int)comboBox1.SelectedValue + " AND item = 49");
                                                }
                                                catch
                                                {
                                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox1.SelectedValue + "  AND  item=49").Tables[0];
                                                    // The fallback needs exactly one empresa_parametro
                                                    // row with item 49 for this branch. The (int) cast
                                                    // also needs campo_valor to come back as a 32-bit
                                                    // integer.
                                                    PedidoAnterior = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                                    // The fallback advances the stored counter rather
                                                    // than the table maximum. For example, a stored 80
                                                    // gives order 81.
                                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + (int)comboBox1.SelectedValue + " AND item = 49");
                                                }
                                            // Inclui dados em dts4 (pedido)                                            
                                            pedidoBindingSource.AddNew();
                                                ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = (int)comboBox1.SelectedValue;
                                                ((DataRowView)pedidoBindingSource.Current)["uso"] = 4;
                                                ((DataRowView)pedidoBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                                ((DataRowView)pedidoBindingSource.Current)["itens"] = 1;
                                                ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = (int)dts2.diversos.Rows[0]["record_id"];
                                                ((DataRowView)pedidoBindingSource.Current)["situacao"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                                                ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                                                ((DataRowView)pedidoBindingSource.Current)["vendedor"] = (int)dts3.empresa_parametro.Rows[0]["campo_valor"];
                                                ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = "";
                                                ((DataRowView)pedidoBindingSource.Current)["status"] = true;
                                                ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;                                            
                                                ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["tipo"] = 3;
                                                ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
                                                ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 1;
                                                ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
                                                ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
                                                // EndEdit commits the new row to dts4.pedido. Rows
                                                // still being edited would not be seen by
                                                // UpdatePedido.
                                                pedidoBindingSource.EndEdit();

                                            // Inclui dados em dts4 (pedido_item)
                                            pedido_itemBindingSource.AddNew();
                                                ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = (int)comboBox1.SelectedValue;
                                                ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 4;
                                                ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["item"] = 1;
                                                ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = ProdutosEmpresa1.Rows[0]["codigo"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = txtQntdTransf.Text;
                                                ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = ProdutosEmpresa1.Rows[0]["valor"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = ProdutosEmpresa1.Rows[0]["unidade"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["produto"] = ProdutosEmpresa1.Rows[0]["nome"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = ProdutosEmpresa1.Rows[0]["marca"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = ProdutosEmpresa1.Rows[0]["codigo1"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
                                                ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 3;
                                                ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["custo"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = ProdutosEmpresa1.Rows[0]["valor"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;
                                                ((DataRowView)pedido_itemBindingSource.Current)["grade"] = ProdutosEmpresa1.Rows[0]["grade"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;
                                                // The item row must also be committed before the
                                                // tables are turned into commands.
                                                pedido_itemBindingSource.EndEdit();
                          
                                                // Cria uma lista de comandos sql
                                            List<string> listaComandos = new List<string>();
                                            
                                                // Salva ordem no banco de dados    
                                                listaComandos.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                                                // UpdatePedido and UpdatePedido_item receive the
                                                // whole tables, with every row present in them at
                                                // this point.
                                                listaComandos.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));
                                                dts4.pedido.AcceptChanges(); dts4.pedido_item.AcceptChanges(); // as linhas da origem já estão nos comandos; a segunda leva só as do destino
                                            
                                                // Transferência para o Destino
                                                //Pedido
                                                try //se conseguir ler o número do último pedido
                                                {
                                                    // This repeats the numbering for the destination
                                                    // branch. The origin row in dts4.pedido already
                                                    // holds its own number, so both orders can share a
                                                    // value only if the two branches' counters meet.
                                                    PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 4 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 4 AND empresa_id = " + comboBox2.SelectedValue + ") ");
                                                    // The destination branch is numbered the same way,
                                                    // and PedidoDataTable is replaced. From here on, its
                                                    // campo_valor is the destination's order number.
                                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox2.SelectedValue + "  AND  item=49").Tables[0];
                                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                                    // Like the origin counter, this update is stored at
                                                    // once, before the batch runs.
                                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox2.SelectedValue + " AND item = 49");
                                                }
                                                catch 
                                                {
                                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox2.SelectedValue + "  AND  item=49").Tables[0];
                                                    // Same fallback as on the origin side: the stored
                                                    // destination counter plus one.
                                                    PedidoAnterior = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox2.SelectedValue + " AND item = 49");
                                                }

                                                // Inclui dados em dts4 (pedido)
                                                pedidoBindingSource.AddNew();
                                                ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = (int)comboBox2.SelectedValue;
                                                ((DataRowView)pedidoBindingSource.Current)["uso"] = 4;
                                                ((DataRowView)pedidoBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                                ((DataRowView)pedidoBindingSource.Current)["itens"] = 1;
                                                ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = (int)dts2.diversos.Rows[0]["record_id"];
                                                ((DataRowView)pedidoBindingSource.Current)["situacao"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                                                ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                                                ((DataRowView)pedidoBindingSource.Current)["vendedor"] = (int)dts3.empresa_parametro.Rows[0]["campo_valor"];
                                                ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = "";
                                                ((DataRowView)pedidoBindingSource.Current)["status"] = true;
                                                ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                                                ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["tipo"] = 3;
                                                ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
                                                ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 2;
                                                ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
                                                ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
                                                ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
                                                // The destination order differs from the origin one
                                                // only in empresa_id, pedido and transferencia,
                                                // which is 2 here instead of 1. cliente_id and
                                                // vendedor come from the same rows as before.
                                                pedidoBindingSource.EndEdit();

                                                // Inclui dados em dts4 (pedido_item)
                                               pedido_itemBindingSource.AddNew();
                                                ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = (int)comboBox2.SelectedValue;
                                                ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 4;
                                                ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["item"] = 1;
                                                ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = ProdutosEmpresa2.Rows[0]["codigo"].ToString();                                                
                                                ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = txtQntdTransf.Text;
                                                ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = ProdutosEmpresa1.Rows[0]["valor"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = ProdutosEmpresa1.Rows[0]["unidade"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["produto"] = ProdutosEmpresa1.Rows[0]["nome"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = ProdutosEmpresa1.Rows[0]["marca"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = ProdutosEmpresa1.Rows[0]["codigo1"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
                                                ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 3;
                                                ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["custo"] = true;
                                                ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = ProdutosEmpresa1.Rows[0]["valor"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 0;
                                                ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;
                                                ((DataRowView)pedido_itemBindingSource.Current)["grade"] = ProdutosEmpresa1.Rows[0]["grade"];
                                                ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;
                                                // The destination item carries the destination
                                                // product's code. Its price, unit, name, brand,
                                                // unidade_nro and grade still come from the origin
                                                // product.
                                                pedido_itemBindingSource.EndEdit();
                                                // Salva ordem no banco de dados    
                                               
                                                listaComandos.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                                                // The stock commands that follow compute the new
                                                // quantities from the values read at validation
                                                // time, not from the database at save time. Each
                                                // number goes through ToString in the current
                                                // culture, then dots are removed and commas become
                                                // dots. Under a culture with a comma decimal, 12.5
                                                // becomes "12,5" and then "12.5".
                                                listaComandos.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));

                                                //gera atualização no estoque de destino
                                                listaComandos.Add(" UPDATE estoque SET quantidade = " + (Convert.ToDouble(ProdutosEmpresa2.Rows[0]["quantidade"]) + Convert.ToDouble(txtQntdTransf.Text)).ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + (int)comboBox2.SelectedValue + " AND codigo = '" + ProdutosEmpresa2.Rows[0]["codigo"].ToString().Replace("'", "''") + "'");
                                                //gera atualização no estoque de origem
                                                listaComandos.Add(" UPDATE estoque SET quantidade = " + (Convert.ToDouble(ProdutosEmpresa1.Rows[0]["quantidade"]) - Convert.ToDouble(txtQntdTransf.Text)).ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + (int)comboBox1.SelectedValue + " AND codigo = '" + ProdutosEmpresa1.Rows[0]["codigo"].ToString().Replace("'", "''") + "'");
                                                // Every command gathered since listaComandos was
                                                // created is sent in one call. Only a result above
                                                // zero is treated as success.
                                                long res = sql_.RetornaUpdate(listaComandos);
                                                // This runs whether or not the batch reported rows,
                                                // so after a failure the staged rows stay in dts4
                                                // marked as unchanged.
                                                dts4.AcceptChanges(); // as linhas do destino já foram enviadas; a próxima transferência leva só as suas

                                                if (res > 0)
                                            {
                                                MessageBox.Show("Banco de Dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                txtCodigo.Focus();
                                                // Focusing each code box and sending TAB runs its
                                                // Validating handler again. This reloads
                                                // ProdutosEmpresa1 and ProdutosEmpresa2 and their
                                                // labels with the saved quantities. Without it, a
                                                // second transfer would start from the old figures.
                                                SendKeys.Send("{TAB}");
                                                // The destination box is revalidated second, and its
                                                // TAB reloads ProdutosEmpresa2 with the added
                                                // quantity.
                                                txtCodigo2.Focus();
                                                SendKeys.Send("{TAB}");
                                                // Focus ends on the amount box, ready for another
                                                // transfer.
                                                txtQntdTransf.Focus();
                                            }
                                            else
                                            {
                                                // On failure nothing is reloaded, so both product
                                                // tables and their labels keep the figures from
                                                // before the attempt.
                                                MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);                                                
                                            }
                                        }
                                    }
                                    else
                                        {
                                            // This message appears only when the amount read as a
                                            // double is not above zero.
                                            MessageBox.Show("A quantidade para transferência tem que ser maior do que 0 !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the destination code was never validated or
                                        // was not found, since either case leaves ProdutosEmpresa2
                                        // empty.
                                        MessageBox.Show("Selecione um produto na empresa destino !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    //transferência com cadastrar novo produto na empresa de destino
                                    SequenciaNumeroProdutoEmpresa2 = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox2.SelectedValue + "  AND  item=14").Tables[0];
                                    // Sequence item 14 of the destination branch gives the
                                    // internal code of the new product. It is incremented and
                                    // written at once, outside the batch, so it advances even when
                                    // the later save fails.
                                    SequenciaNumeroProdutoEmpresa2.Rows[0]["campo_valor"] = (int)(SequenciaNumeroProdutoEmpresa2.Rows[0]["campo_valor"]) + 1;
                                    // The UPDATE writes the value already incremented in memory.
                                    // Without an item 14 row for the destination, the Rows[0]
                                    // access has already thrown before anything is written.
                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)SequenciaNumeroProdutoEmpresa2.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox2.SelectedValue + " AND item = 14");
                                    // The new code is the sequence value, a hyphen and the trimmed
                                    // origin grade. For example, a sequence of 57 and a grade of
                                    // "P " give "57-P".
                                    CodigoInterno = SequenciaNumeroProdutoEmpresa2.Rows[0]["campo_valor"] + "-" + ProdutosEmpresa1.Rows[0]["grade"].ToString().Trim();
                                    // Inclui na tabela (produto destino)
                                dataset.dts3.estoqueRow novo_produto = dts3.estoque.NewestoqueRow();

                                    // The new stock row belongs to the destination branch. The
                                    // fields not copied from the origin product get the fixed
                                    // values set below.
                                    novo_produto.empresa_id     = (int)comboBox2.SelectedValue;                                    
                                    // The casts to int, double and short need these origin columns
                                    // to have exactly those types. A null value or another numeric
                                    // type throws here.
                                    novo_produto.produto_id     = (int)ProdutosEmpresa1.Rows[0]["produto_id"];
                                    novo_produto.codigo         = CodigoInterno;
                                    // tipo, icms, ipi and moeda are set to 1 as they stand rather
                                    // than copied from the origin row.
                                    novo_produto.tipo           = 1;
                                    novo_produto.icms           = 1;
                                    novo_produto.ipi            = 1;
                                    novo_produto.unidade        = (int)ProdutosEmpresa1.Rows[0]["unidade"];
                                    novo_produto.moeda          = 1;
                                    // DateTime.Today gives the local date with the time of day at
                                    // midnight.
                                    novo_produto.data           = DateTime.Today;
                                    novo_produto.st             = "000";
                                    novo_produto.nome           = ProdutosEmpresa1.Rows[0]["nome"].ToString();
                                    // Name and barcode are copied as text, and a null barcode
                                    // becomes an empty string through ToString.
                                    novo_produto.codigo_barra   = ProdutosEmpresa1.Rows[0]["codigo_barra"].ToString();
                                    // Both measures take the first unit loaded at Shown, which is
                                    // ordered by descricao. They do not use the origin product's
                                    // own measures.
                                    novo_produto.medida_saida   = (int)dts5.unidade.Rows[0]["record_id"];
                                    novo_produto.medida_entrada = (int)dts5.unidade.Rows[0]["record_id"];
                                    novo_produto.marckup        = 0;
                                    // The new product starts with exactly the transferred amount.
                                    // That is why this path builds no separate stock update for
                                    // the destination.
                                    novo_produto.quantidade     = Convert.ToDouble(txtQntdTransf.Text);
                                    novo_produto.giro           = 0;
                                    novo_produto.minimo         = 0;
                                    novo_produto.maximo         = 0;
                                    novo_produto.desconto       = 0;
                                    novo_produto.comissao       = 0;
                                    novo_produto.peso           = 0;
                                    // The cost figures, like the commercial ones around them,
                                    // start at zero for the destination copy.
                                    novo_produto.custo_mercadoria = 0;
                                    novo_produto.custo_medio    = 0;
                                    novo_produto.custo_indireto = 0;
                                    // The (double) cast needs the origin's teto column to be a
                                    // double.
                                    novo_produto.teto           = (double)ProdutosEmpresa1.Rows[0]["teto"];
                                    novo_produto.r_b_icms       = 0;
                                    novo_produto.icmsc          = 0;
                                    novo_produto.icmsv          = 0;
                                    novo_produto.cfo_entrada    = "1101";
                                    novo_produto.cfo_saida      = "5102";
                                    // codigo1 takes the numero of the group chosen in
                                    // comboProdutos. comboProdutos is only filled and shown once
                                    // ckNovo has been clicked.
                                    novo_produto.codigo1        = comboProdutos.SelectedValue.ToString();                        
                                    // These copy the origin's decimaisq and decimaisu, while the
                                    // order items staged below write 0 for both.
                                    novo_produto.decimaisq      = (short)ProdutosEmpresa1.Rows[0]["decimaisq"];
                                    novo_produto.decimaisu      = (short)ProdutosEmpresa1.Rows[0]["decimaisu"];
                                    // grade keeps the untrimmed origin value, while CodigoInterno
                                    // used the trimmed form.
                                    novo_produto.grade          = ProdutosEmpresa1.Rows[0]["grade"].ToString();
                                    novo_produto.marca          = ProdutosEmpresa1.Rows[0]["marca"].ToString();
                                    novo_produto.aliquota       = "NN";
                                    novo_produto.percentual_ipi = 0;
                                    // Marked active, so the situacao = true filter in the
                                    // read-back query after the save can find it.
                                    novo_produto.situacao       = true;

                                    // The row is only added to dts3.estoque here. It reaches the
                                    // database through UpdateEstoque in the same batch as the
                                    // orders.
                                    dts3.estoque.Rows.Add(novo_produto);

                                    // Inclui na tabela
                                    dataset.dts3.estoque_vendaRow nova_tabela = dts3.estoque_venda.Newestoque_vendaRow();

                                    //campos Obrigatórios
                                    nova_tabela.empresa_id  = (int)comboBox2.SelectedValue;                                    
                                    // The price row copies the origin unit and is dated today, the
                                    // same day as its data_final.
                                    nova_tabela.unidade     = (int)ProdutosEmpresa1.Rows[0]["unidade"];
                                    nova_tabela.data        = DateTime.Today;

                                    // campos utilizados
                                    nova_tabela.codigo      = CodigoInterno;
                                    // Price table 1 is the only one this form's lookups join on,
                                    // so the new product can be found by them.
                                    nova_tabela.tabela      = 1;
                                    // Copies the origin's table 1 price through a (double) cast,
                                    // which needs that column type.
                                    nova_tabela.valor       = (double)ProdutosEmpresa1.Rows[0]["valor"] ;
                                    nova_tabela.data_final  = DateTime.Today;

                                    // Like the stock row, the price row is saved only by the batch
                                    // below.
                                    dts3.estoque_venda.Rows.Add(nova_tabela);
                                //transferência empresa Origem
                              
                                //Pedido                                
                                try
                                {
                                    // The origin is numbered as in the other path, and its counter
                                    // is written to the database before the batch.
                                    PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 4 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 4 AND empresa_id = " + comboBox1.SelectedValue + ") ");
                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox1.SelectedValue + "  AND  item=49").Tables[0];
                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox1.SelectedValue + " AND item = 49");
                                }
                                catch
                                {
                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox1.SelectedValue + "  AND  item=49").Tables[0];
                                    PedidoAnterior = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox1.SelectedValue + " AND item = 49");
                                }

                                // Inclui dados em dts4 (pedido)                                            
                                pedidoBindingSource.AddNew();
                                    ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = (int)comboBox1.SelectedValue;
                                    ((DataRowView)pedidoBindingSource.Current)["uso"] = 4;
                                    ((DataRowView)pedidoBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                    ((DataRowView)pedidoBindingSource.Current)["itens"] = 1;
                                    ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = (int)comboBox2.SelectedValue;
                                    ((DataRowView)pedidoBindingSource.Current)["situacao"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                                    ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                                    ((DataRowView)pedidoBindingSource.Current)["vendedor"] = (int)dts3.empresa_parametro.Rows[0]["campo_valor"];
                                    ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = "";
                                    ((DataRowView)pedidoBindingSource.Current)["status"] = true;
                                    ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                                    ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["tipo"] = 3;
                                    ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
                                    ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 1;
                                    ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
                                    ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
                                    // In this path cliente_id is the destination branch. In the
                                    // other path it is the first row of the branch list.
                                    pedidoBindingSource.EndEdit();

                                // Inclui dados em dts4 (pedido_item)
                                pedido_itemBindingSource.AddNew();
                                    ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = (int)comboBox1.SelectedValue;
                                    ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 4;
                                    ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["item"] = 1;
                                    ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = ProdutosEmpresa1.Rows[0]["codigo"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = txtQntdTransf.Text;
                                    ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = ProdutosEmpresa1.Rows[0]["valor"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = ProdutosEmpresa1.Rows[0]["unidade"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["produto"] = ProdutosEmpresa1.Rows[0]["nome"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["marca"] = ProdutosEmpresa1.Rows[0]["marca"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = ProdutosEmpresa1.Rows[0]["codigo1"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
                                    ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 3;
                                    ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["custo"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = ProdutosEmpresa1.Rows[0]["valor"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;
                                    ((DataRowView)pedido_itemBindingSource.Current)["grade"] = ProdutosEmpresa1.Rows[0]["grade"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;
                                    // The origin item is built field for field as in the other
                                    // path.
                                    pedido_itemBindingSource.EndEdit();

                                // Cria uma lista de comandos sql
                                List<string> listaComandos = new List<string>();

                                // Salva ordem no banco de dados    
                                listaComandos.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                                listaComandos.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));
                                dts4.pedido.AcceptChanges(); dts4.pedido_item.AcceptChanges(); // as linhas da origem já estão nos comandos; a segunda leva só as do destino

                                //transferência para o Destino
                                //Pedido
                                try //se conseguir ler o número do último pedido
                                {
                                    // The destination maximum and its item 49 row are read now,
                                    // before the batch, so the number placed in the destination
                                    // order is fixed at this point.
                                    PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 4 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 4 AND empresa_id = " + comboBox2.SelectedValue + ") ");
                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox2.SelectedValue + "  AND  item=49").Tables[0];
                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                    // In this path the destination counter update joins the batch
                                    // instead of running at once. It is therefore saved only
                                    // together with the orders.
                                    listaComandos.Add("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox2.SelectedValue + " AND item = 49");
                                }
                                catch 
                                {
                                    PedidoDataTable = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox2.SelectedValue + "  AND  item=49").Tables[0];
                                    PedidoAnterior = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                    PedidoDataTable.Rows[0]["campo_valor"] = PedidoAnterior + 1;
                                    listaComandos.Add("UPDATE empresa_parametro SET campo_valor = " + (int)PedidoDataTable.Rows[0]["campo_valor"] + " WHERE empresa_id = " + (int)comboBox2.SelectedValue + " AND item = 49");
                                }

                                // Inclui dados em dts4 (pedido)
                                pedidoBindingSource.AddNew();
                                    ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = (int)comboBox2.SelectedValue;
                                    ((DataRowView)pedidoBindingSource.Current)["uso"] = 4;
                                    ((DataRowView)pedidoBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                    ((DataRowView)pedidoBindingSource.Current)["itens"] = 1;
                                    ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = (int)comboBox1.SelectedValue;
                                    ((DataRowView)pedidoBindingSource.Current)["situacao"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                                    ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                                    ((DataRowView)pedidoBindingSource.Current)["vendedor"] = (int)dts3.empresa_parametro.Rows[0]["campo_valor"];
                                    ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = "";
                                    ((DataRowView)pedidoBindingSource.Current)["status"] = true;
                                    ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                                    ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["tipo"] = 3;
                                    ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
                                    ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 2;
                                    ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
                                    ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
                                    ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
                                    // The destination order's cliente_id is the origin branch,
                                    // mirroring the origin order, and transferencia is 2.
                                    pedidoBindingSource.EndEdit();

                                // Inclui dados em dts4 (pedido_item)
                                pedido_itemBindingSource.AddNew();
                                    ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = (int)comboBox2.SelectedValue;
                                    ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 4;
                                    ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = (int)PedidoDataTable.Rows[0]["campo_valor"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["item"] = 1;
                                    ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = CodigoInterno;
                                    ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = txtQntdTransf.Text;
                                    ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = ProdutosEmpresa1.Rows[0]["valor"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = ProdutosEmpresa1.Rows[0]["unidade"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["produto"] = ProdutosEmpresa1.Rows[0]["nome"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["marca"] = ProdutosEmpresa1.Rows[0]["marca"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = ProdutosEmpresa1.Rows[0]["codigo1"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
                                    ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 3;
                                    ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["custo"] = true;
                                    ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = ProdutosEmpresa1.Rows[0]["valor"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 0;
                                    ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;
                                    ((DataRowView)pedido_itemBindingSource.Current)["grade"] = ProdutosEmpresa1.Rows[0]["grade"];
                                    ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;
                                    // The destination item points at the new CodigoInterno. Its
                                    // other descriptive fields still come from the origin product.
                                    pedido_itemBindingSource.EndEdit();
                                // Salva ordem no banco de dados    

                                listaComandos.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                                // The whole tables are passed again. At this point they hold the
                                // accepted origin rows and the new destination rows.
                                listaComandos.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));

                                //gera atualização no estoque de origem
                                listaComandos.Add(" UPDATE estoque SET quantidade = " + (Convert.ToDouble(ProdutosEmpresa1.Rows[0]["quantidade"]) - Convert.ToDouble(txtQntdTransf.Text)).ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + (int)comboBox1.SelectedValue + " AND codigo = '" + ProdutosEmpresa1.Rows[0]["codigo"].ToString().Replace("'", "''") + "'");

                                //gera Inclusão no estoque de destino
                                listaComandos.AddRange(sqlPadrao_.UpdateEstoque(dts3.estoque));                                
                                // UpdateEstoque and UpdateEstoque_Venda receive the whole dts3
                                // tables, which hold the product and price rows added in this
                                // path. Their commands come after the order and stock commands in
                                // the list.
                                listaComandos.AddRange(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));

                                // This single call carries the origin orders, the destination
                                // counter, the destination orders, the origin stock update, the
                                // new product and its price row. The origin counter and the item
                                // 14 sequence were already written separately.
                                long res = sql_.RetornaUpdate(listaComandos);
                                dts4.AcceptChanges(); dts3.AcceptChanges(); // o pedido do destino e o produto novo já foram enviados; a próxima transferência leva só os seus

                                if (res > 0)
                                {
                                    MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);       
                                    txtCodigo.Focus();
                                    // This TAB reloads the origin product with its reduced
                                    // quantity.
                                    SendKeys.Send("{TAB}");
                                    txtCodigo2.Focus();
                                    SendKeys.Send("{TAB}");
                                    txtQntdTransf.Focus();
                                    
                                    // The newly created product is read back by its internal code.
                                    // This fills ProdutosEmpresa2 and the destination labels,
                                    // since txtCodigo2 is disabled and cannot be validated.
                                    ProdutosEmpresa2 = sql_.RetornaDataSet("SELECT e.*,v.tabela, v.valor, v.data_final  FROM estoque e, estoque_venda v  WHERE e.empresa_id=v.empresa_id AND  e.codigo=v.codigo  AND e.empresa_id=" + (int)comboBox2.SelectedValue + " AND v.tabela=1 AND e.codigo LIKE '" + CodigoInterno.TrimEnd().Replace("'", "''") + "' AND situacao = true ORDER BY e.codigo").Tables[0];
                                    MessageBox.Show(ProdutosEmpresa2.Rows.Count.ToString());
                                  
                                    // When the read finds no row, the labels keep their
                                    // placeholder texts.
                                    if (ProdutosEmpresa2.Rows.Count > 0)
                                    {
                                        // Only the labels are refreshed. txtDescricao2 stays
                                        // empty, since ckNovo_Click cleared it.
                                        lblCodigo2.Text = ProdutosEmpresa2.Rows[0]["codigo"].ToString();
                                        lblDescricao2.Text = ProdutosEmpresa2.Rows[0]["nome"].ToString();
                                        lblMarca2.Text = ProdutosEmpresa2.Rows[0]["marca"].ToString();
                                        lblQuantidade2.Text = ProdutosEmpresa2.Rows[0]["quantidade"].ToString();
                                        lblValor2.Text = Convert.ToDouble(ProdutosEmpresa2.Rows[0]["valor"].ToString()).ToString("n2");
                                        lblGrade2.Text = ProdutosEmpresa2.Rows[0]["grade"].ToString();                                        
                                    }                                    
                                }
                                else
                                {
                                    // The read-back is skipped here, so the destination labels
                                    // keep the placeholders that ckNovo_Click set.
                                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);                                               
                                }
                            } 
                        }
                        else
                        {
                            // Reached when the amount, read as a whole number, is zero or
                            // negative.
                            MessageBox.Show("A de Transferência tem que ser maior do que 0!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Reached when the amount exceeds the origin stock, for example 6 against
                        // a stock of 5.
                        MessageBox.Show("A Quantidade do produto Origem tem que ser maior ou igual a quantidade de Transferência !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Reached when the origin stock is zero or negative.
                    MessageBox.Show("A Quantidade do produto Origem tem que ser maior do que 0 !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Selecione um produto na empresa Origem !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        else
            {
                MessageBox.Show("Não é possível fazer transferência para a mesma empresa !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Switches the destination side between searching for an existing product and creating a
        /// new one. Checking it locks the search, resets the destination display and builds the
        /// group list for the destination branch; unchecking it unlocks the search.
        /// comboBox2_SelectedIndexChanged also calls it, so the list follows a branch change while
        /// the box stays checked.
        /// </summary>
        private void ckNovo_Click(object sender, EventArgs e)
        {
            // On a click, Checked already holds the new state. When called from
            // comboBox2_SelectedIndexChanged, the state is unchanged and only the reload runs
            // again.
            if (ckNovo.Checked)
            {
                //nessa situação a filial de destino vai mostrar o combobox com os produtos do referido grupo para cadastar
                txtCodigo2.Enabled      = false;
                btnPesquisa2.Enabled    = false;
                txtCodigo2.Clear();
                txtDescricao2.Clear();
                // comboProdutos is where the group is picked whose numero becomes the new
                // product's codigo1. Its binding source shows only rows with tipo true.
                comboProdutos.Visible   = true;
                label16.Visible         = true;
                lblCodigo2.Text         = "codigo";
                lblDescricao2.Text      = "descricao";
                lblGrade2.Text          = "grade";
                lblMarca2.Text          = "marca";
                lblQuantidade2.Text     = "quantidade";
                lblValor2.Text          = "valor";
                dts3.empresa_parametro.Clear();
                // Item 9 of the destination branch is reloaded here. The first row of this table
                // gives the vendedor of every order.
                dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + (int)comboBox2.SelectedValue + "  AND  item=9").Tables[0]);
                dts2.empresa_grupo.Clear();
                // The table is cleared before the merge, so descriptions built in the loop are
                // always rebuilt from fresh rows and never prefixed twice.
                dts2.empresa_grupo.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + (int)comboBox2.SelectedValue + " ORDER BY filho,  descricao, sequencia").Tables[0]);

                // For every row with tipo true, up to three ancestors found through filho are
                // walked. Each ancestor's description is put in front of the row's own.
                for (int x = 0; x < dts2.empresa_grupo.Rows.Count; x++)
                {                    
                    //programa os níveis máximo 3
                    if ((bool)dts2.empresa_grupo.Rows[x]["tipo"] == true)
                    {
                        // record_id is compared with a quoted value. DataTable.Select converts the
                        // literal to the column type.
                        Procura = "record_id = '" + dts2.empresa_grupo.Rows[x]["filho"] + "'";
                        // Select finds the rows whose record_id equals this row's filho, and only
                        // the first match is used. The (bool) cast above and the (int) casts below
                        // need tipo and filho to be non-null values of those types.
                        DataRow[] encontrados = dts2.empresa_grupo.Select(Procura);
                        // A row whose filho matches no record keeps its own description unchanged.
                        if (encontrados.Length != 0)
                        {
                            // An ancestor is prefixed only when it has a parent itself, so the top
                            // level is never shown. For example, with A (filho 0) above B above C,
                            // C becomes "B C".
                            if ((int)encontrados[0]["filho"] != 0)
                                dts2.empresa_grupo.Rows[x]["descricao"] = encontrados[0]["descricao"].ToString().TrimEnd() + " " + dts2.empresa_grupo.Rows[x]["descricao"].ToString().TrimEnd();
                            // The walk continues from the ancestor just found, even when its
                            // description was not prefixed.
                            Procura = "record_id = '" + encontrados[0]["filho"] + "'";
                            // Second level up, following the same steps from the ancestor just
                            // found.
                            DataRow[] encontrados1 = dts2.empresa_grupo.Select(Procura);
                            if (encontrados1.Length != 0)
                            {
                                if ((int)encontrados1[0]["filho"] != 0)
                                    dts2.empresa_grupo.Rows[x]["descricao"] = encontrados1[0]["descricao"].ToString().TrimEnd() + " " + dts2.empresa_grupo.Rows[x]["descricao"].ToString().TrimEnd();
                                Procura = "record_id = '" + encontrados1[0]["filho"] + "'";
                                // Third and last level. A chain deeper than this is not walked
                                // further.
                                DataRow[] encontrados2 = dts2.empresa_grupo.Select(Procura);
                                if (encontrados2.Length != 0)
                                {
                                    if ((int)encontrados2[0]["filho"] != 0)
                                        dts2.empresa_grupo.Rows[x]["descricao"] = encontrados2[0]["descricao"].ToString().TrimEnd() + " " + dts2.empresa_grupo.Rows[x]["descricao"].ToString().TrimEnd();
                                }
                            }
                        }
                    }
                }
            }

            // Unchecking restores the search fields. The labels and the loaded group list are left
            // as they are.
            if (!ckNovo.Checked)
            {
                //nessa situação a filial de destino volta para permitir a pesquisa
                txtCodigo2.Enabled = true;
                btnPesquisa2.Enabled = true;
                // A later check reloads the group list from the database, so the prefixed
                // descriptions kept here are discarded then.
                comboProdutos.Visible = false;
                label16.Visible = false;                
            }
        }

        /// <summary>
        /// Runs on every change of the destination combo, and once directly from Ge_88_00_Shown
        /// after comboBox1 has been preselected.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing before the merge keeps Rows[0] the freshly read item 9 row, which
            // btnTransferir_Click reads for the vendedor of each order.
            dts3.empresa_parametro.Clear();
            // This loads item 9 (the seller of the transfer orders) for the configured branch; with
            // ckNovo checked, ckNovo_Click below reloads it for the destination branch.
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=9").Tables[0]);
            if (ckNovo.Checked)
            {
                // Selecting another destination while ckNovo is checked rebuilds the group list
                // for that branch.
                ckNovo_Click(sender, e);
            }
        }
    }
}
