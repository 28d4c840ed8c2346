using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// The cost-centre split of one account line by the centres' tree (Fi_03_30), opened by a double click on the line.
    /// Fi_03_30 was written for an expense screen that held the split in its DataSet (ds: dsCentroCusto, by expense
    /// account and line, and dsContraPartida) and the expense lines in a BindingSource with a CentroCusto column; this
    /// dialog holds them now. What it splits comes back as the line's cost centres (dtGridCentroCusto), which the title
    /// screen (Fi_03_01) saves.
    /// </summary>
    public partial class Fi_03_02
    {
        public DataSet ds = new DataSet();
        public BindingSource bindingSource = new BindingSource();

        private void CriaTabelasCentroCusto()
        {
            DataTable centros = ds.Tables.Add("dsCentroCusto");
            centros.Columns.Add("numero", typeof(short));
            centros.Columns.Add("valor", typeof(double));
            centros.Columns.Add("NumeroDespesa", typeof(int));
            centros.Columns.Add("linha", typeof(int));
            DataTable contraPartida = ds.Tables.Add("dsContraPartida");
            contraPartida.Columns.Add("auxiliar", typeof(int));
            contraPartida.Columns.Add("linha", typeof(int));
            contraPartida.Columns.Add("CentroCusto", typeof(string));
            dtGridReceitaDespesa.Columns.Add("CentroCusto", typeof(string));
            bindingSource.DataSource = dtGridReceitaDespesa;
        }

        private void gridReceitaDespesa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView conta = (DataRowView)gridReceitaDespesa.Rows[e.RowIndex].DataBoundItem;
            int despesa = Convert.ToInt32(conta["auxiliar"]);
            bindingSource.Position = bindingSource.IndexOf(conta);

            // the centres already on this account are what Fi_03_30 starts from
            DataTable centros = ds.Tables["dsCentroCusto"];
            foreach (DataRow r in centros.Select("NumeroDespesa = " + despesa + " AND linha = " + e.RowIndex)) r.Delete();
            foreach (DataRow r in dtGridCentroCusto.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Convert.ToInt64(r["auxiliar_c"]) == despesa))
                centros.Rows.Add(Convert.ToInt16(r["auxiliar"]), Convert.ToDouble(r["valor"]), despesa, e.RowIndex);
            centros.AcceptChanges();

            new Fi_03_30(Convert.ToDouble(conta["valor"]), conta["conta_contabil"].ToString(), despesa, e.RowIndex).ShowDialog();

            foreach (DataRow r in dtGridCentroCusto.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Convert.ToInt64(r["auxiliar_c"]) == despesa).ToList())
                r.Delete();
            foreach (DataRow r in centros.Select("NumeroDespesa = " + despesa + " AND linha = " + e.RowIndex))
            {
                DataRow centro = dtGridCentroCusto.NewRow();
                centro["auxiliar"] = Convert.ToInt64(r["numero"]);
                DataRow[] nome = Centros.Select("auxiliar = " + r["numero"]);
                centro["descricao"] = nome.Length > 0 ? nome[0]["descricao"] : DBNull.Value;
                centro["auxiliar_c"] = despesa;
                centro["descricao_contabil"] = conta["conta_contabil"];
                centro["valor"] = r["valor"];
                // Receivables are credits (2) of the centre, payables debits (3).
                centro["tipo"] = lblReceitaDespesa.Text.StartsWith("RECEITA") ? 2 : 3;
                centro["data"] = DateTime.Now.Date;
                dtGridCentroCusto.Rows.Add(centro);
            }
        }
    }
}
