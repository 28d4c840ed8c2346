/*
 * Shows a commission report for agents or representatives in a maximized window. When the form is
 * first shown, it copies the data already loaded on the Fi_27_00.fi_28_00 form into its own
 * dataset and binds that dataset to two reports: a detail report and a totals report. It then
 * fills the reports' parameters from that form's date pickers, radio buttons and check boxes, and
 * from the company name and the saved user setting. Fi_27_00.fi_28_00 must therefore be set and
 * populated before this form is shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using dataset;
using Mestre;
using Meus_Controles;
using CrystalDecisions.Shared;

namespace financeiro
{
	/// <summary>
	/// Window that holds a single report viewer docked to fill it, plus a private dataset copy that
	/// serves as the reports' data source.
	/// </summary>
	public class Fi_27_10 : Form
	{
        private CrystalReportViewer reportViewer;
        /// <summary>
        /// Local dataset created empty by the designer; rows arrive only through the Merge in the
        /// Shown handler.
        /// </summary>
        private dts4 dts4;
        /// <summary>
        /// Detail report; it is the only one that receives the column-visibility parameters.
        /// </summary>
        private Fi_27_11 rpt = new Fi_27_11();
        /// <summary>
        /// Totals report; it receives only the parameters shared with the detail report.
        /// </summary>
        private Fi_27_12 rptResumo = new Fi_27_12();
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls here; the data and parameters are loaded later, in the Shown
		/// handler.
		/// </summary>
		public Fi_27_10()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Runs each time the Shown event fires, which WinForms raises once, on the first display.
        /// The steps are: merge the data, bind both reports, set the parameters, then pick which
        /// report the viewer displays.
        /// </summary>
        private void Fi_27_10_Shown(object sender, EventArgs e)
        {
            // Merge campos e valores e formatos ("nota" is text in Fi_27_00's titles)
            dts4.titulos.notaColumn.DataType = typeof(string);
            // The column type is changed while the local table is still empty, because
            // DataColumn.DataType cannot be changed once the column holds data. Merge then finds
            // matching types in both tables.
            dts4.Merge(Fi_27_00.fi_28_00.dts4);

            // Both reports share the same merged dataset, so either one can be shown without
            // loading anything else.
            rpt.SetDataSource(dts4);
            rptResumo.SetDataSource(dts4);

            // colocar parametros

            ParameterValues crParameterValues = new ParameterValues();

            ParameterDiscreteValue param1 = new ParameterDiscreteValue();
            // Only the date part is sent, as text in the current culture's short date pattern, so
            // the report prints it as given.
            param1.Value = Fi_27_00.fi_28_00.dtInicio.Value.Date.ToShortDateString();
            crParameterValues.Add(param1);
            rpt.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(crParameterValues);
            rptResumo.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue param2 = new ParameterDiscreteValue();
            param2.Value = Fi_27_00.fi_28_00.dtFim.Value.Date.ToShortDateString();
            // A new collection for each parameter keeps the previous parameter's value out of the
            // next ApplyCurrentValues call.
            crParameterValues = new ParameterValues();
            crParameterValues.Add(param2);
            rpt.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(crParameterValues);
            rptResumo.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue param3 = new ParameterDiscreteValue();
            param3.Value = Ge_00_00.mestre.nome_empresa;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(param3);
            rpt.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(crParameterValues);
            rptResumo.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue param4 = new ParameterDiscreteValue();
            param4.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(param4);
            rpt.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(crParameterValues);
            rptResumo.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue param5 = new ParameterDiscreteValue();
            // Two radio pairs pick the heading. Completo or Resumo chooses between the detail
            // wording and the totals wording, and Receber chooses between open and paid titles.
            // For example, Resumo with Receber unchecked gives the paid-totals heading.
            if (Fi_27_00.fi_28_00.radioCompleto.Checked) param5.Value = Fi_27_00.fi_28_00.radioReceber.Checked ? "Relatório De Títulos Em Aberto Com Comissão" : "Relatório De Títulos Pagos Com Comissão";
            if (Fi_27_00.fi_28_00.radioResumo.Checked) param5.Value = Fi_27_00.fi_28_00.radioReceber.Checked ? "Relatório De Totais de Títulos Em Aberto Com Comissão" : "Relatório De Totais De Títulos Pagos Com Comissão ";
            crParameterValues = new ParameterValues();
            crParameterValues.Add(param5);
            rpt.DataDefinition.ParameterFields["cabecalho"].ApplyCurrentValues(crParameterValues);
            rptResumo.DataDefinition.ParameterFields["cabecalho"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramData = new ParameterDiscreteValue();
            // From here on, each check box on the filter form sends a true or false flag that the
            // detail report uses for one optional column. rptResumo has no such parameters.
            paramData.Value = Fi_27_00.fi_28_00.ckDataPagto.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramData);
            rpt.DataDefinition.ParameterFields["colData"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramNota = new ParameterDiscreteValue();
            paramNota.Value = Fi_27_00.fi_28_00.ckNota.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramNota);
            rpt.DataDefinition.ParameterFields["colNota"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramComp = new ParameterDiscreteValue();
            paramComp.Value = Fi_27_00.fi_28_00.ckComplemento.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramComp);
            rpt.DataDefinition.ParameterFields["colComp"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramNome = new ParameterDiscreteValue();
            paramNome.Value = Fi_27_00.fi_28_00.ckNomeCliente.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramNome);
            rpt.DataDefinition.ParameterFields["colNome"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramEmissao = new ParameterDiscreteValue();
            paramEmissao.Value = Fi_27_00.fi_28_00.ckEmissao.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramEmissao);
            rpt.DataDefinition.ParameterFields["colEmissao"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramVencimento = new ParameterDiscreteValue();
            paramVencimento.Value = Fi_27_00.fi_28_00.ckVencimento.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramVencimento);
            rpt.DataDefinition.ParameterFields["colVencimento"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramPVenda = new ParameterDiscreteValue();
            paramPVenda.Value = Fi_27_00.fi_28_00.ckValorParcela.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramPVenda);
            rpt.DataDefinition.ParameterFields["colVparcela"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramVcomissao = new ParameterDiscreteValue();
            paramVcomissao.Value = Fi_27_00.fi_28_00.ckValorComissao.Checked;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramVcomissao);
            rpt.DataDefinition.ParameterFields["colVcomissao"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramTitulo = new ParameterDiscreteValue();
            // Header of the value column: "Saldo" for the receivables report, otherwise "Valor
            // Baixa".
            paramTitulo.Value = Fi_27_00.fi_28_00.radioReceber.Checked ? "Saldo" : "Valor Baixa";
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramTitulo);
            rpt.DataDefinition.ParameterFields["texto_valor"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramRepre = new ParameterDiscreteValue();
            // True only when the representative option is selected. Both reports receive it, so
            // detail and totals group the same way.
            paramRepre.Value = Fi_27_00.fi_28_00.radioRepresentante.Checked ? true : false;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramRepre);
            rpt.DataDefinition.ParameterFields["representante"].ApplyCurrentValues(crParameterValues);
            rptResumo.DataDefinition.ParameterFields["representante"].ApplyCurrentValues(crParameterValues);

            ParameterDiscreteValue paramPagar = new ParameterDiscreteValue();
            // True when the payables option is chosen. It is sent to the detail report only.
            paramPagar.Value = Fi_27_00.fi_28_00.radioPagar.Checked ? true : false;
            crParameterValues = new ParameterValues();
            crParameterValues.Add(paramPagar);
            rpt.DataDefinition.ParameterFields["colunas_pagar"].ApplyCurrentValues(crParameterValues);


            // The Completo or Resumo option on the filter form decides which of the two fully
            // prepared reports the viewer displays.
            if (Fi_27_00.fi_28_00.radioCompleto.Checked) reportViewer.ReportSource = rpt;
            if (Fi_27_00.fi_28_00.radioResumo.Checked) reportViewer.ReportSource = rptResumo;
        }

		/// <summary>
		/// Disposes the designer's component container only on explicit disposal, when disposing is
		/// true, then passes control on to the Form base.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_27_10));
            this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts4 = new dataset.dts4();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.ActiveViewIndex = -1;
            this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(765, 497);
            this.reportViewer.TabIndex = 0;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fi_27_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 497);
            this.Controls.Add(this.reportViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "Fi_28_10";
            this.Text = "RELATÓRIO DE COMISSÕES DE AGENTE/REPRESENTANTE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Fi_27_10_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
