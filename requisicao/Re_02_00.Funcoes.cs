/*
 * Drives the requisition screen's interactive actions: adding stock items by barcode or product
 * code, finding the requester by CPF/CNPJ, importing items from an earlier document, and sending
 * print, PDF and e-mail requests to report generation. Item additions query the database through
 * Consulta_SQL, filter the result and dtRequisicaoItens with DataTable.Select, then hand rows to
 * InserirNovoItem or VerificaFilho. The three output buttons share the tipo_impressao field: each
 * sets it before opening mnRelatorios, and the menu items read it to choose between CriaRelatorio
 * and the e-mail path. Both import handlers call Novo before checking the typed number, so it runs
 * even when the number is rejected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace requisicao
{
    partial class Re_02_00
    {
        /// <summary>
        /// Acts only on Enter with a non-blank field. The quantity box is normalised first: blank,
        /// non-numeric or non-positive input becomes "1" (for example "abc" or "-2" both end up as
        /// "1"), so later conversions read that text.
        /// </summary>
        private void txtCodigoBarras_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pega informacao do Codigo de Barras

                if (!String.IsNullOrEmpty(txtCodigoBarras.Text.Trim()))
                {
                    // Holds an extra WHERE fragment that searches either the barcode column or the
                    // product code column, depending on rbCodBarras. Single quotes in the typed
                    // text are doubled so an apostrophe stays inside the SQL string literal.
                    string codigo_barra = "";

                    if (String.IsNullOrEmpty(txtQntdBarra.Text.Trim()))
                    {
                        txtQntdBarra.Text = "1";
                    }

                    double qtdBarra;
                    if (!Double.TryParse(txtQntdBarra.Text, out qtdBarra) || qtdBarra <= 0)
                        txtQntdBarra.Text = "1";

                    //Primeiro procura no código de barras
                    if (rbCodBarras.Checked)
                        codigo_barra = " AND e.codigo_barra = '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";
                    else
                        codigo_barra = " AND e.codigo ='" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";

                    // Joins the stock item with its estoque_venda row for price table 1 and three
                    // unidade lookups (item unit, entry unit, exit unit). The group description
                    // comes through a LEFT JOIN, so items with no matching group still return.
                    // Rows are limited to the current Empresa and situacao = true, and the CST
                    // columns are cast to varchar.
                    string sql = "SELECT CAST(e.cst_pis AS varchar) AS cst_pis, Cast(e.cst_cofins AS varchar) as cst_cofins,  e.*, v.*, "
                    + " u.abreviado as unidade_descricao, eg.descricao  AS grupo, u2.abreviado AS unidade_entrada, u3.abreviado AS unidade_saida "
                    + " FROM estoque_venda v, unidade u, unidade u2, unidade u3, estoque e "
                    + " LEFT JOIN empresa_grupo eg ON e.empresa_id = eg.empresa_id AND e.codigo1 = CAST(eg.numero as TEXT) "
                    + " WHERE e.medida_entrada = u2.record_id AND u3.record_id = e.medida_saida "
                    + " AND e.empresa_id=v.empresa_id AND e.codigo=v.codigo  "
                    + " AND e.empresa_id= " + Empresa + " AND v.tabela=1 AND situacao = true "
                    + " AND u.record_id = e.unidade " + codigo_barra;

                    // Only the first table of the returned DataSet is read; every later step works
                    // on dt.
                    DataTable dt = Consulta_SQL.RetornaDataSet(sql).Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        //Verifica se o produto é uma estrutura
                        bool _estrutura;
                        // Any row in dtEstrutura with this product code marks the item as having a
                        // structure, and only then is the user asked whether to add the whole
                        // structure instead.
                        DataRow[] k = dtEstrutura.Select("codigo = '" + dt.Rows[0]["codigo"] + "'");
                        if (k.Length > 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Este produto possui uma estrutura, deseja incluir ao invés do produto, toda sua estrutura?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                _estrutura = true;
                            else
                                _estrutura = false;
                        }
                        else
                        {
                            _estrutura = false;
                        }

                        if (_estrutura)
                        {
                            // Re-selects the first row's own code from dt, so kb[0] is the first
                            // row carrying that code.
                            DataRow[] kb = dt.Select("codigo = '" + dt.Rows[0]["codigo"] + "'");

                            // The structure is expanded from the normalised quantity text,
                            // converted to decimal here rather than double.
                            VerificaFilho(kb[0], Convert.ToDecimal(txtQntdBarra.Text));

                            // EndEdit pushes any pending grid edit into the bound data before
                            // CalculaGrid recomputes totals from it.
                            bsItens.EndEdit();
                            CalculaGrid();

                            btnFechar.Enabled = true;
                            btnSalvarRequisicao.Enabled = true;

                            // The row count check ensures CurrentRow is only touched on a
                            // non-empty grid; total and stock cells of that row are then locked.
                            if (gridItens.Rows.Count > 0)
                            {
                                gridItens.CurrentRow.Cells["total"].ReadOnly = true;
                                gridItens.CurrentRow.Cells["colEstoque"].ReadOnly = true;
                            }
                        }
                        else
                        {
                            //Verifica se o item já foi adicionado no pedido
                            if (rbCodBarras.Checked)
                                codigo_barra = " codigo_barra = '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";
                            else
                                codigo_barra = " codigo = '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";

                            // The same column chosen by the radio buttons is used, without the
                            // table alias, to filter both the requisition items and the query
                            // result. Whether a match already exists becomes InserirNovoItem's
                            // fourth argument: true when the code is already in the requisition,
                            // false otherwise.
                            DataRow[] itens_existentes = dtRequisicaoItens.Select(codigo_barra);
                            DataRow[] _dr = dt.Select(codigo_barra);

                            DataRow[] unidade = dtUnidade.Select("record_id='" + _dr[0]["unidade"].ToString() + "'");

                            //Adiciona um novo item no pedido
                            if (itens_existentes.Length == 0)
                                InserirNovoItem(_dr[0], _dr, Convert.ToDouble(txtQntdBarra.Text), ((itens_existentes.Length == 0) == false), 0);
                            else
                                InserirNovoItem(_dr[0], _dr, Convert.ToDouble(txtQntdBarra.Text), ((itens_existentes.Length == 0) == false), 0);
                        }
                    }
                    else
                    {
                        // Not-found path: the tooltip is shown over the code box, the second call
                        // keeping it up for 3000 ms.
                        toolTip2.ToolTipTitle = "Código não encontrado!";
                        toolTip2.Active = true;
                        toolTip2.Show("Não foi possível encontrar o código informado!", txtCodigoBarras, 0);
                        toolTip2.Show("Não foi possível encontrar o código informado!", txtCodigoBarras, 3000);
                    }

                    // Clearing and refocusing happen for both outcomes, so the next scan starts in
                    // an empty field.
                    txtCodigoBarras.Clear();
                    txtCodigoBarras.Focus();

                    // The tooltip is deactivated only after a successful lookup, so a not-found
                    // tip stays active until a code is found.
                    if (dt.Rows.Count > 0)
                        toolTip2.Active = false;
                    ColoreGrid();

                    btnNovoProduto.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Focusing and selecting all text lets the next typed code replace the previous one.
        /// </summary>
        private void rbCodigo_Click(object sender, EventArgs e)
        {
            txtCodigoBarras.Focus();
            txtCodigoBarras.SelectionStart = 0;
            txtCodigoBarras.SelectAll();
        }

        /// <summary>
        /// Uses sender, so one handler can serve several radio buttons: checked shows maroon,
        /// unchecked royal blue.
        /// </summary>
        private void rbCodBarras_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Sets tipo_impressao to 0 and opens the report menu near the click. X adds panel1, button
        /// and click offsets; Y adds panel1, click and 30 px, without the button's Y. Example:
        /// panel1 at (10,400), button X 200, click (5,8) gives client point (215,438) before
        /// PointToScreen.
        /// </summary>
        private void btnImprimir_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tipo_impressao = 0;
                Point localPosicao = new Point(panel1.Location.X
                    + btnImprimir.Location.X
                    + e.Location.X,
                    panel1.Location.Y
                    + e.Location.Y
                    + 30);
                mnRelatorios.Show(this.PointToScreen(localPosicao));
            }
        }

        /// <summary>
        /// Menu choice "simples" sends model 1; when tipo_impressao is 2 it goes through the e-mail
        /// confirmation instead of straight to CriaRelatorio.
        /// </summary>
        private void mnSimples_Click(object sender, EventArgs e)
        {
            if (tipo_impressao == 2)
                EnviaEmailRequsisicaoMetodo(1, false);
            else
                CriaRelatorio(tipo_impressao, 1, false);
        }

        /// <summary>
        /// "Detalhado" sends model 0 through the same routing.
        /// </summary>
        private void mnDetalhado_Click(object sender, EventArgs e)
        {
            if (tipo_impressao == 2)
                EnviaEmailRequsisicaoMetodo(0, false);
            else
                CriaRelatorio(tipo_impressao, 0, false);
        }

        /// <summary>
        /// Same menu positioning as the print button, but sets tipo_impressao to 1.
        /// </summary>
        private void btnPDF_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tipo_impressao = 1;
                Point localPosicao = new Point(panel1.Location.X
                    + btnPDF.Location.X
                    + e.Location.X,
                    panel1.Location.Y
                    + e.Location.Y
                    + 30);
                mnRelatorios.Show(this.PointToScreen(localPosicao));
            }
        }

        /// <summary>
        /// Same menu positioning, but sets tipo_impressao to 2, which makes the menu items take the
        /// e-mail path.
        /// </summary>
        private void btnEnviarEmail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tipo_impressao = 2;
                Point localPosicao = new Point(panel1.Location.X
                    + btnEnviarEmail.Location.X
                    + e.Location.X,
                    panel1.Location.Y
                    + e.Location.Y
                    + 30);
                mnRelatorios.Show(this.PointToScreen(localPosicao));
            }
        }
        /// <summary>
        /// Asks for confirmation first, using the recipient text as typed, so an empty recipient
        /// still shows the prompt. Then it checks SMTP, sender, recipient, user, password and port
        /// in that order. The first blank field throws, and its message is shown. Only when all six
        /// are filled is CriaRelatorio called with type 2.
        /// </summary>
        private void EnviaEmailRequsisicaoMetodo(int modelo, bool agrupar)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja enviar um E-mail da requisição para " + txtEmailDestinatario.Text + "?", "Enviar E-Mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    if (String.IsNullOrEmpty(txtSmtp.Text))
                        throw new Exception("Coloque o SMTP do seu E-mail!");

                    if (String.IsNullOrEmpty(txtEmail.Text))
                        throw new Exception("Coloque o endereco do seu E-mail!");

                    if (String.IsNullOrEmpty(txtEmailDestinatario.Text))
                        throw new Exception("Coloque o endereco do E-mail do destinatário!");

                    if (String.IsNullOrEmpty(txtUsuario.Text))
                        throw new Exception("Coloque o nome de usuário de seu E-mail!");

                    if (String.IsNullOrEmpty(txtSenha.Text))
                        throw new Exception("Coloque a senha do seu E-mail!");

                    if (String.IsNullOrEmpty(txtPorta.Text))
                        throw new Exception("Coloque a porta do seu E-mail!");

                    CriaRelatorio(2, modelo, agrupar);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tab or Enter triggers the lookup. The trimmed text must be 11 or 14 characters,
        /// punctuation included, so "123.456.789-09" (14 characters) passes the length check.
        /// </summary>
        private void txtCgcCic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                if (!String.IsNullOrEmpty(txtCgcCic.Text.Trim()))
                {
                    if (txtCgcCic.Text.Trim().Length == 11 || txtCgcCic.Text.Trim().Length == 14)
                    {
                        try
                        {
                            DataTable dt = new DataTable();
                            dt.Rows.Clear();
                            // Merging into a fresh table with MissingSchemaAction.Add takes the
                            // query's columns as they come. The filter keeps only tipo_cadastro 3
                            // clients of the current Empresa with this exact cgc_cic.
                            dt.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, "
                                            + " c.plano_pagamento,c.tabela,c.cfo, c.tipo_cadastro FROM empresa_clientes c, diversos d WHERE "
                                            + "(c.cliente_id = d.record_id ) AND "
                                            + "(c.empresa_id = " + Empresa + ") AND "
                                            + "(c.tipo_cadastro = 3) AND"
                                            + "(d.cgc_cic = '" + txtCgcCic.Text.Trim().Replace("'", "''") + "')"
                                            ).Tables[0], true, MissingSchemaAction.Add);

                            if (dt.Rows.Count > 0)
                            {
                                // The box is rewritten with the stored value, and its Tag keeps
                                // the record_id for later use.
                                txtCgcCic.Text = dt.Rows[0]["cgc_cic"].ToString();
                                txtCgcCic.Tag = dt.Rows[0]["record_id"].ToString();
                                txtRequisitante.Text = dt.Rows[0]["nome"].ToString();
                                btnNovoProduto.Enabled = true;

                                // Opens the new-product action automatically only while the
                                // requisition has no items.
                                if (!String.IsNullOrEmpty(txtCgcCic.Text) && dtRequisicaoItens.Rows.Count == 0)
                                    btnNovoProduto_Click(new Object(), new EventArgs());
                            }
                            else
                            {
                                MessageBox.Show("CPF/CNPJ não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show("CPF ou CNPJ inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void btnFechaFuncoes_Click(object sender, EventArgs e)
        {
            pnFuncoes.Visible = false;
        }

        /// <summary>
        /// Tab or Enter imports items. The number must parse as long, so only digits reach the SQL
        /// concatenation. Any thrown message is shown in a single dialog.
        /// </summary>
        private void txtImpPedCompra_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                try
                {
                    Novo();

                    long numeroPedido;
                    if (String.IsNullOrEmpty(txtImpPedCompra.Text.Trim()) || !long.TryParse(txtImpPedCompra.Text.Trim(), out numeroPedido))
                        throw new Exception("Digite o número do pedido de compras!");

                    // Reads quantity and full stock data for each item of the given pedido with
                    // uso = 7 in the current Empresa.
                    DataTable dt = Consulta_SQL.RetornaDataSet("SELECT  pi.quantidade, e.* "
                        + " FROM pedido_item pi, estoque e "
                        + " WHERE pi.codigo = e.codigo AND pi.empresa_id = e.empresa_id "
                        + " AND pi.empresa_id = " + Empresa
                        + " AND uso = 7 and pedido = " + numeroPedido).Tables[0];

                    if (dt.Rows.Count == 0)
                        throw new Exception("Pedido de compras não encontrado!");


                    // This local dtUnidade hides the form field of the same name within this
                    // method.
                    DataTable dtUnidade = Consulta_SQL.RetornaDataSet("SELECT * FROM unidade").Tables[0];

                    // Each result row is looked up again by code. If a code appears twice, _dr[0]
                    // is the first of them both times, while the quantity comes from the current
                    // row. As in the barcode path, the fourth argument is true when the code is
                    // already in the requisition.
                    for (int newRow = 0; newRow < dt.Rows.Count; newRow++)
                    {

                        string calcula = "codigo='" + dt.Rows[newRow]["codigo"].ToString() + "'";
                        DataRow[] itens_existentes = this.dtRequisicaoItens.Select(calcula);
                        DataRow[] _dr = dt.Select(calcula);

                        DataRow[] unidade = dtUnidade.Select("record_id='" + _dr[0]["unidade"].ToString() + "'");

                        //Adiciona um novo item no pedido
                        if (itens_existentes.Length == 0)
                            InserirNovoItem(_dr[0], _dr, Convert.ToDouble(dt.Rows[newRow]["quantidade"]), ((itens_existentes.Length == 0) == false), 0);
                        else
                            InserirNovoItem(_dr[0], _dr, Convert.ToDouble(dt.Rows[newRow]["quantidade"]), ((itens_existentes.Length == 0) == false), 0);

                    }

                    // The panel is hidden and the field cleared only after every item is inserted;
                    // an exception leaves both as they were.
                    pnFuncoes.Visible = false;
                    txtImpPedCompra.Clear();

                    // With no requester chosen yet, the requester selection is opened after
                    // import.
                    if (String.IsNullOrEmpty(txtCgcCic.Text.Trim()))
                        btnRequisitante_Click(new Object(), new EventArgs());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }


        /// <summary>
        /// Places the functions panel 10 px above panel5 before showing it.
        /// </summary>
        private void btnFuncoes_Click(object sender, EventArgs e)
        {
            pnFuncoes.Top = panel5.Top - pnFuncoes.Height - 10;
            pnFuncoes.Visible = true;
        }

        /// <summary>
        /// Mirrors the purchase order import but filters uso = 3, and uses its own error messages
        /// and text box.
        /// </summary>
        private void txtClonarPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                try
                {
                    Novo();

                    long numeroRequisicao;
                    if (String.IsNullOrEmpty(txtClonarPedido.Text.Trim()) || !long.TryParse(txtClonarPedido.Text.Trim(), out numeroRequisicao))
                        throw new Exception("Digite o número da requisição de materiais!");

                    DataTable dt = Consulta_SQL.RetornaDataSet("SELECT pi.quantidade, e.* "
                        + " FROM pedido_item pi, estoque e "
                        + " WHERE pi.codigo = e.codigo AND pi.empresa_id = e.empresa_id "
                        + " AND pi.empresa_id = " + Empresa
                        + " AND uso = 3 and pedido = " + numeroRequisicao).Tables[0];

                    if (dt.Rows.Count == 0)
                        throw new Exception("Requisição de Materiais não encontrada!");


                    DataTable dtUnidade = Consulta_SQL.RetornaDataSet("SELECT * FROM unidade").Tables[0];

                    for (int newRow = 0; newRow < dt.Rows.Count; newRow++)
                    {

                        string calcula = "codigo='" + dt.Rows[newRow]["codigo"].ToString() + "'";
                        DataRow[] itens_existentes = this.dtRequisicaoItens.Select(calcula);
                        DataRow[] _dr = dt.Select(calcula);

                        DataRow[] unidade = dtUnidade.Select("record_id='" + _dr[0]["unidade"].ToString() + "'");

                        //Adiciona um novo item no pedido
                        if (itens_existentes.Length == 0)
                            InserirNovoItem(_dr[0], _dr, Convert.ToDouble(dt.Rows[newRow]["quantidade"]), ((itens_existentes.Length == 0) == false), 0);
                        else
                            InserirNovoItem(_dr[0], _dr, Convert.ToDouble(dt.Rows[newRow]["quantidade"]), ((itens_existentes.Length == 0) == false), 0);

                    }

                    pnFuncoes.Visible = false;
                    txtClonarPedido.Clear();

                    if (String.IsNullOrEmpty(txtCgcCic.Text.Trim()))
                        btnRequisitante_Click(new Object(), new EventArgs());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }

        /// <summary>
        /// Grouped report: model 0 with agrupar true, routed through e-mail when tipo_impressao is
        /// 2.
        /// </summary>
        private void agrupadoPorCentroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tipo_impressao == 2)
                EnviaEmailRequsisicaoMetodo(0, true);
            else
                CriaRelatorio(tipo_impressao, 0, true);
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
