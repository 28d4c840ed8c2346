/*
 * Builds an account statement preview when the form is first shown. It copies the data set held by
 * Ge_46_00.ge_46_00 into its own dts1 and binds all three report objects to it. The same company,
 * user, period and account parameters are pushed into each report. It then walks the corrente
 * table once to total positive values, negative values and their sum, adds the opening balance,
 * and passes those totals to the two multi-account reports. The panels and radio buttons on that
 * same Ge_46_00 instance decide which report the viewer displays.
 */
using Mestre;
using Meus_Controles;
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace financeiro
{
    public partial class Ge_46_10 : Form_pai2
    {
        /// <summary>
        /// Running totals filled by the loop in Ge_46_10_Shown; they are reset to zero there before
        /// each pass, so showing the form again does not accumulate old values.
        /// </summary>
        double debitos;
        double creditos;
        double totalG;
        double totalP;

        /// <summary>
        /// One instance of each report is created with the form; all three receive the data source
        /// and the shared parameters, though at most one ends up in the viewer.
        /// </summary>
        Ge_46_11 rpt_Extrato = new Ge_46_11();
        Ge_46_02 rpt_ExtratoDiversos = new Ge_46_02();
        Ge_46_03 rpt_ExtratoDiversosRes = new Ge_46_03();

        public Ge_46_10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Shown event rather than in the constructor, so it reads the selection form's
        /// controls and data as they stand when this form appears.
        /// </summary>
        private void Ge_46_10_Shown(object sender, EventArgs e)
        {


             // Merge brings the rows and schema of the selection form's data set into dts1; the
             // reports are then bound to dts1, not to the source data set.
             dts1.Merge(Ge_46_00.ge_46_00.dts1);
             rpt_Extrato.SetDataSource(dts1);
             rpt_ExtratoDiversos.SetDataSource(dts1);
             rpt_ExtratoDiversosRes.SetDataSource(dts1);

            //empresa
            var Valor1 = new ParameterValues();
            // Each parameter is passed as a ParameterValues collection holding a single discrete
            // value, and one collection is applied to several reports.
            var pv1 = new ParameterDiscreteValue();
            pv1.Value = Ge_00_00.mestre.nome_empresa;
            Valor1.Add(pv1);
            rpt_Extrato.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Valor1);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Valor1);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Valor1);


            //usuarios

            var Valor2 = new ParameterValues();
            var pv2 = new ParameterDiscreteValue();
            // The user name comes from the application's saved settings, not from the selection
            // form.
            pv2.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            Valor2.Add(pv2);
            rpt_Extrato.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Valor2);

            //Saldo
            var Valor3 = new ParameterDiscreteValue();
            // The opening balance goes to the single-account report as Saldo only; the two
            // multi-account reports get the same value later as SaldoAnt.
            Valor3.Value = Ge_46_00.ge_46_00.somaSaldo;
            Valor2 = new ParameterValues();
            Valor2.Add(Valor3);
            rpt_Extrato.DataDefinition.ParameterFields["Saldo"].ApplyCurrentValues(Valor2);

            //data inicial
            var Valor4 = new ParameterValues();
            var pv = new ParameterDiscreteValue();
            // .Date drops the time of day from the picker values, so the reports get midnight of
            // each chosen day.
            pv.Value = Ge_46_00.ge_46_00.dateInicial.Value.Date;
            Valor4.Add(pv);
            rpt_Extrato.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Valor4);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Valor4);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Valor4);

            //data final   
            var Valor5 = new ParameterValues();
            var pv0 = new ParameterDiscreteValue();
            pv0.Value = Ge_46_00.ge_46_00.dateFinal.Value.Date;
            Valor5.Add(pv0);
            rpt_Extrato.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Valor5);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Valor5);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Valor5);

            //nome conta
            var pv1CC = new ParameterDiscreteValue();
            // When the multi-account panel is visible the account name is the fixed text DIVERSAS;
            // otherwise it is whatever text the account combo shows.
            if (Ge_46_00.ge_46_00.painelVarias.Visible) pv1CC.Value = "DIVERSAS"; else pv1CC.Value = Ge_46_00.ge_46_00.combo_conta.Text;
            Valor2 = new ParameterValues();
            Valor2.Add(pv1CC);
            rpt_Extrato.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["nome_conta"].ApplyCurrentValues(Valor2);


            //nome subconta
            var pv2sub = new ParameterDiscreteValue();
            pv2sub.Value = Ge_46_00.ge_46_00.combo_sub_conta.Text;
            Valor2 = new ParameterValues();
            Valor2.Add(pv2sub);
            // Only the single-account report takes the sub-account name.
            rpt_Extrato.DataDefinition.ParameterFields["nome_subconta"].ApplyCurrentValues(Valor2);

            //possui subconta
            var pv3sub = new ParameterDiscreteValue();
            // possui_subconta is true exactly when the sub-account combo is enabled, whatever its
            // text.
            if (Ge_46_00.ge_46_00.combo_sub_conta.Enabled == false)
            {
                pv3sub.Value = false;
            }
            else
            {
                pv3sub.Value = true;
            }

            Valor2 = new ParameterValues();
            Valor2.Add(pv3sub);
            rpt_Extrato.DataDefinition.ParameterFields["possui_subconta"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["possui_subconta"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["possui_subconta"].ApplyCurrentValues(Valor2);

            debitos = 0; creditos = 0; totalG = 0; totalP = 0;
            for (int i = 0; i < dts1.corrente.Rows.Count; i++)
            {
                // A null or blank valor is rewritten as 0 before any conversion; DBNull.ToString()
                // returns an empty string, so null cells are caught here too.
                dts1.corrente.Rows[i]["valor"] = String.IsNullOrEmpty(dts1.corrente.Rows[i]["valor"].ToString()) ? "0" : dts1.corrente.Rows[i]["valor"].ToString();
                // Positive values add to debitos and negative ones to creditos, so creditos ends
                // up zero or negative; rows equal to zero change neither.
                if (Convert.ToDouble(dts1.corrente.Rows[i]["valor"]) > 0) debitos += Convert.ToDouble(dts1.corrente.Rows[i]["valor"]);
                if (Convert.ToDouble(dts1.corrente.Rows[i]["valor"]) < 0) creditos += Convert.ToDouble(dts1.corrente.Rows[i]["valor"]);
                // totalP sums every row regardless of sign. Example: values 100, -30 and blank
                // give debitos 100, creditos -30 and totalP 70.
                totalP += Convert.ToDouble(dts1.corrente.Rows[i]["valor"]);
            }

            // Adding the opening balance gives the closing total; with somaSaldo 500 the example
            // above yields totalG 570.
            totalG = totalP + Ge_46_00.ge_46_00.somaSaldo;



            //ParameterValues Valores extra
            var pv1Ext = new ParameterDiscreteValue();
            // These totals go only to the two multi-account reports; the single-account report is
            // not given them.
            pv1Ext.Value = debitos;
            Valor2 = new ParameterValues();
            Valor2.Add(pv1Ext);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["TotDebitos"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["TotDebitos"].ApplyCurrentValues(Valor2);

            var pv2Ext = new ParameterDiscreteValue();
            pv2Ext.Value = creditos;
            Valor2 = new ParameterValues();
            Valor2.Add(pv2Ext);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["TotCreditos"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["TotCreditos"].ApplyCurrentValues(Valor2);

            var pv3Ext = new ParameterDiscreteValue();
            pv3Ext.Value = totalG;
            Valor2 = new ParameterValues();
            Valor2.Add(pv3Ext);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["TotGeral"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["TotGeral"].ApplyCurrentValues(Valor2);

            var pv4Ext = new ParameterDiscreteValue();
            pv4Ext.Value = totalP;
            Valor2 = new ParameterValues();
            Valor2.Add(pv4Ext);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["TotPeriodo"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["TotPeriodo"].ApplyCurrentValues(Valor2);

            var pv5Ext = new ParameterDiscreteValue();
            pv5Ext.Value = Ge_46_00.ge_46_00.somaSaldo;
            Valor2 = new ParameterValues();
            Valor2.Add(pv5Ext);
            rpt_ExtratoDiversos.DataDefinition.ParameterFields["SaldoAnt"].ApplyCurrentValues(Valor2);
            rpt_ExtratoDiversosRes.DataDefinition.ParameterFields["SaldoAnt"].ApplyCurrentValues(Valor2);


            // The account panel takes priority; a multi-account report is chosen only when its
            // panel is visible and the matching radio is checked. If none of these holds, no
            // report source is set and the viewer stays empty.
            if (Ge_46_00.ge_46_00.painelConta.Visible) crystalReportViewer1.ReportSource = rpt_Extrato;
            else if (Ge_46_00.ge_46_00.painelVarias.Visible && Ge_46_00.ge_46_00.radioCompleto.Checked)
                crystalReportViewer1.ReportSource = rpt_ExtratoDiversos;
            else if (Ge_46_00.ge_46_00.painelVarias.Visible && Ge_46_00.ge_46_00.radioResumido.Checked)
                crystalReportViewer1.ReportSource = rpt_ExtratoDiversosRes;
        
   
        }
    }
}
