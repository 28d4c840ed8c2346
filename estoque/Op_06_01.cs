/*
 * Lets the user pick a product, a client, a quantity and an optional invoice number, and then
 * splits the product's recipe into components. Each component's demand is drawn from the client's
 * open purchase-invoice balances, oldest first, into dtNotasProduto, which the grid shows. A
 * product is chosen either through the Re_05_00 search dialog or by typing a code, and a client
 * through Ge_63_00; each choice stores its record id in a text box Tag, and PesquisaEstrutura
 * rebuilds the allocation from these. Enviar copies everything into the shared Op_06_00.op_06_00
 * form, merges the allocation rows into its dtNotasCompra, runs its item and totals routines, and
 * closes this form.
 */
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace estoque
{
    public class Op_06_01 : Form_pai2
    {
        private int Nota = 0;
        /// <summary>
        /// Every query goes through RetornaDataSet, and only the first table of the returned
        /// DataSet is read.
        /// </summary>
        private comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Read once from the application settings when the form is created. Both the recipe query
        /// and the invoice query filter on this company id.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        private Op_06_01 op_06_01;
        /// <summary>
        /// Kept in a field so that the grid handlers attached in btnPesquisaProduto_Click can reach
        /// the dialog's grid, binding source and dtEstoque while it is open.
        /// </summary>
        private Re_05_00 re_05_00;
        private Ge_63_00 ge_63_00;
        /// <summary>
        /// Product row passed to Op_06_00.PesquisaCodigo on send. The typed-code lookup sets it to
        /// a row from its own query; the search-dialog path sets it to the matching row of
        /// dtEstoque.
        /// </summary>
        private DataRow drProdutoPrincipal;
        /// <summary>
        /// Comes from the product's cf column and is sent as txtEspecificacao.
        /// </summary>
        private string referencia_produto = "";
        /// <summary>
        /// Sent to Op_06_00.txtPeso formatted with "n4"; for example, 1.5 becomes 1,5000 under a
        /// comma-decimal culture.
        /// </summary>
        private double peso_produto = 0;
        private IContainer components = null;
        private BindingSource bsItens;
        private DataSet ds;
        private DataTable dtItens;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataTable dtNotas;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private BindingSource bsNotas;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private GroupBoxCustom gbPesqProdProd;
        public TextBox_global txtDescProdPesq;
        public TextBox_global txtCodProdPesquisa;
        private Label label1;
        private Label label2;
        private GroupBoxCustom groupBoxCustom7;
        public Grid3 gridNotasPorProduto;
        public TextBox_global txtCliente;
        public TextBox_global txtCNPJCliente;
        private Label label16;
        private Label label6;
        public TextBox_Monetario txtQtdeProduto;
        /// <summary>
        /// Allocation table filled by PesquisaEstrutura, with one row per invoice draw or one row
        /// per uncovered component. Its record_id column auto-increments from -1 downward, so rows
        /// get -1, -2 and so on.
        /// </summary>
        private DataTable dtNotasProduto;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private BindingSource bsNotasProduto;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn estoqueidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn saldo;
        private DataGridViewTextBoxColumn saldo_futuro;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private Label label3;
        public BotaoGrad2 btnPesquisaProduto;
        public BotaoGrad2 btnPesqCliente;
        private GroupBoxCustom groupBoxCustom1;
        private Label label4;
        private Label label7;
        private GroupBoxCustom groupBoxCustom2;
        private Label label5;
        public BotaoGrad2 btnEnviarProduto;
        private GroupBoxCustom groupBoxCustom3;
        private Label label9;
        private Label label8;
        public TextBox_global txtNotaEspec;

        /// <summary>
        /// Op_06_00.op_06_00 must already exist, because its casas_quantidade sets the number
        /// formats and the send step writes into it.
        /// </summary>
        public Op_06_01(int nota)
        {
            // This must come first, because the Tag and format assignments below need the
            // designer-created controls and columns.
            this.InitializeComponent();
            this.op_06_01 = this;
            // A Tag of "0" means no client or product has been chosen. btnEnviarProduto_Click
            // checks this.
            this.txtCNPJCliente.Tag = "0";
            this.txtCodProdPesquisa.Tag = "0";
            this.txtCNPJCliente.Tag = "0";
            this.Nota = nota;
            // Runs after InitializeComponent so these formats replace the N2 set by the designer.
            this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle.Format = "n" + Op_06_00.op_06_00.casas_quantidade.ToString();
            this.saldo.DefaultCellStyle.Format = "n" + Op_06_00.op_06_00.casas_quantidade.ToString();
            this.saldo_futuro.DefaultCellStyle.Format = "n" + Op_06_00.op_06_00.casas_quantidade.ToString();
        }

        /// <summary>
        /// Enviar handler, also invoked by txtProduto_PreviewKeyDown. It checks the Tag sentinels
        /// and the quantity, pushes the selection into Op_06_00.op_06_00, and closes only when
        /// nothing threw.
        /// </summary>
        private void btnEnviarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Any validation failure is thrown and shown by the catch below, and the form
                // stays open.
                if (this.txtCodProdPesquisa.Tag.ToString() == "0")
                    throw new Exception("Escolha primeiro o produto!");
                if (this.txtCNPJCliente.Tag.ToString() == "0")
                    throw new Exception("Escolha primeiro o cliente!");
                if (string.IsNullOrEmpty(this.txtQtdeProduto.Text.Trim()))
                    this.txtQtdeProduto.Text = "0,00";
                if (Convert.ToDouble(this.txtQtdeProduto.Text.Trim()) == 0.0)
                    throw new Exception("A quantidade do produto não pode ser zero!");
                // With no allocation rows the invoice number sent is 0. Otherwise the number comes
                // from the row selected in the grid.
                if (this.gridNotasPorProduto.Rows.Count == 0)
                {
                    Op_06_00.op_06_00.txtNota.Text = "0";
                    Op_06_00.op_06_00.txtCNPJCliente.Text = this.txtCNPJCliente.Text;
                    Op_06_00.op_06_00.txtCliente.Text = this.txtCliente.Text;
                    Op_06_00.op_06_00.txtCNPJCliente.Tag = this.txtCNPJCliente.Tag;
                    Op_06_00.op_06_00.txtPeso.Text = this.peso_produto.ToString("n4");
                }
                else
                {
                    // The cell is looked up by the grid column's Name, so this string has to match
                    // the designer name of the Nota column.
                    Op_06_00.op_06_00.txtNota.Text = this.gridNotasPorProduto.CurrentRow.Cells["notaDataGridViewTextBoxColumn1"].Value.ToString();
                    Op_06_00.op_06_00.txtCNPJCliente.Text = this.txtCNPJCliente.Text;
                    Op_06_00.op_06_00.txtCliente.Text = this.txtCliente.Text;
                    Op_06_00.op_06_00.txtCNPJCliente.Tag = this.txtCNPJCliente.Tag;
                }
                // Fields written before an exception further down stay changed in Op_06_00,
                // because nothing here rolls them back.
                Op_06_00.op_06_00.txtCodigoProduto.Text = this.txtCodProdPesquisa.Text.Trim();
                Op_06_00.op_06_00.txtNomeProduto.Text = this.txtDescProdPesq.Text;
                Op_06_00.op_06_00.txtQtdeProduto.Text = this.txtQtdeProduto.Text;
                // A send always produces item number 1.
                Op_06_00.op_06_00.txtItem.Text = "1";
                // The Tag carries the product's record_id as a string, set by whichever product
                // path ran last.
                Op_06_00.op_06_00.txtCodigoProduto.Tag = this.txtCodProdPesquisa.Tag;
                Op_06_00.op_06_00.txtEspecificacao.Text = this.referencia_produto;
                Op_06_00.op_06_00.txtPeso.Text = this.peso_produto.ToString("n4");
                // Cleared before the merge so rows from an earlier send do not pile up. Columns
                // missing from dtNotasCompra are added by MissingSchemaAction.Add.
                Op_06_00.op_06_00.dtNotasCompra.Rows.Clear();
                Op_06_00.op_06_00.dtNotasCompra.Merge(this.dtNotasProduto, true, MissingSchemaAction.Add);
                // The same quantity text is parsed again, here as decimal, under the current
                // culture.
                Op_06_00.op_06_00.PesquisaCodigo(this.drProdutoPrincipal, Convert.ToDecimal(this.txtQtdeProduto.Text.Trim()));
                // Runs after PesquisaCodigo so that the totals include the item just added, and
                // the grid is recoloured afterwards.
                Op_06_00.op_06_00.CalculaTotais();
                Op_06_00.op_06_00.ColorirGridEstrutura();
                // Reached only when every step above succeeded. On any exception the form stays
                // open with its state intact.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// A new Re_05_00 is created on each click and disposed after its modal loop ends, so the
        /// handlers attached below never pile up on one instance.
        /// </summary>
        private void btnPesquisaProduto_Click(object sender, EventArgs e)
        {
            this.re_05_00 = new Re_05_00(this.Name);
            // These handlers let Enter or a double click on the search grid pick a product.
            this.re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
            this.re_05_00.grid31.DoubleClick += new EventHandler(this.gridbusca2_DoubleClick);
            // Blocks until the search closes, either through gridbusca2_DoubleClick, through
            // Escape, or by the user.
            this.re_05_00.ShowDialog();
            this.re_05_00.Dispose();
        }

        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter picks the current row and Escape closes the search.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                this.gridbusca2_DoubleClick(this.re_05_00.grid31, new EventArgs());
            if (e.KeyCode != Keys.Escape)
                return;
            this.re_05_00.Close();
        }

        /// <summary>
        /// Enter or Tab triggers the same send as clicking Enviar; every other key is ignored.
        /// </summary>
        private void txtProduto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Return)
            {
                if (e.KeyCode != Keys.Tab)
                    return;
            }
            this.btnEnviarProduto_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Opens the client search modally and, when a client is picked, stores its record_id in
        /// txtCNPJCliente.Tag.
        /// </summary>
        private void btnPesqCliente_Click(object sender, EventArgs e)
        {
            this.ge_63_00 = new Ge_63_00(this.Name);
            // Set before ShowDialog, so the dialog opens with this query type.
            this.ge_63_00.Tipo_Consulta = 1;
            this.ge_63_00.ShowDialog();
            // A null drRetorno means the search was closed without a choice, and nothing changes.
            if (this.ge_63_00.drRetorno == null)
                return;
            this.ge_63_00.TipoFiltro = 2;
            // The Tag holds the raw record_id value. Later code compares its ToString with "0" and
            // concatenates it into the cliente_id filter of the invoice query.
            this.txtCNPJCliente.Tag = this.ge_63_00.drRetorno["record_id"];
            this.txtCNPJCliente.Text = this.ge_63_00.drRetorno["cgc_cic"].ToString();
            this.txtCliente.Text = this.ge_63_00.drRetorno["nome"].ToString();
            // The allocation depends on the client, so it is rebuilt whenever the client changes.
            this.PesquisaEstrutura();
        }

        /// <summary>
        /// Handles Enter and Tab only. Focus moves to the quantity box whether or not the lookup
        /// ran or found anything.
        /// </summary>
        private void txtCodProdPesquisa_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab)
                return;
            // An empty code skips the database lookup entirely.
            if (!string.IsNullOrEmpty(this.txtCodProdPesquisa.Text.Trim()))
            {
                // Typed codes are looked up exactly. An unknown code only shows a message and
                // leaves the earlier product in place.
                DataTable table = this.ConsultaSQL.RetornaDataSet("SELECT codigo, nome, record_id, peso, cf as referencia FROM estoque WHERE codigo = '" + this.txtCodProdPesquisa.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (table.Rows.Count == 0)
                {
                    MessageBox.Show("Código não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    this.txtDescProdPesq.Text = table.Rows[0]["nome"].ToString();
                    this.txtCodProdPesquisa.Tag = table.Rows[0]["record_id"].ToString();
                    this.referencia_produto = table.Rows[0]["referencia"].ToString();
                    // The weight column is converted directly to double, so the product row's peso
                    // is expected to hold a numeric value.
                    this.peso_produto = Convert.ToDouble(table.Rows[0]["peso"]);
                    // the product row that Enviar hands to Op_06_00.PesquisaCodigo, as the search sets it (its quantity is set there)
                    table.Columns.Add("quantidade", typeof(decimal));
                    // After this, PesquisaEstrutura rebuilds the allocation for the new code,
                    // using whatever client and quantity are already set.
                    this.drProdutoPrincipal = table.Rows[0];
                    this.PesquisaEstrutura();
                }
            }
            this.txtQtdeProduto.Focus();
        }

        /// <summary>
        /// Expands the chosen product's recipe into components and draws each component's quantity
        /// from the client's open purchase-invoice balances, oldest first, filling dtNotasProduto
        /// for the grid.
        /// </summary>
        public void PesquisaEstrutura()
        {
            // An empty quantity becomes "0,00", which parses as zero under a culture with a comma
            // decimal separator. Every component then gets a zero demand.
            if (string.IsNullOrEmpty(this.txtQtdeProduto.Text.Trim()))
                this.txtQtdeProduto.Text = "0,00";
            // The inner joins drop any component with no matching unit or estoque_venda row with
            // tabela 1, so such a component never reaches dtNotasProduto. Quotes in the code are
            // doubled so it stays a single SQL literal.
            DataTable componentes = this.ConsultaSQL.RetornaDataSet("SELECT e.record_id, pc.codigo, e.nome as produto, pc.componente, u.abreviado as unidade, pc.unidade as unidade_nro, pc.quantidade, e.quantidade as estoque, ev.valor, e.custo_medio  FROM produtos_receita pc, estoque e, unidade u, estoque_venda ev  WHERE ev.codigo = e.codigo AND ev.empresa_id = e.empresa_id AND ev.tabela = 1 AND u.record_id = e.unidade AND e.codigo = pc.componente AND e.empresa_id = pc.empresa_id AND pc.empresa_id = " + this.Empresa.ToString() + " and pc.codigo = '" + this.txtCodProdPesquisa.Text.Replace("'", "''") + "' and e.tipo = 1 AND e.abc = '4'").Tables[0];
            // An empty recipe returns before the clear below, so rows from an earlier search stay
            // in the grid.
            if (componentes.Rows.Count <= 0)
                return;
            // Holds each component code wrapped in single quotes with inner quotes doubled, ready
            // to join into the IN list of the invoice query.
            List<string> codigos_componentes = new List<string>();
            for (int index = 0; index < componentes.Rows.Count; ++index)
            {
                if (!codigos_componentes.Contains(componentes.Rows[index]["codigo"].ToString()))
                    codigos_componentes.Add("'" + componentes.Rows[index]["componente"].ToString().Replace("'", "''") + "'");
            }
            string filtro_nota = "";
            // An empty or non-integer txtNotaEspec is treated as no filter. 0 means no filter, as
            // its label says. A positive value limits the search to that invoice number.
            int notaEspec;
            if (int.TryParse(this.txtNotaEspec.Text.Trim(), out notaEspec) && notaEspec > 0)
                filtro_nota = " AND n.nota = " + notaEspec.ToString();
            // The allocation depends on this ascending order by emission date, time and number. It
            // is what makes the oldest invoice get drawn first. If the client has not been chosen,
            // the Tag is "0" and the filter matches cliente_id = 0.
            DataTable notas_saldo = this.ConsultaSQL.RetornaDataSet("SELECT ni.record_id,ni.codigo,ni.nota, ni.quantidade, ni.saldo, ni.unitario, e.record_id as estoque_id, n.record_id as id_nota, e.custo_medio  FROM nota_item ni, nota n, estoque e   WHERE ni.empresa_id = " + this.Empresa.ToString() + " AND saldo > 0 AND n.nota = ni.nota and n.tipo = 3 AND n.uso = ni.uso AND ni.empresa_id = n.empresa_id AND ni.codigo in (" + string.Join(",", codigos_componentes) + ") AND n.uso = 7 AND e.record_id = ni.estoque_id AND n.estornada = false AND e.abc = '4' AND n.cliente_id = " + this.txtCNPJCliente.Tag?.ToString() + filtro_nota + " ORDER BY n.data_emissao, n.hora_saida, n.nota Asc").Tables[0];
            // Cleared only after both queries succeed, so a failing query leaves the previous rows
            // visible.
            this.dtNotasProduto.Rows.Clear();
            for (int index1 = 0; index1 < componentes.Rows.Count; ++index1)
            {
                // Picks this component's invoice items out of the single invoice result set,
                // keeping the ascending date order from the query.
                DataRow[] notas_componente = notas_saldo.Select("codigo = '" + componentes.Rows[index1]["componente"]?.ToString() + "'");
                // No rows are created for a component until at least one open invoice is found for
                // it.
                if (notas_componente.Length != 0)
                {
                    // Demand for this component is the quantity typed times the recipe quantity,
                    // e.g. 10 pieces × 2 per piece = 20.
                    double necessario = Convert.ToDouble(this.txtQtdeProduto.Text.Trim()) * Convert.ToDouble(componentes.Rows[index1]["quantidade"]);
                    double quantidadeNota = 0.0;
                    // If every balance is used up and demand remains, the loop ends with no row
                    // for the remainder.
                    for (int index2 = 0; index2 < notas_componente.Length; ++index2)
                    {
                        // Each row records the invoice item and invoice ids it draws from, so the
                        // merge into dtNotasCompra knows which balances are consumed.
                        DataRow row = this.dtNotasProduto.NewRow();
                        row["codigo"] = componentes.Rows[index1]["componente"];
                        row["produto"] = componentes.Rows[index1]["produto"];
                        row["record_id_nota_item"] = notas_componente[index2]["record_id"];
                        row["record_id_nota"] = notas_componente[index2]["id_nota"];
                        row["estoque_id"] = notas_componente[index2]["estoque_id"];
                        row["nota"] = notas_componente[index2]["nota"];
                        // A balance that covers what is still needed ends this component. With 20
                        // needed and balances 8 then 15, the first row takes all 8 (saldo_futuro
                        // 0), 12 remain, and the second takes 12, leaving saldo_futuro 3.
                        if (Convert.ToDouble(notas_componente[index2]["saldo"]) >= necessario)
                        {
                            quantidadeNota = Convert.ToDouble(notas_componente[index2]["quantidade"]);
                            row["saldo"] = notas_componente[index2]["saldo"];
                            row["saldo_futuro"] = Convert.ToDouble(notas_componente[index2]["saldo"]) - necessario;
                            // Only the remaining demand is taken here, not the whole balance.
                            row["quantidade"] = necessario;
                            row["unitario"] = notas_componente[index2]["unitario"];
                            row["codigo"] = componentes.Rows[index1]["componente"];
                            row["custo_medio"] = componentes.Rows[index1]["custo_medio"];
                            this.dtNotasProduto.Rows.Add(row);
                            // Ends the draw for this component, so newer invoices of the same
                            // component get no row.
                            break;
                        }
                        double quantidadeItem = Convert.ToDouble(notas_componente[index2]["quantidade"]);
                        double saldoItem = Convert.ToDouble(notas_componente[index2]["saldo"]);
                        quantidadeNota = Convert.ToDouble(notas_componente[index2]["quantidade"]);
                        // The balance is smaller than what is still needed, so all of it is taken
                        // and this invoice's future balance becomes zero.
                        row["saldo"] = notas_componente[index2]["saldo"];
                        // A balance that falls short is consumed in full, so the row's quantity
                        // equals that invoice's balance.
                        row["quantidade"] = notas_componente[index2]["saldo"];
                        row["saldo_futuro"] = 0;
                        row["unitario"] = notas_componente[index2]["unitario"];
                        // Whatever is still needed carries over to the next, newer invoice.
                        necessario -= Convert.ToDouble(notas_componente[index2]["saldo"]);
                        row["unitario"] = notas_componente[index2]["unitario"];
                        row["codigo"] = componentes.Rows[index1]["componente"];
                        row["custo_medio"] = componentes.Rows[index1]["custo_medio"];
                        this.dtNotasProduto.Rows.Add(row);
                    }
                }
                else
                {
                    // A component with no open invoice gets a single row for its full demand. It
                    // has nota and record ids of 0 and is priced from the sales-price row the
                    // recipe query joined.
                    DataRow row = this.dtNotasProduto.NewRow();
                    // Same demand formula as the invoice branch; for example, 10 pieces with a
                    // recipe quantity of 0.5 gives 5.
                    double necessario = Convert.ToDouble(this.txtQtdeProduto.Text.Trim()) * Convert.ToDouble(componentes.Rows[index1]["quantidade"]);
                    row["nota"] = 0;
                    row["saldo"] = 0;
                    row["saldo_futuro"] = 0;
                    row["quantidade"] = necessario;
                    // The price comes from the estoque_venda row with tabela 1 that the recipe
                    // query joined.
                    row["unitario"] = componentes.Rows[index1]["valor"];
                    row["codigo"] = componentes.Rows[index1]["componente"];
                    row["produto"] = componentes.Rows[index1]["produto"];
                    row["record_id_nota_item"] = 0;
                    row["record_id_nota"] = 0;
                    // With no invoice to point to, the component's own estoque record_id is used.
                    row["estoque_id"] = componentes.Rows[index1]["record_id"];
                    row["custo_medio"] = componentes.Rows[index1]["custo_medio"];
                    this.dtNotasProduto.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Enter or Tab rebuilds the allocation, because demand scales with the quantity.
        /// </summary>
        private void txtQtdeProduto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Return)
                return;
            this.PesquisaEstrutura();
        }

        /// <summary>
        /// Public because it is wired to the search dialog's grid and is also called from
        /// gridbusca_PreviewKeyDown on Enter.
        /// </summary>
        public void gridbusca2_DoubleClick(object sender, EventArgs e)
        {
            // An empty result grid has no current row, so nothing is picked.
            if (this.re_05_00.grid31.Rows.Count <= 0)
                return;
            // Only product types 1, 4, 5 and 7 can be sent. Any other type is refused without
            // closing the search.
            if (!(((DataRowView)this.re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "1") && !(((DataRowView)this.re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "4") && !(((DataRowView)this.re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "5") && !(((DataRowView)this.re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "7"))
            {
                MessageBox.Show("Este produto não pode ser inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Choosing a product here does not call PesquisaEstrutura itself. When a client is
                // already set, the grid keeps the earlier allocation until the quantity, the
                // invoice filter or the client is entered again.
                this.txtCodProdPesquisa.Text = ((DataRowView)this.re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                this.txtDescProdPesq.Text = ((DataRowView)this.re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                this.txtCodProdPesquisa.Tag = ((DataRowView)this.re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                // This path trims the cf value; the typed-code path stores referencia without
                // trimming.
                this.referencia_produto = ((DataRowView)this.re_05_00.estoqueBindingSource.Current)["cf"].ToString().Trim();
                this.peso_produto = Convert.ToDouble(((DataRowView)this.re_05_00.estoqueBindingSource.Current)["peso"]);
                // Closing a modal dialog ends its loop only after this handler returns. The
                // binding source and dtEstoque can still be read below, and the dialog is disposed
                // in btnPesquisaProduto_Click.
                this.re_05_00.Close();
                // With no client yet, the client search opens at once. Choosing a client there
                // runs PesquisaEstrutura.
                if (this.txtCNPJCliente.Tag.ToString() == "0")
                {
                    this.btnPesqCliente_Click(this.btnPesqCliente, new EventArgs());
                    this.txtQtdeProduto.Focus();
                    this.txtQtdeProduto.SelectAll();
                }
                // The code comes from the selected row of dtEstoque, so the lookup is expected to
                // find it at index 0.
                DataRow[] linhasProduto = this.re_05_00.dtEstoque.Select("codigo = '" + ((DataRowView)this.re_05_00.estoqueBindingSource.Current)["codigo"].ToString() + "'");
                // This is set after the client search returns, so any allocation rebuilt during
                // that search did not depend on it.
                this.drProdutoPrincipal = linhasProduto[0];
            }
        }

        private void gbPesqProdProd_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The product search opens on its own only when the caller has not filled in a product
        /// code.
        /// </summary>
        private void Op_06_01_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtCodProdPesquisa.Text.Trim()))
                return;
            // The search opens with the form already visible. Focus then goes to the quantity box,
            // with its text selected for overtyping.
            this.btnPesquisaProduto_Click(this.btnPesquisaProduto, new EventArgs());
            this.txtQtdeProduto.Focus();
            this.txtQtdeProduto.SelectAll();
        }

        private void Op_06_01_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter or Tab rebuilds the allocation with the new invoice filter.
        /// </summary>
        private void txtNotaEspec_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Return)
                return;
            this.PesquisaEstrutura();
        }

        /// <summary>
        /// The container holds the binding sources and the BotaoGrad2 buttons created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the schema of ds. The dtNotasProduto columns defined here are the
        /// ones PesquisaEstrutura fills and Enviar merges into Op_06_00.dtNotasCompra, and the grid
        /// reaches that table through bsNotasProduto.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Op_06_01));
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle8 = new DataGridViewCellStyle();
            this.bsItens = new BindingSource(this.components);
            this.ds = new DataSet();
            this.dtItens = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dtNotas = new DataTable();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.dtNotasProduto = new DataTable();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn21 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.dataColumn24 = new DataColumn();
            this.bsNotas = new BindingSource(this.components);
            this.txtQtdeProduto = new TextBox_Monetario();
            this.txtCliente = new TextBox_global();
            this.txtCNPJCliente = new TextBox_global();
            this.label16 = new Label();
            this.label6 = new Label();
            this.groupBoxCustom7 = new GroupBoxCustom();
            this.label7 = new Label();
            this.gridNotasPorProduto = new Grid3();
            this.notaDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.estoqueidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.produtoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.saldo = new DataGridViewTextBoxColumn();
            this.saldo_futuro = new DataGridViewTextBoxColumn();
            this.unitario = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.bsNotasProduto = new BindingSource(this.components);
            this.gbPesqProdProd = new GroupBoxCustom();
            this.txtDescProdPesq = new TextBox_global();
            this.txtCodProdPesquisa = new TextBox_global();
            this.label3 = new Label();
            this.btnPesquisaProduto = new BotaoGrad2(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnPesqCliente = new BotaoGrad2(this.components);
            this.groupBoxCustom1 = new GroupBoxCustom();
            this.label4 = new Label();
            this.groupBoxCustom2 = new GroupBoxCustom();
            this.label5 = new Label();
            this.btnEnviarProduto = new BotaoGrad2(this.components);
            this.groupBoxCustom3 = new GroupBoxCustom();
            this.txtNotaEspec = new TextBox_global();
            this.label9 = new Label();
            this.label8 = new Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)this.pictureBox_helpControles).BeginInit();
            ((ISupportInitialize)this.bsItens).BeginInit();
            ((ISupportInitialize)this.ds).BeginInit();
            ((ISupportInitialize)this.dtItens).BeginInit();
            ((ISupportInitialize)this.dtNotas).BeginInit();
            ((ISupportInitialize)this.dtNotasProduto).BeginInit();
            ((ISupportInitialize)this.bsNotas).BeginInit();
            this.groupBoxCustom7.SuspendLayout();
            ((ISupportInitialize)this.gridNotasPorProduto).BeginInit();
            ((ISupportInitialize)this.bsNotasProduto).BeginInit();
            this.gbPesqProdProd.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.SuspendLayout();
            this.painelGradiente_Controles.BackColor = Color.White;
            this.painelGradiente_Controles.BackgroundImage = (Image)componentResourceManager.GetObject("painelGradiente_Controles.BackgroundImage");
            this.painelGradiente_Controles.CorFim = Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = DockStyle.Top;
            this.painelGradiente_Controles.Location = new Point(0, 0);
            this.painelGradiente_Controles.Size = new Size(694, 38);
            this.pictureBox_helpControles.Location = new Point(702, 1);
            this.pictureBox_helpControles.Visible = false;
            this.label_Controles.Size = new Size(147, 18);
            this.label_Controles.Text = "ESCOLHER OS DADOS";
            this.checkBox_controles.Location = new Point(647, 10);
            this.checkBox_controles.Visible = false;
            this.bsItens.DataSource = this.ds;
            this.bsItens.DataMember = "dtItens";
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new DataTable[3]
            {
        this.dtItens,
        this.dtNotas,
        this.dtNotasProduto
            });
            this.dtItens.Columns.AddRange(new DataColumn[5]
            {
        this.dataColumn1,
        this.dataColumn2,
        this.dataColumn3,
        this.dataColumn4,
        this.dataColumn10
            });
            this.dtItens.TableName = "dtItens";
            this.dataColumn1.ColumnName = "codigo";
            this.dataColumn2.ColumnName = "produto";
            this.dataColumn3.ColumnName = "quantidade";
            this.dataColumn3.DataType = typeof(double);
            this.dataColumn4.ColumnName = "unidade";
            this.dataColumn10.ColumnName = "record_id";
            this.dataColumn10.DataType = typeof(long);
            this.dtNotas.Columns.AddRange(new DataColumn[7]
            {
        this.dataColumn5,
        this.dataColumn6,
        this.dataColumn7,
        this.dataColumn8,
        this.dataColumn9,
        this.dataColumn11,
        this.dataColumn23
            });
            this.dtNotas.TableName = "dtNotas";
            this.dataColumn5.ColumnName = "nota";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn6.ColumnName = "emissao";
            this.dataColumn6.DataType = typeof(DateTime);
            this.dataColumn7.ColumnName = "cliente";
            this.dataColumn8.ColumnName = "modelo_nota";
            this.dataColumn8.DataType = typeof(long);
            this.dataColumn9.ColumnName = "modelo_nome";
            this.dataColumn11.ColumnName = "cliente_id";
            this.dataColumn11.DataType = typeof(int);
            this.dataColumn23.ColumnName = "custo_medio";
            this.dataColumn23.DataType = typeof(double);
            this.dtNotasProduto.Columns.AddRange(new DataColumn[12]
            {
        this.dataColumn12,
        this.dataColumn13,
        this.dataColumn14,
        this.dataColumn15,
        this.dataColumn16,
        this.dataColumn17,
        this.dataColumn18,
        this.dataColumn19,
        this.dataColumn20,
        this.dataColumn21,
        this.dataColumn22,
        this.dataColumn24
            });
            this.dtNotasProduto.TableName = "dtNotasProduto";
            this.dataColumn12.ColumnName = "nota";
            this.dataColumn12.DataType = typeof(int);
            this.dataColumn13.ColumnName = "estoque_id";
            this.dataColumn13.DataType = typeof(int);
            this.dataColumn14.ColumnName = "codigo";
            this.dataColumn15.ColumnName = "produto";
            this.dataColumn16.ColumnName = "quantidade";
            this.dataColumn16.DataType = typeof(double);
            this.dataColumn17.ColumnName = "saldo";
            this.dataColumn17.DataType = typeof(double);
            this.dataColumn18.ColumnName = "saldo_futuro";
            this.dataColumn18.DataType = typeof(double);
            this.dataColumn19.ColumnName = "unitario";
            this.dataColumn19.DataType = typeof(double);
            this.dataColumn20.AllowDBNull = false;
            this.dataColumn20.AutoIncrement = true;
            this.dataColumn20.AutoIncrementSeed = -1L;
            this.dataColumn20.AutoIncrementStep = -1L;
            this.dataColumn20.ColumnName = "record_id";
            this.dataColumn20.DataType = typeof(long);
            this.dataColumn21.ColumnName = "record_id_nota";
            this.dataColumn21.DataType = typeof(int);
            this.dataColumn22.ColumnName = "record_id_nota_item";
            this.dataColumn22.DataType = typeof(long);
            this.dataColumn24.ColumnName = "custo_medio";
            this.dataColumn24.DataType = typeof(double);
            this.bsNotas.DataSource = this.ds;
            this.bsNotas.DataMember = "dtNotas";
            this.txtQtdeProduto.BorderStyle = BorderStyle.FixedSingle;
            this.txtQtdeProduto.casas_decimais_manual = false;
            this.txtQtdeProduto.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtQtdeProduto.ForeColor = Color.Navy;
            this.txtQtdeProduto.Location = new Point(12, 39);
            this.txtQtdeProduto.Name = "txtQtdeProduto";
            this.txtQtdeProduto.numero_casas_decimais_manual = 2;
            this.txtQtdeProduto.Size = new Size(91, 21);
            this.txtQtdeProduto.TabIndex = 496;
            this.txtQtdeProduto.Text = "0,00";
            this.txtQtdeProduto.TextAlign = HorizontalAlignment.Right;
            this.txtQtdeProduto.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtQtdeProduto_PreviewKeyDown);
            this.txtCliente.BackColor = Color.White;
            this.txtCliente.BorderStyle = BorderStyle.FixedSingle;
            this.txtCliente.Cor_padrao = SystemColors.Window;
            this.txtCliente.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtCliente.ForeColor = Color.RoyalBlue;
            this.txtCliente.Location = new Point(174, 39);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new Size(369, 21);
            this.txtCliente.TabIndex = 488;
            this.txtCliente.TabStop = false;
            this.txtCNPJCliente.BackColor = Color.White;
            this.txtCNPJCliente.BorderStyle = BorderStyle.FixedSingle;
            this.txtCNPJCliente.Cor_padrao = SystemColors.Window;
            this.txtCNPJCliente.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtCNPJCliente.ForeColor = Color.RoyalBlue;
            this.txtCNPJCliente.Location = new Point(36, 39);
            this.txtCNPJCliente.MaxLength = 14;
            this.txtCNPJCliente.Name = "txtCNPJCliente";
            this.txtCNPJCliente.ReadOnly = true;
            this.txtCNPJCliente.Size = new Size(130, 21);
            this.txtCNPJCliente.TabIndex = 486;
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label16.ForeColor = Color.DodgerBlue;
            this.label16.Location = new Point(40, 23);
            this.label16.Name = "label16";
            this.label16.Size = new Size(70, 13);
            this.label16.TabIndex = 487;
            this.label16.Text = "CPF/CNPJ";
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = Color.DodgerBlue;
            this.label6.Location = new Point(176, 23);
            this.label6.Name = "label6";
            this.label6.Size = new Size(52, 13);
            this.label6.TabIndex = 489;
            this.label6.Text = "Cliente";
            this.groupBoxCustom7.BackgroundColor = Color.Gainsboro;
            this.groupBoxCustom7.BackgroundGradientColor = Color.Gainsboro;
            this.groupBoxCustom7.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom7.BorderColor = Color.DodgerBlue;
            this.groupBoxCustom7.BorderThickness = 1f;
            this.groupBoxCustom7.Controls.Add((Control)this.label7);
            this.groupBoxCustom7.Controls.Add((Control)this.gridNotasPorProduto);
            this.groupBoxCustom7.CustomGroupBoxColor = Color.White;
            this.groupBoxCustom7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBoxCustom7.ForeColor = Color.Navy;
            this.groupBoxCustom7.GroupImage = (Image)null;
            this.groupBoxCustom7.GroupTitle = "";
            this.groupBoxCustom7.Location = new Point(12, 195);
            this.groupBoxCustom7.Name = "groupBoxCustom7";
            this.groupBoxCustom7.Padding = new Padding(23, 20, 23, 20);
            this.groupBoxCustom7.PaintGroupBox = false;
            this.groupBoxCustom7.RoundCorners = 1;
            this.groupBoxCustom7.ShadowColor = Color.DarkGray;
            this.groupBoxCustom7.ShadowControl = false;
            this.groupBoxCustom7.ShadowThickness = 5;
            this.groupBoxCustom7.Size = new Size(674, 204);
            this.groupBoxCustom7.TabIndex = 485;
            this.label7.BackColor = Color.DodgerBlue;
            this.label7.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(-3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(684, 18);
            this.label7.TabIndex = 4018;
            this.label7.Text = "Notas de compra que possuem os produtos";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.gridNotasPorProduto.AllowUserToAddRows = false;
            this.gridNotasPorProduto.AllowUserToDeleteRows = false;
            this.gridNotasPorProduto.AlternateRowColor = Color.AliceBlue;
            gridViewCellStyle1.BackColor = Color.AliceBlue;
            this.gridNotasPorProduto.AlternatingRowsDefaultCellStyle = gridViewCellStyle1;
            this.gridNotasPorProduto.AutoGenerateColumns = false;
            this.gridNotasPorProduto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNotasPorProduto.BackgroundColor = Color.Gainsboro;
            this.gridNotasPorProduto.BorderStyle = BorderStyle.None;
            this.gridNotasPorProduto.ColumnHeaderCor_Final = Color.Lavender;
            this.gridNotasPorProduto.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridNotasPorProduto.ColumnHeaderForeColor = Color.White;
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            gridViewCellStyle2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle2.ForeColor = Color.White;
            gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridNotasPorProduto.ColumnHeadersDefaultCellStyle = gridViewCellStyle2;
            this.gridNotasPorProduto.Columns.AddRange((DataGridViewColumn)this.notaDataGridViewTextBoxColumn1, (DataGridViewColumn)this.estoqueidDataGridViewTextBoxColumn, (DataGridViewColumn)this.codigoDataGridViewTextBoxColumn, (DataGridViewColumn)this.produtoDataGridViewTextBoxColumn, (DataGridViewColumn)this.quantidadeDataGridViewTextBoxColumn, (DataGridViewColumn)this.saldo, (DataGridViewColumn)this.saldo_futuro, (DataGridViewColumn)this.unitario, (DataGridViewColumn)this.dataGridViewTextBoxColumn1);
            this.gridNotasPorProduto.colunas_decimais = (List<string>)null;
            this.gridNotasPorProduto.colunas_numerico = (List<string>)null;
            this.gridNotasPorProduto.DataSource = this.bsNotasProduto;
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = Color.White;
            gridViewCellStyle3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle3.ForeColor = Color.Navy;
            gridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            gridViewCellStyle3.SelectionForeColor = Color.White;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridNotasPorProduto.DefaultCellStyle = gridViewCellStyle3;
            this.gridNotasPorProduto.EnableHeadersVisualStyles = false;
            this.gridNotasPorProduto.GridColor = Color.DodgerBlue;
            this.gridNotasPorProduto.Location = new Point(5, 23);
            this.gridNotasPorProduto.Name = "gridNotasPorProduto";
            this.gridNotasPorProduto.ReadOnly = true;
            this.gridNotasPorProduto.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridNotasPorProduto.RowHeaderCor_Inicial = Color.Lavender;
            gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            gridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle4.ForeColor = Color.White;
            gridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            gridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridNotasPorProduto.RowHeadersDefaultCellStyle = gridViewCellStyle4;
            this.gridNotasPorProduto.RowHeadersWidth = 23;
            this.gridNotasPorProduto.Size = new Size(662, 171);
            this.gridNotasPorProduto.TabIndex = 482;
            this.gridNotasPorProduto.texto_maiusculo = true;
            this.notaDataGridViewTextBoxColumn1.DataPropertyName = "nota";
            this.notaDataGridViewTextBoxColumn1.HeaderText = "Nota";
            this.notaDataGridViewTextBoxColumn1.Name = "notaDataGridViewTextBoxColumn1";
            this.notaDataGridViewTextBoxColumn1.ReadOnly = true;
            this.estoqueidDataGridViewTextBoxColumn.DataPropertyName = "estoque_id";
            this.estoqueidDataGridViewTextBoxColumn.HeaderText = "estoque_id";
            this.estoqueidDataGridViewTextBoxColumn.Name = "estoqueidDataGridViewTextBoxColumn";
            this.estoqueidDataGridViewTextBoxColumn.ReadOnly = true;
            this.estoqueidDataGridViewTextBoxColumn.Visible = false;
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle5.Format = "N2";
            gridViewCellStyle5.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle = gridViewCellStyle5;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtde Nota";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.saldo.DataPropertyName = "saldo";
            gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle6.Format = "N2";
            gridViewCellStyle6.NullValue = "0";
            this.saldo.DefaultCellStyle = gridViewCellStyle6;
            this.saldo.HeaderText = "Saldo Atual";
            this.saldo.Name = "saldo";
            this.saldo.ReadOnly = true;
            this.saldo_futuro.DataPropertyName = "saldo_futuro";
            gridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle7.Format = "N2";
            gridViewCellStyle7.NullValue = "0";
            this.saldo_futuro.DefaultCellStyle = gridViewCellStyle7;
            this.saldo_futuro.HeaderText = "Saldo Futuro";
            this.saldo_futuro.Name = "saldo_futuro";
            this.saldo_futuro.ReadOnly = true;
            this.unitario.DataPropertyName = "unitario";
            gridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle8.Format = "N2";
            gridViewCellStyle8.NullValue = "0";
            this.unitario.DefaultCellStyle = gridViewCellStyle8;
            this.unitario.HeaderText = "unitario";
            this.unitario.Name = "unitario";
            this.unitario.ReadOnly = true;
            this.unitario.Visible = false;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "record_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "record_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.bsNotasProduto.DataSource = this.ds;
            this.bsNotasProduto.DataMember = "dtNotasProduto";
            this.gbPesqProdProd.BackgroundColor = Color.Gainsboro;
            this.gbPesqProdProd.BackgroundGradientColor = Color.Gainsboro;
            this.gbPesqProdProd.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gbPesqProdProd.BorderColor = Color.DodgerBlue;
            this.gbPesqProdProd.BorderThickness = 1f;
            this.gbPesqProdProd.Controls.Add((Control)this.txtDescProdPesq);
            this.gbPesqProdProd.Controls.Add((Control)this.txtCodProdPesquisa);
            this.gbPesqProdProd.Controls.Add((Control)this.label3);
            this.gbPesqProdProd.Controls.Add((Control)this.btnPesquisaProduto);
            this.gbPesqProdProd.Controls.Add((Control)this.label1);
            this.gbPesqProdProd.Controls.Add((Control)this.label2);
            this.gbPesqProdProd.CustomGroupBoxColor = Color.White;
            this.gbPesqProdProd.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.gbPesqProdProd.ForeColor = Color.RoyalBlue;
            this.gbPesqProdProd.GroupImage = (Image)null;
            this.gbPesqProdProd.GroupTitle = "";
            this.gbPesqProdProd.Location = new Point(12, 44);
            this.gbPesqProdProd.Name = "gbPesqProdProd";
            this.gbPesqProdProd.Padding = new Padding(27, 20, 27, 20);
            this.gbPesqProdProd.PaintGroupBox = false;
            this.gbPesqProdProd.RoundCorners = 1;
            this.gbPesqProdProd.ShadowColor = Color.DarkGray;
            this.gbPesqProdProd.ShadowControl = false;
            this.gbPesqProdProd.ShadowThickness = 5;
            this.gbPesqProdProd.Size = new Size(558, 69);
            this.gbPesqProdProd.TabIndex = 509;
            this.gbPesqProdProd.Load += new EventHandler(this.gbPesqProdProd_Load);
            this.txtDescProdPesq.BackColor = Color.White;
            this.txtDescProdPesq.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescProdPesq.Cor_padrao = SystemColors.Window;
            this.txtDescProdPesq.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtDescProdPesq.ForeColor = Color.RoyalBlue;
            this.txtDescProdPesq.Location = new Point(174, 40);
            this.txtDescProdPesq.Name = "txtDescProdPesq";
            this.txtDescProdPesq.ReadOnly = true;
            this.txtDescProdPesq.Size = new Size(369, 21);
            this.txtDescProdPesq.TabIndex = 492;
            this.txtDescProdPesq.TabStop = false;
            this.txtCodProdPesquisa.BackColor = Color.White;
            this.txtCodProdPesquisa.BorderStyle = BorderStyle.FixedSingle;
            this.txtCodProdPesquisa.CharacterCasing = CharacterCasing.Upper;
            this.txtCodProdPesquisa.Cor_padrao = SystemColors.Window;
            this.txtCodProdPesquisa.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtCodProdPesquisa.ForeColor = Color.RoyalBlue;
            this.txtCodProdPesquisa.Location = new Point(36, 40);
            this.txtCodProdPesquisa.MaxLength = 14;
            this.txtCodProdPesquisa.Name = "txtCodProdPesquisa";
            this.txtCodProdPesquisa.Size = new Size(130, 21);
            this.txtCodProdPesquisa.TabIndex = 490;
            this.txtCodProdPesquisa.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtCodProdPesquisa_PreviewKeyDown);
            this.label3.BackColor = Color.DodgerBlue;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(-3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(677, 18);
            this.label3.TabIndex = 4017;
            this.label3.Text = "Descrição do Produto";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPesquisaProduto.BackColor = Color.DodgerBlue;
            this.btnPesquisaProduto.BackgroundImage = (Image)componentResourceManager.GetObject("btnPesquisaProduto.BackgroundImage");
            this.btnPesquisaProduto.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesquisaProduto.CorClique = Color.LightYellow;
            this.btnPesquisaProduto.CorFim = Color.DodgerBlue;
            this.btnPesquisaProduto.CorFocus = Color.DodgerBlue;
            this.btnPesquisaProduto.CorHover = Color.LightSkyBlue;
            this.btnPesquisaProduto.CorInicio = Color.DodgerBlue;
            this.btnPesquisaProduto.CorPadrao = Color.DodgerBlue;
            this.btnPesquisaProduto.Degrade = false;
            this.btnPesquisaProduto.FlatAppearance.BorderColor = Color.White;
            this.btnPesquisaProduto.FlatStyle = FlatStyle.Flat;
            this.btnPesquisaProduto.Font = new Font("Verdana", 8.25f);
            this.btnPesquisaProduto.ForeColor = Color.White;
            this.btnPesquisaProduto.Image = (Image)componentResourceManager.GetObject("btnPesquisaProduto.Image");
            this.btnPesquisaProduto.Location = new Point(5, 40);
            this.btnPesquisaProduto.Name = "btnPesquisaProduto";
            this.btnPesquisaProduto.Size = new Size(27, 23);
            this.btnPesquisaProduto.TabIndex = 4016;
            this.btnPesquisaProduto.TextAlign = ContentAlignment.MiddleRight;
            this.btnPesquisaProduto.UseVisualStyleBackColor = false;
            this.btnPesquisaProduto.Click += new EventHandler(this.btnPesquisaProduto_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = Color.DodgerBlue;
            this.label1.Location = new Point(171, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(146, 13);
            this.label1.TabIndex = 493;
            this.label1.Text = "Descrição do Produto";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = Color.DodgerBlue;
            this.label2.Location = new Point(33, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(126, 13);
            this.label2.TabIndex = 491;
            this.label2.Text = "Código do Produto";
            this.btnPesqCliente.BackColor = Color.DodgerBlue;
            this.btnPesqCliente.BackgroundImage = (Image)componentResourceManager.GetObject("btnPesqCliente.BackgroundImage");
            this.btnPesqCliente.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesqCliente.CorClique = Color.LightYellow;
            this.btnPesqCliente.CorFim = Color.DodgerBlue;
            this.btnPesqCliente.CorFocus = Color.DodgerBlue;
            this.btnPesqCliente.CorHover = Color.LightSkyBlue;
            this.btnPesqCliente.CorInicio = Color.DodgerBlue;
            this.btnPesqCliente.CorPadrao = Color.DodgerBlue;
            this.btnPesqCliente.Degrade = false;
            this.btnPesqCliente.FlatAppearance.BorderColor = Color.White;
            this.btnPesqCliente.FlatStyle = FlatStyle.Flat;
            this.btnPesqCliente.Font = new Font("Verdana", 8.25f);
            this.btnPesqCliente.ForeColor = Color.White;
            this.btnPesqCliente.Image = (Image)componentResourceManager.GetObject("btnPesqCliente.Image");
            this.btnPesqCliente.Location = new Point(5, 37);
            this.btnPesqCliente.Name = "btnPesqCliente";
            this.btnPesqCliente.Size = new Size(27, 23);
            this.btnPesqCliente.TabIndex = 4017;
            this.btnPesqCliente.TextAlign = ContentAlignment.MiddleRight;
            this.btnPesqCliente.UseVisualStyleBackColor = false;
            this.btnPesqCliente.Click += new EventHandler(this.btnPesqCliente_Click);
            this.groupBoxCustom1.BackgroundColor = Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1f;
            this.groupBoxCustom1.Controls.Add((Control)this.txtCNPJCliente);
            this.groupBoxCustom1.Controls.Add((Control)this.txtCliente);
            this.groupBoxCustom1.Controls.Add((Control)this.label4);
            this.groupBoxCustom1.Controls.Add((Control)this.btnPesqCliente);
            this.groupBoxCustom1.Controls.Add((Control)this.label6);
            this.groupBoxCustom1.Controls.Add((Control)this.label16);
            this.groupBoxCustom1.CustomGroupBoxColor = Color.White;
            this.groupBoxCustom1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBoxCustom1.ForeColor = Color.RoyalBlue;
            this.groupBoxCustom1.GroupImage = (Image)null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new Point(12, 119);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new Padding(27, 20, 27, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 5;
            this.groupBoxCustom1.Size = new Size(558, 70);
            this.groupBoxCustom1.TabIndex = 4018;
            this.label4.BackColor = Color.DodgerBlue;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(-3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(677, 18);
            this.label4.TabIndex = 4017;
            this.label4.Text = "Descrição do Produto";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.groupBoxCustom2.BackgroundColor = Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1f;
            this.groupBoxCustom2.Controls.Add((Control)this.txtQtdeProduto);
            this.groupBoxCustom2.Controls.Add((Control)this.label5);
            this.groupBoxCustom2.CustomGroupBoxColor = Color.White;
            this.groupBoxCustom2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBoxCustom2.ForeColor = Color.RoyalBlue;
            this.groupBoxCustom2.GroupImage = (Image)null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new Point(579, 119);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new Padding(27, 20, 27, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 5;
            this.groupBoxCustom2.Size = new Size(110, 70);
            this.groupBoxCustom2.TabIndex = 4019;
            this.label5.BackColor = Color.DodgerBlue;
            this.label5.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 18);
            this.label5.TabIndex = 4017;
            this.label5.Text = "Quantidade(Pç)";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEnviarProduto.BackgroundImage = (Image)componentResourceManager.GetObject("btnEnviarProduto.BackgroundImage");
            this.btnEnviarProduto.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnEnviarProduto.CorClique = Color.Gold;
            this.btnEnviarProduto.CorFim = Color.DodgerBlue;
            this.btnEnviarProduto.CorFocus = Color.Bisque;
            this.btnEnviarProduto.CorHover = Color.FromArgb(128, 255, 128);
            this.btnEnviarProduto.CorInicio = Color.DodgerBlue;
            this.btnEnviarProduto.CorPadrao = Color.DodgerBlue;
            this.btnEnviarProduto.Cursor = Cursors.Hand;
            this.btnEnviarProduto.Degrade = true;
            this.btnEnviarProduto.FlatAppearance.BorderColor = Color.White;
            this.btnEnviarProduto.FlatStyle = FlatStyle.Flat;
            this.btnEnviarProduto.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnEnviarProduto.ForeColor = Color.White;
            this.btnEnviarProduto.Image = (Image)componentResourceManager.GetObject("btnEnviarProduto.Image");
            this.btnEnviarProduto.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEnviarProduto.Location = new Point(266, 405);
            this.btnEnviarProduto.Name = "btnEnviarProduto";
            this.btnEnviarProduto.Size = new Size(144, 27);
            this.btnEnviarProduto.TabIndex = 4020;
            this.btnEnviarProduto.Text = "Enviar Produto";
            this.btnEnviarProduto.TextAlign = ContentAlignment.MiddleRight;
            this.btnEnviarProduto.UseVisualStyleBackColor = true;
            this.btnEnviarProduto.Click += new EventHandler(this.btnEnviarProduto_Click);
            this.groupBoxCustom3.BackgroundColor = Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientColor = Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom3.BorderColor = Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1f;
            this.groupBoxCustom3.Controls.Add((Control)this.txtNotaEspec);
            this.groupBoxCustom3.Controls.Add((Control)this.label9);
            this.groupBoxCustom3.Controls.Add((Control)this.label8);
            this.groupBoxCustom3.CustomGroupBoxColor = Color.White;
            this.groupBoxCustom3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBoxCustom3.ForeColor = Color.RoyalBlue;
            this.groupBoxCustom3.GroupImage = (Image)null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new Point(579, 46);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new Padding(27, 20, 27, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 1;
            this.groupBoxCustom3.ShadowColor = Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 5;
            this.groupBoxCustom3.Size = new Size(110, 70);
            this.groupBoxCustom3.TabIndex = 4021;
            this.txtNotaEspec.BackColor = Color.White;
            this.txtNotaEspec.BorderStyle = BorderStyle.FixedSingle;
            this.txtNotaEspec.CharacterCasing = CharacterCasing.Upper;
            this.txtNotaEspec.Cor_padrao = SystemColors.Window;
            this.txtNotaEspec.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtNotaEspec.ForeColor = Color.RoyalBlue;
            this.txtNotaEspec.Location = new Point(11, 36);
            this.txtNotaEspec.MaxLength = 14;
            this.txtNotaEspec.Name = "txtNotaEspec";
            this.txtNotaEspec.Size = new Size(84, 21);
            this.txtNotaEspec.TabIndex = 4019;
            this.txtNotaEspec.Text = "0";
            this.txtNotaEspec.TextAlign = HorizontalAlignment.Center;
            this.txtNotaEspec.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtNotaEspec_PreviewKeyDown);
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Verdana", 6f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label9.ForeColor = Color.DodgerBlue;
            this.label9.Location = new Point(9, 23);
            this.label9.Name = "label9";
            this.label9.Size = new Size(86, 10);
            this.label9.TabIndex = 4018;
            this.label9.Text = "0 - não considera";
            this.label8.BackColor = Color.DodgerBlue;
            this.label8.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(110, 18);
            this.label8.TabIndex = 4017;
            this.label8.Text = "Nota Espec.";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(694, 441);
            this.Color2 = Color.White;
            this.Controls.Add((Control)this.groupBoxCustom3);
            this.Controls.Add((Control)this.btnEnviarProduto);
            this.Controls.Add((Control)this.groupBoxCustom2);
            this.Controls.Add((Control)this.groupBoxCustom1);
            this.Controls.Add((Control)this.gbPesqProdProd);
            this.Controls.Add((Control)this.groupBoxCustom7);
            this.MaximizeBox = false;
            this.Name = nameof(Op_06_01);
            this.Load += new EventHandler(this.Op_06_01_Load);
            this.Shown += new EventHandler(this.Op_06_01_Shown);
            this.Controls.SetChildIndex((Control)this.groupBoxCustom7, 0);
            this.Controls.SetChildIndex((Control)this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex((Control)this.gbPesqProdProd, 0);
            this.Controls.SetChildIndex((Control)this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex((Control)this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex((Control)this.btnEnviarProduto, 0);
            this.Controls.SetChildIndex((Control)this.groupBoxCustom3, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)this.pictureBox_helpControles).EndInit();
            ((ISupportInitialize)this.bsItens).EndInit();
            ((ISupportInitialize)this.ds).EndInit();
            ((ISupportInitialize)this.dtItens).EndInit();
            ((ISupportInitialize)this.dtNotas).EndInit();
            ((ISupportInitialize)this.dtNotasProduto).EndInit();
            ((ISupportInitialize)this.bsNotas).EndInit();
            this.groupBoxCustom7.ResumeLayout(false);
            ((ISupportInitialize)this.gridNotasPorProduto).EndInit();
            ((ISupportInitialize)this.bsNotasProduto).EndInit();
            this.gbPesqProdProd.ResumeLayout(false);
            this.gbPesqProdProd.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
