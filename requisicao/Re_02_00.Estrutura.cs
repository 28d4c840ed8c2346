using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace requisicao
{
    public partial class Re_02_00
    {
        /// <summary>
        /// Loads the company's product structures (produtos_receita: codigo, componente, quantidade) into dtEstrutura.
        /// A product with at least one row here has a structure.
        /// </summary>
        public void CarregaEstrutura()
        {
            dtEstrutura.Rows.Clear();
            dtEstrutura.Merge(Consulta_SQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT codigo, componente, quantidade FROM produtos_receita WHERE empresa_id = @empresa ORDER BY codigo, componente",
                new NpgsqlParameter("@empresa", Empresa))).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Adds the structure of the product in linha (its codigo) to the requisition instead of the product: each
        /// component with its structure quantity times quantidade (0 takes the line's own quantidade column). A component
        /// that has a structure of its own is opened in turn; a product without a structure is added itself.
        /// </summary>
        public void VerificaFilho(DataRow linha, decimal quantidade)
        {
            if (quantidade == 0)
                quantidade = Convert.ToDecimal(linha["quantidade"]);
            IncluiEstrutura(linha["codigo"].ToString().Trim(), quantidade);
        }

        private void IncluiEstrutura(string codigo, decimal quantidade)
        {
            DataRow[] componentes = dtEstrutura.Select("codigo = '" + codigo.Replace("'", "''") + "'");
            if (componentes.Length == 0)
            {
                DataTable estoque = Consulta_SQL.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM estoque WHERE empresa_id = @empresa AND codigo = @codigo",
                    new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@codigo", codigo))).Tables[0];
                if (estoque.Rows.Count == 0)
                    return;
                DataRow[] linhaEstoque = estoque.Select();
                bool repete = false;
                foreach (DataRow item in dtRequisicaoItens.Rows)
                    if (item.RowState != DataRowState.Deleted && item["codigo"].ToString().Trim() == codigo)
                        repete = true;
                InserirNovoItem(linhaEstoque[0], linhaEstoque, Convert.ToDouble(quantidade), repete, 0);
                return;
            }
            foreach (DataRow componente in componentes)
                IncluiEstrutura(componente["componente"].ToString().Trim(), quantidade * Convert.ToDecimal(componente["quantidade"]));
        }

        /// <summary>
        /// Recomputes every item's total (quantidade x unitario) and the requisition's total cost in lblCustoTotal.
        /// </summary>
        public void CalculaGrid()
        {
            double custo_total = 0;
            foreach (DataRow item in dtRequisicaoItens.Rows)
            {
                if (item.RowState == DataRowState.Deleted)
                    continue;
                double quantidade = item["quantidade"] == DBNull.Value ? 0 : Convert.ToDouble(item["quantidade"]);
                double unitario = item["unitario"] == DBNull.Value ? 0 : Convert.ToDouble(item["unitario"]);
                item["total"] = Math.Round(quantidade * unitario, casas_unitario);
                custo_total += Convert.ToDouble(item["total"]);
            }
            lblCustoTotal.Text = custo_total.ToString("n" + casas_unitario);
        }

        /// <summary>Commits the cell being edited and recomputes the totals.</summary>
        public void CellValidating()
        {
            gridItens.EndEdit();
            bsItens.EndEdit();
            CalculaGrid();
        }

        /// <summary>Items asking for more than the stock on hand are shown red.</summary>
        public void ColoreGrid()
        {
            foreach (DataGridViewRow linha in gridItens.Rows)
            {
                DataRowView item = linha.DataBoundItem as DataRowView;
                if (item == null)
                    continue;
                bool falta = item["estoque"] != DBNull.Value && item["quantidade"] != DBNull.Value
                    && Convert.ToDouble(item["quantidade"]) > Convert.ToDouble(item["estoque"]);
                linha.DefaultCellStyle.BackColor = falta ? Color.Red : Color.White;
                linha.DefaultCellStyle.ForeColor = falta ? Color.White : Color.Black;
            }
        }

        /// <summary>Exports the report to a PDF file at caminho; false when there is no path or the export fails.</summary>
        public bool CriaPDF(string caminho, ReportClass relatorio)
        {
            if (string.IsNullOrEmpty(caminho))
                return false;
            try
            {
                DiskFileDestinationOptions destino = new DiskFileDestinationOptions();
                destino.DiskFileName = caminho;
                ExportOptions opcoes = relatorio.ExportOptions;
                opcoes.ExportDestinationType = ExportDestinationType.DiskFile;
                opcoes.ExportFormatType = ExportFormatType.PortableDocFormat;
                opcoes.DestinationOptions = destino;
                opcoes.FormatOptions = new PdfRtfWordFormatOptions();
                relatorio.Export();
                return true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Criar PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Double-click on a product of the search dialog opens its quantity panel.</summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.Rows.Count > 0)
            {
                re_05_00.PanelQuantidade.Visible = true;
                re_05_00.txtQuantidade.Text = "1,000";
                re_05_00.txtQuantidade.Focus();
                re_05_00.txtQuantidade.SelectAll();
            }
        }

        /// <summary>Enter on the search grid opens the quantity panel; Escape closes the search dialog.</summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                re_05_00.Close();
        }

        /// <summary>Enter on the quantity confirms the product, as the OK button does.</summary>
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnbuscaOk_Click(re_05_00.btnOk, new EventArgs());
        }
    }
}
