/*
 * Handles the invoice, cost and payment parts of a purchase-order form. Double-clicking an invoice
 * row does one of three things: it copies the row's access key and opens a web page, opens the
 * Oc_05_00 report form, or opens or refreshes the Co_07_00 invoice form. A single click loads that
 * invoice's items into gridItens. The cost table dtCustos keeps FRETE and SEGURO rows that cannot
 * be removed or renamed, and each value edit writes recalculated totals to labels on the shared
 * Oc_01_00.oc_01_00 instance. CriaCaixaCotacao splits the order total into installments from a
 * payment plan, and CriaPDF exports the report Oc_05_00 loads to a PDF through Crystal Reports.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Meus_Controles;
using dataset;
namespace compras
{
    public partial class Oc_02_00 : Form_pai2
    {
        /// <summary>
        /// Chooses the action by column index: 1 opens the web page, 2 opens Oc_05_00 in mode 2,
        /// and 3 opens or reuses Co_07_00. Other columns do nothing. Every value is read from
        /// gridNotas.CurrentRow, not from e.RowIndex.
        /// </summary>
        private void gridNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 1:
                    // The colEstornada flag is parsed from its string form, so the cell must hold
                    // text Convert.ToBoolean accepts, such as "True" or "False". A flagged row
                    // gets only the warning at the else branch.
                    if (!Convert.ToBoolean(gridNotas.CurrentRow.Cells["colEstornada"].Value.ToString()))
                    {
                        if (DialogResult.Yes == MessageBox.Show("Deseja visualizar a nota " + gridNotas.CurrentRow.Cells["colNNota"].Value.ToString() + " no SEFAZ?", "Visualizar nota", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            if (!Convert.ToBoolean(gridNotas.CurrentRow.Cells["colEstornada"].Value))
                            {
                                // The key goes on the clipboard because the page is opened without
                                // it; the user pastes it with Ctrl+V, as the message says. An
                                // empty key shows a warning and starts no process.
                                string sChaveNota = gridNotas.CurrentRow.Cells["Colnfechaveacesso"].Value.ToString();
                                if (!String.IsNullOrEmpty(sChaveNota))
                                {
                                    System.Windows.Forms.Clipboard.Clear();
                                    System.Windows.Forms.Clipboard.SetText(sChaveNota);
                                    System.Windows.Forms.MessageBox.Show("PRESSIONE Ctrl + V ná página da SEFAZ para colar a chave de acesso !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                                    // Starting a Process with a URL as its file name relies on the
                                    // shell to open it with the default handler.
                                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                                    p.StartInfo = new System.Diagnostics.ProcessStartInfo("http://www.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");
                                    p.Start();
                                }
                                else
                                {
                                    MessageBox.Show("Essa nota não possui chave de acesso!", "Não é possível acessar o SEFAZ!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("Não é possível visualizar a nota, pois ela está estornada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case 2:
                    if (!Convert.ToBoolean(gridNotas.CurrentRow.Cells["colEstornada"].Value.ToString()))
                    {
                        // Oc_05_00 receives mode 2, the note number and colCliente_id. Either cell
                        // failing Int32 parsing throws before the form is created.
                        Oc_05_00 frmOc_05_00 = new Oc_05_00(2,
                            Convert.ToInt32(gridNotas.CurrentRow.Cells["colNNota"].Value.ToString()),
                            Convert.ToInt32(gridNotas.CurrentRow.Cells["colCliente_id"].Value.ToString()));
                        frmOc_05_00.Show();
                    }
                    else
                        MessageBox.Show("Não é possível visualizar a nota, pois ela está estornada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break; 
                case 3:



                    // Verifica_Aberto also stores an open Co_07_00 child in co_07_00, so the else
                    // branch can reuse that window instead of creating a second one.
                    if (! Verifica_Aberto("Co_07_00"))
                    {
                        if (DialogResult.Yes == MessageBox.Show("Deseja visualizar a nota " + gridNotas.CurrentRow.Cells["colNNota"].Value.ToString() + "?", "Visualizar nota", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                        // The invoice form is created by name from the program's assembly. The cast
                        // fails if it does not define compras.Co_07_00.
                        System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                              co_07_00 =  (Co_07_00)a.CreateInstance("compras.Co_07_00");
                        // These values are set before Show, so they are already in place when the
                        // form first loads.
                        co_07_00.abriu_pelo_pedido = true;
                        co_07_00.MdiParent = Mestre.Ge_00_00.mestre;
                        co_07_00.Show();
                        // The loaders run after Show and before CarregaNota, and each is passed a
                        // throwaway object. CarregaNota takes the note number, colModelo, the
                        // order number from txtNumero, the id kept in txtCgcCic.Tag and the record
                        // id colNID. If any of these fails Int32 conversion, the call throws after
                        // the form is already on screen.
                        co_07_00.CarregaCFO(new object());
                        co_07_00.monta_grade(new object());
                        co_07_00.CarregaContasCredito(new object());
                        co_07_00.CarregaFormaPagto(new object());
                        co_07_00.CarregarContas(new object());
                        co_07_00.CarregaUnidades(new object());
                        co_07_00.CarregaNota(Convert.ToInt32(gridNotas.CurrentRow.Cells["colNNota"].Value.ToString()), Convert.ToInt32(gridNotas.CurrentRow.Cells["colModelo"].Value.ToString()), Convert.ToInt32(txtNumero.Text), Convert.ToInt32(txtCgcCic.Tag), Convert.ToInt32(gridNotas.CurrentRow.Cells["colNID"].Value.ToString()));

                    }
                    }
                    else
                    {
                        // The open form is brought forward, restored and kept on top. LimparTudo
                        // clears it before the new note loads, so fields from the previous note do
                        // not remain. The lookup loaders are not run again on this path.
                        co_07_00.Activate();
                        co_07_00.WindowState = FormWindowState.Normal;
                        co_07_00.TopMost = true;
                        co_07_00.LimparTudo();
                        co_07_00.CarregaNota(Convert.ToInt32(gridNotas.CurrentRow.Cells["colNNota"].Value.ToString()), Convert.ToInt32(gridNotas.CurrentRow.Cells["colModelo"].Value.ToString()), Convert.ToInt32(txtNumero.Text), Convert.ToInt32(txtCgcCic.Tag), Convert.ToInt32(gridNotas.CurrentRow.Cells["colNID"].Value.ToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// ColorirGridNotas runs on every click. Only columns past 1 reload the items, so clicks on
        /// columns 0 and 1 keep the previous item list.
        /// </summary>
        private void gridNotas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ColorirGridNotas();
            if (e.ColumnIndex > 1)
            {
                int numero_nota = Convert.ToInt32(gridNotas.CurrentRow.Cells["colNNota"].Value.ToString());
                bool estornada = Convert.ToBoolean(gridNotas.CurrentRow.Cells["colEstornada"].Value.ToString());

                // The table is cleared first so the previous note's items are not mixed in. Merge
                // with MissingSchemaAction.Add adds columns such as idnota that the typed table
                // lacks. The query joins items to notes on serie, empresa_id, uso, cliente_id and
                // nota, and is limited to uso 7, the txtCgcCic.Tag id, the clicked colNID and
                // colModelo, ordered by item. A non-numeric cell throws in Convert.ToInt32 before
                // any query runs.
                dts3.nota_item.Clear();
                dts3.nota_item.Merge(Consulta_SQL.RetornaDataSet("SELECT " +
                                " n.record_id as idnota, " +
                                " ni.record_id, ni.item, ni.unidade, ni.produto, " +
                                 " ni.estoque_id, ni.quantidade, ni.unitario, ni.nota, ni.codigo, ni.cliente_id, ni.total, ni.modelo_nota, ni.atualizou_estoque " +
                                " FROM nota_item ni,nota n " +
                                "WHERE n.serie = ni.serie AND n.empresa_id = ni.empresa_id " +
                                " AND ni.uso = n.uso AND ni.cliente_id = n.cliente_id " +
                                " AND ni.nota = n.nota AND ni.empresa_id = " + Empresa + " " +
                                " AND n.uso = 7 AND n.cliente_id = " + Convert.ToInt32(txtCgcCic.Tag) + " and n.record_id = " + Convert.ToInt32(gridNotas.CurrentRow.Cells["colNID"].Value) + " AND ni.modelo_nota = " + Convert.ToInt32(gridNotas.CurrentRow.Cells["colModelo"].Value) + " ORDER BY ni.item").Tables[0], true, MissingSchemaAction.Add);

                // Tamanho is called again here, after the rows have changed.
                gridItens.Max_de_linhas = 5;
                gridItens.Tamanho();
                
                // The red colouring must come after the merge, because the grid rows exist only
                // once the data is bound.
                if (estornada)
                {
                    for (int k = 0; k < gridItens.Rows.Count; k++)
                        gridItens.Rows[k].DefaultCellStyle.BackColor = Color.Red;
                }
                
            }
            gridItens.Max_de_linhas = 5;
            gridItens.Tamanho();
            // A DBNull reason gives an empty string from ToString, so no tooltip appears. The
            // tooltip is anchored on label8, and the second Show call passes a duration of 3000
            // ms.
            if (!String.IsNullOrEmpty(gridNotas.CurrentRow.Cells["motivo_cancelamento"].Value.ToString()))
            {
                toolTip2.ToolTipTitle="Motivo do cancelamento da nota";

                toolTip2.Active = true;
                toolTip2.Show(gridNotas.CurrentRow.Cells["motivo_cancelamento"].Value.ToString(), label8, 0);
                toolTip2.Show(gridNotas.CurrentRow.Cells["motivo_cancelamento"].Value.ToString(), label8, 3000);
            }
            

        }

        public void tbrExportar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Novo is called on the shared Oc_01_00 instance before Ge_22_00 opens. rbCompra is
        /// checked only after Show.
        /// </summary>
        public void tbrAgrupar_Click(object sender, EventArgs e)
        {
            Oc_01_00.oc_01_00.Novo();
            financeiro.Ge_22_00 frmOpcoesPed = new financeiro.Ge_22_00();
            frmOpcoesPed.Show();
            frmOpcoesPed.rbCompra.Checked = true;
        }

        /// <summary>
        /// Copies colLocPedido into txtNumero and calls its Validating handler directly so that
        /// order loads. The handler gets a fresh CancelEventArgs, and its Cancel result is ignored.
        /// </summary>
        private void grid31_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string numero = grid31.CurrentRow.Cells["colLocPedido"].Value.ToString();
            
            txtNumero.Text = numero;
            txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            
        }

     

      
        /// <summary>
        /// Adds one to the note number and simulates Return on txtNota to load it, so "41" becomes
        /// "42". Empty or non-numeric text throws inside the try, the empty catch swallows it, and
        /// the text stays as it was.
        /// </summary>
        private void btnAvancarN_Click(object sender, EventArgs e)
        {
            int nota = 0;
            try
            {
                nota = Convert.ToInt32(txtNota.Text);
                txtNota.Text = (Convert.ToInt32(txtNota.Text) + 1).ToString();
                txtNota_PreviewKeyDown(txtNota, new PreviewKeyDownEventArgs(Keys.Return));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Subtracts one and loads that note, so "5" becomes "4". At 1 or below the text becomes
        /// "1" and the back button is disabled, so "0" also becomes "1". Text that is not a number
        /// only disables the button.
        /// </summary>
        private void btnVoltarN_Click(object sender, EventArgs e)
        {
            try
            {
                int nota = Convert.ToInt32(txtNota.Text);
                if (nota > 1)
                {
                    txtNota.Text = (nota - 1).ToString();
                    txtNota_PreviewKeyDown(txtNota, new PreviewKeyDownEventArgs(Keys.Return));
                }
                else
                {
                    txtNota.Text = "1";
                    btnVoltarN.Enabled = false;

                }
            }
            catch
            {
                btnVoltarN.Enabled = false;
            }
        }

        /// <summary>
        /// Both step buttons follow whether the text is empty. btnAbreNota is disabled on every
        /// text change.
        /// </summary>
        private void txtNota_TextChanged(object sender, EventArgs e)
        {
            btnAvancarN.Enabled = !String.IsNullOrEmpty(txtNota.Text);
            btnVoltarN.Enabled = !String.IsNullOrEmpty(txtNota.Text);
            btnAbreNota.Enabled = false;

        }

        private void splitter1_SplitterMoving(object sender, SplitterEventArgs e)
        {

        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        { 
        }

        private void tabControlNota_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control.Name == tabPageNota.Name)
            {
            }
        }
        /// <summary>
        /// Sums quantidade over every nota_pedido row on the shared Oc_01_00 instance that matches
        /// the item id. Sum over no rows gives 0.
        /// </summary>
        public double TotalSaldoItem(int id)
        {
            var total =
                                (from aux in Oc_01_00.oc_01_00.dts3.nota_pedido
                                 where aux.pedido_item_id == id
                             select aux.quantidade).Sum();
            return total;
        }
        /// <summary>
        /// The result is formatted with "n2", so the separators follow the current culture.
        /// </summary>
        public string TotalCaixa()
        {

            return (from total in dts1.caixa_movimento
                    select total.valor).Sum().ToString("n2");
        }
        /// <summary>
        /// Only rows with baixado true count, and their saldo is summed rather than valor.
        /// </summary>
        public string TotalCaixaPago()
        {

            return (from total in dts1.caixa_movimento
                            where Convert.ToBoolean(total["baixado"]) == true
                    select Convert.ToDouble(total["saldo"])).Sum().ToString("n2");
        }
        /// <summary>
        /// Rows with baixado false add valor minus saldo, so valor 100 with saldo 30 adds 70.
        /// </summary>
        public string TotalCaixaNaoPago()
        {

            return (from total in dts1.caixa_movimento
                    where Convert.ToBoolean(total["baixado"]) == false
                    select Convert.ToDouble(total["valor"]) - Convert.ToDouble(total["saldo"])).Sum().ToString("n2");
        }

        /// <summary>
        /// A plano_id of zero or less does nothing. The order total is TotalGrid plus TotalCustos,
        /// both parsed from strings.
        /// </summary>
        public void CriaCaixaCotacao(int plano_id)
        {
            if (plano_id > 0)
            {
                int parcelas = 0;
                int parcela = 1;
                int acrescimo_dias = 0;
                double total_pedido = Convert.ToDouble(TotalGrid()) + Convert.ToDouble(TotalCustos());
                DateTime dtVecto = DateTime.Now;
                DateTime dtEntrada = dtEmissao.Value.Date;
                double valorTotal = 0;
                double valor = 0;
                double valorDiferenca = 0;
                // Each row of the plan gives one installment. The dias column is unboxed as short,
                // so it must come back as a 16-bit integer or the cast throws.
                DataTable dtTabela = Consulta_SQL.RetornaDataSet("select dias from planos_condicoes where plano_id = " + plano_id.ToString()).Tables[0];
                parcelas = dtTabela.Rows.Count;
                // Each installment gets the total divided by the number of rows, rounded to 2
                // places. With 100.00 over three rows, each gets 33.33.
                double retorno = Math.Round(total_pedido / parcelas, 2);
                for (int i = 0; i < dtTabela.Rows.Count; i++)
                {
                    // The due date is the emission date plus the row's dias.
                    dtVecto = dtEntrada.AddDays((short)dtTabela.Rows[i]["dias"]);
                    valorTotal -= retorno;
                    // New rows get tipo 8, nota -1, caixa_id -1, status false and the order number
                    // from txtNumero.
                    DataRow P = this.dts1.caixa_movimento.NewRow();
                    P["parcela"] = parcela;
                    P["parcelas"] = parcelas;
                    P["vencimento"] = dtVecto;
                    P["valor"] = retorno;
                    P["tipo"] = 8;
                    P["codigo_barra"] = 0;
                    P["banco"] = 0;
                    P["agencia"] = 0;
                    P["conta"] = 0;
                    P["cheque"] = 0;
                    P["nota"] = -1;
                    P["pedido"] = txtNumero.Text;
                    P["cupom"] = 0;
                    P["auxiliar"] = Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_fornecedor;
                    P["nome_conta"] = txtFornecedor.Text;
                    P["status"] = false;
                    P["empresa_id"] = Empresa;
                    P["caixa_id"] = -1;
                    P["titulo"] = 0;
                    this.dts1.caixa_movimento.Rows.Add(P);
                    dtEntrada.AddMonths(acrescimo_dias);
                    parcela++;
                    acrescimo_dias++;
                }
                // The sum covers every row in caixa_movimento, not only those just added.
                for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                {
                    valor += Math.Round(Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]), 2);
                }
                // The rounding remainder goes on the last row. In the 100.00 example, 99.99 is
                // summed, so 0.01 is added and the last installment becomes 33.34.
                valorDiferenca = (Convert.ToDouble(TotalGrid()) + Convert.ToDouble(TotalCustos())) - valor;
                dts1.caixa_movimento.Rows[dts1.caixa_movimento.Rows.Count - 1]["valor"] = Convert.ToDouble(dts1.caixa_movimento.Rows[dts1.caixa_movimento.Rows.Count - 1]["valor"]) + valorDiferenca;
                // Only the first dsPagamento row with tipo "8" gets the full total, lanca true and
                // the supplier auxiliar; break stops at that row.
                for (int i = 0; i < dsPagamento.Rows.Count; i++)
                {
                    if (dsPagamento.Rows[i]["tipo"].ToString() == "8")
                    {
                        dsPagamento.Rows[i]["valor"] = total_pedido;

                        dsPagamento.Rows[i]["lanca"] = true;
                        dsPagamento.Rows[i]["auxiliar"] = Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_fornecedor;
                        break;
                    }
                }
                // The difference label is set to the literal "0,00", which uses a comma as the
                // decimal separator.
                this.lblValorDiferenca.Text = "0,00";
                this.lblValorLancado.Text = total_pedido.ToString("n2");
                this.lblValorTotal.Text = total_pedido.ToString("n2");
            }
        }

        /// <summary>
        /// Compares each MDI child's Name with nome_form and returns true at the first match. For
        /// "Co_07_00" it also stores that child in co_07_00, which the double-click handler depends
        /// on.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {

            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    if (nome_form == "Co_07_00")
                    {
                        co_07_00 = (Co_07_00)Ge_00_00.mestre.MdiChildren[i];


                    }
                    return true;
                }
            }
            return false;
        }
        #region Custos
        /// <summary>
        /// The id is the row count negated, so the first row gets 0 and a third row gets -2. grid35
        /// is resized after the row is added.
        /// </summary>
        public void IncluirNovoCusto(string custo, double valor)
        {
            DataRow product = dtCustos.NewRow();
            product["id"] = dtCustos.Rows.Count * -1;
            product["custo"] = custo;
            product["valor"] = valor;
            dtCustos.Rows.Add(product);
            grid35.Tamanho();
        }
        private void btnIncluirCusto_Click(object sender, EventArgs e)
        {
            // A blank cost with value 0 is added. The delete button is enabled once any row
            // exists.
            IncluirNovoCusto("", 0);
            if (bsCustos.Count > 0)
                btnExcluirCusto.Enabled = true;
        }

        private void btnExcluirCusto_Click(object sender, EventArgs e)
        {
            if (bsCustos.Count > 0)
            {
                // FRETE and SEGURO are compared exactly as stored here, with no ToUpper, unlike
                // grid35_CellClick.
                if (((DataRowView)bsCustos.Current)["custo"].ToString() != "FRETE" && ((DataRowView)bsCustos.Current)["custo"].ToString() != "SEGURO")
                {
                    // After removal the shared instance recalculates costs, then TotaisGerais
                    // refreshes every label. When the last row goes, the delete button is
                    // disabled.
                    bsCustos.RemoveCurrent();
                    Oc_01_00.oc_01_00.RecalculaCustos();
                    TotaisGerais();
                    if (bsCustos.Count == 0)
                        btnExcluirCusto.Enabled = false;
                }
                else
                    MessageBox.Show("Frete ou seguro não podem ser removidos pois são custos padrões!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            grid35.Tamanho();
        }

        /// <summary>
        /// EndEdit commits the edit first. Blank valor cells then become 0, with deleted rows
        /// skipped because reading their values would throw.
        /// </summary>
        private void grid35_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            grid35.EndEdit();
            for (int i = 0; i < dtCustos.Rows.Count; i++)
            {
                if (dtCustos.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (String.IsNullOrEmpty(dtCustos.Rows[i]["valor"].ToString()))
                        dtCustos.Rows[i]["valor"] = 0;
                }
            }
            try
            {
                // On column 1 the name is uppercased and its quotes are doubled for the RowFilter.
                // If the first match has a different id from the current row, the name is cleared
                // and validation is cancelled. Any exception in this block, such as a null cell,
                // is swallowed.
                if (e.ColumnIndex == 1)
                {
                    DataView view = new DataView(dtCustos);
                    view.RowFilter = "custo = '" + grid35.CurrentRow.Cells["colCusto"].Value.ToString().ToUpper().Replace("'", "''") + "'";

                    if (view.ToTable().Rows.Count > 0)
                    {
                        if (Convert.ToInt32(grid35.CurrentRow.Cells["idDataGridViewTextBoxColumn"].Value.ToString()) != Convert.ToInt32(view.ToTable().Rows[0]["id"].ToString()))
                        {
                            grid35.CurrentRow.Cells["colCusto"].Value = "";
                            MessageBox.Show("Este campo não pode ser inserido, pois já tem uma entrada para ele", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.Cancel = true;
                        }
                    }


                }
            }
            catch
            {
            }
            // An edit on column 2 recomputes the total as costs plus items minus discounts plus
            // total_ipi.
            if (e.ColumnIndex == 2)
            {
                Oc_01_00.oc_01_00.RecalculaCustos();
                Oc_01_00.oc_01_00.lblTotCustos.Text = TotalCustos();
                Oc_01_00.oc_01_00.lblTotItens.Text = Convert.ToDouble(TotalGrid()).ToString("n2");
                Oc_01_00.oc_01_00.lblTotalDesconto.Text = Convert.ToDouble(TotalDescontos()).ToString("n2");
                CarregarTotalIPI();
                Oc_01_00.oc_01_00.lblTotal.Text = (Convert.ToDouble(Oc_01_00.oc_01_00.lblTotCustos.Text) + Convert.ToDouble(Oc_01_00.oc_01_00.lblTotItens.Text)
                    - Convert.ToDouble(Oc_01_00.oc_01_00.lblTotalDesconto.Text) + total_ipi).ToString("n2");
            }
        }
        /// <summary>
        /// CarregarTotalIPI runs first so total_ipi is current. With costs 10, items 100, discount
        /// 5 and IPI 2, lblTotal shows 107,00 under a comma culture, and lblValorTotal copies that
        /// text.
        /// </summary>
        public void TotaisGerais()
        {
            CarregarTotalIPI();

            Oc_01_00.oc_01_00.lblTotCustos.Text = TotalCustos();
            Oc_01_00.oc_01_00.lblTotItens.Text = Convert.ToDouble(TotalGrid()).ToString("n2");
            Oc_01_00.oc_01_00.lblTotalDesconto.Text = TotalDescontos();
            Oc_01_00.oc_01_00.lblTotal.Text = (Convert.ToDouble(Oc_01_00.oc_01_00.lblTotCustos.Text)
                + Convert.ToDouble(Oc_01_00.oc_01_00.lblTotItens.Text)
                - Convert.ToDouble(Oc_01_00.oc_01_00.lblTotalDesconto.Text)+total_ipi).ToString("n2");
            lblValorTotal.Text = Oc_01_00.oc_01_00.lblTotal.Text;
        }
        #endregion

        public void gerarPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog frm = new FolderBrowserDialog();
            if (DialogResult.OK == frm.ShowDialog())
            {
                // The file is named "Pedido <number> - FORNECEDOR <name>.pdf" inside the chosen
                // folder, with special characters removed from the supplier name.
                string caminho = frm.SelectedPath + @"\" + "Pedido " + txtNumero.Text + " - FORNECEDOR " + padrao.utilitarios.RemoverCaracteresEspeciais(txtFornecedor.Text) + ".pdf";
                CriaPDF(caminho);
                // CriaPDF reports its own errors instead of throwing, so success is judged by
                // whether the file now exists.
                if (System.IO.File.Exists(caminho))
                {
                    if(DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question ))
                    System.Diagnostics.Process.Start(caminho);
                }
                
            }
        }
        /// <summary>
        /// An empty path does nothing. The report form is built in mode 1 but never shown; its
        /// Shown handler is called directly so rpt_pedido gets loaded. The report is then exported
        /// to the given path as a PDF.
        /// </summary>
        public void CriaPDF(string caminho)
        {
            if (!String.IsNullOrEmpty(caminho))
            {
                try
                {
                    CrystalDecisions.CrystalReports.Engine.ReportClass pdf;
                    Oc_05_00 frmOc_05_00 = new Oc_05_00(1);
                    frmOc_05_00.Oc_05_00_Shown(new object(), new EventArgs());
                    pdf = frmOc_05_00.rpt_pedido;
                    CrystalDecisions.Shared.ExportOptions myExportOptions;
                    CrystalDecisions.Shared.DiskFileDestinationOptions myDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                    CrystalDecisions.Shared.PdfRtfWordFormatOptions myPdfRtfFormatOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();



                    myDiskFileDestinationOptions.DiskFileName = caminho;
                    myExportOptions = pdf.ExportOptions;
                    {
                        myExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                        myExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                        myExportOptions.DestinationOptions = myDiskFileDestinationOptions;
                        myExportOptions.FormatOptions = myPdfRtfFormatOptions;
                    }
                    
                    pdf.Export();
                }

                catch (System.IO.IOException erro)
                {

                    System.Windows.Forms.MessageBox.Show(erro.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception erro)
                {
                    System.Windows.Forms.MessageBox.Show(erro.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sql_padrao_.relata_erros(this.Name, erro.Message + "  " + caminho, padrao.utilitarios.GetCurrentMethod(), erro.StackTrace.ToString());

                }
            }
        }

        /// <summary>
        /// Mode 1 is the same report mode that CriaPDF exports.
        /// </summary>
        public void tbrRelatorio_ButtonClick(object sender, EventArgs e)
        {
            Oc_05_00 frmOc_05_00 = new Oc_05_00(1);
            frmOc_05_00.Show();
        }

        private void grid35_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // On column 1, FRETE and SEGURO, in any case, are made read-only so the default costs
            // cannot be renamed. Every other cost stays editable.
            if (e.ColumnIndex == 1)
            {
                if (grid35.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "FRETE" && grid35.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "SEGURO")
                    ColCusto.ReadOnly = false;
                else
                    ColCusto.ReadOnly = true;
            }
        }

        /// <summary>
        /// Recolours the grid of the tab being shown.
        /// </summary>
        private void tabPedido_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabPedido.SelectedTab == this.tabForma)
            {
                ColorirGridPagamentos();
            }
            else if (tabPedido.SelectedTab == this.tabPageNota)
            {
                ColorirGridNotas();
            }
        }

        private void grid35_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A blank value cell is set to 0 when the grid reports a data error for it.
            if (grid35.CurrentRow.Cells["valorDataGridViewTextBoxColumn1"].Value.ToString().Trim() == "")
                grid35.CurrentRow.Cells["valorDataGridViewTextBoxColumn1"].Value = 0;
        }
    }
}
