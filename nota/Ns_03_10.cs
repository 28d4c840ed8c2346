/*
 * Shows a service-invoice report in the docked Crystal viewer. The constructor copies the caller's
 * rows into the typed dts3 "nota" table. When the form is first shown, the report object ns_01 is
 * bound to that table and receives every parameter, read from the shared Ns_03_00.ns_03_00
 * instance, the company name and the saved user setting. Only after all that is ns_01 handed to
 * rptServico. That shared instance must be set and hold the chosen options before this form is
 * shown, or the Shown handler fails when it reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using dataset;

namespace nota
{
    public partial class Ns_03_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// One report object per form instance; it is built with the form but stays empty until the
        /// Shown handler fills it.
        /// </summary>
        Ns_03_01 ns_01 = new Ns_03_01();

        /// <summary>
        /// The passed table supplies the report's rows; its columns should fit the typed "nota"
        /// table, because Merge matches rows to that table's schema.
        /// </summary>
        public Ns_03_10(DataTable ds)
        {
            // Must run first, because dts3 is only created inside InitializeComponent; merging
            // before it would find dts3 null.
            InitializeComponent();
            // Merge copies the rows into the typed table, so the report reads this form's own copy
            // and not the caller's table.
            dts3.nota.Merge(ds);
        }

        /// <summary>
        /// Shown fires once, on the first display, so the data source and parameters are applied
        /// once per form instance.
        /// </summary>
        private void Ns_03_10_Shown(object sender, EventArgs e)
        {
            // The data source is set before any parameter so the report already holds its rows
            // when the values are applied.
            ns_01.SetDataSource(dts3.Tables["nota"]);

            // ParameterValues is a collection that Add appends to, so each later parameter gets a
            // fresh one and receives exactly one discrete value.
            ParameterValues values_r0_rs = new ParameterValues();
            ParameterDiscreteValue value = new ParameterDiscreteValue();

            // The report gets the raw boolean from the radio button, true for the summarized
            // layout and false otherwise.
            value.Value = Ns_03_00.ns_03_00.radioResumido.Checked;
            values_r0_rs.Add(value);
            // The name in ParameterFields must match a parameter defined in the report.
            ns_01.DataDefinition.ParameterFields["resumido"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_x = new ParameterDiscreteValue();
            // Date drops the time of day, so a pick of 14:30 on a given day is passed as 00:00 of
            // that same day.
            value_x.Value = ((Ns_03_00.ns_03_00.dateInicial.Value).Date);
            // Without a new collection here, the "data_inicial" field would receive both the
            // boolean and the date.
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_x);
            ns_01.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_xx = new ParameterDiscreteValue();
            value_xx.Value = ((Ns_03_00.ns_03_00.dateFinal.Value).Date);
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_xx);
            ns_01.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_e_nome = new ParameterDiscreteValue();
            // Comes from a static object of the Mestre namespace, so the company name reflects
            // whatever that object holds when the form is shown.
            value_e_nome.Value = Mestre.Ge_00_00.mestre.nome_empresa;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_e_nome);
            ns_01.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_u_nome = new ParameterDiscreteValue();
            // Reads the user name from the application's saved settings rather than from the
            // selection form.
            value_u_nome.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_u_nome);
            ns_01.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_relat = new ParameterDiscreteValue();
            // This is a two-way choice: if radioTransmitidas is not checked, the title is always
            // the cancelled-invoices text, even when no other radio is checked.
            value_relat.Value = (Ns_03_00.ns_03_00.radioTransmitidas.Checked) ?
                "Relatório de NFS-e Transmitidas" : "Relatório de NFS-e Canceladas";
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_relat);
            ns_01.DataDefinition.ParameterFields["tipo_relat"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_nota = new ParameterDiscreteValue();
            // From here to "valor_iss_retido", each parameter passes one checkbox's Checked state
            // as a boolean, following the same create, add and apply pattern.
            value_nota.Value = Ns_03_00.ns_03_00.ckNota.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_nota);
            ns_01.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_rps = new ParameterDiscreteValue();
            value_rps.Value = Ns_03_00.ns_03_00.ckRps.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_rps);
            ns_01.DataDefinition.ParameterFields["rps"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_serie = new ParameterDiscreteValue();
            value_serie.Value = Ns_03_00.ns_03_00.ckSerie.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_serie);
            ns_01.DataDefinition.ParameterFields["serie"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_data = new ParameterDiscreteValue();
            value_data.Value = Ns_03_00.ns_03_00.ckData.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_data);
            ns_01.DataDefinition.ParameterFields["data"].ApplyCurrentValues(values_r0_rs);

             ParameterDiscreteValue value_tomador = new ParameterDiscreteValue();
            value_tomador.Value = Ns_03_00.ns_03_00.ckTomador.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_tomador);
            ns_01.DataDefinition.ParameterFields["tomador"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_total = new ParameterDiscreteValue();
            value_total.Value = Ns_03_00.ns_03_00.ckTotal.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_total);
            ns_01.DataDefinition.ParameterFields["total"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_lote = new ParameterDiscreteValue();
            value_lote.Value = Ns_03_00.ns_03_00.ckLote.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_lote);
            ns_01.DataDefinition.ParameterFields["lote"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_iss = new ParameterDiscreteValue();
            value_iss.Value = Ns_03_00.ns_03_00.ckIss.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_iss);
            ns_01.DataDefinition.ParameterFields["iss"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_irrf = new ParameterDiscreteValue();
            value_irrf.Value = Ns_03_00.ns_03_00.ckIrrf.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_irrf);
            ns_01.DataDefinition.ParameterFields["irrf"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_inss = new ParameterDiscreteValue();
            value_inss.Value = Ns_03_00.ns_03_00.ckInss.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_inss);
            ns_01.DataDefinition.ParameterFields["inss"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_pis = new ParameterDiscreteValue();
            value_pis.Value = Ns_03_00.ns_03_00.ckPis.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_pis);
            ns_01.DataDefinition.ParameterFields["pis"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_cofins = new ParameterDiscreteValue();
            value_cofins.Value = Ns_03_00.ns_03_00.ckCofins.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_cofins);
            ns_01.DataDefinition.ParameterFields["cofins"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_csll = new ParameterDiscreteValue();
            value_csll.Value = Ns_03_00.ns_03_00.ckCsll.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_csll);
            ns_01.DataDefinition.ParameterFields["csll"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_servico = new ParameterDiscreteValue();
            value_servico.Value = Ns_03_00.ns_03_00.ckServico.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_servico);
            ns_01.DataDefinition.ParameterFields["servico"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_d_inc = new ParameterDiscreteValue();
            // The desconto checkboxes map to parameter names that differ from the control names
            // ("desc_incondicionado", "desc_condicionado"), so both names must be kept in step
            // when either is renamed.
            value_d_inc.Value = Ns_03_00.ns_03_00.ckDescontoIncond.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_d_inc);
            ns_01.DataDefinition.ParameterFields["desc_incondicionado"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_d_con = new ParameterDiscreteValue();
            value_d_con.Value = Ns_03_00.ns_03_00.ckDescontoCond.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_d_con);
            ns_01.DataDefinition.ParameterFields["desc_condicionado"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_b_calc = new ParameterDiscreteValue();
            value_b_calc.Value = Ns_03_00.ns_03_00.ckBaseCalculo.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_b_calc);
            ns_01.DataDefinition.ParameterFields["base_calculo"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_dedu = new ParameterDiscreteValue();
            value_dedu.Value = Ns_03_00.ns_03_00.ckDeducao.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_dedu);
            ns_01.DataDefinition.ParameterFields["deducao"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_outr = new ParameterDiscreteValue();
            // ckOutras feeds the parameter named "outras_retencoes", not one called "outras".
            value_outr.Value = Ns_03_00.ns_03_00.ckOutras.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_outr);
            ns_01.DataDefinition.ParameterFields["outras_retencoes"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_iss_r = new ParameterDiscreteValue();
            value_iss_r.Value = Ns_03_00.ns_03_00.ckIssRetido.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_iss_r);
            ns_01.DataDefinition.ParameterFields["iss_retido"].ApplyCurrentValues(values_r0_rs);

            ParameterDiscreteValue value_vl_iss_r = new ParameterDiscreteValue();
            // ckValorIss feeds "valor_iss_retido", which is separate from the "iss" and
            // "iss_retido" parameters set above.
            value_vl_iss_r.Value = Ns_03_00.ns_03_00.ckValorIss.Checked;
            values_r0_rs = new ParameterValues();
            values_r0_rs.Add(value_vl_iss_r);
            ns_01.DataDefinition.ParameterFields["valor_iss_retido"].ApplyCurrentValues(values_r0_rs);

             // The viewer gets the report only after all parameters hold values, so it can render
             // without asking the user for any of them.
             rptServico.ReportSource = ns_01;
        }
    }
}
