/*
 * Shows the reversal report in a maximized Crystal viewer. On Shown it copies the rows from the
 * dts4 of the open Fi_16_00 instance and binds them to the Fi_16_11 report. It then sets five
 * parameters before assigning the report to the viewer, so they are in place when it renders.
 */
using System;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre;
using Mestre.Properties;

namespace financeiro
{
    public partial class Fi_16_10 : Form_pai2
    {
        /// <summary>
        /// One report instance per form, created with the form and bound to the local dts4 in
        /// Fi_16_10_Shown.
        /// </summary>
        private Fi_16_11 rpt_Estornos = new Fi_16_11();

        public Fi_16_10()
        {
            InitializeComponent();
        }

        private void Fi_16_10_Shown(object sender, EventArgs e)
        {
            // Reads through the static Fi_16_00.fi_16_00, so that form must already have been
            // shown; merging copies its rows into this form's own dataset.
            dts4.Merge(Fi_16_00.fi_16_00.dts4);
            rpt_Estornos.SetDataSource(dts4);
            ParameterValues listaValoresParametro = new ParameterValues();
            ParameterDiscreteValue valorParametro = new ParameterDiscreteValue();
            valorParametro.Value = Ge_00_00.mestre.nome_empresa;
            listaValoresParametro.Add(valorParametro);
            // Each parameter gets a single discrete value, and the name must match a parameter
            // defined in the report.
            rpt_Estornos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(listaValoresParametro);

            ParameterValues listaValoresParametro2 = new ParameterValues();
            ParameterDiscreteValue valorParametro2 = new ParameterDiscreteValue();
            valorParametro2.Value = Settings.Default.SettingUsuario;
            listaValoresParametro2.Add(valorParametro2);
            rpt_Estornos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(listaValoresParametro2);

            ParameterValues listaValoresParametro3 = new ParameterValues();
            ParameterDiscreteValue valorParametro3 = new ParameterDiscreteValue();
            // The report dates are short-date strings in the current culture, not the
            // day/month/year text used in the query.
            valorParametro3.Value = Fi_16_00.fi_16_00.dataInicial.Value.ToShortDateString().ToString();
            listaValoresParametro3.Add(valorParametro3);
            rpt_Estornos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(listaValoresParametro3);


            ParameterValues listaValoresParametro4 = new ParameterValues();
            ParameterDiscreteValue valorParametro4 = new ParameterDiscreteValue();
            valorParametro4.Value = Fi_16_00.fi_16_00.dataFinal.Value.ToShortDateString().ToString();
            listaValoresParametro4.Add(valorParametro4);
            rpt_Estornos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(listaValoresParametro4);

            ParameterValues listaValoresParametro5 = new ParameterValues();
            ParameterDiscreteValue valorParametro5 = new ParameterDiscreteValue();
            valorParametro5.Value = Fi_16_00.fi_16_00.TipoFiltro;
            listaValoresParametro5.Add(valorParametro5);
            rpt_Estornos.DataDefinition.ParameterFields["tipo_filtro"].ApplyCurrentValues(listaValoresParametro5);

            rptEstorno.ReportSource = rpt_Estornos;
        }
    }
}
