/*
 * Shows the department sales report Fa_37_20, using data and options read from the static
 * Fa_37_00.form37 instance. On Load, the report is bound to that form's dts1 and receives the date
 * range, company name and user. It then gets one boolean per optional column from the matching
 * checkbox, plus an inverted state-grouping flag. Only after all parameters are set is the report
 * handed to the viewer. Fa_37_00.form37 must therefore exist and hold loaded data before this form
 * loads.
 */
using System;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using CrystalDecisions.Shared;

namespace financeiro
{
    public partial class Fa_37_10 : Form_pai2
    {
        /// <summary>
        /// One report instance per form, created with the form and disposed with it.
        /// </summary>
        Fa_37_20 rpt = new Fa_37_20();

        public Fa_37_10()
        {
            InitializeComponent();
            // Disposing the report with the form frees its engine resources; no other reference to
            // rpt exists here.
            this.Disposed += (s, e) => rpt.Dispose();
        }

        /// <summary>
        /// Every parameter value is read when this handler runs, so later changes on Fa_37_00 do
        /// not reach an already open report.
        /// </summary>
        private void Fa_37_10_Load(object sender, EventArgs e)
        {
            // Binds the other form's dataset directly, not a copy, so the report reads dts1
            // exactly as Fa_37_00 left it.
            rpt.SetDataSource(Fa_37_00.form37.dts1);

            // Each parameter gets a one-element ParameterValues holding a single discrete value,
            // applied by parameter name; a name the report does not declare makes that lookup
            // fail.
            ParameterValues values_01 = new ParameterValues();
            ParameterDiscreteValue value_01 = new ParameterDiscreteValue();
            value_01.Value = Fa_37_00.form37.dateTimePicker_inicial.Value;
            values_01.Add(value_01);
            rpt.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(values_01);

            ParameterValues values_02 = new ParameterValues();
            ParameterDiscreteValue value_02 = new ParameterDiscreteValue();
            value_02.Value = Fa_37_00.form37.dateTimePicker_final.Value;
            values_02.Add(value_02);
            rpt.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(values_02);

            ParameterValues values_05 = new ParameterValues();
            ParameterDiscreteValue value_05 = new ParameterDiscreteValue();
            value_05.Value = Ge_00_00.mestre.nome_empresa;
            values_05.Add(value_05);
            rpt.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(values_05);

            ParameterValues values_06 = new ParameterValues();
            ParameterDiscreteValue value_06 = new ParameterDiscreteValue();
            value_06.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            values_06.Add(value_06);
            rpt.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(values_06);

            // This and the following nine parameters pass each checkbox's Checked state straight
            // through, one boolean per optional report column.
            ParameterValues values_07 = new ParameterValues();
            ParameterDiscreteValue value_07 = new ParameterDiscreteValue();
            value_07.Value = Fa_37_00.form37.checkBox_data.Checked;
            values_07.Add(value_07);
            rpt.DataDefinition.ParameterFields["coluna_emissao"].ApplyCurrentValues(values_07);

            ParameterValues values_08 = new ParameterValues();
            ParameterDiscreteValue value_08 = new ParameterDiscreteValue();
            value_08.Value = Fa_37_00.form37.checkBox_pedido.Checked;
            values_08.Add(value_08);
            rpt.DataDefinition.ParameterFields["coluna_pedido"].ApplyCurrentValues(values_08);

            ParameterValues values_09 = new ParameterValues();
            ParameterDiscreteValue value_09 = new ParameterDiscreteValue();
            value_09.Value = Fa_37_00.form37.checkBox_nota.Checked;
            values_09.Add(value_09);
            rpt.DataDefinition.ParameterFields["coluna_nota"].ApplyCurrentValues(values_09);

            ParameterValues values_010 = new ParameterValues();
            ParameterDiscreteValue value_010 = new ParameterDiscreteValue();
            value_010.Value = Fa_37_00.form37.checkBox_cliente.Checked;
            values_010.Add(value_010);
            rpt.DataDefinition.ParameterFields["coluna_cliente"].ApplyCurrentValues(values_010);

            ParameterValues values_011 = new ParameterValues();
            ParameterDiscreteValue value_011 = new ParameterDiscreteValue();
            value_011.Value = Fa_37_00.form37.checkBox_produto.Checked;
            values_011.Add(value_011);
            rpt.DataDefinition.ParameterFields["coluna_produto"].ApplyCurrentValues(values_011);

            ParameterValues values_012 = new ParameterValues();
            ParameterDiscreteValue value_012 = new ParameterDiscreteValue();
            value_012.Value = Fa_37_00.form37.checkBox_quantidade.Checked;
            values_012.Add(value_012);
            rpt.DataDefinition.ParameterFields["coluna_quantidade"].ApplyCurrentValues(values_012);

            ParameterValues values_013 = new ParameterValues();
            ParameterDiscreteValue value_013 = new ParameterDiscreteValue();
            value_013.Value = Fa_37_00.form37.checkBox_unitario.Checked;
            values_013.Add(value_013);
            rpt.DataDefinition.ParameterFields["coluna_unitario"].ApplyCurrentValues(values_013);

            ParameterValues values_014 = new ParameterValues();
            ParameterDiscreteValue value_014 = new ParameterDiscreteValue();
            value_014.Value = Fa_37_00.form37.checkBox_total.Checked;
            values_014.Add(value_014);
            rpt.DataDefinition.ParameterFields["coluna_total"].ApplyCurrentValues(values_014);

            ParameterValues values_015 = new ParameterValues();
            ParameterDiscreteValue value_015 = new ParameterDiscreteValue();
            value_015.Value = Fa_37_00.form37.checkBox_total_mercadoria.Checked;
            values_015.Add(value_015);
            rpt.DataDefinition.ParameterFields["coluna_total_mercadoria"].ApplyCurrentValues(values_015);

            ParameterValues values_016 = new ParameterValues();
            ParameterDiscreteValue value_016 = new ParameterDiscreteValue();
            value_016.Value = Fa_37_00.form37.checkBox_custo.Checked;
            values_016.Add(value_016);
            rpt.DataDefinition.ParameterFields["coluna_custo"].ApplyCurrentValues(values_016);

            //se for por estado
            ParameterValues values_017 = new ParameterValues();
            ParameterDiscreteValue value_017 = new ParameterDiscreteValue();
            // The flag is inverted: ck_estado checked sends false to por_estado, and unchecked
            // sends true.
            value_017.Value = (Fa_37_00.form37.ck_estado.Checked == true) ? false : true;
            values_017.Add(value_017);
            rpt.DataDefinition.ParameterFields["por_estado"].ApplyCurrentValues(values_017);

            // Assigning the source last means the viewer renders with every parameter already set.
            crv.ReportSource = rpt;
        }
    }
}
