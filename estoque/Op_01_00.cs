/*
 * Looks up a production order by number and lists its structure items (teto 0), each with a
 * checkbox, then passes the checked items that have no requisition yet to the requisition screen.
 * CarregaItensOrdem replaces dtItensOrdem with a fresh table on every load and rebinds the grid to
 * it, and btnRequisitar_Click reads the checkboxes back from that table. The requisition screen is
 * found through its static re_02_00 field or created, and this screen can be reached through
 * op_01_00 while it is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace estoque
{
    /// <summary>
    /// Items of a production order (pedido uso 19) and their requisitions: lists the order's items with the
    /// requisition each one already went to (pedido_item.despesa), and sends the chosen items to the requisition
    /// screen (requisicao.Re_02_00) as a partial requisition. Re_02_00 calls CarregaItensOrdem after saving it.
    /// </summary>
    public partial class Op_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the last constructed instance and cleared on close only if it still points to
        /// that instance.
        /// </summary>
        public static Op_01_00 op_01_00;

        comandos_sql sql_ = new comandos_sql();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public DataTable dtItensOrdem = new DataTable();

        public Op_01_00()
        {
            InitializeComponent();
            op_01_00 = this;
        }

        private void Op_01_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (op_01_00 == this)
                op_01_00 = null;
        }

        private void txtOrdem_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter or Tab in the order number reloads the items, the same as the Carregar button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                CarregaItensOrdem();
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            CarregaItensOrdem();
        }

        /// <summary>(Re)loads the items of the production order typed in txtOrdem.</summary>
        public void CarregaItensOrdem()
        {
            int ordem;
            // Text that is not an integer leaves the grid and the status as they are, with no
            // message.
            if (!int.TryParse(txtOrdem.Text.Trim(), out ordem))
                return;

            DataTable pedido = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT situacao FROM pedido WHERE empresa_id = @empresa AND uso = 19 AND pedido = @pedido",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", ordem))).Tables[0];
            if (pedido.Rows.Count == 0)
            {
                MessageBox.Show("Ordem de produção não encontrada", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing the bound table empties the grid, but lblSituacao keeps the status of
                // the previous order.
                dtItensOrdem.Rows.Clear();
                return;
            }
            // A null situacao counts as open.
            lblSituacao.Text = pedido.Rows[0]["situacao"] != DBNull.Value && Convert.ToBoolean(pedido.Rows[0]["situacao"]) ? "Fechada" : "Aberta";

            // selecionado starts false on every row, and requisicao is 0 when despesa is null, so
            // 0 means the item was never requested.
            dtItensOrdem = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT false AS selecionado, pi.record_id, pi.codigo, pi.produto, pi.unidade, pi.quantidade, " +
                "CAST(COALESCE(pi.despesa, 0) AS integer) AS requisicao " +
                "FROM pedido_item pi WHERE pi.empresa_id = @empresa AND pi.uso = 19 AND pi.pedido = @pedido AND pi.teto = 0 ORDER BY pi.record_id",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", ordem))).Tables[0];
            // Every column except selecionado is read-only, so the checkbox is the only thing a
            // user can change in the grid.
            foreach (DataColumn c in dtItensOrdem.Columns)
                c.ReadOnly = c.ColumnName != "selecionado";
            gridItens.DataSource = dtItensOrdem;
            gridItens.Columns["record_id"].Visible = false;
            gridItens.Columns["selecionado"].HeaderText = "Requisitar";
            gridItens.Columns["codigo"].HeaderText = "Código";
            gridItens.Columns["produto"].HeaderText = "Produto";
            gridItens.Columns["unidade"].HeaderText = "Un.";
            gridItens.Columns["quantidade"].HeaderText = "Quantidade";
            gridItens.Columns["requisicao"].HeaderText = "Requisição";
            // Items already sent to a requisition are shaded green. This walks the grid rows, so
            // it must run after the grid is bound.
            foreach (DataGridViewRow linha in gridItens.Rows)
                if (Convert.ToInt32(linha.Cells["requisicao"].Value) > 0)
                    linha.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
        }

        /// <summary>Opens the requisition screen for the chosen items not yet requested.</summary>
        private void btnRequisitar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox that is still being edited; without this the last click would not
            // yet be in dtItensOrdem.
            gridItens.EndEdit();
            // Clone copies only the columns, and ImportRow then copies each chosen row. Example: A
            // is checked with requisicao 0, B is checked with requisicao 12 and C is unchecked, so
            // only A is sent.
            DataTable escolhidos = dtItensOrdem.Clone();
            foreach (DataRow linha in dtItensOrdem.Rows)
                if (Convert.ToBoolean(linha["selecionado"]) && Convert.ToInt32(linha["requisicao"]) == 0)
                    escolhidos.ImportRow(linha);
            if (escolhidos.Rows.Count == 0)
            {
                MessageBox.Show("Escolha os itens ainda não requisitados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            requisicao.Re_02_00 tela = requisicao.Re_02_00.re_02_00;
            // The open requisition screen is reused unless it was never created or has been
            // disposed. A new one is placed under the main MDI window.
            if (tela == null || tela.IsDisposed)
            {
                tela = new requisicao.Re_02_00();
                tela.MdiParent = Mestre.Ge_00_00.mestre;
                tela.Show();
            }
            else
                tela.Activate();

            tela.RequisicaoParcial = true;
            tela.dtOPParcial.Rows.Clear();
            // The previous partial rows are dropped and the chosen ones merged in. Any columns
            // dtOPParcial lacks are added from escolhidos.
            tela.dtOPParcial.Merge(escolhidos, true, MissingSchemaAction.Add);
            tela.txtNumeroOS.Text = txtOrdem.Text.Trim();
            // The partial flag, rows and order number are all set before the requisition screen's
            // order-number key handler is called as if Enter were pressed.
            tela.txtNumeroOS_PreviewKeyDown(this, new PreviewKeyDownEventArgs(Keys.Enter));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
