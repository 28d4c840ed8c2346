/*
 * Keeps a per-company list of payment plans with an initial and final value, stored as
 * pipe-delimited rows in mensagens with tipo '27'. On Shown, CarregaPlanos fills the combo's
 * dtPlano table, then CarregarGrid fills dtFormas for the grid. Insert and remove write to the
 * database first and then rebuild the grid with CarregarGrid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using System.Data;

namespace padrao
{
    public partial class Pa_60_00 : Form_pai3
    {
        /// <summary>
        /// Read once at construction, and every query and insert here filters or tags rows by it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql ConsultaSQL = new comandos_sql();

        public Pa_60_00()
        {
            InitializeComponent();
        }

        private void Pa_60_00_Shown(object sender, EventArgs e)
        {
            CarregaPlanos();
            CarregarGrid();
        }

        private void btnInserirForma_Click(object sender, EventArgs e)
        {
            double valorInicial, valorFinal;
            if (!double.TryParse(txtValorInicial.Text, out valorInicial) || !double.TryParse(txtValorFinal.Text, out valorFinal))
            {
                MessageBox.Show("Informe valores numéricos válidos para o valor inicial e o valor final.");
                return;
            }
            // The layout is plan id, plan label, initial text and final text, e.g.
            // 3|30/60|0,00|500,00. CarregarGrid splits it in this order.
            string registro = cbForma.SelectedValue?.ToString() + "|" + cbForma.Text + "|" + txtValorInicial.Text + "|" + txtValorFinal.Text;
            // Doubling single quotes keeps the text inside the SQL literal.
            long updt = ConsultaSQL.RetornaUpdate("INSERT INTO mensagens(empresa_id,tipo,descricao) values("+ Empresa +", '27','"+ registro.Replace("'", "''") +"')");
            CarregarGrid();
        }

        private void gridExtrato_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colRemover.Index)
            {
                // The hidden colID column holds the mensagens record_id of the clicked row.
                long updt = ConsultaSQL.RetornaUpdate("DELETE FROM mensagens WHERE record_id = " + gridExtrato.CurrentRow.Cells["colID"].Value.ToString());
                CarregarGrid();
            }
        }
        public void CarregarGrid()
        {

            DataTable dtt = ConsultaSQL.RetornaDataSet("SELECT * FROM mensagens WHERE tipo = '27' AND empresa_id = " + Empresa).Tables[0];
            // Cleared first so a reload replaces the rows instead of appending to them.
            dtFormas.Rows.Clear();
            for (var i = 0; i < dtt.Rows.Count; i++)
            {
                // Each descricao must split into at least four parts, and parts 2 and 3 are
                // converted into the double columns.
                var partes = dtt.Rows[i]["descricao"].ToString().Split('|');
                // Add a new row.
                DataRow dr = dtFormas.NewRow();
                dr["record_id"] = dtt.Rows[i]["record_id"];
                dr["id_plano"] = partes[0];
                dr["forma_pagto"] = partes[1];
                dr["valor_inicial"] = partes[2];
                dr["valor_final"] = partes[3];
                dtFormas.Rows.Add(dr);
            }
        }
        public void CarregaPlanos()
        {
            string textoDias = String.Empty;
            comandos_sql ConsultaSQL = new comandos_sql();

            DataTable dtPlan = new DataTable();
            dtPlan.Merge(ConsultaSQL.RetornaDataSet("SELECT pc.record_id, pc.dias, pc.plano_id FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
            // A plan id repeats once per condition row, so Distinct leaves one entry per plan.
            IQueryable<object> pl = dtPlan.AsEnumerable().AsQueryable().Select(planosid => planosid["plano_id"]).Distinct();

            foreach (int id in pl.Distinct())
            {
                IQueryable<object> dia = dtPlan.AsEnumerable().AsQueryable().Where(planos => (Convert.ToInt32(planos["plano_id"]) == id)).Select(planos => planos["dias"]);
                DataRow drp = dtPlano.NewRow();
                drp["record_id"] = id;
                foreach (short dd in dia)
                {
                    // Days 30, 60 and 90 give 30/60/90/, and the trailing slash is cut below.
                    textoDias += dd.ToString() + "/";
                }
                drp["dias"] += textoDias.Substring(0, textoDias.Length - 1);
                dtPlano.Rows.Add(drp);
                textoDias = "";
            }
            // The NENHUM entry with id 0 is added after every plan, so it comes last in the combo.
            DataRow dr = dtPlano.NewRow();
            dr["dias"] = "NENHUM";
            dr["record_id"] = 0;
            dtPlano.Rows.Add(dr);
        }

    }
}
