/*
 * Shows one of three commission reports in a Crystal viewer. When the form first appears, it
 * merges the dataset held by the Fi_17_00.fi_17_00 form into its own dts2 and binds the
 * empresa_clientes table to all three reports. It then sets the same four parameters on each
 * report. Finally it picks one report from Grafico, which is fixed at construction, and the radio
 * buttons on that other form. Fi_17_00.fi_17_00 must therefore already exist and hold its data and
 * choices before this form is shown.
 */
using System;
using System.Windows.Forms;
using Meus_Controles;
using dataset;
using Mestre;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace financeiro
{
    public partial class Fi_17_10 : Form_pai2
    {
        private int Empresa;
        private string Usuario;
        private bool Grafico;

        /// <summary>
        /// All three reports are created with the form and each one is fully prepared, although at
        /// most one is displayed.
        /// </summary>
        Fi_17_01 Relat_comissao = new Fi_17_01();
        Fi_17_02 Relat_comissao2 = new Fi_17_02();
        Fi_17_03 Relat_comissao3 = new Fi_17_03();

        /// <summary>
        /// grafico chooses between the tabular layouts (false) and Fi_17_03 (true).
        /// </summary>
        public Fi_17_10(bool grafico)
        {
            InitializeComponent();
            Grafico = grafico;
        }

        /// <summary>
        /// Runs on Shown, so the settings and the other form's state are read when the window first
        /// appears, not when it is constructed.
        /// </summary>
        private void Fi_17_10_Shown(object sender, EventArgs e)
        {
            Usuario = Mestre.Properties.Settings.Default.SettingUsuario;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            // The merge must come before SetDataSource, because the reports bind to dts2's tables
            // as they stand at that moment.
            dts2.Merge(Fi_17_00.fi_17_00.dts2);

            // Each report finds its table by this name, so empresa_clientes must exist in both the
            // layouts and dts2.
            Relat_comissao.Database.Tables["empresa_clientes"].SetDataSource(dts2.Tables["empresa_clientes"]);
            Relat_comissao2.Database.Tables["empresa_clientes"].SetDataSource(dts2.Tables["empresa_clientes"]);
            Relat_comissao3.Database.Tables["empresa_clientes"].SetDataSource(dts2.Tables["empresa_clientes"]);

            // One single-value collection is shared by all three reports. ApplyCurrentValues
            // replaces whatever current value the named parameter held.
            ParameterValues parametroInicial = new ParameterValues();
            ParameterDiscreteValue Valor_Inicial = new ParameterDiscreteValue();
            Valor_Inicial.Value = Usuario;
            parametroInicial.Add(Valor_Inicial);
            Relat_comissao.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(parametroInicial);
            Relat_comissao2.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(parametroInicial);
            Relat_comissao3.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(parametroInicial);

            ParameterValues parametroInicial1 = new ParameterValues();
            ParameterDiscreteValue Valor_Inicial1 = new ParameterDiscreteValue();
            // The date goes in as text from ToShortDateString, so its format follows the current
            // culture, for example dd/MM/yyyy under pt-BR. The trailing ToString returns the same
            // string.
            Valor_Inicial1.Value = Fi_17_00.fi_17_00.dateTimePicker1.Value.ToShortDateString().ToString();
            parametroInicial1.Add(Valor_Inicial1);
            Relat_comissao.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(parametroInicial1);
            Relat_comissao2.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(parametroInicial1);
            Relat_comissao3.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(parametroInicial1);

            ParameterValues parametroInicial2 = new ParameterValues();
            ParameterDiscreteValue Valor_Inicial2 = new ParameterDiscreteValue();
            Valor_Inicial2.Value = Fi_17_00.fi_17_00.dateTimePicker2.Value.ToShortDateString().ToString();
            parametroInicial2.Add(Valor_Inicial2);
            Relat_comissao.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(parametroInicial2);
            Relat_comissao2.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(parametroInicial2);
            Relat_comissao3.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(parametroInicial2);

            ParameterValues parametroInicial3 = new ParameterValues();
            ParameterDiscreteValue Valor_Inicial3 = new ParameterDiscreteValue();
            // The company name comes from the Ge_00_00.mestre instance rather than from the
            // Empresa setting.
            Valor_Inicial3.Value = Mestre.Ge_00_00.mestre.nome_empresa;
            parametroInicial3.Add(Valor_Inicial3);
            Relat_comissao.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(parametroInicial3);
            Relat_comissao2.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(parametroInicial3);
            Relat_comissao3.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(parametroInicial3);

            // With Grafico false, radioResumo selects Fi_17_01 and radioPorVendedor selects
            // Fi_17_02. If neither is checked, no source is assigned and the viewer stays empty.
            if (Grafico == false)
            {
                if (Fi_17_00.fi_17_00.radioResumo.Checked == true)
                {
                    reportComissao.ReportSource = Relat_comissao;
                }

                if (Fi_17_00.fi_17_00.radioPorVendedor.Checked == true)
                {
                    reportComissao.ReportSource = Relat_comissao2;
                }
            }
            else
            {
                // With Grafico true, only radioTodos leads to a report. Any other choice leaves
                // the viewer without a source.
                if (Fi_17_00.fi_17_00.radioTodos.Checked == true)
                {
                    reportComissao.ReportSource = Relat_comissao3;
                }
            }
        }
    }
}
