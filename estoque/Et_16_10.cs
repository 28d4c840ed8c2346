/*
 * Shows one row for each stock product that appears as a component in any structure of the current
 * company. The rows are read once when the form loads and then narrowed in memory as the filter
 * text changes. The Load handler binds a DataTable to the grid, and the TextChanged handler works
 * only on that table's DefaultView, so no query runs while the user types.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace estoque
{
    /// <summary>
    /// List of raw materials (Et_16_00, "ATUALIZAÇÃO DE CUSTOS"): every product used as a component in the company's
    /// structures (produtos_receita), with its costs, stock and in how many structures it appears; filtered by name
    /// or code.
    /// </summary>
    public class Et_16_10 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private TextBox txtFiltro;
        private DataGridView gridMP;

        public Et_16_10()
        {
            txtFiltro = new TextBox { Location = new System.Drawing.Point(90, 48), Width = 300, CharacterCasing = CharacterCasing.Upper };
            Label rotulo = new Label { Text = "Filtrar:", AutoSize = true, Location = new System.Drawing.Point(12, 51) };
            Panel topo = new Panel { Dock = DockStyle.Top, Height = 76 };
            topo.Controls.Add(rotulo);
            topo.Controls.Add(txtFiltro);
            gridMP = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            // The Fill grid is added before the top-docked panel. The panel is then laid out first
            // and keeps its 76 pixels at the top, and the grid takes the space that remains.
            Controls.Add(gridMP);
            Controls.Add(topo);
            painelGradiente_Controles.SendToBack();
            label_Controles.Text = "LISTA DE MATÉRIAS-PRIMAS";
            Name = "Et_16_10";
            Text = "Et_16_10 - Lista de Matérias-Primas";
            ClientSize = new System.Drawing.Size(820, 500);
            txtFiltro.TextChanged += txtFiltro_TextChanged;
            Load += Et_16_10_Load;
        }

        private void Et_16_10_Load(object sender, EventArgs e)
        {
            // The inner join to estoque keeps only components that exist in stock for the same
            // company, and the LEFT JOIN keeps those without a unit, with an empty Un.
            // COUNT(DISTINCT p.codigo) counts structures, not lines: a component listed twice in
            // one product's structure and once in another's shows 2.
            gridMP.DataSource = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT e.codigo AS \"Código\", e.nome AS \"Matéria-prima\", u.abreviado AS \"Un.\", e.quantidade AS \"Estoque\", " +
                "e.custo_mercadoria AS \"Custo\", e.custo_medio AS \"Custo médio\", COUNT(DISTINCT p.codigo) AS \"Estruturas\" " +
                "FROM produtos_receita p JOIN estoque e ON e.empresa_id = p.empresa_id AND e.codigo = p.componente " +
                "LEFT JOIN unidade u ON u.record_id = e.unidade WHERE p.empresa_id = @empresa " +
                "GROUP BY e.codigo, e.nome, u.abreviado, e.quantidade, e.custo_mercadoria, e.custo_medio ORDER BY e.nome",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = gridMP.DataSource as DataTable;
            // The table is null until Load has bound it, so typing before then changes nothing.
            if (dt == null) return;
            // Escapes the text for a RowFilter literal. Quotes are doubled, and [, % and * are
            // wrapped in brackets so they match themselves instead of acting as wildcards. [ is
            // handled first so the brackets added for % and * are not escaped again. Example:
            // 50%'A becomes 50[%]''A.
            string texto = txtFiltro.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // Empty text clears the filter and shows every row. Otherwise the name may contain the
            // text anywhere, while the code must start with it: 12 matches code 1203 but not 4120.
            dt.DefaultView.RowFilter = texto == "" ? "" : "[Matéria-prima] LIKE '%" + texto + "%' OR [Código] LIKE '" + texto + "%'";
        }
    }
}
