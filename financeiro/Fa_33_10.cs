/*
 * Shows the sales report in a Crystal report viewer. Its Load handler binds the filter screen's
 * dts4 to its own Fa_11 report object. It then fills each named report parameter from that
 * screen's controls, the settings, and one address row of the company. Column and flag parameters
 * send the inverse of their checkboxes, so a parameter of true hides a part. The viewer receives
 * the report only as the last step of Load, so this form depends entirely on Fa_33_00 having
 * loaded its data first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.Shared;
using Mestre;
using Mestre.classes;
using financeiro;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// Preview form for the sales report. It reads every filter and column choice from the shared
    /// Fa_33_00.fa_33_00 instance, so that screen must already be open and filled in when this form
    /// loads.
    /// </summary>
    public class Fa_33_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Docked to fill the form. It receives rpt only at the end of Load.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Bound to dts1's caixa_movimento table. The report does not use it; its data comes from
        /// Fa_33_00's dts4.
        /// </summary>
        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private dataset.dts1TableAdapters.caixa_movimentoTableAdapter caixa_movimentoTableAdapter;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        /// <summary>
        /// This form's own dts4 instance. The report is bound to the filter screen's dts4, not to
        /// this one.
        /// </summary>
        private dataset.dts4 dts4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The company id is read once, when the form is built. A change to the setting after that
        /// does not affect this instance.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Each form instance creates its own report object, and Load fills it once.
        /// </summary>
        Fa_33_11 rpt = new Fa_33_11();
        /// <summary>
        /// The Load handler that builds the report is attached inside InitializeComponent.
        /// </summary>
        public Fa_33_10()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load in InitializeComponent. The viewer gets the report only after the data
        /// source and every parameter are set, so it renders with all values in place.
        /// </summary>
        private void Fa_33_10_Load(object sender, EventArgs e)
        {
            // Binds the dataset held by the filter screen, so the rows shown are whatever that
            // screen loaded before this form opened.
            rpt.SetDataSource(Fa_33_00.fa_33_00.dts4);
            //PARAMETROS

           ParameterValues currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
            // Passes the picker's full Value, time included. The query in Fa_33_00 compared only
            // the date part.
            parameterDiscreteValue.Value = Fa_33_00.fa_33_00.dataInicio.Value;
            currentParameterValues.Add(parameterDiscreteValue);
            // The parameter is looked up by name in the report. A name that does not match the
            // report's definition fails here.
            rpt.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(currentParameterValues);

            // A new collection each time, so the previous parameter's value is not carried into
            // this one.
            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue1 = new ParameterDiscreteValue();
            parameterDiscreteValue1.Value = Fa_33_00.fa_33_00.dateFinal.Value;
            currentParameterValues.Add(parameterDiscreteValue1);
            rpt.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue2 = new ParameterDiscreteValue();
            // Takes the first row of NomeEmpresa. An empty table throws here.
            parameterDiscreteValue2.Value = Fa_33_00.fa_33_00.NomeEmpresa.Rows[0]["nome"];
            currentParameterValues.Add(parameterDiscreteValue2);
            rpt.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue3 = new ParameterDiscreteValue();
            // Read from the settings when Load runs, not from the filter screen.
            parameterDiscreteValue3.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            currentParameterValues.Add(parameterDiscreteValue3);
            rpt.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue4 = new ParameterDiscreteValue();
            // With no states selected the header text is empty. Otherwise the list is prefixed,
            // e.g. "SP,RJ" becomes " Estados selecionados: SP,RJ".
            parameterDiscreteValue4.Value = Fa_33_00.fa_33_00.lista_estados.Length == 0 ? "" : " Estados selecionados: "+ Fa_33_00.fa_33_00.lista_estados;
            currentParameterValues.Add(parameterDiscreteValue4);
            rpt.DataDefinition.ParameterFields["estado"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue5 = new ParameterDiscreteValue();
            // The parameter is the inverse of the checkbox: checked sends false, unchecked sends
            // true. The column and flag parameters below follow the same rule.
            parameterDiscreteValue5.Value = Fa_33_00.fa_33_00.ckEstado.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue5);
            rpt.DataDefinition.ParameterFields["grupo_estado"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue6 = new ParameterDiscreteValue();
            // Builds the seller caption only when the seller filter is checked. For example,
            // number 12 and name X give "VENDEDOR 12 -X". Unchecked sends an empty string.
            parameterDiscreteValue6.Value = Fa_33_00.fa_33_00.ckVendedor.Checked ? "VENDEDOR "+ Fa_33_00.fa_33_00.txtNumero.Text + " -"+ Fa_33_00.fa_33_00.cbVendedor.Text : "";
            currentParameterValues.Add(parameterDiscreteValue6);
            rpt.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue7 = new ParameterDiscreteValue();
            // ck_departamento starts unchecked in Fa_33_00, so by default this sends true and
            // departamento_invisivel is set.
            parameterDiscreteValue7.Value = Fa_33_00.fa_33_00.ck_departamento.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue7);
            rpt.DataDefinition.ParameterFields["departamento_invisivel"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue8 = new ParameterDiscreteValue();
            // The column checkboxes below all start checked in Fa_33_00, so by default each column
            // parameter receives false.
            parameterDiscreteValue8.Value = Fa_33_00.fa_33_00.ck_emissao.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue8);
            rpt.DataDefinition.ParameterFields["coluna_emissao"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue9 = new ParameterDiscreteValue();
            parameterDiscreteValue9.Value = Fa_33_00.fa_33_00.ck_pedido.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue9);
            rpt.DataDefinition.ParameterFields["coluna_pedido"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue10 = new ParameterDiscreteValue();
            parameterDiscreteValue10.Value = Fa_33_00.fa_33_00.ck_nota.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue10);
            rpt.DataDefinition.ParameterFields["coluna_nota"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue11 = new ParameterDiscreteValue();
            parameterDiscreteValue11.Value = Fa_33_00.fa_33_00.ck_Cupom.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue11);
            rpt.DataDefinition.ParameterFields["coluna_cupom"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue12 = new ParameterDiscreteValue();
            parameterDiscreteValue12.Value = Fa_33_00.fa_33_00.ck_cliente.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue12);
            rpt.DataDefinition.ParameterFields["coluna_cliente"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue13 = new ParameterDiscreteValue();
            parameterDiscreteValue13.Value = Fa_33_00.fa_33_00.ck_vista.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue13);
            rpt.DataDefinition.ParameterFields["coluna_vista"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue14 = new ParameterDiscreteValue();
            parameterDiscreteValue14.Value = Fa_33_00.fa_33_00.ck_prazo.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue14);
            rpt.DataDefinition.ParameterFields["coluna_prazo"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue15 = new ParameterDiscreteValue();
            parameterDiscreteValue15.Value = Fa_33_00.fa_33_00.ck_total.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue15);
            rpt.DataDefinition.ParameterFields["coluna_total"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue16 = new ParameterDiscreteValue();
            // The seller column is controlled apart from the "vendedor" caption above. The caption
            // depends on ckVendedor, this flag on ck_vendedor.
            parameterDiscreteValue16.Value = Fa_33_00.fa_33_00.ck_vendedor.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue16);
            rpt.DataDefinition.ParameterFields["coluna_vendedor"].ApplyCurrentValues(currentParameterValues);

            currentParameterValues = new ParameterValues();
            ParameterDiscreteValue parameterDiscreteValue17 = new ParameterDiscreteValue();
            // Unchecked sends true to "dados_empresa". This follows the same inversion as the
            // column flags.
            parameterDiscreteValue17.Value = Fa_33_00.fa_33_00.ckDadosEmpresa.Checked ? false : true;
            currentParameterValues.Add(parameterDiscreteValue17);
            rpt.DataDefinition.ParameterFields["dados_empresa"].ApplyCurrentValues(currentParameterValues);
            //-------- DEFINIR PARAMETROS

             sql_padrao1 f = new sql_padrao1();
            // Loads the company's address data, filtered by the record id from the settings.
            // Empresa is an int, so only digits go into the appended condition.
            DataTable dt = f.CarregaDiversos(" AND d.record_id = " + Empresa, new List<string> { "1" });

            // Every field below reads Rows[0], so the query must return at least one row or this
            // line throws. Address and house number are joined as "street, number".
            rpt.DataDefinition.ParameterFields["endereco"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["endereco"] + ", " + dt.Rows[0]["numero_imovel"]));
            // Same single row as the address. The report's parameter names differ from the
            // columns: "uf" takes estado, "telefone" takes fone, and "cnpj" takes cgc_cic.
            rpt.DataDefinition.ParameterFields["cidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["cidade"]));
            rpt.DataDefinition.ParameterFields["uf"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["estado"]));
            rpt.DataDefinition.ParameterFields["bairro"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["bairro"]));
            rpt.DataDefinition.ParameterFields["cep"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["cep"]));
            rpt.DataDefinition.ParameterFields["telefone"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["fone"]));
            // These values go through CrystalFuncoes.DefinirParametros rather than the hand-built
            // ParameterValues used above.
            rpt.DataDefinition.ParameterFields["cnpj"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dt.Rows[0]["cgc_cic"]));

            //-------- DEFINIR PARAMETROS

            crystalReportViewer1.ReportSource = rpt;
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both paths, so the base form always does its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The gradient panel and help picture come from Form_pai2. The panel is hidden and shrunk
        /// to 10 pixels high, and the viewer fills the form. SetChildIndex places the viewer first
        /// and then the panel in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_33_10));
            this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource();
            this.dts1 = new dataset.dts1();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts2 = new dataset.dts2();
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(725, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // caixa_movimentoBindingSource
            // 
            this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
            this.caixa_movimentoBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.CachedPageNumberPerDoc = 10;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1022, 733);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fa_33_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1022, 733);
            this.Controls.Add(this.crystalReportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fa_33_10";
            this.Load += new System.EventHandler(this.Fa_33_10_Load);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
