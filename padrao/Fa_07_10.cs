/*
 * Reads the company's cash movements for the date held by
 * Fa_07_00.FormularioTitulos.dateTimePicker1 and shows them through the Fa_07_11 report in the
 * viewer. The work runs once, when the form is shown. That other form must already exist and have
 * its picker set.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using compras;

namespace padrao
{
    public partial class Fa_07_10 : Form_pai
    {
        private comandos_sql sql_ = new comandos_sql();

        public Fa_07_10()
        {
            InitializeComponent();
        }

        private void Fa_07_10_Shown(object sender, EventArgs e)
        {
            // Clearing first means the merge leaves only this query's rows in the table.
            dts1.caixa_movimento.Clear();
            dts1.caixa_movimento.Merge(sql_.RetornaDataSet(" SELECT * FROM caixa_movimento WHERE "
                                                         + " (empresa_id=" + Mestre.Properties.Settings.Default.SettingEmpresa
                                                         + " AND data BETWEEN '" + Fa_07_00.FormularioTitulos.dateTimePicker1.Value + "' AND '" + Fa_07_00.FormularioTitulos.dateTimePicker1.Value + "')").Tables[0]);

            // An empty result tells the user that the period has no movement and closes the form
            // without binding a report.
            if (dts1.caixa_movimento.Rows.Count == 0)
            { 
                MessageBox.Show("Sem movimento para o período selecionado !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                this.Close();
                return;
            }

            // The whole dts1 dataset is handed to the report before the report is attached to the
            // viewer.
            Fa_07_11 relatorio = new Fa_07_11();
            relatorio.SetDataSource(dts1);
            crv.ReportSource = relatorio;
        }
    }
}
