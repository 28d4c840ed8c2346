/*
 * Shows the Df_01_40 report in a viewer once the form appears. On Shown it binds the report to the
 * dataset held by frmDf_01_20 and loads the selected company into dts2.diversos and the current
 * user's row into dts3.empresa_senhas. It then fills the four report parameters from those rows
 * and from frmDf_01_20's two date pickers, and hands the report to the viewer, where it stays
 * until the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Mestre.classes;

namespace nota
{
    public partial class Df_01_30 : Form
    {
        comandos_sql sql_ = new comandos_sql();

        public Df_01_30()
        {
            InitializeComponent();
        }

        private void Df_01_30_Shown(object sender, EventArgs e)
        {
            Df_01_40 rpt_nota = new Df_01_40();
            // The report is closed and disposed only when the form closes, because the viewer
            // keeps using it while the form is open.
            this.FormClosed += (s, args) => { rpt_nota.Close(); rpt_nota.Dispose(); };

            //DATA SETS
           
           
            rpt_nota.SetDataSource(global::nota.Df_01_20.frmDf_01_20.dts3);

            // Cleared first so a repeated load does not leave earlier rows beside the merged ones.
            this.dts2.diversos.Clear();
            //FROM EMPRESA
            this.dts2.diversos.Merge(this.sql_.RetornaDataSet("SELECT * FROM diversos " +
                                               " WHERE record_id = " + 
                                               global::nota.Df_01_20.frmDf_01_20.Empresa + " " +
                                               " ORDER BY nome").Tables[0]);

            ParameterValues pvs = new ParameterValues();
            ParameterDiscreteValue pvd = new ParameterDiscreteValue();
            // Takes the first matching row; if the query returns no rows this indexer throws and
            // the report is never shown.
            pvd.Value = dts2.diversos[0].nome;
            pvs.Add(pvd);
            rpt_nota.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(pvs);

            //FROM SENHAS
            this.dts3.empresa_senhas.Clear();
            // Single quotes in the stored user name are doubled to stay inside the SQL string
            // literal, so a'b becomes a''b; a null setting becomes an empty name.
            this.dts3.empresa_senhas.Merge(this.sql_.RetornaDataSet("SELECT * FROM empresa_senhas " +
                                               " WHERE empresa_id = " +
                                               Df_01_20.frmDf_01_20.Empresa + " " +
                                               " AND usuario = '" + 
                                               (global::Mestre.Properties.Settings.Default.SettingUsuario ?? "").Replace("'", "''") + "'").Tables[0]);
            ParameterValues pvs2 = new ParameterValues();
            ParameterDiscreteValue pvd2 = new ParameterDiscreteValue();
            pvd2.Value = dts3.empresa_senhas[0].usuario;
            pvs2.Add(pvd2);
            rpt_nota.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(pvs2);

            ParameterValues pvs3 = new ParameterValues();
            ParameterDiscreteValue pvd3 = new ParameterDiscreteValue();
            // .Date drops the time of day, so 14:30 on a given day is passed as midnight of that
            // day.
            pvd3.Value = Df_01_20.frmDf_01_20.dateTimePicker_inicial.Value.Date;
            pvs3.Add(pvd3);
            rpt_nota.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(pvs3);

            ParameterValues pvs4 = new ParameterValues();
            ParameterDiscreteValue pvd4 = new ParameterDiscreteValue();
            pvd4.Value = Df_01_20.frmDf_01_20.dateTimePicker_final.Value.Date;
            pvs4.Add(pvd4);
            rpt_nota.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(pvs4);


            this.crv.ReportSource = rpt_nota;
        }
    }
}
