/*
 * Drives an order-item window. The Shown handler loads lookup tables and the item rows into the
 * typed datasets, then monta_grid shows, hides and locks grid columns from per-company
 * configuration rows. CellEnter saves a cell's prior value into fields (CfoNumero,
 * QuantidadeAtual, ValorCusto) that CellValidating restores when an edit is rejected, and
 * quantity, price and delete changes rerun totalpedido to refresh the footer labels. In mode 5 the
 * save button adds nova_quantidade to each product's stock row, numbers the order and writes
 * stock, items and order in one batch. The static Vendas field exposes the live instance to other
 * windows, and FormClosing guards an unsaved order or an open fiscal receipt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using System.Linq;
using System.Media;

namespace padrao


{
    public partial class Ge_14_00 : Form_pai2
    {
        #region Atributos da classe
        /// <summary>
        /// Query helper used for RetornaDataSet, RetornaUpdate and RetornaScalar calls throughout
        /// the form.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        log_empresa log_ = new log_empresa();
        /// <summary>
        /// Shown, OpcaoPedido, CellValidating, ReferenciaGe_14 and BtnNovoPedido_Click set this to
        /// the current instance. FormClosing and btnAtualiza_Click read the order header through
        /// it. If two instances exist, it points at whichever one assigned it last.
        /// </summary>
        public static Ge_14_00 Vendas;
        /// <summary>
        /// Highest stored order number with uso 5, read in btnAtualiza_Click so the next number can
        /// be derived from it.
        /// </summary>
        private long NumeroAnterior;
        public int teste = 1;
        public int Empresa;
        public int largura;
        public int altura;
        /// <summary>
        /// Screen mode. 1 computes totals and guards closing, 2 sets the purchase title, hides
        /// btnAdd and checks for duplicate grade values, and 5 turns the window into a stock
        /// adjustment with the save button.
        /// </summary>
        public int Tipo_tela;
        /// <summary>
        /// Set to 1 after a stock lookup that finds no row and to 0 after one that succeeds, so it
        /// reflects only the last item processed.
        /// </summary>
        public int ProdutoI = 0;
        public int NumeroIndice = 0;
        public int Atualiza_Estoque;
        /// <summary>
        /// cfo value saved when the cell is entered. pesquisaCfo writes it back when the typed code
        /// is not found.
        /// </summary>
        public int CfoNumero;
        public bool gera_log = false;
        /// <summary>
        /// Gates AtualizaEstoque. When false that method does nothing. btnAtualiza_Click sets it to
        /// true.
        /// </summary>
        public bool Baixa_Estoque;
        public bool Orcamento;
        /// <summary>
        /// When true, deleting an item also cancels it on the fiscal printer, and closing checks
        /// for an open receipt instead of running the order checks.
        /// </summary>
        public bool PedidoComCupom = false;
        public bool PainelCpfCnpj = false;
        public bool continua;
        public bool CanceladoCupom = false;
        public string CNPJCUPOM = null;
        bool QuantidadeHabilitado;
        bool UnitarioHabilitado;
        /// <summary>
        /// One-row table whose campo_valor holds the number given to the stock order in
        /// btnAtualiza_Click.
        /// </summary>
        DataTable NumeroPedidoEstoque = new DataTable();
        /// <summary>
        /// Row 0's campo_valor chooses the receipt printer class: 1 selects the first, 2 the
        /// second. Any other value makes delete and close skip the printer.
        /// </summary>
        public DataTable ImpressoraFiscal = new DataTable();
        public DataTable ClienteNotaPaulista = new DataTable();
        public DataTable CaixaAberto = new DataTable();
        public DataTable Notas_estrutura = new DataTable();
        /// <summary>
        /// Result of verifica_form. It is true when no MDI child has the searched name, which means
        /// the window has to be created.
        /// </summary>
        private bool abrir = false;
        /// <summary>
        /// Set by WndProc when a WM_CLOSE arrives. FormClosing only asks about losing an unsaved
        /// order when this is true, and resets it to false when the user declines.
        /// </summary>
        private bool Fechar = false;
        /// <summary>
        /// Must be set to true before VerificaQuantidade runs, because that method can only clear
        /// it.
        /// </summary>
        private bool Vquantidade = false;
        private bool EnviaCPF;
        /// <summary>
        /// Caller name given to the second constructor. "Fa_10_00" switches Shown and FormClosing
        /// to a read-only view fed from that form's dataset.
        /// </summary>
        private string Formulario;
        private double valorAtual;
        private double QuantidadeAtual;
        private double ValorCusto;
        #endregion

        #region Metodos
        /// <summary>
        /// Reports its result through the abrir field instead of a return value, so callers read
        /// abrir right after the call. Names are compared exactly, with no trimming.
        /// </summary>
        public void verifica_form(string lcNomeForm)
        {
            abrir = true;
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == lcNomeForm)
                {
                    abrir = false;
                }
            }
        }

        /// <summary>
        /// Closes every MDI child of the main window whose trimmed name equals the trimmed
        /// argument.
        /// </summary>
        public void verificaFecha_form(String lcNomeForm)
        {
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString().Trim() == lcNomeForm.Trim())
                {
                    Ge_00_00.mestre.MdiChildren[i].Close();
                }
            }
        }
        /// <summary>
        /// Minimizes every MDI child except the two named windows. The mouse-down handler uses it
        /// to keep this window and Ge_23_00 in view.
        /// </summary>
        public void verificaMinimiza_form(string lcNomeForm, string esteForm)
        {
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() != lcNomeForm)
                {
                    if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() != esteForm)
                    {
                        Ge_00_00.mestre.MdiChildren[i].WindowState = FormWindowState.Minimized;
                    }
                }
            }
        }

        public void ReferenciaGe_14()
        {
            Vendas = this;

        }

        /// <summary>
        /// Loads this company's column settings for the current mode, ordered by numero, and
        /// applies them row by row. For an active row, the campo value must name an existing grid
        /// column, because that branch has no try. For inactive rows, unknown names are ignored.
        /// </summary>
        public void monta_grid()
        {
            dts2.empresa_grade_itens.Clear();
            dts2.empresa_grade_itens.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE empresa_id=" + Empresa.ToString() + " AND tipo = " + Tipo_tela.ToString() + " ORDER BY numero ").Tables[0]);
            // Cleared first because per-column ReadOnly settings cannot make cells editable while
            // the whole grid is read-only.
            grid1.ReadOnly = false;

            for (int i = 0; i < dts2.empresa_grade_itens.Rows.Count; i++)
            {
                if ((bool)dts2.empresa_grade_itens.Rows[i]["ativo"])
                {
                    grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].Visible = true;
                    if ((bool)dts2.empresa_grade_itens.Rows[i]["read_write"])
                    {
                        grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].ReadOnly = false;
                    }
                    else
                    {
                        grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].ReadOnly = true;
                    }
                }
                else
                {
                    try
                    {
                        grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].Visible = false;
                    }
                    catch
                    {

                    }
                }

            }
            
            // nova_quantidade stays editable whatever the configuration says, because the stock
            // adjustment depends on it.
            nova_quantidade.ReadOnly = false;
            DataRow[] rows;

            // When parameter item 20 exists, unidade1 first copies the combo column's state. Then
            // status picks which unit column survives: true hides the button column unidade1,
            // false hides the combo column unidade. Either way only one of the two is left
            // showing.
            rows = dts3.empresa_parametro.Select("item = 20");
            if (rows.Count() > 0)
            {
                grid1.Columns["unidade1"].Visible = grid1.Columns["unidade"].Visible;
                grid1.Columns["unidade1"].ReadOnly = grid1.Columns["unidade"].ReadOnly;

                if ((bool)rows[0]["status"] == true)
                    grid1.Columns["unidade1"].Visible = false;
                else
                    grid1.Columns["unidade"].Visible = false;
            }

            // Commits any cell edit left open while the column states were changing.
            grid1.EndEdit();

        }

        /// <summary>
        /// Runs only in mode 1. In other modes the labels keep their last text.
        /// </summary>
        public void totalpedido()
        {
            if (Tipo_tela == 1)
            {
                // Pending edits are committed first so the loop sees the value of the cell being
                // edited.
                pedido_itemBindingSource.EndEdit();
                grid1.EndEdit();

                double iTotalbruto = 0;
                double iFrete = 0;
                double iTotalProduto = 0;
                double iDesconto;
                double iPeso = 0;
                double iQuantidade = 0;

                for (int a = 0; a < dts4.pedido_item.Rows.Count; a++)
                {
                    if (dts4.pedido_item.Rows[a].RowState.ToString() != "Deleted")
                    {
                        // Direct (double) unboxing requires peso and quantidade to be double-typed
                        // and not null. A DBNull here throws.
                        iPeso += ((double)dts4.pedido_item.Rows[a]["peso"]);
                        iQuantidade += ((double)dts4.pedido_item.Rows[a]["quantidade"]);
                        iTotalbruto += System.Convert.ToDouble(dts4.pedido_item.Rows[a]["unitario"]) * System.Convert.ToDouble(dts4.pedido_item.Rows[a]["quantidade"]);
                        iFrete += System.Convert.ToDouble(dts4.pedido_item.Rows[a]["frete"]);
                    }
                  
                }
                // Parsed with the current culture, so "0,00" means zero under a comma-decimal
                // setting. Example: items 2×10 and 1×5 with 3 freight and 2 discount give products
                // 25, freight 3 and total 25 + 3 − 2 = 26.
                iDesconto = double.Parse(txtDesconto.Text);
                iTotalProduto = iTotalbruto + iFrete - iDesconto;

                lblPeso.Text = iPeso.ToString("n2");
                lblTotalQtde.Text = iQuantidade.ToString("n2");
                lblProdutos.Text = iTotalbruto.ToString("n2");
                lblFrete.Text = iFrete.ToString("n2");
                label7.Text = iTotalProduto.ToString("n2");

            }
        }

        /// <summary>
        /// Returns the stock row for the id. It is taken from dts3.estoque when already loaded,
        /// otherwise fetched from the database, but only if situacao is true. Returns null when
        /// neither has it. Repeated calls for the same id return the same DataRow, so changes made
        /// through it accumulate.
        /// </summary>
        private DataRow LinhaEstoque(int estoqueId)
        {
            DataRow[] iLinhas = dts3.estoque.Select("record_id = " + estoqueId.ToString());
            if (iLinhas.Length == 0)
            {
                dts3.estoque.Merge(sql_.RetornaDataSet("SELECT * FROM estoque WHERE record_id=" + estoqueId.ToString() + " AND situacao = true").Tables[0]);
                iLinhas = dts3.estoque.Select("record_id = " + estoqueId.ToString());
            }
            return iLinhas.Length > 0 ? iLinhas[0] : null;
        }

        /// <summary>
        /// Only clears the flag. A quantity of 0 or −1 clears Vquantidade, and a positive value
        /// leaves it unchanged.
        /// </summary>
        private void VerificaQuantidade()
        {
            if (System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value) <= 0)
            {
                Vquantidade = false;
            }
        }

        /// <summary>
        /// Applies each pending item to its product's stock row in dts3.estoque and marks it
        /// applied. Apart from the custo_medio UPDATE for emptied stock, the changes stay in the
        /// in-memory rows; this method does not write them to the database.
        /// </summary>
        public void AtualizaEstoque()
        {
            if (Baixa_Estoque)
            {
                grid1.EndEdit();
                pedido_itemBindingSource.EndEdit();
                // The cache is emptied so every stock row is reloaded fresh before the items are
                // added to it.
                dts3.estoque.Clear();
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // The index runs over the rows of dts4.pedido_item; deleted rows are skipped.
                    if (dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted")
                    {
                        // Items already marked atualizou_estoque are skipped, so calling this
                        // twice does not count them again.
                        if (!(bool)dts4.pedido_item.Rows[i]["atualizou_estoque"])
                        {
                            // With the cfo column visible, a code above 4000 forces an exit
                            // (operacao false) and one below 4000 forces an entry. A code of
                            // exactly 4000, or a hidden column, leaves operacao as stored. The cfo
                            // text must parse as an integer or Int32.Parse throws.
                            if ((Int32.Parse(dts4.pedido_item.Rows[i]["cfo"].ToString()) > 4000) && grid1.Columns["cfo"].Visible)
                            {
                                dts4.pedido_item.Rows[i]["operacao"] = false;
                            }

                            if ((Int32.Parse(dts4.pedido_item.Rows[i]["cfo"].ToString()) < 4000) && (grid1.Columns["cfo"].Visible))
                            {
                                dts4.pedido_item.Rows[i]["operacao"] = true;
                            }

                            // Each product's stock row is loaded once, so items sharing a product
                            // add up on the same row.
                            DataRow iEstoque = LinhaEstoque((int)dts4.pedido_item.Rows[i]["estoque_id"]);
                            // A missing stock row leaves atualizou_estoque false, so a later call
                            // tries this item again.
                            if (iEstoque == null)
                            {
                                MessageBox.Show("Produto não cadastrado...", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                ProdutoI = 1;
                            }
                            else
                            {
                                ProdutoI = 0;
                                if ((bool)dts4.pedido_item.Rows[i]["operacao"] == true)
                                {
                                    // Taken before the quantity changes so it holds the value of
                                    // the old stock.
                                    double TotalCustoEstoque = ((double)iEstoque["custo_medio"] * (double)iEstoque["quantidade"]);
                                    iEstoque["Quantidade"] = ((double)iEstoque["Quantidade"] + System.Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]));

                                    if ((bool)dts4.pedido_item.Rows[i]["custo"] == true)
                                    {
                                        iEstoque["custo_mercadoria"] = System.Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]);
                                        TotalCustoEstoque += System.Convert.ToDouble(dts4.pedido_item.Rows[i]["total"]);
                                        // Weighted average. Example: 10 units at average 5 (value
                                        // 50) plus an item of 5 units totalling 40 gives 15 units
                                        // and average (50 + 40) / 15 = 6. When custo is false,
                                        // only the quantity changes.
                                        iEstoque["custo_medio"] = (TotalCustoEstoque / (double)iEstoque["Quantidade"]);
                                    }
                                }
                                else
                                {
                                    // Exits subtract the item quantity. When stock reaches zero or
                                    // below, custo_medio is zeroed directly in the database for
                                    // this company and product code, with quotes doubled. The
                                    // in-memory row keeps its old average.
                                    iEstoque["Quantidade"] = ((double)iEstoque["Quantidade"] - System.Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]));
                                    if ((double)iEstoque["Quantidade"] <= 0)
                                    {
                                        comandos_sql comandos_sql_1 = new comandos_sql();
                                        long iResultSubModulo1 = comandos_sql_1.RetornaUpdate("UPDATE estoque SET custo_medio = 0 WHERE empresa_id =" + Empresa.ToString() +
                                            " AND codigo='" + iEstoque["codigo"].ToString().Replace("'", "''") + "'");
                                    }
                                }
                                dts4.pedido_item.Rows[i]["atualizou_estoque"] = true;
                            }

                        }
                    }
                }
                // Assumes the order header row 0 exists in dts4.pedido.
                dts4.pedido.Rows[0]["atualizou_estoque"] = true;
            }

        }

        /// <summary>
        /// Closes the three windows tied to this order. FormClosing calls it when the order is
        /// allowed to close.
        /// </summary>
        private void FechaFormularios()
        {
            verificaFecha_form("Ge_23_00");
            verificaFecha_form("Ge_18_00");
            verificaFecha_form("Ge_55_00");
        }

        /// <summary>
        /// Both branches leave delete visible but disabled. Only the grid's editability differs: a
        /// closed order (situacao true) becomes read-only.
        /// </summary>
        public void OpcaoPedido()
        {
            Vendas = this;
            if (dts4.pedido.Rows.Count != 0)
            {
                if ((bool)dts4.pedido.Rows[0]["situacao"])
                {
                    grid1.ReadOnly = true;

                    btnDeleteItem.Visible = true;
                    btnDeleteItem.Enabled = false;

                }
                else
                {
                    grid1.ReadOnly = false;

                    btnDeleteItem.Visible = true;
                    btnDeleteItem.Enabled = false;

                }
            }
        }

        /// <summary>
        /// The cell is converted to Int16 and back to text before the lookup. So "05102" matches
        /// "5102", and values beyond 32767 throw, which the CellValidating caller catches. On a
        /// match, cfoBindingSource is moved to the row's second column value and its codigo is
        /// written back into the cell.
        /// </summary>
        private bool pesquisaCfo()
        {
            DataRow[] rows;
            rows = dts1.cfo.Select("codigo='" + System.Convert.ToInt16(grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value).ToString() + "'");
            if (rows.Length != 0)
            {
                cfoBindingSource.Position = cfoBindingSource.Find("codigo", rows[0].ItemArray[1]);
                grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value = ((System.Data.DataRowView)(cfoBindingSource.Current))["codigo"].ToString();
                return true;
            }
            else
            {
                MessageBox.Show("Código de CFO não localizado !!!\n" +
                                "Favor coloque um código existente !!!",
                    "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Restores the code saved by CellEnter, so a rejected code does not stay in the
                // row.
                grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value = CfoNumero;
                return false;
            }
        }


        #endregion
        #region construtor
        public Ge_14_00()
        {
            InitializeComponent();
        }
        public Ge_14_00(string form)
        {
            InitializeComponent();
            Formulario = form;

        }
        #endregion

        #region Eventos
        /// <summary>
        /// Order matters here. Company and mode are read first, then lookup tables, then items,
        /// then the added columns, and monta_grid runs last so every column it configures exists.
        /// </summary>
        private void Ge_14_00_Shown(object sender, EventArgs e)
        {
            string SEmpresa = string.Empty;
            Vendas = this;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            // the menu item's tipo (5: stock adjustment) when the main window opened it with one, the setting otherwise
            Tipo_tela = Mestre.Ge_00_00.mestre.Tipo > 0 ? Mestre.Ge_00_00.mestre.Tipo : Mestre.Properties.Settings.Default.SettingTipo;
            
            // Decides once whether btnAtualiza_Click writes the stock log.
            gera_log = sql_padrao_.gera_log();


            dts1.cfo.Clear();
            dts1.cfo.Merge(sql_.RetornaDataSet("SELECT * FROM cfo").Tables[0]);

            largura = Screen.PrimaryScreen.WorkingArea.Width;
            altura = Screen.PrimaryScreen.WorkingArea.Height;

            // Sized from the screen's working area. Example: 1366×728 gives a 1329×326 client area
            // and a 1310×203 grid.
            ClientSize = new System.Drawing.Size(largura - 37, altura - 402);

            grid1.ClientSize = new System.Drawing.Size(largura - 56, altura - 525);

            // Opened from Fa_10_00, the form shows that form's items read-only and computes totals
            // once. Otherwise the mode adjusts titles and columns.
            if (Formulario != "Fa_10_00")
            {
                if (Tipo_tela == 2)
                {
                    this.Text = "ITEN(S) DO PEDIDO - COMPRAS";
                    label_Controles.Text = "ITENS DO PEDIDO - COMPRAS";
                    btnAdd.Visible = false;

                }

                if (Tipo_tela == 5)
                {
                    this.Text = "ACERTO DO ESTOQUE";
                    label_Controles.Text = "ACERTO DE ESTOQUE";
                    custo_mercadoria.Visible = true;
                    nova_quantidade.Visible = true;
                    nova_quantidade.ReadOnly = false;
                    btnAtualiza.Visible = true;
                    Espacador.Visible = true;
                    panel3.Visible = false; //esconde o label do total
                    total.Visible = false;
                }
            }
            else
            {
                // Merged with preserveChanges true, so rows already in this dataset keep their
                // current values when keys match.
                dts4.Merge(financeiro.Fa_10_10.fa_10_10.dts4, true, MissingSchemaAction.Add);
                pedido_itemBindingNavigator.Enabled = false;
                grid1.ReadOnly = true;
                totalpedido();
            }
            // Feeds the unidade combo column, whose stored and shown value are both abreviado.
            dts5.unidade.Clear();
            dts5.unidade.Merge(sql_.RetornaDataSet("select * FROM unidade").Tables[0]);
            // Fills TipoPedido, which is the source of the tipo combo column (item as value,
            // descricao as text).
            TipoPedido.Merge(sql_.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 28 ORDER BY descricao").Tables[0]);
            // In the Fa_10_00 path the rows merged above are kept. Any other caller starts from an
            // empty item table.
            if (Formulario != "Fa_10_00")
                dts4.pedido_item.Clear();
            // Besides the rows matched by its fixed filters, the merge brings the joined columns
            // total, icmsv and aliquota that the grid binds to.
            dts4.pedido_item.Merge(sql_.RetornaDataSet("SELECT p.*,(p.quantidade*p.unitario) AS total,e.icmsv,e.aliquota " +
                                                       " FROM pedido_item p, estoque e WHERE p.empresa_id= 0 AND p.uso in (0) AND p.pedido=0 " +
                                                       " AND p.estoque_id = e.record_id  " +
                                                       " ORDER BY item ").Tables[0]);
            // total becomes an expression, so it follows quantity and price live. For example 3 ×
            // 2.5 shows 7.5 without any handler.
            dts4.pedido_item.Columns["total"].Expression = "(quantidade*unitario)";
            // local and cf_codigo have no source in the query. They are added as empty text
            // columns for the grid's location and NCM columns.
            dts4.pedido_item.Columns.Add("local", typeof(string));
            dts4.pedido_item.Columns.Add("cf_codigo", typeof(string));
            monta_grid();
            // Saved after monta_grid so they reflect the configured read-only state of these
            // columns.
            QuantidadeHabilitado = grid1.Columns["quantidade"].ReadOnly;
            UnitarioHabilitado = grid1.Columns["unitario"].ReadOnly;
            btnAdd.Enabled = false;


        }

        /// <summary>
        /// Fechar is set before base processing raises FormClosing. That lets FormClosing tell a
        /// close message sent to this window apart from closes that never pass through here.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x0010;
            if (m.Msg == WM_CLOSE)
                Fechar = true;

            base.WndProc(ref m);
        }

        /// <summary>
        /// Having a handler stops the grid from showing its default error dialog, so bad cell
        /// values are dropped silently.
        /// </summary>
        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Opens the product search window, or brings the existing one forward. In the existing
        /// case, pesquisa is turned off while comboTabela is set to 1 and turned back on
        /// afterwards.
        /// </summary>
        public void btnAdd_Click(object sender, EventArgs e)
        {
            verifica_form("Ge_55_00");
            if (abrir)
            {
                financeiro.Ge_55_00 Abrir_55_00 = new financeiro.Ge_55_00();
                Abrir_55_00.MdiParent = Ge_00_00.mestre;
                Abrir_55_00.Show();
                financeiro.Ge_55_00.ge_55_00.txtPesquisa.Focus();

            }
            else
            {
                financeiro.Ge_55_00.ge_55_00.txtPesquisa.Focus();
                financeiro.Ge_55_00.ge_55_00.pesquisa = false;
                financeiro.Ge_55_00.ge_55_00.comboTabela.SelectedValue = 1;
                financeiro.Ge_55_00.ge_55_00.WindowState = System.Windows.Forms.FormWindowState.Normal;
                financeiro.Ge_55_00.ge_55_00.txtPesquisa.Focus();
                financeiro.Ge_55_00.ge_55_00.pesquisa = true;

            }
        }

        /// <summary>
        /// Deletes the current item only when the order is still open (situacao false). Otherwise
        /// it just commits edits.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {

                pedido_itemBindingSource.EndEdit();
                if (grid1.RowCount > 0) 
                {
                    if (!(bool)dts4.pedido.Rows[0]["situacao"])
                    {
                        if (PedidoComCupom)

                        {
                            // One printer cancel is sent per unit. Convert.ToInt32 rounds to even,
                            // so 2.5 sends 2 cancels and 3.5 sends 4.
                            int quantidade_cancelada = System.Convert.ToInt32(grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value);
                            for (int x = 0; x < quantidade_cancelada; x++)
                            {
                                if ((Int32)ImpressoraFiscal.Rows[0]["campo_valor"] == 1)
                                {
                                    financeiro.DarumaCupom dc = new financeiro.DarumaCupom();
                                    dc.CancelaItemAnterior(((DataRowView)pedido_itemBindingSource.Current)["produto_id"].ToString());
                                }
                                if ((Int32)ImpressoraFiscal.Rows[0]["campo_valor"] == 2)
                                {
                                    financeiro.BematechCupom dc = new financeiro.BematechCupom();
                                    dc.CancelaItemAnterior(((DataRowView)pedido_itemBindingSource.Current)["produto_id"].ToString());
                                }

                            }
                            pedido_itemBindingSource.EndEdit();
                            grid1.EndEdit();
                        }

                        // The discount is reset because it no longer matches the changed item set.
                        txtDesconto.Text = "0,00";
                        txtDescPerc.Text = "0,00";
                        ((DataRowView)pedido_itemBindingSource.Current).Delete();
                        // Items are renumbered i + 1 by their index in dts4.pedido_item.Rows. Rows
                        // still present in Deleted state are skipped.
                        for (int i = 0; i < grid1.RowCount; i++)
                        {
                            if (dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted")
                                dts4.pedido_item.Rows[i]["item"] = i + 1;

                        }
                        pedido_itemBindingSource.EndEdit();
                        grid1.EndEdit();
                        totalpedido();
                    }
                }
                grid1.EndEdit();
                pedido_itemBindingSource.EndEdit();
           
        }

        /// <summary>
        /// Outside mode 5, each edited column gets its own check and total refresh. In mode 5, only
        /// custo_mercadoria is handled.
        /// </summary>
        private void grid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            Vendas = this;

            int iIndice_Frete = grid1.Columns["frete"].Index;

            if (Tipo_tela != 5)
            {
                if (grid1.Columns[e.ColumnIndex].Name == "quantidade")
                {
                    grid1.EndEdit();
                    // The flag is raised first because VerificaQuantidade can only lower it. A
                    // quantity of 0 cancels the edit, shows the message and puts 1 in the cell.
                    Vquantidade = true;
                    VerificaQuantidade();
                    if (Vquantidade)
                        totalpedido();
                    else
                    {
                        e.Cancel = true;
                        MessageBox.Show("Quantidade tem que ser maior do que zero !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value = 1;
                    }
                }

                if (grid1.Columns[e.ColumnIndex].Name == "unitario")
                {
                    totalpedido();
                }

                if (grid1.Columns[e.ColumnIndex].Name == "nova_quantidade")
                {
                    grid1.EndEdit();

                    // For entry rows, a positive quantity is replaced by QuantidadeAtual, the
                    // quantity captured on cell enter.
                    if (grid1.Rows[grid1.CurrentRow.Index].Cells["operacao"].Value.ToString().Trim() == "True")
                    {
                        if (System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value) > 0)
                        {
                            if (Tipo_tela == 1)
                            {
                                MessageBox.Show("Não é permitido valor maior que zero para entrada de mercadoria !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            grid1.BeginEdit(true);
                            grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value = QuantidadeAtual;
                        }
                        totalpedido();
                    }

                    // For exit rows, a negative quantity is refused and replaced by the value
                    // saved on cell enter.
                    if (grid1.Rows[grid1.CurrentRow.Index].Cells["operacao"].Value.ToString().Trim() == "False")
                    {
                        if (System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value) < 0)
                        {
                            MessageBox.Show("Não é permitido valor menor que zero para saída de mercadoria !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            grid1.BeginEdit(true);
                            grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value = QuantidadeAtual;
                        }
                        totalpedido();
                    }
                }

                // The duplicate check runs only in mode 2. Digitado is read before EndEdit and
                // written back when another row holds the same trimmed grade.
                if (grid1.Columns[e.ColumnIndex].Name == "grade")
                {
                    if (Tipo_tela == 2)
                    {
                        string Digitado = grid1.Rows[grid1.CurrentRow.Index].Cells["grade"].Value.ToString();
                        grid1.EndEdit();
                        for (int i = 0; i < grid1.Rows.Count; i++)
                        {
                            if (grid1.Rows[i].Cells["grade"].Value.ToString().Trim() == grid1.Rows[grid1.CurrentRow.Index].Cells["grade"].Value.ToString().Trim())
                                if (grid1.Rows[i].Index != grid1.Rows[grid1.CurrentRow.Index].Index)
                                {
                                    MessageBox.Show("Grade já existente neste pedido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    grid1.Rows[grid1.CurrentRow.Index].Cells["grade"].Value = Digitado;
                                }
                        }
                    }
                }

                // Lookup errors are swallowed, for example non-numeric text or a code above the
                // Int16 range. The cell then keeps what was typed.
                if (grid1.Columns[e.ColumnIndex].Name == "cfo")
                {
                    grid1.EndEdit();
                    if (grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value != null)
                    {
                        try
                        {
                            pesquisaCfo();
                        }
                        catch
                        {

                        }

                    }
                }

                if (grid1.Columns[e.ColumnIndex].Name == "produto")
                {
                    grid1.EndEdit();
                    // Text longer than 120 characters only triggers a warning. The value is kept
                    // in full.
                    if (grid1.Rows[grid1.CurrentRow.Index].Cells["produto"].Value.ToString().Length > 120)
                        MessageBox.Show("O número de caracteres excedeu a quantidade permitida na nota fiscal eletrônica, aquilo que excedeu não será considerado no Danfe!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  
                }

                if (e.ColumnIndex == iIndice_Frete)
                {
                    grid1.EndEdit();

                }

            }
            else
            {

                // Rounds the cost to 4 places, so 1.23456 becomes 1.2346. Text that does not
                // convert restores the cost saved on cell enter.
                if (grid1.Columns[e.ColumnIndex].Name == "custo_mercadoria")
                {
                    grid1.EndEdit();
                    try
                    {
                        grid1.Rows[grid1.CurrentRow.Index].Cells["custo_mercadoria"].Value = Math.Round(System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["custo_mercadoria"].Value), 4);
                    }
                    catch
                    {
                        grid1.Rows[grid1.CurrentRow.Index].Cells["custo_mercadoria"].Value = ValorCusto;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the value a cell holds when it is entered, for CellValidating and pesquisaCfo to
        /// restore. Both quantity columns save the quantidade cell.
        /// </summary>
        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grid1.Columns[e.ColumnIndex].Name == "cfo")

                CfoNumero = System.Convert.ToInt32(grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value);

            if (grid1.Columns[e.ColumnIndex].Name == "unitario")
                valorAtual = System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["unitario"].Value);

            if (grid1.Columns[e.ColumnIndex].Name == "quantidade")
                QuantidadeAtual = System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value);

            if (grid1.Columns[e.ColumnIndex].Name == "nova_quantidade")
                QuantidadeAtual = System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value);

            if (grid1.Columns[e.ColumnIndex].Name == "custo_mercadoria")
                ValorCusto = System.Convert.ToDouble(grid1.Rows[grid1.CurrentRow.Index].Cells["custo_mercadoria"].Value);
        }

        /// <summary>
        /// The Fa_10_00 view closes with no checks. Without a receipt, mode 1 asks before losing an
        /// unsaved order (order number 0), and any order with a number is then released by writing
        /// em_uso false. With a receipt open on the printer, the user must agree to cancel it
        /// first.
        /// </summary>
        public void Ge_14_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Formulario != "Fa_10_00")
            {
                if (!PedidoComCupom)
                {
                    if (Tipo_tela == 1)
                    {
                        // When the main window itself is closing, no question is asked and the
                        // related windows are closed.
                        if (!Ge_00_00.mestre.Fechar)
                        {
                            if (Fechar)

                            {
                                if (dts4.pedido.Rows.Count != 0)
                                {
                                    if ((int)dts4.pedido.Rows[0]["pedido"] == 0)
                                    {
                                        if (DialogResult.Yes == MessageBox.Show("Se este formulário for fechado o pedido atual será perdido !,Deseja fechar assim mesmo ?",
                                                                  "Atenção...?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                        {
                                            FechaFormularios();
                                        }
                                            else
                                            {
                                                // Declining cancels the close and resets Fechar, so
                                                // the next close message asks again.
                                                verifica_form("Fa_10_00");
                                                e.Cancel = true;
                                                Fechar = false;
                                            }
                                    }
                                    else
                                        {
                                            FechaFormularios();

                                        }
                                }
                                else
                                {
                                    FechaFormularios();
 
                                }
                            }

                        }
                        else
                        {
                            FechaFormularios();

                        }
                    }
                    if (dts4.pedido.Rows.Count != 0)
                    {
                        if ((int)dts4.pedido.Rows[0]["pedido"] != 0)

                        {
                            // The release goes through Vendas rather than this, and only updates
                            // rows with uso 1.
                            Vendas.dts4.pedido.Rows[0]["em_uso"] = false;
                            sql_.RetornaUpdate("UPDATE pedido SET em_uso= " + Vendas.dts4.pedido.Rows[0]["em_uso"].ToString() +
                                                       " WHERE pedido= " + Vendas.dts4.pedido.Rows[0]["pedido"].ToString() +
                                                       "   AND empresa_id =" + Empresa.ToString() + " and uso=1");
                        }
                    }
                }
                else
                {
                    if ((Int32)ImpressoraFiscal.Rows[0]["campo_valor"] == 1)
                    {
                        financeiro.DarumaCupom dc = new financeiro.DarumaCupom();
                        dc.VerificaEstadoImpressora();
                        // Status "1" is taken as an open receipt. Declining cancels the close and
                        // leaves the receipt as it is.
                        if (dc.StatusCupom == "1")
                        {
                            if (DialogResult.Yes == MessageBox.Show("Cupom fiscal aberto, Deseja cancelá-lo e fechar assim mesmo ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                CanceladoCupom = true;
                                dc.cancelaCupom();
                                // PedidoComCupom is cleared before Close is called again, so the
                                // nested closing takes the non-receipt branch and does not query
                                // the printer a second time.
                                PedidoComCupom = false;
                                this.Close();
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        else
                        {
                            PedidoComCupom = false;
                            this.Close();
                        }
                    }

                    if ((Int32)ImpressoraFiscal.Rows[0]["campo_valor"] == 2)
                    {
                        financeiro.BematechCupom dc = new financeiro.BematechCupom();
                        dc.VerificaEstadoImpressora();
                        if (dc.StatusCupom == "1")
                        {
                            if (DialogResult.Yes == MessageBox.Show("Cupom fiscal aberto, Deseja cancelá-lo e fechar assim mesmo ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                CanceladoCupom = true;
                                dc.cancelaCupom();
                                PedidoComCupom = false;
                                this.Close();
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        else
                        {
                            PedidoComCupom = false;
                            this.Close();
                        }
                    }
                }

            }
        }


        private void Ge_14_00_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            verificaMinimiza_form("Ge_14_00", "Ge_23_00");
        }

        /// <summary>
        /// Only items whose tipo_produto is 7 open Ge_86_00, modally, with the item's code filled
        /// in.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (System.Convert.ToInt32(((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"]) == 7)
            {
                Ge_86_00 cor = new Ge_86_00();
                cor.txtCodigo.Text = ((DataRowView)pedido_itemBindingSource.Current)["codigo"].ToString();
                cor.externo = true;
                cor.ShowDialog();
            }
        }

        /// <summary>
        /// Stock-adjustment save. Every row must have nova_quantidade and custo_mercadoria before
        /// anything is written. The order is then numbered, each item's adjustment is added to its
        /// stock row, and stock, items and order are saved in one batch.
        /// </summary>
        private void btnAtualiza_Click(object sender, EventArgs e)
        {
            bool iPode = true;
            grid1.EndEdit();
            pedido_itemBindingSource.EndEdit();
            pedidoBindingSource.EndEdit();
            if (grid1.RowCount > 0)
            {
                for (int i = 0; i < grid1.RowCount; i++)
                {
                    if (grid1.Rows[i].Cells["nova_quantidade"].Value == null)
                        iPode = false;

                    if (grid1.Rows[i].Cells["custo_mercadoria"].Value == null)
                        iPode = false;

                }
                if (iPode == true)
                {

                    // A new order gets the highest uso 5 order number plus one, also stored in
                    // parameter item 43. If that query path throws, the number becomes parameter
                    // 43's own value plus one.
                    if ((int)Vendas.dts4.pedido.Rows[0]["pedido"] == 0)
                    {
                        try
                        {
                            NumeroAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 5 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = " + Empresa.ToString() + ") ");
                            NumeroPedidoEstoque = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=43").Tables[0];
                            NumeroPedidoEstoque.Rows[0]["campo_valor"] = (NumeroAnterior + 1);
                            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)NumeroPedidoEstoque.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 43");

                        }
                        catch
                        {
                            NumeroPedidoEstoque = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=43").Tables[0];
                            NumeroAnterior = (int)NumeroPedidoEstoque.Rows[0]["campo_valor"];
                            NumeroPedidoEstoque.Rows[0]["campo_valor"] = (NumeroAnterior + 1);
                            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)NumeroPedidoEstoque.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 43");

                        }
                    }
                    else
                    {
                        // An existing order keeps its number, wrapped in a one-row table so the
                        // loop below reads campo_valor the same way in both cases.
                        NumeroPedidoEstoque = new DataTable();
                        NumeroPedidoEstoque.Columns.Add("campo_valor", typeof(int));
                        NumeroPedidoEstoque.Rows.Add((int)Vendas.dts4.pedido.Rows[0]["pedido"]);
                    }
                    // Grid row i is assumed to match dts4.pedido_item.Rows[i].
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        // Each product's stock row is looked up in dts3.estoque and loaded only
                        // when it is not there yet.
                        DataRow iEstoque = LinhaEstoque((int)dts4.pedido_item.Rows[i]["estoque_id"]);
                        if (iEstoque == null)
                        {
                            MessageBox.Show("Produto não cadastrado...", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ProdutoI = 1;
                        }
                        else
                        {
                            ProdutoI = 0;
                            // The adjustment is added to stock, and the item's quantity becomes
                            // the adjustment itself. Example: stock 10 with nova_quantidade −3
                            // gives stock 7, item quantity −3 and operacao false.
                            iEstoque["quantidade"] = ((double)iEstoque["quantidade"] + System.Convert.ToDouble(grid1.Rows[i].Cells["nova_quantidade"].Value));
                            dts4.pedido_item.Rows[i]["pedido"] = (int)NumeroPedidoEstoque.Rows[0]["campo_valor"];
                            dts4.pedido_item.Rows[i]["quantidade"] = System.Convert.ToDouble(grid1.Rows[i].Cells["nova_quantidade"].Value);
                            dts4.pedido_item.Rows[i]["atualizou_estoque"] = true;
                            // The direct (double) cast requires the cell to hold a double.
                            iEstoque["custo_mercadoria"] = Math.Round((double)grid1.Rows[i].Cells["custo_mercadoria"].Value, 4);
                            if (System.Convert.ToDouble(grid1.Rows[i].Cells["nova_quantidade"].Value) < 0)
                                dts4.pedido_item.Rows[i]["operacao"] = false;
                            else
                                dts4.pedido_item.Rows[i]["operacao"] = true;
                        }
                        Baixa_Estoque = true;
                        Atualiza_Estoque = 0;
                        totalpedido();
                    }

                    dts4.pedido.Rows[0]["pedido"] = (int)NumeroPedidoEstoque.Rows[0]["campo_valor"];
                    dts4.pedido.Rows[0]["situacao"] = true;
                    dts4.pedido.Rows[0]["caixa"] = true;
                    dts4.pedido.Rows[0]["atualizou_estoque"] = true;
                    dts4.pedido.Rows[0]["hora"] = DateTime.Now.ToString("HH:mm");
                    if (gera_log)
                    {
                        //Insere registros do Log _de_produtos
                        log_.iserir_dados(dts3.estoque, true, "Ge_14_00-5", "@codigo", "estoque");
                    }
                    List<string> iResultUpdate = new List<string>();
                    try
                    {
                        iResultUpdate.AddRange(sql_padrao_.UpdateEstoque(dts3.estoque));
                        iResultUpdate.AddRange(sql_padrao_.UpdatePedido_item(dts4.pedido_item));
                        iResultUpdate.AddRange(sql_padrao_.UpdatePedido(dts4.pedido));

                        long iresult = sql_.RetornaUpdate(iResultUpdate);
                        // A zero or negative result from the batch is treated as a failure and
                        // handled by the catch below.
                        if (iresult <= 0) throw new Exception("Erro ao salvar dados!");

                    }
                    catch (Exception ex)
                    {
                        sql_padrao_.relata_erros(this.Name, ex.Message, "btnAtualiza_Click()", ex.StackTrace);
                        MessageBox.Show(ex.Message.ToString());
                        // Clearing the stock cache means a retry reloads stock rows from the
                        // database, instead of adding the adjustment twice to rows that were
                        // already changed.
                        dts3.estoque.Clear();
                        return;
                    }
                    // The tables are cleared after a successful save.
                    dts3.estoque.Clear();
                    dts4.pedido.Clear();
                    dts4.pedido_item.Clear();

                    // If the search window is open (abrir false), its filter is rerun so it shows
                    // the new stock.
                    verifica_form("Ge_55_00");
                    if (!abrir)
                        financeiro.Ge_55_00.ge_55_00.btnFiltrar_Click(sender, e);

                    MessageBox.Show("Estoque atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Insira a quantidade a ser adicionada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            else
            {
                MessageBox.Show("Sem itens para atualizar !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCampos_Click(object sender, EventArgs e)
        {
            // Opens the column-configuration window, without blocking, for this form's name.
            Ge_14_01 outro = new Ge_14_01(this.Name);
            outro.Show();
        }

        private void grid1_Enter(object sender, EventArgs e)
        {
            if (grid1.ReadOnly)
                btnDeleteItem.Enabled = false;
        }

        private void Ge_14_00_Load(object sender, EventArgs e)
        {

        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void btnOrdem_Click(object sender, EventArgs e)
        {
            // Opens the item-order window modally. This form waits until it closes.
            Ge_14_02 order = new Ge_14_02();
            order.ShowDialog();
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED style. It double-buffers the painting
                // of the form and its children, which reduces flicker in the large grid.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void MontaValores()
        {
            // The sort applies to the view through produtos_receitaBindingSource.
            // dsProdutosReceita.Rows keeps its own order.
            produtos_receitaBindingSource.Sort = "ordem";

            decimal quantidade = System.Convert.ToDecimal(dsProdutosReceita.Rows[0]["custo_mercadoria"]);
            decimal TOTAL = 0;
            int j = 0;
            while (j < dsProdutosReceita.Rows.Count)
            {
                j++;
            }
        }

        /// <summary>
        /// Acts only in mode 5. If the search window is not open, it is created and the method
        /// calls itself once. On that second pass verifica_form finds the window, so the order
        /// tables are cleared and the window is focused.
        /// </summary>
        private void BtnNovoPedido_Click(object sender, EventArgs e)
        {
            if (Tipo_tela == 5)
            {
                Vendas = this;
                verifica_form("Ge_55_00");
                if (abrir)
                {
                    financeiro.Ge_55_00 outro = new financeiro.Ge_55_00();
                    outro.MdiParent = Ge_00_00.mestre;
                    outro.Show();
                    outro.Focus();
                    BtnNovoPedido_Click(sender, e);
                }
                else
                {
                    dts4.pedido.Rows.Clear(); 
                    dts4.pedido_item.Rows.Clear();
                    financeiro.Ge_55_00.ge_55_00.WindowState = FormWindowState.Normal;
                    financeiro.Ge_55_00.ge_55_00.Focus();
                }
            }
        }
    }


}
