/*
 * Shows a sales report built from data already loaded by the Fa_36_00 form. When the window is
 * shown, the choice of radioCliente on Fa_36_00 decides which source table is copied and which of
 * two report definitions receives it. The period dates, company name, user and output flag are set
 * on both reports, and then only the chosen one is handed to the viewer.
 */
using Meus_Controles;
using Mestre;
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace financeiro
{
    public partial class Fa_36_10 : Form_pai2
    {
        /// <summary>
        /// Both reports live as long as the form, even though each showing displays only one of
        /// them.
        /// </summary>
        Fa_36_01 fa_36_01 = new Fa_36_01();
        Fa_36_02 fa_36_02 = new Fa_36_02();

        public Fa_36_10()
        {
            InitializeComponent();
            // Closing and disposing both reports when the form is disposed releases the engine
            // resources each one holds.
            this.Disposed += (s, e) =>
            {
                fa_36_01.Close();
                fa_36_01.Dispose();
                fa_36_02.Close();
                fa_36_02.Dispose();
            };
        }

        private void Fa_36_10_Shown(object sender, EventArgs e)
        {
            // Unchecked radioCliente selects the stock-based report fa_36_01; checked selects the
            // order-item report fa_36_02. The viewer assignment at the end of the method repeats
            // this same test.
            if (Fa_36_00.fa_36_00.radioCliente.Checked == false)
            {
                // Merge copies rows from the Fa_36_00 dataset into this form's own dts3, so the
                // report reads a local copy rather than binding to the other form's dataset.
                dts3.estoque.Merge(Fa_36_00.fa_36_00.dts3.estoque);
                fa_36_01.SetDataSource(dts3);
            }
            else
            {
                dts4.pedido_item.Merge(Fa_36_00.fa_36_00.dts4.pedido_item);
                fa_36_02.SetDataSource(dts4);
            }
           

            // Parameter values are built once and applied to both reports, so both must declare
            // each named parameter.
            ParameterValues values_01 = new ParameterValues();
            ParameterDiscreteValue value_01 = new ParameterDiscreteValue();
            value_01.Value = Fa_36_00.fa_36_00.dateInicio.Value;
            values_01.Add(value_01);
            fa_36_01.DataDefinition.ParameterFields["data1"].ApplyCurrentValues(values_01);
            fa_36_02.DataDefinition.ParameterFields["data1"].ApplyCurrentValues(values_01);

            ParameterValues values_02 = new ParameterValues();
            ParameterDiscreteValue value_02 = new ParameterDiscreteValue();
            value_02.Value = Fa_36_00.fa_36_00.dateFinal.Value;
            values_02.Add(value_02);
            fa_36_01.DataDefinition.ParameterFields["data2"].ApplyCurrentValues(values_02);
            fa_36_02.DataDefinition.ParameterFields["data2"].ApplyCurrentValues(values_02);

            ParameterValues values_05 = new ParameterValues();
            ParameterDiscreteValue value_05 = new ParameterDiscreteValue();
            value_05.Value = Ge_00_00.mestre.nome_empresa;
            values_05.Add(value_05);
            fa_36_01.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(values_05);
            fa_36_02.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(values_05);

            ParameterValues values_06 = new ParameterValues();
            ParameterDiscreteValue value_06 = new ParameterDiscreteValue();
            value_06.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            values_06.Add(value_06);
            fa_36_01.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(values_06);
            fa_36_02.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(values_06);

            ParameterValues values_07 = new ParameterValues();
            ParameterDiscreteValue value_07 = new ParameterDiscreteValue();
            // The conditional yields the same value as radioSaida.Checked itself: true when
            // checked, false otherwise.
            value_07.Value = (Fa_36_00.fa_36_00.radioSaida.Checked == true) ? true : false;
            values_07.Add(value_07);
            fa_36_01.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(values_07);
            fa_36_02.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(values_07);

            //Carregar o Relatório
            if (Fa_36_00.fa_36_00.radioCliente.Checked == false)
                crystalReportViewer1.ReportSource = fa_36_01;
            else
                crystalReportViewer1.ReportSource = fa_36_02;
        }
    }
}
