using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Structure of one product (produtos_receita of its code): the components with quantity, unit cost and total.
    /// Tipo 1 edits it (add a component from the product search, remove, change quantities, save); Et_16_00 opens it
    /// read-only, or only calls Ge_86_10_Shown to use produtos_receitaBindingSource (produto, total) in a chart.
    /// </summary>
    public partial class Ge_86_10 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private string Codigo;
        private string Descricao;
        private int Tipo;
        private Re_05_00 re_05_00;

        public Ge_86_10(string codigo, string descricao, int tipo)
        {
            InitializeComponent();
            Codigo = codigo;
            Descricao = descricao;
            Tipo = tipo;
            label_Controles.Text = "ESTRUTURA: " + codigo + " - " + descricao;
            Text = "Ge_86_10 - Estrutura do produto " + codigo;
        }

        /// <summary>Loads the components of the product.</summary>
        public void Ge_86_10_Shown(object sender, EventArgs e)
        {
            dts4.produtos_receita.Clear();
            dts4.produtos_receita.Merge(sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.*, e.nome AS produto, COALESCE(NULLIF(p.custo, 0), e.custo_medio, 0) AS custo_unitario, " +
                "COALESCE(p.quantidade, 0) * COALESCE(NULLIF(p.custo, 0), e.custo_medio, 0) AS total " +
                "FROM produtos_receita p LEFT JOIN estoque e ON e.empresa_id = p.empresa_id AND e.codigo = p.componente " +
                "WHERE p.empresa_id = @empresa AND p.codigo = @codigo ORDER BY e.nome",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", Codigo))).Tables[0], false, MissingSchemaAction.Add);
            dts4.produtos_receita.AcceptChanges();
            produtos_receitaBindingSource.DataSource = dts4.produtos_receita;
            grid31.DataSource = produtos_receitaBindingSource;
            SomaTotal();
        }

        private void SomaTotal()
        {
            double total = 0;
            foreach (DataRow linha in dts4.produtos_receita.Rows)
                if (linha.RowState != DataRowState.Deleted && linha.Table.Columns.Contains("total") && linha["total"] != DBNull.Value)
                    total += Convert.ToDouble(linha["total"]);
            lblTotal.Text = "Custo total: " + total.ToString("n2");
        }

        private void grid31_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView linha = produtos_receitaBindingSource.Current as DataRowView;
            if (linha != null && linha.Row.Table.Columns.Contains("total"))
            {
                double quantidade = linha["quantidade"] == DBNull.Value ? 0 : Convert.ToDouble(linha["quantidade"]);
                double custo = linha["custo_unitario"] == DBNull.Value ? 0 : Convert.ToDouble(linha["custo_unitario"]);
                linha["total"] = quantidade * custo;
            }
            SomaTotal();
        }

        private void tbrAdicionar_Click(object sender, EventArgs e)
        {
            re_05_00 = new Re_05_00(this.Name);
            re_05_00.PanelQuantidade.Visible = true;
            re_05_00.btnOk.Click += new EventHandler(btnOkBusca_Click);
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }

        /// <summary>Adds the product chosen in the search as a component, with the quantity typed there.</summary>
        private void btnOkBusca_Click(object sender, EventArgs e)
        {
            DataRowView produto = re_05_00.estoqueBindingSource.Current as DataRowView;
            if (produto == null)
                return;
            if (produto["codigo"].ToString().Trim() == Codigo)
            {
                MessageBox.Show("Um produto não pode ser componente dele mesmo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            double quantidade;
            if (!double.TryParse(re_05_00.txtQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Informe a quantidade!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            double custo = produto.Row.Table.Columns.Contains("custo_medio") && produto["custo_medio"] != DBNull.Value ? Convert.ToDouble(produto["custo_medio"]) : 0;
            DataRow nova = dts4.produtos_receita.NewRow();
            nova["empresa_id"] = Empresa;
            nova["codigo"] = Codigo;
            nova["componente"] = produto["codigo"].ToString().Trim();
            nova["nome"] = produto["nome"].ToString().Trim();
            nova["produto"] = produto["nome"].ToString().Trim();
            nova["unidade"] = produto["unidade"];
            nova["quantidade"] = quantidade;
            nova["custo"] = custo;
            nova["custo_unitario"] = custo;
            nova["total"] = quantidade * custo;
            dts4.produtos_receita.Rows.Add(nova);
            SomaTotal();
            re_05_00.Close();
        }

        private void tbrExcluir_Click(object sender, EventArgs e)
        {
            if (produtos_receitaBindingSource.Current == null)
                return;
            if (MessageBox.Show("Remover o componente da estrutura?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                produtos_receitaBindingSource.RemoveCurrent();
                SomaTotal();
            }
        }

        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            grid31.EndEdit();
            produtos_receitaBindingSource.EndEdit();
            var comandos = sql_padrao_.UpdateProdutos_receita(dts4.produtos_receita);
            if (comandos.Count == 0)
                return;
            if (sql_.RetornaUpdate(comandos) > 0)
            {
                MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Ge_86_10_Shown(sender, e);
            }
            else
                MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
