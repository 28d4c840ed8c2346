using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace estoque
{
    /// <summary>
    /// Stock report (posição do estoque): layout (cbOrientacao: portrait, landscape, summary), columns shown, value
    /// by cost (general or average) or by sale price, grouping (brand, group, storage) and the decimal places of
    /// the company. Imprimir loads the company's products into dts3.estoque and opens Et_04_10, which reads these
    /// options from the open screen (et_04_00).
    /// </summary>
    public partial class Et_04_00 : Meus_Controles.Form_pai2
    {
        public static Et_04_00 et_04_00;

        protected comandos_sql sql_ = new comandos_sql();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public int decimais_qtde = 2;
        public int decimais_valor = 2;

        public Et_04_00()
        {
            InitializeComponent();
            et_04_00 = this;
        }

        /// <summary>Which source Et_04_10 reads: 0 this screen, 1 Et_04_20.</summary>
        protected virtual int TipoRelatorio
        {
            get { return 0; }
        }

        private void Et_04_00_Load(object sender, EventArgs e)
        {
            cbOrientacao.Items.Clear();
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem (custos e venda)", "Retrato resumido" });
            cbOrientacao.SelectedIndex = 0;
            // The position shown is the stock recorded now (estoque.quantidade).
            dtDataEstoque.Value = DateTime.Today;
            dtDataEstoque.Enabled = false;
            DataTable casas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT item, campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item in (29, 53)",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            foreach (DataRow linha in casas.Rows)
            {
                if (linha["campo_valor"] == DBNull.Value) continue;
                if (Convert.ToInt32(linha["item"]) == 53) decimais_qtde = Convert.ToInt32(linha["campo_valor"]);
                else decimais_valor = Convert.ToInt32(linha["campo_valor"]);
            }
        }

        private void Et_04_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (et_04_00 == this)
                et_04_00 = null;
        }

        private void radioCusto_CheckedChanged(object sender, EventArgs e)
        {
            optCG.Enabled = optCM.Enabled = radioCusto.Checked;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string ordem = radioMarca.Checked ? "e.marca, e.nome" : radioGrupo.Checked ? "e.codigo1, e.nome" : radioEstocagem.Checked ? "e.local, e.nome" : "e.nome";
            dts3.estoque.Clear();
            dts3.estoque.Merge(sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT e.* FROM estoque e WHERE e.empresa_id = @empresa" + (ckSomenteComEstoque.Checked ? " AND e.quantidade <> 0" : "") + " ORDER BY " + ordem,
                new NpgsqlParameter("empresa", Empresa))).Tables[0], true, MissingSchemaAction.Ignore);
            if (dts3.estoque.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum produto encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Et_04_10 relatorio = new Et_04_10(TipoRelatorio);
            relatorio.MdiParent = this.MdiParent;
            relatorio.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// The stock report opened on its own (Et_04_10 tipo 1 reads its options through et_04_20); same options and
    /// data as Et_04_00.
    /// </summary>
    public class Et_04_20 : Et_04_00
    {
        public static Et_04_20 et_04_20;

        public Et_04_20()
        {
            et_04_20 = this;
            Name = "Et_04_20";
            Text = "Et_04_20 - Posição do Estoque";
            FormClosed += (s, e) => { if (et_04_20 == this) et_04_20 = null; };
        }

        protected override int TipoRelatorio
        {
            get { return 1; }
        }
    }
}
